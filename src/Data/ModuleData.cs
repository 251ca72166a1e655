/*
 * Base for every module type: it keeps the table entry, parses the entry's parameter bytes while
 * constructing, and declares the members DataLayout uses to read, write and look up modules.
 */
using System.IO;

namespace Ralmevik.TELDAREL.Cps.Data {
  public abstract class ModuleData {
    public DataLayoutModuleInfo DMI { get; }

    protected ModuleData(DataLayoutModuleInfo dmi) {
      DMI = dmi;
      // An override of ParserParamBytes(r) runs inside this base constructor, before any derived
      // constructor body, so it must not depend on state set there.
      ParserParamBytes();
    }

    private void ParserParamBytes() {
      if (DMI.ParamsBytes == null || DMI.ParamsBytes.Length == 0) {
        return;
      }
      using (var ms = new MemoryStream(DMI.ParamsBytes)) {
        using (var r = new BinaryReader(ms)) {
          ParserParamBytes(r);
        }
      }
    }

    protected virtual void ParserParamBytes(BinaryReader r) {
    }

    public abstract string ShortName { get; }
    public abstract byte Index { get; }
    public abstract void W(BinaryWriter w);
    public abstract void R(BinaryReader r);
  }
}

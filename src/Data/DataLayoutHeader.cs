/*
 * Reads and writes the image header: a fixed run of fields at the start, then three blocks found
 * through stored offsets. These blocks are the user key definitions, the one-key-call definitions
 * 236 bytes after them, and the module table behind its marker, which fills ModulesInfo.
 * DataLayout depends on HeaderLength and ModulesInfo to locate every module. W repeats the same
 * layout, with reserved bytes written as zero.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ralmevik.TELDAREL.Cps.Helpers;

namespace Ralmevik.TELDAREL.Cps.Data {
  public class DataLayoutHeader {
    public const string CopyRight = "AUCTUSA6";
    public const string BLOCKINFOFLAG = "#MP#";
    public const string BLOCKBODYFLAG = "#BD#";

    public ushort CpsDataStructVersion { get; private set; }

    public int R1 { get; private set; }

    public ushort DataModuleCount { get; private set; }
    public ushort DataModuleInfoOffset { get; private set; }

    public int BodyLength { get; private set; }

    public ushort HeaderLength { get; private set; }

    public bool AnalogFlag { get; private set; }
    public bool PDTFlag { get; private set; }
    public bool DMRFlag { get; private set; }
    public bool TTSFlag { get; private set; }
    public bool GUIFlag { get; private set; }

    public ushort RadioFuncDefOffset { get; private set; }

    public List<DataLayoutModuleInfo> ModulesInfo { get; private set; }

    /// <summary>
    /// 无线电功能定义-用户自定义按键。
    /// </summary>
    public RadioFuncDefs RadioFuncDefs { get; }

    public OneKeyCallFuncDefs OneKeyCallFuncDefs { get; }

    public DataLayoutHeader() {
      RadioFuncDefs = new RadioFuncDefs();
      OneKeyCallFuncDefs = new OneKeyCallFuncDefs();
    }

    /// <summary>
    /// Positions are absolute, so r must cover the whole image from offset 0; the first 24 bytes
    /// hold the 8-byte text check, HeaderLength, version, R1, module count, module table offset and
    /// body length, all little-endian.
    /// </summary>
    public void R(BinaryReader r) {
      r.BaseStream.Seek(0, SeekOrigin.Begin);
      byte[] buf = null;

      buf = r.ReadBytes(8);
      if (!System.Text.Encoding.ASCII.GetString(buf).Equals(CopyRight)) {
        throw new FormatException();
      }

      HeaderLength = r.ReadUInt16();
      CpsDataStructVersion = r.ReadUInt16();

      R1 = r.ReadInt32();

      DataModuleCount = r.ReadUInt16();
      DataModuleInfoOffset = r.ReadUInt16();

      BodyLength = r.ReadInt32();
      AnalogFlag = r.ReadBool();
      PDTFlag = r.ReadBool();
      DMRFlag = r.ReadBool();
      // This reserved byte is skipped here and written as 0 by W.
      r.ReadByte();
      TTSFlag = r.ReadBool();
      GUIFlag = r.ReadBool();
      r.ReadUInt16();
      RadioFuncDefOffset = r.ReadUInt16();


      // 用户自定义按键功能定义。
      r.BaseStream.Seek(RadioFuncDefOffset, SeekOrigin.Begin);
      RadioFuncDefs.R(r);
      // 一键呼叫功能定义。
      r.BaseStream.Seek(RadioFuncDefOffset + 236, SeekOrigin.Begin);
      OneKeyCallFuncDefs.R(r);

      r.BaseStream.Seek(DataModuleInfoOffset, SeekOrigin.Begin);
      var moduleFlagStr = r.ReadASCIIStringEx(4);
      if (moduleFlagStr != DataLayoutHeader.BLOCKINFOFLAG) {
        throw new FormatException();
      }

      // Entries follow the marker back to back, and each entry's length depends on its own
      // parameter length, so they can only be read in sequence.
      var list = new List<DataLayoutModuleInfo>(DataModuleCount);
      for (int i = 0; i < DataModuleCount; i++) {
        var dmi = new DataLayoutModuleInfo(this);
        dmi.R(r);
        list.Add(dmi);
      }
      ModulesInfo = list;
    }

    /// <summary>
    /// The stored offsets are written back unchanged, not computed, so the blocks land where the
    /// values read by R point.
    /// </summary>
    public void W(BinaryWriter w) {
      w.BaseStream.Seek(0, SeekOrigin.Begin);
      w.WriteStringGBKWithMaxLength(DataLayoutHeader.CopyRight, 8);
      w.Write(HeaderLength);
      w.Write(CpsDataStructVersion);
      w.Write(R1);
      w.Write(DataModuleCount);
      w.Write(DataModuleInfoOffset);
      w.Write(BodyLength);
      w.WriteBoolEx(AnalogFlag);
      w.WriteBoolEx(PDTFlag);
      w.WriteBoolEx(DMRFlag);
      w.Write((byte)0);
      w.WriteBoolEx(TTSFlag);
      w.WriteBoolEx(GUIFlag);
      w.Write((ushort)0);
      w.Write(RadioFuncDefOffset);

      // 写无线电功能定义-用户自定义按键。
      w.Seek(RadioFuncDefOffset, SeekOrigin.Begin);
      RadioFuncDefs.W(w);

      // 写一键呼叫功能定义。
      w.Seek(RadioFuncDefOffset + 236, SeekOrigin.Begin);
      OneKeyCallFuncDefs.W(w);

      // 写模块定义。
      w.BaseStream.Seek(DataModuleInfoOffset, SeekOrigin.Begin);
      w.WriteASCIIStringEx(DataLayoutHeader.BLOCKINFOFLAG, 4);
      for (int i = 0; i < ModulesInfo.Count; i++) {
        var dmi = ModulesInfo[i];
        dmi.W(w);
      }
    }
  }
}

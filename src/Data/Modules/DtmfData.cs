/*
 * Plain holders for DTMF timing settings, encode codes and PTT-ID entries, plus DtmfSysData, which
 * gathers DtmfInfo entries in one list. These types only hold values and do no parsing or
 * validation.
 */
using System;
using System.Collections.Generic;
using Ralmevik.TELDAREL.Cps.Core;

namespace Ralmevik.TELDAREL.Cps.Data.Modules {
  public class DtmfInfo {
    public byte Index { get; set; }
    public byte SideTone { get; set; }
    public ushort PreTime { get; set; }
    public ushort DuraTime { get; set; }
    public ushort IntervalTime { get; set; }
    public ushort RetsetTime { get; set; }

    public override string ToString() {
      // For Index 3 this yields "DTMF 3".
      return string.Format("DTMF {0}", Index);
    }
  }

  public class DtmfEncCode {
    /// <summary>
    /// 序号。
    /// </summary>
    public byte Index { get; set; }
    public byte[] Content { get; set; }
    public string ContentString { get; set; }
  }

  public class DtmfPTTID {
    /// <summary>
    /// 序号。
    /// </summary>
    public byte Index { get; set; }
    /// <summary>
    /// DTMF为{0,1,2},DigitEmergencySystem为{1,2},其余为{0}
    /// </summary>
    public byte SysIdx { get; set; }
    public byte SendMode { get; set; }
    public byte Mode { get; set; }

    public byte UpLineIdx { get; set; }

    public byte DnLineIdx { get; set; }
  }

  internal class DtmfSysData : ModuleDataObjectBase {
    /// <summary>
    /// readonly fixes the list instance, not its contents, so entries are added to and removed from
    /// this one list.
    /// </summary>
    public readonly List<DtmfInfo> DtmfSysList = new List<DtmfInfo>();
  }
}

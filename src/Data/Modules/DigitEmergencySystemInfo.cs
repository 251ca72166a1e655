/*
 * Plain settings holder for one digital emergency-system entry, whose text form is its Name.
 */
using System;
using Ralmevik.TELDAREL.Cps.Core;

namespace Ralmevik.TELDAREL.Cps.Data.Modules {
  internal class DigitEmergencySystemInfo {
    public byte Index { get; set; }
    public string Name { get; set; }
    public byte Type { get; set; }
    public byte Mode { get; set; }
    public ushort RevertChannel { get; set; }
    /// <summary>
    /// 不礼貌回应延迟
    /// </summary>
    public byte ImpoliteRetries { get; set; }
    /// <summary>
    /// 0=数字；1=模拟。
    /// </summary>
    public byte AnaOrDig { get; set; }

    public override string ToString() {
      // Returns null when Name is unset.
      return Name;
    }
  }
}

/*
 * Holds and round-trips one module-table entry: an index byte, an enable byte, a two-character
 * code, a 3-byte big-endian data offset counted from the end of the body marker, and optional
 * parameter bytes, 8 bytes plus ParamsLength in all.
 */
using System;
using System.IO;
using Ralmevik.TELDAREL.Cps.Helpers;

namespace Ralmevik.TELDAREL.Cps.Data {
  /// <summary>
  /// 数据布局模块信息。
  /// </summary>
  public class DataLayoutModuleInfo {
    /// <summary>
    /// 模块索引。
    /// </summary>
    public byte Index { get; private set; }
    /// <summary>
    /// 模块使能。
    /// </summary>
    public bool Enable { get; set; }
    /// <summary>
    /// 模块代码。
    /// </summary>
    public string Code { get; private set; }
    /// <summary>
    /// 模块数据偏移。
    /// </summary>
    public int DataOffset { get; private set; }
    /// <summary>
    /// 模块参数长度。
    /// </summary>
    public byte ParamsLength { get; private set; }
    /// <summary>
    /// 模块参数数据。
    /// </summary>
    public byte[] ParamsBytes { get; private set; }

    public DataLayoutHeader Header { get; }

    public DataLayoutModuleInfo(DataLayoutHeader header) {
      Header = header;
    }

    public void R(BinaryReader r) {
      Index = r.ReadByte();
      // Only 0x01 counts as enabled; any other byte reads as false.
      Enable = r.ReadByte() == 0x01;
      Code = r.ReadASCIIStringEx(2);
      var offsetBytes = r.ReadBytes(3);
      // The bytes 00 01 20 are reversed to 20 01 00 and padded to 20 01 00 00, which BitConverter
      // on a little-endian machine reads as 288.
      Array.Reverse(offsetBytes, 0, offsetBytes.Length);
      var i3TOi4 = new byte[4];
      Array.Copy(offsetBytes, i3TOi4, offsetBytes.Length);
      DataOffset = BitConverter.ToInt32(i3TOi4, 0);
      ParamsLength = r.ReadByte();
      if (ParamsLength > 0) {
        ParamsBytes = r.ReadBytes(ParamsLength);
      }
    }

    public void W(BinaryWriter w) {
      w.Write(Index);
      w.WriteBoolEx(Enable);
      w.Write(Code.ToCharArray());
      // Offset 288 becomes 20 01 00 00, reversed to 00 00 01 20, and bytes 1 to 3 give 00 01 20;
      // the mask keeps only the low 24 bits.
      var offsetBytes = BitConverter.GetBytes(DataOffset & 0x00FFFFFF);
      Array.Reverse(offsetBytes);
      w.Write(offsetBytes, 1, 3);
      w.Write(ParamsLength);
      if (ParamsLength > 0) {
        w.Write(ParamsBytes);
      }
    }
  }
}

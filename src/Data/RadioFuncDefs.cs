/*
 * Reads and writes the two function-definition blocks that DataLayoutHeader places by offset. The
 * key block has a 4-byte lead (key count, hot-key count, two reserved bytes), then one function
 * and press-mode byte pair per key. The one-key-call block has a count and three reserved bytes,
 * then one byte per entry, capped at 16.
 */
using System.Collections.Generic;
using System.IO;
using Ralmevik.TELDAREL.Cps.Helpers;

namespace Ralmevik.TELDAREL.Cps.Data {
  public class RadioFuncDefs {
    /// <summary>
    /// 用户自定义键有效个数。
    /// </summary>
    public byte FuncValidCnt { get; set; }
    /// <summary>
    /// 热键功能表有效个数
    /// </summary>
    public byte KFValidCnt { get; set; }

    public List<RadioFuncDefInfo> Funcs { get; }

    public RadioFuncDefs() {
      Funcs = new List<RadioFuncDefInfo>();
    }

    public void R(BinaryReader r) {
      FuncValidCnt = r.ReadByte();
      KFValidCnt = r.ReadByte();
      r.ReadByte();
      // These two reserved bytes are written back as zero by W.
      r.ReadByte();

      // FuncValidCnt pairs are read. W writes Funcs.Count, which the inserted entry below can make
      // one more than the count read.
      for (var i = 0; i < FuncValidCnt; i++) {
        var fi = new RadioFuncDefInfo {
          Func = r.ReadByte(),
          PressMode = r.ReadByte(),
        };
        Funcs.Add(fi);
      }

      // A list always gets an entry with Func 0 at its front, so reading pairs with functions 5
      // and 7 yields functions 0, 5 and 7.
      if(!Funcs.Exists(a=>a.Func == 0)) {
        Funcs.Insert(0, new RadioFuncDefInfo {
          Func = 0,
          PressMode = 0
        });
      }
    }

    public void W(BinaryWriter w) {
      w.Write((byte)Funcs.Count);
      w.Write(KFValidCnt);
      w.Write((byte)0);
      w.Write((byte)0);

      for (int i = 0; i < Funcs.Count; i++) {
        w.Write(Funcs[i].Func);
        w.Write(Funcs[i].PressMode);
      }
    }
  }

  public class RadioFuncDefInfo {
    /// <summary>
    /// 用户自定义按钮的功能。
    /// </summary>
    public byte Func { get; set; }
    /// <summary>
    /// 用户自定义按钮的操作方式。
    /// </summary>
    public byte PressMode { get; set; }
  }

  public class OneKeyCallFuncDefs {
    /// <summary>
    /// 一键呼叫有效个数。
    /// </summary>
    public byte FuncValid { get; set; }

    public List<byte> Funcs { get; }

    public OneKeyCallFuncDefs() {
      Funcs = new List<byte>();
    }

    public void R(BinaryReader r) {
      FuncValid = r.ReadByte();
      r.ReadBytes(3);
      // With a stored count of 20, only 16 entry bytes are read, and the rest of the block stays
      // unread.
      if (FuncValid > 16) {
        FuncValid = 16;
      }
      for (int i = 0; i < FuncValid; i++) {
        byte index = r.ReadByte();
        Funcs.Add(index);
      }
    }

    public void W(BinaryWriter w) {
      w.Write(FuncValid);
      w.Write((byte)0);
      w.Write((byte)0);
      w.Write((byte)0);

      for (int i = 0; i < Funcs.Count; i++) {
        w.Write(Funcs[i]);
      }
    }
  }
}

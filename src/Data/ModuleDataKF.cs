/*
 * Reads and writes the key function block: a 100-byte layout area that is skipped, then one 4-byte
 * record per key. Each record gives the key index and the functions for a short and a long press.
 * The number of records R reads comes from the header's KFValidCnt, not from the parameter bytes,
 * while W writes every entry in KeyFuncs.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Ralmevik.TELDAREL.Cps.Data
{
    /// <summary>
    /// Key function 数据
    /// </summary>
	class ModuleDataKF : ModuleData
    {
        public override string ShortName { get { return "KF"; } }

        public override byte Index { get { return 0x08; } }

        public ushort MAX_KEYSFUNC_LIST_LEN { get; private set; }
        /// <summary>
        /// 每组设置的大小
        /// </summary>
        public byte SIZE_OF_KEY_FUNCTION { get; private set; }
        /// <summary>
        /// 支持的键盘的类型（侧边键，小键盘）
        /// </summary>
        public byte MAX_SUPPORT_FUNCTION { get; private set; }

        /// <summary>
        /// Filled by R in stored order; R appends to it rather than replacing it.
        /// </summary>
        public List<KeyFunctionInfo> KeyFuncs = new List<KeyFunctionInfo>();

        public ModuleDataKF(DataLayoutModuleInfo dmi) : base(dmi)
        { }

        protected override void ParserParamBytes(BinaryReader r)
        {
            this.MAX_KEYSFUNC_LIST_LEN = r.ReadUInt16();
            this.SIZE_OF_KEY_FUNCTION = r.ReadByte();
            this.MAX_SUPPORT_FUNCTION = r.ReadByte();
        }

        public override void R(BinaryReader r)
        {
            r.ReadBytes(100);//FUNC_TYPE_E ucmdFunctionLayout[PENMAP_MAX_KEY_NUM];

            for (int i = 0; i < this.DMI.Header.RadioFuncDefs.KFValidCnt; i++)
            {
                var info = new KeyFunctionInfo();
                info.KeyIndex = r.ReadByte();
                info.FuncIndexOfShortPress = r.ReadByte();
                info.FuncIndexOfLongPress = r.ReadByte();
                info.R1 = r.ReadByte();
                this.KeyFuncs.Add(info);
            }
        }

        public override void W(BinaryWriter w)
        {
            // Seeks over the layout area instead of writing it, so those 100 bytes keep whatever
            // the stream already holds.
            w.Seek(100, SeekOrigin.Current);//FUNC_TYPE_E ucmdFunctionLayout[PENMAP_MAX_KEY_NUM];

            for (int i = 0; i < this.KeyFuncs.Count; i++)
            {
                var f = this.KeyFuncs[i];
                w.Write(f.KeyIndex);
                w.Write(f.FuncIndexOfShortPress);
                w.Write(f.FuncIndexOfLongPress);
                w.Write(f.R1);
            }
        }
    }

    /// <summary>
    /// One 4-byte key record; R1 is read and written back unchanged.
    /// </summary>
    class KeyFunctionInfo
    {
        public byte KeyIndex { get; set; }
        public byte FuncIndexOfShortPress { get; set; }
        public byte FuncIndexOfLongPress { get; set; }
        public byte R1 { get; set; }
    }
}

/*
 * Parses and serializes the one-touch call table. ParserParamBytes reads the entry size and count,
 * replacing zeros with 4 and 5; R then reads that many 8-byte entries into List, numbering them
 * from 1, and W writes List back in order with the same field sequence.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Ralmevik.TELDAREL.Cps.Data
{
    /// <summary>
    /// 一键通呼叫
    /// </summary>
    class ModuleDataPushToCall : ModuleData
    {
        public override string ShortName
        {
            get
            {
                return "PT";
            }
        }

        public override byte Index
        {
            get
            {
                return 14; //CPS中0x0E
            }
        }

        /// <summary>
        /// OTA大小
        /// </summary>
        public byte SIZE_SINGLE { get; set; }

        /// <summary>
        /// OTA数量
        /// </summary>
        public byte OTA_COUNT { get; set; } = 5;

        public List<OneTouchAccesInfo> List { get; }

        public ModuleDataPushToCall(DataLayoutModuleInfo dmi) : base(dmi)
        {
            List = new List<OneTouchAccesInfo>();
        }

        /// <summary>
        /// A zero byte for either parameter is treated as unset, so the defaults apply instead.
        /// </summary>
        protected override void ParserParamBytes(BinaryReader r)
        {
            SIZE_SINGLE = r.ReadByte();
            if (SIZE_SINGLE == 0)
            {
                SIZE_SINGLE = 4;
            }

            OTA_COUNT = r.ReadByte();
            if (OTA_COUNT == 0)
            {
                OTA_COUNT = 5;
            }
        }

        /// <summary>
        /// R appends to List without clearing it, and each entry's 1-based Index comes from its
        /// slot position, not from the stream.
        /// </summary>
        public override void R(BinaryReader r)
        {
            for (int i = 0; i < OTA_COUNT; i++)
            {
                OneTouchAccesInfo oi = new OneTouchAccesInfo();
                List.Add(oi);

                oi.Index = (byte)(i + 1);
                oi.ContactId = r.ReadUInt16();
                oi.FuncIndex = r.ReadByte();
                oi.ShortMsgId = r.ReadByte();
                oi.CallMode = r.ReadByte();
                oi.R1 = r.ReadByte();
                oi.R2 = r.ReadByte();
                oi.R3 = r.ReadByte();
            }
        }

        /// <summary>
        /// Index is not written; an entry's slot is its position in List, and exactly List.Count
        /// entries are written, whatever OTA_COUNT says.
        /// </summary>
        public override void W(BinaryWriter w)
        {
            for (int i = 0; i < List.Count; i++)
            {
                OneTouchAccesInfo oi = List[i];
                w.Write(oi.ContactId);
                w.Write(oi.FuncIndex);
                w.Write(oi.ShortMsgId);
                w.Write(oi.CallMode);
                w.Write(oi.R1);
                w.Write(oi.R2);
                w.Write(oi.R3);
            }
        }
    }

    /// <summary>
    /// One 8-byte slot: a 16-bit contact id followed by six single bytes, the last three opaque and
    /// carried through unchanged.
    /// </summary>
    class OneTouchAccesInfo
    {
        public byte Index { get; set; }

        public ushort ContactId { get; set; }

        public byte FuncIndex { get; set; }

        public byte ShortMsgId { get; set; }

        public byte CallMode { get; set; }

        public byte R1 { get; set; }
        public byte R2 { get; set; }
        public byte R3 { get; set; }
    }

    /// <summary>
    /// Byte-sized codes 0 to 6 for one-touch operations.
    /// </summary>
    enum OTAOpt : byte
    {
        Call = 0,             // 呼叫
        Msg = 1,              // 消息
        AlertCall = 2,        // 强拆呼叫
        RadioCheck = 3,       // 无线监测呼叫
        Stun = 4,             // 使对方失效
        Revive = 5,           // 使对方恢复
        RemoteMonitor = 6     // 远程监听
    }
}

/*
 * Loads and saves the receive-group list block. ParserParamBytes supplies the group and member
 * limits and the per-group size; R reads a 4-byte header and each valid group as a member count,
 * an index and member indexes padded to the member limit, then skips unused group slots, and W
 * writes the same layout from List. Create and Clear edit List in memory.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Ralmevik.TELDAREL.Cps.Data
{
    public class ModuleDataRg : ModuleData
    {
        public override string ShortName
        {
            get
            {
                return "RG";
            }
        }

        public override byte Index
        {
            get
            {
                return 9;       // CPS中0x09
            }
        }

        /// <summary>
        /// 组总数
        /// </summary>
        public ushort MAX_RX_GRP_LIST_CNT { get; private set; }

        /// <summary>
        /// 组内存大小
        /// </summary>
        public ushort SIZE_OF_RX_GROUP_LIST { get; private set; }

        /// <summary>
        /// 包含的成员总数
        /// </summary>
        public ushort MAX_RX_GRP_LIST_MEMBER { get; private set; }

        /// <summary>
        /// 组对象本身大小
        /// </summary>
        public ushort SIZE_OF_RX_GROUP { get; private set; }


        /// <summary>
        /// Count read by R from the header; W writes List.Count in its place, so edits to List
        /// decide the saved count.
        /// </summary>
        public ushort ValidCnt { get; private set; }

        public ushort R1 { get; private set; }


        public List<RgInfo> List { get; }

        public ModuleDataRg(DataLayoutModuleInfo dmi) : base(dmi)
        {
            List = new List<RgInfo>();
        }

        protected override void ParserParamBytes(BinaryReader r)
        {
            MAX_RX_GRP_LIST_CNT = r.ReadUInt16();         // 组总数
            SIZE_OF_RX_GROUP_LIST = r.ReadUInt16();       // 成员组内存大小
            MAX_RX_GRP_LIST_MEMBER = r.ReadUInt16();      // 包含的成员总数
            SIZE_OF_RX_GROUP = r.ReadUInt16();            // 组对象本身大小
        }

        /// <summary>
        /// Each group slot is padded to MAX_RX_GRP_LIST_MEMBER ushorts: with a limit of 16 and a
        /// group of 3 members, R reads 6 member bytes then skips 26. A count above the limit gives
        /// a negative skip, and nothing is skipped.
        /// </summary>
        public override void R(BinaryReader r)
        {
            ValidCnt = r.ReadUInt16();
            R1 = r.ReadUInt16();

            for (int i = 0; i < ValidCnt; i++)
            {
                ushort count = r.ReadUInt16();
                var rg = new RgInfo(r.ReadUInt16());

                // 成员循环
                for (int m = 0; m < count; m++)
                {
                    ushort phoneIdx = r.ReadUInt16();
                    rg.IndexOfPhoneList.Add(phoneIdx);
                }

                List.Add(rg);

                var skipCount = MAX_RX_GRP_LIST_MEMBER - count;
                if (skipCount > 0)
                {
                    r.ReadBytes(skipCount * 2);
                }
            }

            // Unused group slots are skipped using SIZE_OF_RX_GROUP rather than a size derived
            // from the member limit.
            var skipGroupCount = MAX_RX_GRP_LIST_CNT - List.Count;
            if (skipGroupCount > 0)
            {
                r.ReadBytes(skipGroupCount * SIZE_OF_RX_GROUP);
            }
        }

        public override void W(BinaryWriter w)
        {
            w.Write((ushort)List.Count);
            w.Write(R1);

            for (int i = 0; i < List.Count; i++)
            {
                RgInfo rg = List[i];
                w.Write((ushort)rg.IndexOfPhoneList.Count);
                w.Write(rg.Index);

                for (int k = 0; k < rg.IndexOfPhoneList.Count; k++)
                {
                    w.Write(rg.IndexOfPhoneList[k]);
                }

                var skipCount = MAX_RX_GRP_LIST_MEMBER - rg.IndexOfPhoneList.Count;
                if (skipCount > 0)
                {
                    // Member padding is skipped by seeking, so those bytes keep what the stream
                    // already holds, while unused group slots below are written as explicit zeros.
                    w.Seek(skipCount * 2, SeekOrigin.Current);
                }
            }

            var skipGroupCount = MAX_RX_GRP_LIST_CNT - List.Count;
            if (skipGroupCount > 0)
            {
                byte[] data = new byte[skipGroupCount * SIZE_OF_RX_GROUP];
                w.Write(data);
            }
        }

        /// <summary>
        /// Returns null once List holds MAX_RX_GRP_LIST_CNT groups; otherwise picks the smallest
        /// index from 1 not in use, e.g. existing {1, 2, 4} gives 3. Having fewer groups than the
        /// limit guarantees a free number in that range.
        /// </summary>
        public RgInfo Create()
        {
            if (List.Count >= MAX_RX_GRP_LIST_CNT)
            {
                return null;
            }

            byte index = 0;

            // 找存在的最小index
            int candidate = 1;
            for (; candidate <= MAX_RX_GRP_LIST_CNT; candidate++)
            {
                if (!List.Exists(a => a.Index == candidate))
                {
                    index = (byte)candidate;
                    break;
                }
            }

            var rg = new RgInfo(index);
            List.Add(rg);

            return rg;
        }

        public void Clear()
        {
            List.Clear();
        }
    }

    public class RgInfo
    {
        public ushort Index { get; set; }

        public List<ushort> IndexOfPhoneList = new List<ushort>();

        public RgInfo(ushort idx)
        {
            Index = idx;
        }

        /// <summary>
        /// Shows only the group's index number.
        /// </summary>
        public override string ToString()
        {
            return Index.ToString();
        }
    }
}

/*
 * Loads and saves the scan-list block. ParserParamBytes reads the per-list channel limit, name
 * length and sizes that R and W need to step over fixed-size records. R reads a 4-byte header and
 * ValidCnt lists, each a 16-byte field run, a GBK name of MAX_SCAN_LISTNAME_LEN bytes and
 * MAX_SCAN_CHANNEL 16-bit channel slots; W writes List in that layout with sorted channels.
 * Create, Remove and Clear edit List in memory.
 */
using Ralmevik.TELDAREL.Cps.Helpers;
using System.Collections.Generic;
using System.IO;

namespace Ralmevik.TELDAREL.Cps.Data
{
    sealed class ModuleDataScanList : ModuleData
    {
        public override string ShortName
        {
            get
            {
                return "SL";
            }
        }

        public override byte Index
        {
            get
            {
                return 6;       // CPS中0x06
            }
        }


        /// <summary>
        /// 单组最大扫描数量
        /// </summary>
        public byte MAX_SCAN_CHANNEL { get; private set; }

        /// <summary>
        /// 单组扫描表名称长度
        /// </summary>
        public byte MAX_SCAN_LISTNAME_LEN { get; private set; }

        /// <summary>
        /// 单组扫描表内存大小
        /// </summary>
        public ushort SIZE_OF_SCAN_LIST { get; private set; }

        /// <summary>
        /// 扫描类型总数
        /// </summary>
        public ushort MAX_SCAN_LIST_LEN { get; private set; }

        /// <summary>
        /// 扫描内存总共大小（含信备注信息）
        /// </summary>
        public ushort SIZE_OF_SCAN_INFORMATION { get; private set; }




        /// <summary>
        /// 有效总数（最大32个）
        /// </summary>
        public byte ValidCnt { get; private set; }

        /// <summary>
        /// Header bytes R1 to R3 are read by R and written back unchanged by W.
        /// </summary>
        public byte R1 { get; private set; }

        public byte R2 { get; private set; }

        public byte R3 { get; private set; }


        public List<DTO.ScanListInfo> List = new List<DTO.ScanListInfo>();

        public ModuleDataScanList(DataLayoutModuleInfo dmi)
            : base(dmi)
        {
        }

        /// <summary>
        /// Field order and widths must match the stored parameter block: two bytes, then three
        /// ushorts.
        /// </summary>
        protected override void ParserParamBytes(BinaryReader r)
        {
            MAX_SCAN_CHANNEL = r.ReadByte();
            MAX_SCAN_LISTNAME_LEN = r.ReadByte();
            SIZE_OF_SCAN_LIST = r.ReadUInt16();
            MAX_SCAN_LIST_LEN = r.ReadUInt16();
            SIZE_OF_SCAN_INFORMATION = r.ReadUInt16();
        }

        /// <summary>
        /// R appends to List, so entries from an earlier read stay in front of the new ones.
        /// </summary>
        public override void R(BinaryReader r)
        {
            ValidCnt = r.ReadByte();
            R1 = r.ReadByte();
            R2 = r.ReadByte();
            R3 = r.ReadByte();

            for (int i = 0; i < ValidCnt; i++)
            {
                // The first byte of each record is the list's own index, passed to the
                // ScanListInfo constructor.
                var item = new DTO.ScanListInfo(r.ReadByte());

                // 信道总个数，带报头总大小为28字节
                var channelCount = r.ReadByte(); // 23

                // scanChannelList.WorkMode
                item.PriorMode1 = r.ReadByte(); // 24

                // scanChannelList.BackMode
                item.PriorMode2 = r.ReadByte(); // 25

                // scanChannelList.M1_Num
                item.PriorMode1ChannelIndex = r.ReadUInt16(); // 26

                // scanChannelList.M2_Num
                item.PriorMode2ChannelIndex = r.ReadUInt16(); // 28

                // scanChannelList.TX_WorkMode
                item.TxDesignedMode = r.ReadByte(); // 30

                item.R1 = r.ReadByte(); // 31

                // scanChannel.TXChannel 发射优先
                item.TxDesignedChannelIndex = r.ReadUInt16(); // 32

                // scanChannel.ResidenceTime 停留时间
                item.ResidenceTime = r.ReadByte(); // 34

                // scanChannel.TXResidenceTime发射时间
                item.TxResidenceTime = r.ReadByte(); // 35

                item.R2 = r.ReadByte(); // 36
                item.R3 = r.ReadByte(); // 37

                item.Name = r.ReadStringGBK(MAX_SCAN_LISTNAME_LEN, true); // 38

                // 信道号，每一个占两个字节
                for (int k = 0; k < channelCount; k++)
                {
                    ushort channelIdx = r.ReadUInt16();
                    item.Channels.Add(channelIdx);
                }

                // 剩余信道不足32个用下面的空白字节占位
                var skipCount = MAX_SCAN_CHANNEL - channelCount;
                // Padding example: with MAX_SCAN_CHANNEL 32 and 5 channels, 27 slots or 54 bytes
                // are skipped; a count above the limit skips nothing.
                if (skipCount > 0)
                {
                    r.ReadBytes(skipCount * 2);
                }

                List.Add(item);
            }
        }

        public override void W(BinaryWriter w)
        {
            // The saved count comes from List.Count, not ValidCnt, and is cast to a byte.
            w.Write((byte)List.Count);
            w.Write(R1);
            w.Write(R2);
            w.Write(R3);

            for (int i = 0; i < List.Count; i++)
            {
                var b = List[i];
                // The channel count is cast to byte once and drives both the count field and the
                // padding below, so both use the same value.
                byte channelsCount = (byte)b.Channels.Count;

                w.Write(b.Index);

                w.Write(channelsCount);

                w.Write(b.PriorMode1);

                w.Write(b.PriorMode2);

                w.Write(b.PriorMode1ChannelIndex);

                w.Write(b.PriorMode2ChannelIndex);

                w.Write(b.TxDesignedMode);

                w.Write(b.R1);

                w.Write(b.TxDesignedChannelIndex);

                w.Write(b.ResidenceTime);

                w.Write(b.TxResidenceTime);

                w.Write(b.R2);

                w.Write(b.R3);

                w.WriteStringGBKWithMaxLength(b.Name, MAX_SCAN_LISTNAME_LEN);

                // 先对列表进行排序
                b.Channels.Sort();

                for (int k = 0; k < b.Channels.Count; k++)
                {
                    ushort channelIdx = b.Channels[k];
                    w.Write(channelIdx);
                }

                // 剩余信道不足32个用下面的空白字节占位
                var skipCount = MAX_SCAN_CHANNEL - channelsCount;
                if (skipCount > 0)
                {
                    // Padding is skipped by seeking the base stream, leaving those bytes as the
                    // stream already holds them rather than writing zeros.
                    w.BaseStream.Seek(skipCount * 2, SeekOrigin.Current);
                }
            }
        }

        /// <summary>
        /// 创建扫描列表
        /// </summary>
        /// <returns></returns>
        public DTO.ScanListInfo Create()
        {
            if (List.Count >= MAX_SCAN_LIST_LEN)
            {
                // 已达最大组数
                return null;
            }

            int index = 0;

            // 找存在的最小index
            int candidate = 1;
            for (; candidate <= MAX_SCAN_LIST_LEN; candidate++)
            {
                if (!List.Exists(a => a.Index == candidate))
                {
                    index = candidate;
                    break;
                }
            }

            if (index == 0)
            {
                return null;
            }

            var scanList = new DTO.ScanListInfo((byte)index)
            {
                Name = "Scan List" + index
            };

            List.Add(scanList);

            return scanList;
        }

        /// <summary>
        /// Returns false when the item is not in List; ValidCnt is left unchanged, as W uses
        /// List.Count.
        /// </summary>
        public bool Remove(DTO.ScanListInfo item)
        {
            return List.Remove(item);
        }

        /// <summary>
        /// Clears only the in-memory list; the limits from ParserParamBytes stay.
        /// </summary>
        public void Clear()
        {
            List.Clear();
        }
    }
}

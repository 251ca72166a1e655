/*
 * Loads and saves the zone block. ParserParamBytes reads the zone limit, name length, per-zone
 * size and per-zone channel limit; R reads an 8-byte header and AvailableZoneNumber zone records,
 * each a GBK name, a size byte, a reserved byte, a channel count, an index, two unused bytes and
 * MAX_ZONE_CHANNEL 16-bit channel slots. W writes ZoneInfoList in the same layout and steps over
 * unused slots, and Create and Clear edit the list in memory.
 */
using Ralmevik.TELDAREL.Cps.Helpers;
using System;
using System.Collections.Generic;
using System.IO;

namespace Ralmevik.TELDAREL.Cps.Data
{
    /// <summary>
    /// 区域
    /// </summary>
    sealed class ModuleDataZone : ModuleData
    {
        public override string ShortName
        {
            get
            {
                return "ZD";
            }
        }

        public override byte Index
        {
            get
            {
                return 3;       // CPS中0x03
            }
        }


        /// <summary>
        /// 数量
        /// </summary>
        public ushort MAX_ZONE_NUM { get; private set; }

        /// <summary>
        ///  单个名称长度
        /// </summary>
        public byte ZONE_NAME_LEN { get; private set; }

        /// <summary>
        ///  单个数据大小
        /// </summary>
        public ushort SIZE_OF_ZONE { get; private set; }

        /// <summary>
        ///  总共信道数
        ///  一个区域包含信道总和
        /// </summary>
        public ushort MAX_ZONE_CHANNEL { get; private set; }

        /// <summary>
        /// 可用个数
        /// </summary>
        public ushort AvailableZoneNumber { get; private set; }

        /// <summary>
        /// 当前正在显示的区域序号
        /// </summary>
        public ushort UpCurrentZoneIndex { get; set; }

        public ushort DownCurrentZoneIndex { get; set; }

        public byte Reserve1 { get; set; }

        public byte Reserve2 { get; set; }

        public List<ZoneInfo> ZoneInfoList = new List<ZoneInfo>();

        public ModuleDataZone(DataLayoutModuleInfo dmi)
            : base(dmi)
        {
        }

        protected override void ParserParamBytes(BinaryReader r)
        {
            // A padding byte sits between the zone count and the name length, so the reads must
            // keep this order.
            MAX_ZONE_NUM = r.ReadUInt16();
            r.ReadByte();                           // 空位1字节
            ZONE_NAME_LEN = r.ReadByte();
            SIZE_OF_ZONE = r.ReadUInt16();
            MAX_ZONE_CHANNEL = r.ReadUInt16();
        }


        public override void R(BinaryReader r)
        {
            // The header is the zone count, the up and down current-zone indexes and two reserve
            // bytes, eight bytes whatever the count.
            AvailableZoneNumber = r.ReadUInt16();

            if (AvailableZoneNumber == 1)
            {
                // 虽然只有一条数据，但还是解析出数据来，为兼容多条数据读取时不用修改代码
                // 此处一定有2字节的偏移
                UpCurrentZoneIndex = r.ReadUInt16();
                DownCurrentZoneIndex = r.ReadUInt16();
            }
            else
            {
                UpCurrentZoneIndex = r.ReadUInt16();
                DownCurrentZoneIndex = r.ReadUInt16();
            }

            Reserve1 = r.ReadByte();
            Reserve2 = r.ReadByte();

            // Each zone's name is read with ZONE_NAME_LEN, the same length W passes when writing.
            for (int i = 0; i < AvailableZoneNumber; i++)
            {
                var zone = new ZoneInfo();
                zone.Name = r.ReadStringGBK(ZONE_NAME_LEN, true);
                zone.Size = r.ReadByte();
                zone.RESERVED = r.ReadByte();
                zone.ChannelNum = r.ReadUInt16();
                zone.Index = r.ReadUInt16();

                // 此处不要误认为跳过了4字节，是包括 zone.Size(1Byte)，zone.ChannelNum(2Bytes),zone.Index(2Bytes)
                r.ReadUInt16();

                if (zone.ChannelNum > 0)
                {
                    // 此处为解析区域中的前n个信道序号
                    for (int chanIdx = 0; chanIdx < zone.ChannelNum; chanIdx++)
                    {
                        var chanIndex = r.ReadUInt16();
                        zone.AppendChannel(chanIndex);
                    }
                }

                // 剩余空信道需要跳过，直到切换到下一个zone结构体
                var skipCount = MAX_ZONE_CHANNEL - zone.ChannelNum;
                // Channel slots example: with MAX_ZONE_CHANNEL 16 and 4 channels, R reads 8 bytes
                // and skips 24, so the next zone begins on its boundary.
                if (skipCount > 0)
                {
                    r.ReadBytes(skipCount * 2);
                }

                // R appends, so zones from an earlier read stay in front.
                ZoneInfoList.Add(zone);
            }
        }

        public override void W(BinaryWriter w)
        {
            // The saved count is ZoneInfoList.Count, not AvailableZoneNumber.
            w.Write((ushort)ZoneInfoList.Count);            // 有效总个数
            w.Write(UpCurrentZoneIndex);                    // 2byte
            w.Write(DownCurrentZoneIndex);                  // 2byte
            w.Write(Reserve1);
            w.Write(Reserve2);

            for (int i = 0; i < ZoneInfoList.Count; i++)
            {
                var zone = ZoneInfoList[i];
                // Size is overwritten with the helper's return value cast to a byte, so any
                // earlier Size is discarded.
                zone.Size = (byte)w.WriteStringGBKWithMaxLength(zone.Name, ZONE_NAME_LEN);
                w.Write(zone.Size);                           // 区域名称大小
                w.Write(zone.RESERVED);                       // 空位
                // ChannelNum is recomputed from ChannelList, so it matches the channels written
                // below and the padding count.
                zone.ChannelNum = (ushort)(zone.ChannelList.Count);
                w.Write(zone.ChannelNum);                     // 区域信道总数不能超过16个
                w.Write(zone.Index);                          // 2byte

                // 跳过 1个byte的保留位
                w.Write((byte)0);

                // 跳过 1个byte的保留位
                w.Write((byte)0);

                // 写入区域中的信道列表
                for (int k = 0; k < zone.ChannelNum; k++)
                {
                    w.Write(zone.ChannelList[k]);
                }

                // 剩余空信道需要跳过，直到切换到下一个zone结构体
                var skipCount = MAX_ZONE_CHANNEL - zone.ChannelNum;
                if (skipCount > 0)
                {
                    // Seeking, not writing, skips the unused channel slots and zone slots, so
                    // those bytes keep what the stream already holds; each unused zone advances
                    // SIZE_OF_ZONE bytes.
                    w.Seek(2 * skipCount, SeekOrigin.Current);
                }
            }

            // 剩余空区域需要跳过
            var skipZoneCount = MAX_ZONE_NUM - ZoneInfoList.Count;
            if (skipZoneCount > 0)
            {
                w.Seek(SIZE_OF_ZONE * skipZoneCount, SeekOrigin.Current);
            }
        }

        /// <summary>
        /// Returns null when the list is full or no index is free; unlike the other modules here,
        /// indexes start at 0, so existing {0, 1, 3} gives 2, named "Zone 2" with one channel,
        /// index 0.
        /// </summary>
        public ZoneInfo Create()
        {
            if (ZoneInfoList.Count >= MAX_ZONE_NUM)
            {
                // 已达最大组数
                return null;
            }

            ushort index = 0;
            bool found = false;
            for (ushort i = 0; i < MAX_ZONE_NUM; i++)
            {
                if (!ZoneInfoList.Exists(a => a.Index == i))
                {
                    index = i;
                    found = true;
                    break;
                }
            }

            // 用来检测是否存在可用序号
            if (!found)
            {
                return null;
            }

            var zone = new ZoneInfo()
            {
                Index = index,
                Name = string.Format("Zone {0}", index),
                ChannelNum = 1
            };

            zone.AppendChannel(0);

            ZoneInfoList.Add(zone);

            return zone;
        }

        /// <summary>
        /// Clears the zones only; the header indexes and limits remain.
        /// </summary>
        public void Clear()
        {
            ZoneInfoList.Clear();
        }

    }

    /// <summary>
    /// In-memory zone record; ChannelNum mirrors the count read from the stream and is refreshed
    /// from ChannelList on save.
    /// </summary>
    class ZoneInfo
    {
        public ushort Index { get; set; }

        public string Name { get; set; }

        public byte Size { get; set; }

        public byte RESERVED { get; set; }

        public ushort ChannelNum { get; set; }

        public List<ushort> ChannelList = new List<ushort>();

        public void AppendChannel(ushort channelIndex)
        {
            ChannelList.Add(channelIndex);
        }

        /// <summary>
        /// Sorts ChannelList ascending in place.
        /// </summary>
        public void SortChannels()
        {
            ChannelList.Sort(new Comparison<ushort>((a, b) => a.CompareTo(b)));
        }
    }
}

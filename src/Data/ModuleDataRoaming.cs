/*
 * Reads and writes the roaming block: a 4-byte header with a count and entry and exit RSSI bytes,
 * then eight fixed 20-byte lists, each a wait time, a channel total and eight 16-bit channel
 * slots. R builds display names from a localized string plus the list number, and W recomputes
 * each total and sorts the channels before writing.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.DTO;
using System.Collections.Generic;
using System.IO;

namespace Ralmevik.TELDAREL.Cps.Data
{
    sealed class ModuleDataRoaming : ModuleData
    {
        public override string ShortName
        {
            get
            {
                return "RO";
            }
        }

        public override byte Index
        {
            get
            {
                return 17;       // CPS中0x11
            }
        }

        /// <summary>
        /// 有效数量，可以设置0~8之间
        /// </summary>
        public ushort VaildCnt { get; set; }

        public byte EntryRSSI { get; set; }
        public byte ExitRSSI { get; set; }

        /// <summary>
        /// Localization source for list names, taken once when the instance is constructed.
        /// </summary>
        private I18n lang = App.Instance.ModuleService.I18N;

        public List<RoamingListInfo> List = new List<RoamingListInfo>();

        public ModuleDataRoaming(DataLayoutModuleInfo dmi) : base(dmi)
        {
        }

        public override void R(BinaryReader r)
        {
            VaildCnt = r.ReadUInt16();
            EntryRSSI = r.ReadByte();
            ExitRSSI = r.ReadByte();

            // 漫游列表总数固定为8
            for (int i = 0; i < 8; i++)
            {
                RoamingListInfo rs = new RoamingListInfo();
                rs.Index = i;
                rs.Name = lang.GetString("RoamingListInfo.Name") + (i + 1).ToString();

                rs.WaitTime = r.ReadInt16();
                rs.ChannelTotal = r.ReadInt16();

                // 做下边界控制
                short channelCount = rs.ChannelTotal;
                if (channelCount > 8)
                {
                    channelCount = 8;
                }

                if (channelCount < 0)
                {
                    channelCount = 0;
                }

                // 有效信道
                for (int m = 0; m < channelCount; m++)
                {
                    short chanIdx = r.ReadInt16();
                    rs.Channels.Add(chanIdx);
                }

                List.Add(rs);

                // 无效站点跳过
                var skipCount = 8 - channelCount;
                // Always consumes the rest of the 16 slot bytes, e.g. 3 channels leave 10 bytes
                // skipped, so the next list starts 20 bytes after this one.
                r.ReadBytes(skipCount * 2);
            }
        }

        public override void W(BinaryWriter w)
        {
            w.Write(VaildCnt);
            w.Write(EntryRSSI);
            w.Write(ExitRSSI);

            for (int i = 0; i < List.Count; i++)
            {
                RoamingListInfo rs = List[i];
                rs.ChannelTotal = (short)rs.Channels.Count;

                w.Write(rs.WaitTime);
                w.Write(rs.ChannelTotal);

                // 排序算法，按站点标识大小排序
                rs.Channels.Sort();

                for (int k = 0; k < rs.Channels.Count; k++)
                {
                    short chanIdx = rs.Channels[k];
                    w.Write(chanIdx);
                }

                var skipCount = 8 - rs.Channels.Count;
                byte[] data = new byte[skipCount * 2];
                w.Write(data);
            }
        }
    }
}

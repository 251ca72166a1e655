/*
 * Wraps a ChannelInfoStruct as an editable channel and keeps a list of such channels. Every
 * ChannelInfo property except Name reads and writes _si directly, so ToBytes serializes the latest
 * setter values. ChannelsData owns the list plus a Count that CreateNew, Remove and Clear keep in
 * step, and SortIndex renumbers the channels.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Helpers;
using System.Collections.Generic;
using System.Linq;

namespace Ralmevik.TELDAREL.Cps.DTO
{
    public class ChannelInfo
    {
        private ChannelInfoStruct _si;

        public byte ChanIndex { get => _si.ChanIndex; set => _si.ChanIndex = value; }
        public byte ChanType { get => _si.ChanType; set => _si.ChanType = value; }
        /// <summary>
        /// Flag bytes read as true only when they are 1, so a stored 2 reads as false; setting a
        /// flag stores exactly 1 or 0.
        /// </summary>
        public bool Vox { get => _si.Vox == 1; set => _si.Vox = (byte)(value ? 1 : 0); }
        public byte Power { get => _si.Power; set => _si.Power = value; }
        public uint RxFreq { get => _si.RxFreq; set => _si.RxFreq = value; }
        public uint TxFreq { get => _si.TxFreq; set => _si.TxFreq = value; }
        public uint DefaultCall { get => _si.DefaultCall; set => _si.DefaultCall = value; }
        public byte ColorCode { get => _si.ColorCode; set => _si.ColorCode = value; }
        public byte TimeSlot { get => _si.TimeSlot; set => _si.TimeSlot = value; }
        public bool IsPoliteCall { get => _si.IsPoliteCall == 1; set => _si.IsPoliteCall = (byte)(value ? 1 : 0); }
        public byte EmrSys { get => _si.EmrSys; set => _si.EmrSys = value; }
        public byte Encry { get => _si.Encry; set => _si.Encry = value; }
        public byte TypeWideNarrow { get => _si.TypeWideNarrow; set => _si.TypeWideNarrow = value; }
        public byte RxCtdcs { get => _si.RxCtdcs; set => _si.RxCtdcs = value; }
        public bool RxCtdcsInvert { get => _si.RxCtdcsInvert == 1; set => _si.RxCtdcsInvert = (byte)(value ? 1 : 0); }
        public bool TxCtdcsInvert { get => _si.TxCtdcsInvert == 1; set => _si.TxCtdcsInvert = (byte)(value ? 1 : 0); }
        public byte TxCtdcs { get => _si.TxCtdcs; set => _si.TxCtdcs = value; }
        public bool ScanEnable { get => _si.ScanEnable == 1; set => _si.ScanEnable = (byte)(value ? 1 : 0); }
        public byte ScanSelectList { get => _si.ScanSelectList; set => _si.ScanSelectList = value; }
        public byte TxContactsIdx { get => _si.TxContactsIdx; set => _si.TxContactsIdx = value; }
        public byte RxGrpListIdx { get => _si.RxGrpListIdx; set => _si.RxGrpListIdx = value; }
        public string Name { get; set; }

        /// <summary>
        /// The property calls after storing r write the same values back into _si, except that flag
        /// bytes are normalized, e.g. a Vox byte of 2 becomes 0.
        /// </summary>
        public ChannelInfo(ChannelInfoStruct r)
        {
            _si = r;

            ChanIndex = r.ChanIndex;
            ChanType = r.ChanType;
            Vox = r.Vox == 1;
            Power = r.Power;
            RxFreq = r.RxFreq;
            TxFreq = r.TxFreq;
            DefaultCall = r.DefaultCall;
            ColorCode = r.ColorCode;
            TimeSlot = r.TimeSlot;
            IsPoliteCall = r.IsPoliteCall == 1;
            EmrSys = r.EmrSys;
            Encry = r.Encry;
            TypeWideNarrow = r.TypeWideNarrow;
            RxCtdcs = r.RxCtdcs;
            RxCtdcsInvert = r.RxCtdcsInvert == 1;
            TxCtdcsInvert = r.TxCtdcsInvert == 1;
            TxCtdcs = r.TxCtdcs;
            ScanEnable = r.ScanEnable == 1;
            ScanSelectList = r.ScanSelectList;
            TxContactsIdx = r.TxContactsIdx;
            RxGrpListIdx = r.RxGrpListIdx;

        }

        public byte[] ToBytes()
        {
            return MyConverter.StructureToByte(_si);
        }

        /// <summary>
        /// Built from _si alone, so the clone has no Name and its ToString shows the index; Name is
        /// also left out of the bytes from ToBytes.
        /// </summary>
        public ChannelInfo DeepClone()
        {
            return new ChannelInfo(_si);
        }

        /// <summary>
        /// ChanIndex 7 with a null or empty Name gives "7".
        /// </summary>
        public override string ToString()
        {
            return string.IsNullOrEmpty(Name)
                ? ChanIndex.ToString()
                : Name;
        }

    }
    public class ChannelsData : ModuleDataObjectBase
    {
        /// <summary>
        /// Direct edits to the public ChannelList bypass Count.
        /// </summary>
        public int Count { get; private set; }

        public List<ChannelInfo> ChannelList = new List<ChannelInfo>();

        public ChannelsData()
        {

        }

        /// <summary>
        /// Renumbers by list position without reordering: after removing index 1 from 0,1,2,3 the
        /// rest become 0,1,2.
        /// </summary>
        public void SortIndex()
        {
            for (byte i = 0; i < ChannelList.Count; i++)
            {
                ChannelList[i].ChanIndex = i;
            }
        }

        public ChannelInfo CreateNew(byte type = 1, string name = null)
        {
            // For example, indexes 0, 1 and 5 give 6, not the list count; an existing 255 wraps to
            // 0 through the byte cast.
            var c = new ChannelInfoStruct()
            {
                ChanIndex = (byte)(ChannelList.Count == 0 ? 0 : ChannelList.Max(a => a.ChanIndex) + 1), // 取已有频道配置的最大index值自增
                ChanType = type,
            };
            // E.g. "Channel 6" when no name is passed.
            var d = new ChannelInfo(c)
            {
                Name = name ?? ("Channel " + c.ChanIndex),
            };
            ChannelList.Add(d);
            Count++;
            return d;
        }
        public void Remove(ChannelInfo ci)
        {
            // Matches by reference, as ChannelInfo has no Equals override; Count drops only on an
            // actual removal, and the other indexes stay as they are until SortIndex runs.
            if (ChannelList.Remove(ci))
                Count--;
        }
        /// <summary>
        /// Renames only the first channel whose ChanIndex equals idx; no match changes nothing.
        /// </summary>
        public void NameTargetChannel(int idx, string name)
        {
            foreach (var item in ChannelList)
            {
                if(item.ChanIndex == idx)
                {
                    item.Name = name;
                    break;
                }

            }
        }
        public void Clear()
        {
            ChannelList.Clear();
            Count = 0;
        }
    }
}

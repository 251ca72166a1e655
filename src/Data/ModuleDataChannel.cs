/*
 * Holds the radio's channel table as a list with one slot per possible channel; a slot's position
 * is its channel index, and empty slots carry index 0xFFFF. ParserParamBytes reads the table
 * limits and record sizes and fills the list with empty slots, and R, W, CreateNew and Clear rely
 * on the MAX_CHANNEL_NUM and list size it sets up. R places each record at the slot named by its
 * own index, then attaches names read from a separate name block. W writes every slot in list
 * order, followed by all the names. CreateNew takes the lowest free index from 1 upward, and Clear
 * empties the table but keeps the channel whose index is 0.
 */
using Ralmevik.TELDAREL.Cps.Helpers;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Ralmevik.TELDAREL.Cps.Data
{
    /// <summary>
    /// 信道参数
    /// </summary> 
    public sealed class ModuleDataChannel : ModuleData
    {

        //ushort MAX_CHANNEL_NUM [0-1)]
        //byte CHAN_NAME_LEN [2]
        //byte R1 [3]
        //ushort SIZE_OF_CHANNEL_INFORMATION [4-5]
        //ushort SIZE_OF_CHANNEL_NAME[6-7]

        //ushort AvailableChannelNum //[0-1]
        //short RESERVED //[2-3]

        public List<ChannelData> ChannelList { get; private set; } = new List<ChannelData>();

        #region 参数

        /// <summary>
        /// Sets both how many slots are created and how many fixed-size records R and W step
        /// through.
        /// </summary>
        public ushort MAX_CHANNEL_NUM { get; private set; }
        public byte CHAN_NAME_LEN { get; private set; }
        public byte R1 { get; private set; }
        /// <summary>
        /// R and W each handle 52 bytes per record field by field; this value is used only to skip
        /// records that R does not read or slots that W does not write.
        /// </summary>
        public ushort SIZE_OF_CHANNEL_INFORMATION { get; private set; }
        public ushort SIZE_OF_CHANNEL_NAME { get; private set; }
        #endregion

        #region other datas

        /// <summary>
        /// Count taken from the block header; R stops reading records once it has seen this many
        /// valid ones.
        /// </summary>
        public ushort AvailableChannelNum { get; private set; }
        public short RESERVED { get; private set; }

        #endregion

        public override string ShortName
        {
            get { return "CH"; }
        }

        public override byte Index
        {
            get { return 0x07; }
        }

        public ModuleDataChannel(DataLayoutModuleInfo dmi) : base(dmi) { }

        protected override void ParserParamBytes(BinaryReader r)
        {
            MAX_CHANNEL_NUM = r.ReadUInt16();
            CHAN_NAME_LEN = r.ReadByte();//16
            R1 = r.ReadByte();
            SIZE_OF_CHANNEL_INFORMATION = r.ReadUInt16();//18
            SIZE_OF_CHANNEL_NAME = r.ReadUInt16();//16

            // Pre-fills every slot with an empty channel so that R and CreateNew can assign by
            // index; a MAX_CHANNEL_NUM of 16 gives slots 0 to 15.
            for (int i = 0; i < MAX_CHANNEL_NUM; i++)
            {
                ChannelData cd = new ChannelData();
                cd.Index = 0xFFFF;
                ChannelList.Add(cd);
            }
        }

        public override void R(BinaryReader r)
        {
            AvailableChannelNum = r.ReadUInt16();
            RESERVED = r.ReadInt16();

            int availableChannelCounter = 0;

            int lastReadNum = 0;

            var lastAvailSoltIndex = new List<int>();
            // With no valid channels, no records or names are read, the slots keep their contents,
            // and the reader is left just after the header.
            if (AvailableChannelNum <= 0) return;
            #region 有效信息块
            // Each record carries its own index, so it is placed at ChannelList[cd.Index] rather
            // than at position i.
            for (int i = 0; i < MAX_CHANNEL_NUM; i++)
            {
                ChannelData cd = new ChannelData();
                cd.Index = r.ReadUInt16();

                // An index outside the list, such as 300 with 256 slots, is handled like 0xFFFF.
                // The record is still read in full to keep the stream aligned, but it is marked
                // unavailable.
                if (cd.Index == 0xFFFF || cd.Index >= ChannelList.Count)
                {
                    cd.Available = false;
                    cd.Index = 0xFFFF;
                }
                else
                {
                    cd.Available = true;
                    availableChannelCounter += 1;
                }
                cd.Type = r.ReadByte();
                cd.Power = r.ReadByte();
                cd.RxFreq = r.ReadUInt32();
                cd.TxFreq = r.ReadUInt32();
                cd.TxContactsIndex = r.ReadUInt16();
                cd.PttStrategy = r.ReadByte();
                cd.NScambler = r.ReadByte();
                cd.CC = r.ReadByte();
                cd.Slot = r.ReadByte();
                cd.Polite = r.ReadByte();
                cd.EnhanceEncryption = r.ReadByte();
                cd.SecretIndex = r.ReadByte();
                cd.BValues1.Read(r.ReadByte());

                cd.SignalType = r.ReadByte();
                cd.Roaming = r.ReadByte();
                cd.EmergencySys = r.ReadByte();
                cd.AnalogBandWidth = r.ReadByte();
                cd.ScanEnable = r.ReadByte();
                cd.ScanSelectList = r.ReadByte();
                cd.AnalogRxCtdcs = r.ReadUInt16();
                cd.AnalogRxCtdcsType = r.ReadByte();
                cd.AnalogRxDcsInvert = r.ReadByte();
                cd.AnalogTxCtdcs = r.ReadUInt16();
                cd.AnalogTxCtdcsType = r.ReadByte();
                cd.AnalogTxDcsInvert = r.ReadByte();

                cd.AnalogTxCtcPara1 = r.ReadUInt16();
                cd.AnalogTxCtcPara2 = r.ReadUInt16();

                cd.PttIdIdx = r.ReadByte();
                cd.Reserved = r.ReadByte();

                cd.RxGroupListIndex = r.ReadUInt16();
                cd.OffsetDir = r.ReadByte();
                cd.Step = r.ReadByte();
                cd.BitEncrypt.Read(r.ReadByte());
                cd.LoneWork = r.ReadByte();
                cd.OffsetFrequenry = r.ReadUInt32();

                // lastAvailSoltIndex gets one entry per record read, with 65535 for unusable ones,
                // so that the n-th name read below pairs with the n-th record.
                if (cd.Index == 0xFFFF)
                {
                    ChannelList[i] = cd;
                    lastAvailSoltIndex.Add(65535);
                }
                else
                {
                    ChannelList[cd.Index] = cd;
                    lastAvailSoltIndex.Add(cd.Index);
                }

                // Reading stops right after the record that brings the valid count up to the
                // header count; with 3 valid channels in records 0, 1 and 4, records 0 to 4 are
                // read and lastReadNum is 5.
                if (availableChannelCounter == AvailableChannelNum)//已经达到可用数量
                {
                    lastReadNum = i + 1;
                    break;
                }
            }
            #endregion

            // Skips the remaining records so the reader reaches the start of the name block; with
            // MAX_CHANNEL_NUM 16 and lastReadNum 5, eleven records are skipped.
            var leftChannelCount = MAX_CHANNEL_NUM - lastReadNum;
            if (leftChannelCount > 0)// 舍弃 
            {
                r.ReadBytes(leftChannelCount * SIZE_OF_CHANNEL_INFORMATION);
            }

            //开始读取信道名， 并赋值给上面读取的信道对象
            for (int i = 0; i < lastAvailSoltIndex.Count; i++)
            {
                // Only as many names are read as records were read, and any names after those are
                // left unread in the stream.
                string name = r.ReadStringGBK(SIZE_OF_CHANNEL_NAME, true);
                if(lastAvailSoltIndex[i] != 65535)
                {
                    ChannelList[lastAvailSoltIndex[i]].Name = name;
                }
            }

        }


        /// <summary>
        /// Writes the header with the count of available slots, then one record for every slot in
        /// list order, then one name per slot. An unavailable slot gets 0xFFFF written and also
        /// stored back into the item, so writing changes the list as well.
        /// </summary>
        public override void W(BinaryWriter w)
        {

            var aryValidChs = this.ChannelList.FindAll(m => m.Available == true);

            w.Write((ushort)aryValidChs.Count);

            // Written back exactly as R read it, or 0 if R has not run.
            w.Write(RESERVED);

            if (ChannelList.Count > 0)
            {
                for (int i = 0; i < ChannelList.Count; i++)
                {
                    var item = ChannelList[i];
                    if (item.Available == true)
                    {
                        w.Write(item.Index);
                    
                    }
                    else
                    {
                        item.Index = 0xFFFF;
                        w.Write(item.Index);
                    }
              
                    w.Write(item.Type);
                    w.Write(item.Power);
                    w.Write(item.RxFreq);
                    w.Write(item.TxFreq);
                    w.Write(item.TxContactsIndex);
                    w.Write(item.PttStrategy);
                    w.Write(item.NScambler);
                    w.Write(item.CC);
                    w.Write(item.Slot);
                    w.Write(item.Polite);
                    w.Write(item.EnhanceEncryption);
                    w.Write(item.SecretIndex);
                    w.Write(item.BValues1.ToByte());
                    w.Write(item.SignalType);
                    w.Write(item.Roaming);
                    w.Write(item.EmergencySys);
                    w.Write(item.AnalogBandWidth);
                    w.Write(item.ScanEnable);
                    w.Write(item.ScanSelectList);
                    w.Write(item.AnalogRxCtdcs);
                    w.Write(item.AnalogRxCtdcsType);
                    w.Write(item.AnalogRxDcsInvert);
                    w.Write(item.AnalogTxCtdcs);
                    w.Write(item.AnalogTxCtdcsType);
                    w.Write(item.AnalogTxDcsInvert);
                    w.Write(item.AnalogTxCtcPara1);
                    w.Write(item.AnalogTxCtcPara2);
                    
                    w.Write(item.PttIdIdx);
                    w.Write(item.Reserved);
                    w.Write(item.RxGroupListIndex);
                    w.Write(item.OffsetDir);
                    w.Write(item.Step);
                    w.Write(item.BitEncrypt.ToByte());
                    w.Write(item.LoneWork);
                    w.Write(item.OffsetFrequenry);
                }

                // ParserParamBytes and Clear both size the list to MAX_CHANNEL_NUM, so this count
                // is zero unless the list was resized by other code.
                int unwrittenCount = MAX_CHANNEL_NUM - ChannelList.Count;
                if (unwrittenCount > 0) w.Seek(unwrittenCount * SIZE_OF_CHANNEL_INFORMATION, SeekOrigin.Current); //舍弃
                //开始写信道名
                for (int i = 0; i < ChannelList.Count; i++)
                {
                    // Names go in slot order, so the n-th name matches the n-th record written
                    // above.
                    w.WriteStringGBKWithMaxLength(ChannelList[i].Name, SIZE_OF_CHANNEL_NAME);
                }

            }
        }

        /// <summary>
        /// Picks the lowest index from 1 upward that no available channel uses, fills that slot
        /// with a new available channel and returns it. Slot 0 is never chosen, and null comes back
        /// only when the search ends without a free index.
        /// </summary>
        public ChannelData CreateNew(byte type = 0x01, string name = null)
        {
            ushort index = 0;
            int candidate = 1;
            var aryValid = this.ChannelList.FindAll(ui => ui.Available == true);
            // candidate can reach MAX_CHANNEL_NUM, one past the last slot; if the search gets that
            // far, ChannelList[index] below throws.
            while (candidate <= MAX_CHANNEL_NUM)
            {
                var exists = aryValid.Exists(p => p.Index == candidate);
                if (!exists)
                {
                    index = (ushort)candidate;
                    break;
                }
                candidate++;
            }
            if (index == 0) return null;

            // The default name is one above the index, so index 3 gives "Channel 4". If an
            // available channel already has that name, the new name becomes the text twice,
            // "Channel 4 Channel 4", even when a name was passed in.
            string chsName = ("Channel " + (index + 1)).Trim();
            var exist = aryValid.Exists(p => p.Name.Trim() == chsName.Trim());
            var c = new ChannelData()
            {
                Index = index,
                Type = type,
                Name = name?? "Channel " + (index + 1),
                Available = true,
            };

            
            if (exist)
            {
                c.Name = "Channel " + (index + 1) + " Channel " + (index + 1);
            }
            // Type 1 gets AnalogBandWidth 0, and every new channel gets Power 1 whatever its type.
            if (c.Type == 1)
                c.AnalogBandWidth = 0; //窄带 12.5 
            c.Power = 1;//中功率

            // The new channel replaces whatever was in the slot at that index.
            ChannelList[index] = c;
            return c;
        }

        /// <summary>
        /// Matches on the stored index, not on slot position, so passing 0xFFFF finds any empty
        /// slot.
        /// </summary>
        public bool Exists(ushort idx)
        {
            return ChannelList.Exists(p => p.Index == idx);
        }

        /// <summary>
        /// The copy comes from ChannelData.DeepClone and is not placed in the list; the caller must
        /// store it.
        /// </summary>
        public ChannelData CreateByClone(ChannelData ci)
        {
            return ci.DeepClone();
        }

        /// <summary>
        /// The query runs before ChannelList.Clear, so the kept channel comes from the old
        /// contents; the list is then rebuilt with MAX_CHANNEL_NUM empty slots.
        /// </summary>
        public void Clear()
        {
            // Slot 0 is kept across Clear; if no channel has index 0, slot 0 is cleared as well.
            var vfo = (from p in ChannelList where p.Index == 0 select p).FirstOrDefault();

            ChannelList.Clear();
            for (int i = 0; i < MAX_CHANNEL_NUM; i++)
            {
                ChannelData cd = new ChannelData();
                cd.Index = 0xFFFF;
                ChannelList.Add(cd);
            }

            // The kept channel is the first one whose stored index is 0, wherever it sat in the
            // old list.
            ChannelList[0] = vfo ?? ChannelList[0];
        }
    }
}

/*
 * Parses and rebuilds the contact table: a count and a head index, followed by fixed-size slots
 * that form a singly linked chain through 1-based NextNode indices. ParserParamBytes supplies the
 * slot count and sizes. R walks the chain from the head and fills both the slot array _array, by
 * position, and L, in chain order. CreateNew, Delete and Clear edit both structures together and
 * keep the NextNode links consistent, and W writes the slots back by position. _array and L are
 * created only by R, so R must run before any other member uses them.
 */
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Ralmevik.TELDAREL.Cps.Data
{
    public sealed class ModuleDataContact : ModuleData
    {
        public override string ShortName { get { return "CT"; } }

        public override byte Index { get { return 0x05; } }

        /// <summary>
        /// Mask for the 24-bit code held in the low three bytes of each slot's code word; CreateNew
        /// also gives this value as the code of an AllCall entry.
        /// </summary>
        public const uint AllCallCode = 0xFFFFFF;

        public ushort SIZE_OF_PHONELIST { get; private set; }

        public ushort MAX_CONTACTS_CN { get; private set; }

        public ushort SIZE_OF_PHONECODE { get; private set; }

        public byte PHONE_NAME_LEN { get; private set; }

        public ushort ValidCnt { get; private set; }

        public ushort HeadIndex { get; private set; }

        /// <summary>
        /// Contacts in chain order, so L[0] is the head; W derives HeadIndex from it.
        /// </summary>
        public IList<PCallInfo> L { get; private set; }

        /// <summary>
        /// Slot table indexed by Idx - 1; a null marks a free slot, which W skips and CreateNew may
        /// reuse.
        /// </summary>
        private PCallInfo[] _array;

        public ModuleDataContact(DataLayoutModuleInfo dmi) : base(dmi) { }

        /// <summary>
        /// Read in this fixed order; R depends on MAX_CONTACTS_CN, SIZE_OF_PHONECODE and
        /// PHONE_NAME_LEN, so these must be parsed first.
        /// </summary>
        protected override void ParserParamBytes(BinaryReader r)
        {
            SIZE_OF_PHONELIST = r.ReadUInt16();
            MAX_CONTACTS_CN = r.ReadUInt16();
            SIZE_OF_PHONECODE = r.ReadUInt16();
            PHONE_NAME_LEN = r.ReadByte();
        }

        public override void R(BinaryReader r)
        {
            _array = new PCallInfo[MAX_CONTACTS_CN];
            L = new List<PCallInfo>();

            this.ValidCnt = r.ReadUInt16();
            this.HeadIndex = r.ReadUInt16();

            // A head of 0 or past the table means no chain: R returns with L empty, but _array is
            // already sized, so CreateNew can still fill it.
            if (this.HeadIndex == 0 || this.HeadIndex > this.MAX_CONTACTS_CN)
            {
                return;
            }

            ushort nextIndex = this.HeadIndex;
            // Slots are located relative to this position, so the walk can seek in any order; for
            // example, Idx 3 with 24-byte slots starts at slotAreaStart + 48.
            long slotAreaStart = r.BaseStream.Position;
            while (nextIndex != 0)
            {
                int i = nextIndex - 1;
                // Stops the walk at a next index beyond the table instead of seeking outside the
                // slot area.
                if (i >= this.MAX_CONTACTS_CN)
                {
                    break;
                }

                long slotStart = slotAreaStart + i * SIZE_OF_PHONECODE;
                r.BaseStream.Seek(slotStart, SeekOrigin.Begin);

                var c = new PCallInfo((ushort)(i + 1));
                c.NextNode = r.ReadUInt16();
                r.ReadByte();//R1
                c.SetFlags(r.ReadByte());//需要按位解释

                // Read little-endian, the low 24 bits are the code and the top byte is the type:
                // 0x02123456 gives Code 0x123456 and type 2.
                var rawCode = r.ReadUInt32();//logic address,或者呼叫码
                c.Code = rawCode & AllCallCode;
                var codeType = (byte)(rawCode >> 24);
                c.Type = (PCallInfoType)codeType;

                //GBK 名称，实际长度可能小于 总长度，所以填充了0
                c.Name = r.ReadStringGBK(PHONE_NAME_LEN, true);

                _array[i] = c;
                L.Add(c);

                //next
                nextIndex = c.NextNode;
            }
        }

        public override void W(BinaryWriter w)
        {
            // The count written is the number of chained entries; an empty list writes only the
            // two u16 header fields and no slots.
            var cnt = L.Count;
            w.Write((ushort)cnt);

            // The head is recomputed from list order, so after Delete removes the first entry, the
            // next entry becomes the head.
            this.HeadIndex = (ushort)(L.Count > 0 ? L[0].Idx : 0);
            w.Write(this.HeadIndex);

            if (cnt == 0)
            {
                return;
            }

            //区域块
            for (int i = 0; i < this._array.Length; i++)
            {
                var contact = _array[i];
                // Slots are written by position, not chain order; a free slot is passed over by
                // seeking SIZE_OF_PHONECODE bytes, which leaves whatever the stream already holds
                // there.
                if (contact == null)
                {
                    //移动当前指针，此处空白
                    w.Seek(SIZE_OF_PHONECODE, SeekOrigin.Current);
                    continue;
                }

                //写入信息块
                w.Write(contact.NextNode);//u16 nextPointer;
                // An empty name is replaced in the object itself, so the default name stays after
                // writing.
                if (string.IsNullOrEmpty(contact.Name))
                {
                    contact.Name = string.Format("Contact {0}", contact.Idx);
                }

                var names = Encoding.GetEncoding("GBK").GetBytes(contact.Name);
                w.Write((byte)names.Length);//u8 nameLen;
                w.Write(contact.GetFlagsByte());//u8 flags;
                // On a little-endian platform the first three bytes are the low 24 bits, so
                // 0x123456 writes 56 34 12, and the type byte follows as the top byte that R
                // expects.
                var codeBuff = BitConverter.GetBytes(contact.Code);
                w.Write(codeBuff, 0, 3);//u24 code;
                w.Write((byte)contact.Type);//u8 codeType;
                w.WriteStringGBKWithMaxLength(contact.Name, PHONE_NAME_LEN);
            }
        }

        public PCallInfo CreateNew(PCallInfoType type)
        {
            //list is full
            if (L.Count >= MAX_CONTACTS_CN)
            {
                return null;
            }

            // Takes the lowest free slot, so indexes freed by Delete are reused first; with slots
            // 1 and 3 in use, the new entry gets Idx 2 and, unless it is AllCall, Code 2.
            int i = -1;
            //find the first empty block
            for (int j = 0; j < this._array.Length; j++)
            {
                if (_array[j] == null)
                {
                    i = j;
                    break;
                }
            }

            if (i < 0)//no empty block found
            {
                return null;
            }

            ushort idx = (ushort)(i + 1);
            var c = new PCallInfo(idx) { Type = type, Code = type == PCallInfoType.AllCall ? AllCallCode : (uint)idx };
            PCallInfo last = null;
            if (L.Count > 0)
            {
                last = L.Last();
            }

            // Appends to the chain by pointing the current tail at the new index, so the new entry
            // becomes the tail.
            if (last != null)
            {
                last.NextNode = idx;
            }

            _array[i] = c;
            L.Add(c);
            return c;
        }

        public void Delete(int idx)
        {
            // Frees the entry's slot and points whichever entry linked to it at its successor, so
            // the chain skips it; an idx not in L changes nothing.
            var c = L.FirstOrDefault(a => a.Idx == idx);
            if (c == null)
            {
                return;
            }

            this._array[idx - 1] = null;
            L.Remove(c);
            var previous = L.FirstOrDefault(a => a.NextNode == idx);
            if (previous != null)
            {
                previous.NextNode = c.NextNode;
            }
        }

        public PCallInfo Get(ushort idx)
        {
            return L.FirstOrDefault(a => a != null && a.Idx == idx);
        }

        public void Clear()
        {
            // Empties the head, the slots and the list; the table keeps its size, so CreateNew
            // restarts at Idx 1.
            HeadIndex = 0;
            for (int i = 0; i < _array.Length; i++)
            {
                _array[i] = null;
            }

            L.Clear();
        }
    }
}

/*
 * Packs quick messages. FastMsg.ToBytes writes a 4-byte header (index, character count, two zero
 * bytes), then UTF-16 text, so "Hi" gives 8 bytes with byte 1 equal to 2. The reserved properties
 * are never written. FastMsgData numbers new messages one past the highest index, and Sort
 * renumbers them by position.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Ralmevik.TELDAREL.Cps.DTO
{
    class FastMsg
    {
        public Byte Index { get; set; }
        public Byte Reserved1 { get; set; }
        public Byte Reserved2 { get; set; }
        public String Content { get; set; }

        public byte[] ToBytes()
        {
            var contentBytes = Encoding.Unicode.GetBytes(Content);
            var ret = new byte[4 + contentBytes.Length];
            ret[0] = Index;
            ret[1] = (byte)Content.Length;
            ret[2] = 0;
            ret[3] = 0;
            Array.Copy(contentBytes, 0, ret, 4, contentBytes.Length);
            return ret;
        }

        public override string ToString()
        {
            return Content;
        }
    }


    class FastMsgData : ModuleDataObjectBase
    {
        public readonly List<FastMsg> MsgList = new List<FastMsg>();

        /// <summary>
        /// A stored counter, changed by Add and Clear and settable directly; RealCount is the
        /// actual list size.
        /// </summary>
        public int Count { get; set; }

        public int RealCount
        {
            get
            {
                return MsgList.Count;
            }
        }

        public void Add(String msg)
        {
            // With indexes 0, 1 and 5, the new index is 6. A next index of 256 wraps to 0 in the
            // byte cast.
            var nidx = MsgList.Count == 0 ? 0 : MsgList.Max(a => a.Index) + 1;
            var item = new FastMsg()
            {
                Index = (Byte)nidx,
                Content = msg
            };
            MsgList.Add(item);
            this.Count += 1;
        }

        public void Clear()
        {
            MsgList.Clear();
            this.Count = 0;
        }

        /// <summary>
        /// Renumbers by list position without reordering, so indexes 0, 2, 3 become 0, 1, 2.
        /// </summary>
        public void Sort()
        {
            for(int i = 0; i < MsgList.Count; i++)
            {
                MsgList[i].Index = (Byte)i;
            }
        }

    }
}

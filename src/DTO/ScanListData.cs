/*
 * Holds scan lists with a stored Count kept beside the live RealCount. Create gives a new entry
 * the highest index plus one, or 0 for an empty list; for example, 0 and 3 give 4, and 256 wraps
 * to 0. Remove resets Count to the list size only when an item was actually removed.
 */
using Ralmevik.TELDAREL.Cps.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ralmevik.TELDAREL.Cps.DTO
{
    class ScanlistData : ModuleDataObjectBase
    {
        public readonly List<ScanListInfo> List = new List<ScanListInfo>();

        public int Count { get; set; }

        public int RealCount
        {
            get
            {
                return List.Count;
            }
        }

        public ScanListInfo Create()
        {
           var nidx = this.List.Count == 0 ? 0 : List.Max(a => a.Index) + 1;
            var newItem = new ScanListInfo((byte)(nidx));
            this.List.Add(newItem);
            this.Count += 1;
            return newItem;
        }

        public bool Remove(ScanListInfo item)
        {
            var ret = this.List.Remove(item);
            if (ret)
                this.Count = this.List.Count;
            return ret;
        }

    }
}

/*
 * Pairs a one-byte group index with a group name; the parameterless constructor leaves the name
 * null and the index zero.
 */
using System;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps
{
    public class NetGroupInfo
    {
        public Byte Index { get; set; }
        public string GroupName { get; set; }

        public NetGroupInfo() { }
        public NetGroupInfo(Byte index, string name)
        {
            this.Index = index; this.GroupName = name;
        }
    }
}

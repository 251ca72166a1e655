/*
 * One roaming list, whose channel list starts empty and can be replaced only inside the class.
 */
using System.Collections.Generic;

namespace Ralmevik.TELDAREL.Cps.DTO
{
    class RoamingListInfo
    {
        public int Index { get; set; }

        /// <summary>
        /// 白名单名字
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Stored separately and not tied to Channels.Count.
        /// </summary>
        public short ChannelTotal { get; set; }

        public short WaitTime { get; set; }
        /// <summary>
        /// 预约频道
        /// </summary>
        public List<short> Channels { get; private set; }

        public RoamingListInfo()
        {
            Channels = new List<short>();
        }
    }
}

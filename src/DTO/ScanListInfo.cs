using System;
using System.Collections.Generic;
using System.Linq;

namespace Ralmevik.TELDAREL.Cps.DTO
{
    /// <summary>
    /// A scan list's settings together with its member channel indexes.
    /// </summary>
    class ScanListInfo
    {
        public ScanListInfo(byte index)
        {
            this.Index = index;
            this.Channels = new List<ushort>();
        }

        /// <summary>
        /// 扫描列表索引/顺序
        /// </summary>
        public Byte Index { get; set; }

        /// <summary>
        /// 扫描列表名称
        /// </summary>
        public String Name { get; set; }

        public List<UInt16> Channels { get; private set; }

        /// <summary>
        /// 0 - closed , 1 - on , 2 - on-revert DTSS , 3 - on-revert time
        /// </summary>
        public Byte PriorMode1 { get; set; }
        /// <summary>
        /// Uses the same value set as PriorMode1.
        /// </summary>
        public Byte PriorMode2 { get; set; }

        ///<summary>
        ///  The identity of the channel number that is quickly focused
        ///  priorModexChannnels
        /// </summary>
        public UInt16 PriorMode1ChannelIndex { get; set; }
        public UInt16 PriorMode2ChannelIndex { get; set; }

        ///<summary>
        ///  The mode that is automatically set to the transmit channel when switching to the scan.
        /// 0 = transmitChannelOff,
        /// 1 = TX current scanning channel,
        /// 2 = transmit in the specified channel
        ///  transmitChannel
        /// </summary>
        public Byte TxDesignedMode { get; set; }

        public Byte R1 { get; set; }

        /// <summary>
        ///  The ID of the channel that is automatically set to the transmit channel when switching to the scan.
        ///  transmitChannelIndex
        /// </summary>
        public UInt16 TxDesignedChannelIndex { get; set; }

        /// <summary>
        ///  Detect the time of the signal on the channel.
        ///  scanResidenceTime
        /// </summary>
        public Byte ResidenceTime { get; set; }

        /// <summary>
        ///  The stop time of the transmitter finding the work channel during the scan.
        ///  txResidenceTime
        /// </summary>
        public Byte TxResidenceTime { get; set; }

        /// <summary>
        ///  Required to send back to the channel, one bit back to the channel 1/2
        /// </summary>
        public Byte R2 { get; set; }

        public Byte R3 { get; set; }


        public override string ToString()
        {
            return string.Format("{0} - {1}", this.Index, this.Name);
        }

    }
}

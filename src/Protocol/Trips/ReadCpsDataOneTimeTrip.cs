/*
 * Collects the terminal's data block, which may arrive as several read replies, until the
 * requested byte count is reached. Each accepted ReadCpsDataReply has its bytes appended and
 * raises OnDataRcv with running totals. The trip then finishes with a TestReadDataOneTimeReply
 * wrapping everything received. A null reply or one of another type ends the trip as a timeout or
 * failure. A reply whose command does not match is ignored.
 */
using Ralmevik.TELDAREL.Cps.Protocol.News;
using Ralmevik.NetStream;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ralmevik.TELDAREL.Cps.Protocol.Trips
{
    /// <summary>
    /// 一次性读取CPS数据块的流程
    /// 终端回复的数据体没有crc16，或者其他形式的校验
    /// 主机只能读取到数据，但是无法确认数据是否正确
    /// </summary>
    internal class ReadCpsDataOneTimeTrip : UeRoundTrip
    {
        /// <summary>
        /// Capacity is preset to the expected size; a negative countToRead throws from the List
        /// constructor.
        /// </summary>
        readonly List<byte> _rcvData;

        public ReadCpsDataOneTimeTrip(TestReadDataOneTimeRequest request,int countToRead) : base(request)
        {
            CountToRead = countToRead;
            _rcvData = new List<byte>(countToRead);
        }
        
        /// <summary>
        /// Exposes the live list rather than a copy, so readers see bytes as they arrive.
        /// </summary>
        public IList<byte> Data => _rcvData;

        /// <summary>
        /// 读取的数量
        /// </summary>
        public int CountToRead { get; }

        /// <summary>
        /// 数据读取事件
        /// </summary>
        public event EventHandler<ReadCpsDataRcvEventArgs> OnDataRcv;

        /// <summary>
        /// 收到终端回复
        /// </summary>
        /// <param name="reply"></param>
        public override void SetReply(UePacket reply, ITripPipeLine pipeline)
        {
            // The type is checked before the command, so a reply of another type ends the trip
            // even if its command matches.
            if(reply == null || !(reply is ReadCpsDataReply))
            {
                //主机和终端之间的通讯线路有超时或者错误
                FinishTimeout();
                return;
            }

            // A mismatched command is ignored with no time limit, unlike the five-second window in
            // UeRoundTrip.SetReply.
            if (reply.RealCmd != Request.RealCmd)
            {
                //指令不匹配，继续接收等待数据
                return;
            }

            var readReply = (reply as ReadCpsDataReply);
            // Bytes are appended before the event fires, so the event's Total already includes
            // this chunk.
            _rcvData.AddRange(readReply.DataBytes);
            ThrowDataRead(readReply.DataBytes.Length);

            //如果终端已经发送数据完毕
            if (_rcvData.Count >= CountToRead)
            {
                // Everything received is kept, even past CountToRead: with 1000 requested and two
                // 512-byte chunks, the reply holds 1024 bytes. FinishedTime is left unset on this
                // path.
                Reply = new TestReadDataOneTimeReply(_rcvData.ToArray());
                Finished = true;
                FinishType = TripFinishType.Success;
                ThrowFinished();
            }
        }

        /// <summary>
        /// 数据读取事件
        /// </summary>
        /// <param name="count"></param>
        private void ThrowDataRead(int count)
        {
            // Total is the running count and Count is this chunk's size; with no subscribers
            // nothing is raised.
            OnDataRcv?.Invoke(this, new ReadCpsDataRcvEventArgs()
            {
                Total = _rcvData.Count,
                Count = count,
            });
        }

        #region Event args
        /// <summary>
        /// Progress data for OnDataRcv.
        /// </summary>
        public class ReadCpsDataRcvEventArgs:EventArgs
        {
            /// <summary>
            /// 总共接收的数量
            /// </summary>
            public int Total { get;set; }

            /// <summary>
            /// 本次接收的数量
            /// </summary>
            public int Count { get;set; }
        }
        #endregion
    }
}

/*
 * Models one request and reply exchange with the terminal. GetBytesData supplies the request's
 * bytes. SetReply accepts a reply whose RealCmd matches the request and marks the trip a success.
 * Mismatched replies are ignored until five seconds after SendTime, and after that they end the
 * trip as a timeout. SetTimeout and a null reply also end it that way. Every ending raises
 * OnFinished, and Reset clears the finish state so the trip can run again.
 */
using Ralmevik.NetStream;
using System;

namespace Ralmevik.TELDAREL.Cps.Protocol.Trips
{
    /// <summary>
    /// 主机和终端之间默认的数据交换过程
    /// 主机发送数据头包
    /// 终端回复数据头包
    /// 主机回复数据确认包
    /// </summary>
    internal class UeRoundTrip : IRoundTrip<UePacket, UePacket>
    {
        /// <summary>
        /// 请求包
        /// </summary>
        public UePacket Request { get; }

        /// <summary>
        /// 回复包
        /// </summary>
        public UePacket Reply { get; protected set; }

        /// <summary>
        /// 结束类型
        /// </summary>
        public TripFinishType FinishType { get; protected set; }

        /// <summary>
        /// 是否完成
        /// </summary>
        public bool Finished { get; protected set; }

        /// <summary>
        /// 是否需要回复信号
        /// </summary>
        public virtual bool NeedReply => true;

        /// <summary>
        /// 发送时间
        /// </summary>
        public DateTime? SendTime { get; set; }

        /// <summary>
        /// 完成时间
        /// </summary>
        public DateTime? FinishedTime { get; private set; }

        /// <summary>
        /// 事件抛出
        /// </summary>
        public event EventHandler OnFinished;


        /// <summary>
        /// Trip完成时的消息文本
        /// </summary>
        public string DescribMsg { get; protected set; }

        /// <summary>
        /// 流程超时时间
        /// </summary>
        public int TimeoutDely { get; set; }

        /// <summary>
        /// 失败时是否中断
        /// </summary>
        public bool BreakIfFailure { get; set; }

        #region Methods

        /// <summary>
        /// request must not be null, since its ToString is called at once to fill DescribMsg.
        /// </summary>
        public UeRoundTrip(UePacket request)
        {
            Request = request;
            DescribMsg = request.ToString();
        }

        /// <summary>
        /// 收到终端回复
        /// </summary>
        /// <param name="reply"></param>
        public virtual void SetReply(UePacket reply,ITripPipeLine pipeline)
        {
            // A null reply stands for a line timeout or error and ends the trip as a failure.
            if (reply == null)
            {
                //主机和终端之间的通讯线路有超时或者错误
                FinishTimeout();
                return;
            }

            // SendTime must be set before a mismatched reply arrives, or SendTime.Value throws. A
            // mismatch 3 seconds after sending is ignored; one 6 seconds after ends the trip.
            if (reply.RealCmd != Request.RealCmd)
            {
                //回复指令不匹配且已超时
                if((DateTime.Now -SendTime.Value).TotalSeconds > 5)
                {
                    FinishTimeout();
                    return;
                }
                //正常的流程应该是如下过程
                //1）不超时
                //2）收到回复但是Cmd不匹配 
                //3）那么需要再次读取数据信号
                else
                {
                    // Returning without finishing leaves the trip open so the next incoming packet
                    // is checked.
                    return;
                }
            }
            
            //主机收到了终端回复了指令需要的数据包
            Reply = reply;
            // On this success path FinishedTime is not set; only FinishTimeout records it.
            Finished = true;
            FinishType = TripFinishType.Success;

            ThrowFinished();
        }

        /// <summary>
        /// 通讯超时
        /// </summary>
        public virtual void SetTimeout(ITripPipeLine pipeLine)
        {
            // Any timeout reported by the pipeline finishes the trip as TimeoutOrFailure.
            FinishTimeout();
        }


        /// <summary>
        /// 完成通讯流程因为终端回复错误或者主机和终端之间的通讯有问题
        /// 数据通讯没有正确结束
        /// </summary>
        protected void FinishTimeout()
        {
            // All three fields are set before OnFinished fires, so handlers see the final state.
            Finished = true;
            FinishedTime = DateTime.Now;
            FinishType = TripFinishType.TimeoutOrFailure;
            ThrowFinished();
        }

        /// <summary>
        /// 重置通讯状态
        /// </summary>
        public void Reset()
        {
            // Reply and SendTime are not cleared, so a reused trip keeps the previous reply until
            // a new one is accepted.
            Finished = false;
            FinishedTime = null;
            FinishType = TripFinishType.NotFinished;
        }

        /// <summary>
        /// 完成通讯流程，没有问题
        /// </summary>
        protected virtual void ThrowFinished()
        {
            // Raised for success and failure alike; handlers tell them apart by FinishType.
            OnFinished?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        /// <summary>
        ///  主机向终端发送数据
        /// </summary>
        /// <returns></returns>
        public virtual IBytesData GetBytesData()
        {
            // The default carries the request's serialized bytes with no progress callback.
            return new BytesDataDefault(Request.ToBytes(), null);
        }
        
        /// <summary>
        /// Matches DescribMsg, since both come from the request's ToString.
        /// </summary>
        public override string ToString()
        {
            return Request.ToString();
        }
    }
}

/*
 * Streams the whole CPS data body held by a TestWriteOneTimeDataRequest. GetBytesData hands the
 * raw data to the sending side with a callback. Each callback invocation adds its second argument
 * to Writed, increments SN and raises OnDataHandled, so progress can be shown while frames go out.
 * Reply handling is inherited from UeRoundTrip.
 */
using Ralmevik.TELDAREL.Cps.Protocol.News;
using Ralmevik.NetStream;
using System;

namespace Ralmevik.TELDAREL.Cps.Protocol.Trips
{
    /// <summary>
    /// 一次性写入CPS数据块的流程
    /// 终端收到数据请求后，主机开始写入所有CPS数据
    /// </summary>
    internal class WriteCpsDataOneTimeTirp : UeRoundTrip
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="request"></param>
        public WriteCpsDataOneTimeTirp(TestWriteOneTimeDataRequest request) : base(request)
        {
            // request.Data must not be null, since its length is read here.
            Total = request.Data.Length;
            SN = 0;
            Writed = 0;
        }

        /// <summary>
        /// 数据总长度
        /// </summary>
        public int Total { get;}

        /// <summary>
        /// 数据写入进度
        /// </summary>
        public int Writed { get;private set; } = 0;

        /// <summary>
        /// 数据发包的序列号
        /// </summary>
        public int SN { get; private set; } = 0;

        /// <summary>
        /// 将cps数据作为字节数据流，提供给主机通讯算法
        /// </summary>
        /// <returns></returns>
        public override IBytesData GetBytesData()
        {
            // Sends Data rather than Request.ToBytes, because the request packet itself carries no
            // payload.
            var data = (Request as TestWriteOneTimeDataRequest).Data;
            return new BytesDataDefault(data, (a, b) =>
            {
                // Writed adds the callback's second argument; three calls with 256 give Writed 768
                // and SN 3. The counters are not reset when GetBytesData is called again.
                Writed += b;
                SN++;
                ThrowOnDataHandled();
            });
        }

        /// <summary>
        /// 数据帧发送完毕事件
        /// </summary>
        public event EventHandler OnDataHandled;

        /// <summary>
        /// 数据帧发送完毕
        /// </summary>
        private void ThrowOnDataHandled()
        {
            // Raised after the counters change, so handlers read the updated Writed and SN.
            OnDataHandled?.Invoke(this, EventArgs.Empty);
        }
    }
}

using System;
using System.Collections.Generic;
using Ralmevik.NetStream;
using Ralmevik.TELDAREL.Cps.Protocol.News;

namespace Ralmevik.TELDAREL.Cps.Protocol
{
    /// <summary>
    /// 数据包解析
    /// Splits the radio's bytes into replies. After a good read-header reply the next
    /// DataBlockLength bytes are the unframed data block, handed on as ReadCpsDataReply chunks.
    /// The buffer and that count are static, so they outlive the stream rebuilt at the baud switch.
    /// </summary>
    public class PacketParser : IPacketParser
    {
        private static readonly List<byte> _buff = new List<byte>();

        /// <summary>
        /// Bytes of the data block still to come.
        /// </summary>
        private static int _dataLeft;

        /// <summary>
        /// Drops the buffered bytes and any data block still expected.
        /// </summary>
        public static void ClearBuff()
        {
            lock (_buff)
            {
                _buff.Clear();
                _dataLeft = 0;
            }
        }

        public IEnumerable<object> Parse(byte[] data, int count)
        {
            var packets = new List<object>();
            lock (_buff)
            {
                for (int i = 0; i < count; i++)
                {
                    _buff.Add(data[i]);
                }
                while (_buff.Count > 0)
                {
                    if (_dataLeft > 0)
                    {
                        var n = Math.Min(_dataLeft, _buff.Count);
                        packets.Add(new ReadCpsDataReply(_buff.GetRange(0, n).ToArray()));
                        _buff.RemoveRange(0, n);
                        _dataLeft -= n;
                        continue;
                    }
                    // Skip to a head byte; drop a head whose LEN or tail is wrong.
                    if (_buff[0] != 0xAA)
                    {
                        _buff.RemoveAt(0);
                        continue;
                    }
                    if (_buff.Count < 2 || _buff.Count < _buff[1])
                    {
                        break;
                    }
                    int len = _buff[1];
                    if (len < 6 || _buff[len - 1] != 0xBB)
                    {
                        _buff.RemoveAt(0);
                        continue;
                    }
                    var frame = _buff.GetRange(0, len).ToArray();
                    _buff.RemoveRange(0, len);
                    var reply = CreateReply(frame);
                    if (reply == null)
                    {
                        continue;
                    }
                    packets.Add(reply);
                    if (reply is TestReadOneTimeReply header && header.Success)
                    {
                        _dataLeft = header.DataBlockLength;
                    }
                }
            }
            return packets;
        }

        /// <summary>
        /// Picks the reply class by the command without its reply bit; unknown commands give null.
        /// </summary>
        private static ReplyBase CreateReply(byte[] frame)
        {
            switch (((frame[2] << 8) | frame[3]) & 0x7FFF)
            {
                case 0x0104: return new CpsConnectReply(frame);
                case 0x002B: return new CpsPasswordReply(frame);
                case 0x0100: return new TestReadOneTimeReply(frame);
                case 0x0102: return new TestWriteOneTimeReply(frame);
                case 0x0103: return new TestWriteOneTimeDataReply(frame);
                default: return null;
            }
        }
    }
}

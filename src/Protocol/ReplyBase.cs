namespace Ralmevik.TELDAREL.Cps.Protocol
{
    /// <summary>
    /// 终端回复
    /// Built from one whole frame as received.
    /// </summary>
    public abstract class ReplyBase : UePacket
    {
        public override bool IsRequest => false;

        /// <summary>
        /// True when the frame is whole, starts with 0xAA, ends with 0xBB and its XOR check matches.
        /// A frame shorter than its LEN byte leaves Length 6 and an empty DataPayload.
        /// </summary>
        public bool Success { get; }

        protected ReplyBase(byte[] data)
        {
            if (data.Length < 6 || data.Length < data[1])
            {
                return;
            }
            Length = data[1];
            DataPayload = new byte[Length - 6];
            System.Array.Copy(data, 4, DataPayload, 0, DataPayload.Length);

            byte sum = 0;
            for (int i = 1; i < Length - 2; i++)
            {
                sum ^= data[i];
            }
            Success = data[0] == 0xAA && data[Length - 1] == 0xBB && data[Length - 2] == sum;
        }

        /// <summary>
        /// Reads 4 bytes at index as an int, high byte first, as the requests send numbers.
        /// </summary>
        protected static int ReadInt(byte[] data, int index)
        {
            return (data[index] << 24) | (data[index + 1] << 16) | (data[index + 2] << 8) | data[index + 3];
        }
    }
}

// Stands in for SerialPortStream of the maker's transport library Ralmevik.NetStream, which is not available.
using System;
using System.IO.Ports;
using System.Threading;

namespace Ralmevik.NetStream
{
    /// <summary>
    /// A serial port that sends IBytesData in chunks and reads on a thread of its own (Mono never
    /// raises SerialPort.DataReceived), handing what it reads to the parser.
    /// </summary>
    public class SerialPortStream
    {
        private const int ChunkSize = 1024;

        private readonly IPacketParser _parser;
        private readonly SerialPort _port;
        private Thread _readThread;
        private volatile bool _reading;

        public event EventHandler<StreamStatusEventArgs> OnStreamStateChanged;

        public event EventHandler<StreamAcceptPacketArgs> OnStreamAcceptPacket;

        public bool IsOpen => _port.IsOpen;

        /// <summary>
        /// parity is a System.IO.Ports.Parity name; stopBits is 1 or 2.
        /// </summary>
        public SerialPortStream(IPacketParser parser, string port, int baud, string parity, int dataBits, int stopBits)
        {
            _parser = parser;
            _port = new SerialPort(port, baud, (Parity)Enum.Parse(typeof(Parity), parity), dataBits, (StopBits)stopBits)
            {
                ReadTimeout = 100,
            };
        }

        /// <summary>
        /// Opens the port, drops stale input and starts reading. False when the port cannot be opened.
        /// </summary>
        public bool TryOpen()
        {
            try
            {
                _port.Open();
                _port.DiscardInBuffer();
            }
            catch (Exception)
            {
                return false;
            }
            _reading = true;
            _readThread = new Thread(ReadLoop) { IsBackground = true };
            _readThread.Start();
            OnStreamStateChanged?.Invoke(this, new StreamStatusEventArgs());
            return true;
        }

        /// <summary>
        /// Writes the data in chunks and reports each chunk to it once written. On a port that is not
        /// open it writes nothing, so the trip waits out its timeout.
        /// </summary>
        public void Send(IBytesData data)
        {
            if (!_port.IsOpen)
                return;
            var bytes = data.Data;
            for (int offset = 0; offset < bytes.Length; offset += ChunkSize)
            {
                var count = Math.Min(ChunkSize, bytes.Length - offset);
                _port.Write(bytes, offset, count);
                data.OnSent(offset, count);
            }
        }

        /// <summary>
        /// Stops reading and closes the port. It may be called from a packet handler, on the read thread.
        /// </summary>
        public void DisConnect()
        {
            _reading = false;
            // Wait for the reader so it cannot take bytes meant for a port opened next.
            if (_readThread != null && _readThread != Thread.CurrentThread)
            {
                _readThread.Join();
            }
            _port.Close();
            OnStreamStateChanged?.Invoke(this, new StreamStatusEventArgs());
        }

        private void ReadLoop()
        {
            var buff = new byte[4096];
            while (_reading)
            {
                try
                {
                    var count = _port.Read(buff, 0, buff.Length);
                    foreach (var packet in _parser.Parse(buff, count))
                    {
                        OnStreamAcceptPacket?.Invoke(this, new StreamAcceptPacketArgs(packet));
                    }
                }
                catch (TimeoutException)
                {
                }
                catch (Exception)
                {
                    // The port was closed or failed, or a handler threw: reading ends.
                    break;
                }
            }
        }
    }
}

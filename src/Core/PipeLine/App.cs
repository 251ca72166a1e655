/*
 * Runs device read and write jobs over a serial link as chains of request and reply round trips.
 * SerialportPipeLine keeps two trip queues and a loop on a pool thread that sends one trip at a
 * time and waits for its reply or timeout. PipeLineContext hands tasks that pipeline and can swap
 * it for one at a new baud rate. The write and read tasks go through connect, password, an info
 * request, a baud switch and a bulk transfer, each step queued from the finish handler of the step
 * before. Progress, status and the Progressed, TripFinished and Finished events live in
 * PipeLineTask.
 */
using System;
using System.Collections.Generic;
using Ralmevik.TELDAREL.Cps.Protocol.Trips;
using Ralmevik.TELDAREL.Cps.Protocol;
using System.IO.Ports;
using System.Threading.Tasks;
using System.Threading;
using System.Windows.Forms;
using Ralmevik.NetStream;
using Ralmevik.TELDAREL.Cps.Protocol.News;

namespace Ralmevik.TELDAREL.Cps.Core.PipeLine
{
    /// <summary>
    /// Progress event payload: the read task sends "done / total" byte counts and once an empty
    /// text, the write task "Finished:" followed by bytes written.
    /// </summary>
    class TaskProgressEventArgs : EventArgs
    {
        public IProcessProgressReport Task { get; set; }
        public string Message { get; set; }

        public TaskProgressEventArgs(IProcessProgressReport task, string msg)
        {
            this.Task = task;
            this.Message = msg;
        }
    }
    class TripFinishedEventArgs : EventArgs
    {
        public UeRoundTrip Trip { get; set; }
        public bool Success { get; }

        /// <summary>
        /// Success is fixed here from the trip's FinishType, so assigning Trip later leaves it
        /// unchanged.
        /// </summary>
        public TripFinishedEventArgs(UeRoundTrip trip)
        {
            this.Trip = trip;
            Success = trip.FinishType == TripFinishType.Success;
        }
    }

    /// <summary>
    /// Gives tasks a way to queue trips without holding the pipeline itself, so the pipeline can be
    /// replaced under them mid-task.
    /// </summary>
    class PipeLineContext
    {
        protected SerialportPipeLine PipeLine { get; private set; }
        public PipeLineContext(SerialportPipeLine pipeLine)
        {
            PipeLine = pipeLine;
        }

        public void Enqueue(UeRoundTrip trip)
        {
            PipeLine.Enqueue(trip);
        }

        public void ResetPipeLineBoadrate(int boadrate,bool reset)
        {
            // Later Enqueue calls go to whatever pipeline App.Instance returns for the new rate;
            // both tasks call this just before their bulk transfer.
            PipeLine = App.Instance.ResetPipeLineBoadrate(boadrate, reset);
        }
    }


    /// <summary>
    /// Writes a data block in order: connect (retried), password, an announcement of version,
    /// length, CRC and high baud rate, then the data trip at that rate. Each step is queued from
    /// the previous step's finish handler, and every outcome ends in one Finished event with a
    /// message key.
    /// </summary>
    sealed class PipeLineCpsDataWriteTask : PipeLineTask
    {
        /// <summary>
        /// One trip object serves every connect attempt; Reset readies it before it is queued
        /// again.
        /// </summary>
        private readonly UeRoundTrip _connectTrip;
        private readonly string _password;
        /// <summary>
        /// Counts failed connect attempts, timeouts and refused replies alike, against one limit.
        /// </summary>
        private int _connectTimes = 0;
        private PipeLineContext _context;

        public byte[] CpsData { get; }

        public ushort CpsVer { get; }

        public bool Success { get;private set; }

        public PipeLineCpsDataWriteTask(string password, ushort cpsDataVer, byte[] cpsData)
        {
            _password = password;
            CpsVer = cpsDataVer;
            this.CpsData = cpsData;
            // Progress is counted in bytes of CpsData, matching the Writed count reported during
            // the transfer.
            TotalProgress = CpsData.Length;

            _connectTrip = new UeRoundTrip(new CpsConnectRequest() ) { TimeoutDely = 300 ,BreakIfFailure =true,};
            _connectTrip.OnFinished += ConnectTrip_OnFinished;
        }

        /// <summary>
        /// Allows 10 attempts: each failure adds one, and while the count is below 10 the same trip
        /// is reset and queued again. The tenth failure brings the count to 10 and ends the task
        /// with "Cps.Task.Timeout".
        /// </summary>
        private void ConnectTrip_OnFinished(object sender, EventArgs e)
        {
            var trip = sender as UeRoundTrip;
            if (trip.FinishType != TripFinishType.Success )
            {
                _connectTimes++;
                if (_connectTimes < 10)
                {
                    _connectTrip.Reset();
                    this._context.Enqueue(_connectTrip);
                    return;
                }
                else
                {
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.Timeout"));
                    return;
                }
            }
            // A finished trip can still carry a refusal; it uses the same counter and limit as a
            // timeout.
            var rx = trip.Reply as CpsConnectReply;
            if (!rx.Success)
            {
                _connectTimes++;
                if (_connectTimes < 10)
                {
                    _connectTrip.Reset();
                    this._context.Enqueue(_connectTrip);
                    return;
                }
                else
                {
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.Timeout"));
                    return;
                }
            }

            // The password trip is queued from a separate task, so this handler returns before
            // that trip is added. A password the request refuses (over 8 characters) ends the task
            // as a wrong one.
            Task.Factory.StartNew(() =>
            {
                var passwordTrip = new UeRoundTrip(new CpsPasswordRequest(_password)) { TimeoutDely = 2000 ,BreakIfFailure =true };
                passwordTrip.OnFinished += _passwordTrip_OnFinished;
                this._context.Enqueue(passwordTrip);
            }
            ).ContinueWith(t => { Status = PipeLineTaskResult.Failure; ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.PwdError")); }, TaskContinuationOptions.OnlyOnFaulted);
        }

        /// <summary>
        /// A reply of 0 ends the task as a wrong password, 1 or 2 go on to the announcement, and
        /// any finish other than Success ends it as a password timeout.
        /// </summary>
        private void _passwordTrip_OnFinished(object sender, EventArgs e)
        {
            var trip = sender as UeRoundTrip;
            switch (trip.FinishType)
            {
                case TripFinishType.Success:
                    var r = trip.Reply as CpsPasswordReply;
                    switch (r.Result)
                    {
                        case 0: // Password error;
                            Status = PipeLineTaskResult.Failure;
                            Success = false;

                            ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.PwdError"));
                            return;
                        case 1:
                        case 2:
                            break;
                        default:
                            return;
                    }
                    // The 1 s pause and the trip building run on a separate task, off the thread
                    // that raised this handler.
                    Task.Factory.StartNew(() =>
                    {
                        Thread.Sleep(1000);
                        // The CRC of the whole buffer travels in the announcement, ahead of the
                        // data.
                        var crc = UePacket.CrcEx(this.CpsData);
                        var req = new TestWriteOneTimeRequest(CpsVer, (uint)CpsData.Length, crc, Settings.baudRateHigh);
                        // Unlike the connect and password trips, BreakIfFailure is not set. Any
                        // failure of this trip, a non-zero ErrorCode included, is reported as a
                        // version error.
                        var finalTrip = new UeRoundTrip(req) { TimeoutDely = 2000 };
                        finalTrip.OnFinished += delegate
                        {
                            if (finalTrip.FinishType == TripFinishType.Success && (finalTrip.Reply as TestWriteOneTimeReply).ErrorCode == 0)
                            {
                                // Runs on its own task so the 1 s sleep in FirstTripCallBack does
                                // not block the thread that raised this event.
                                Task.Factory.StartNew(FirstTripCallBack);
                            }
                            else
                            {
                                Success = false;
                                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.DataVersionError"));
                            }
                        };
                        this._context.Enqueue(finalTrip);
                    }
                    );
                    break;
                default:
                    Status = PipeLineTaskResult.Failure;
                    Success = false;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.PwdTimeout"));
                    break;
            }

        }

        /// <summary>
        /// Switches the port to the announced high rate, waits 1 s, then queues the data trip with
        /// a timeout scaled to the data size.
        /// </summary>
        private void FirstTripCallBack()
        {
            this._context.ResetPipeLineBoadrate(Settings.baudRateHigh,false);
            Thread.Sleep(1000);
            // 100 ms per full 200 bytes plus 10 s, using integer division: 65,536 bytes gives 327
            // × 100 + 10,000 = 42,700 ms, and anything under 200 bytes gives 10,000 ms.
            var timeoutDelay =( CpsData.Length / 200) * 100 + 10000 ;
            var nextTrip = new Protocol.Trips.WriteCpsDataOneTimeTirp(new TestWriteOneTimeDataRequest(CpsData))
            { TimeoutDely = timeoutDelay };
            nextTrip.OnDataHandled += (s, e) =>
            {
                // Progress is set to the trip's running byte count, not incremented, so repeated
                // events stay correct.
                FinishedProgress = nextTrip.Writed;
                ThrowOnProgressed("Finished:" + nextTrip.Writed.ToString());
            };
            nextTrip.OnFinished += (s, e) =>
            {
                var code = (nextTrip.Reply as TestWriteOneTimeDataReply)?.ErrorCode;
                // Both ErrorCode bytes of the reply must be zero; Success is set before Finished
                // so handlers can read it.
                Success = nextTrip.FinishType == TripFinishType.Success && code[0] == 0 && code[1] == 0;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, Success, "Cps.Task.WriteFinished"));
            };
            this._context.Enqueue(nextTrip);
        }

        /// <summary>
        /// Replaces the base Execute: the base trip list is not used, and the chain starts from the
        /// connect trip alone.
        /// </summary>
        public override PipeLineTaskResult Execute(PipeLineContext context)
        {
            this._context = context;
            this._context.Enqueue(_connectTrip);
            return PipeLineTaskResult.Continue;
        }
    }

    /// <summary>
    /// Reads the data block in order: connect (retried), password (resent on refusal), an info
    /// request giving length, CRC and structure version, then the bulk read at the high rate,
    /// checked against that CRC.
    /// </summary>
    sealed class PipeLineCpsDataReadTask : PipeLineTask
    {
        private readonly UeRoundTrip _connectTrip;
        private readonly string _password;
        private int _connectTimes = 0;
        private PipeLineContext _context;

        /// <summary>
        /// Set from the info reply; becomes the byte count the bulk trip expects and TotalProgress.
        /// </summary>
        public int TotalBytesToRead { get; private set; }

        public int TotalReaded { get; private set; }

        /// <summary>
        /// The two CRC bytes from the info reply, compared with the CRC of the data actually read.
        /// </summary>
        public byte[] DataCrc { get; private set; }

        public IList<Byte> DataReaded { get; private set; }
        /// <summary>
        /// Password attempt number starting at 1; a refusal is resent while it is 3 or less. Trace:
        /// refusals at 1, 2 and 3 each retry, and the fourth refusal ends the task, so 4 attempts
        /// in all.
        /// </summary>
        public int PwdReadCount =1;

        public PipeLineCpsDataReadTask( string password)
        {
            _password = password;
            _connectTrip = new UeRoundTrip(new CpsConnectRequest() ) { TimeoutDely = 300 ,BreakIfFailure = true};
            _connectTrip.OnFinished += ConnectTrip_OnFinished;
        }

        private void ConnectTrip_OnFinished(object sender, EventArgs e)
        {
            var trip = sender as UeRoundTrip;
            // A sender that is not a UeRoundTrip is ignored, leaving the task waiting.
            if (trip == null)
            {
                return;
            }
            // Same 10-attempt limit and shared counter as the write task.
            if (trip.FinishType != TripFinishType.Success  )
            {
                _connectTimes++;
                if (_connectTimes < 10 )
                {
                    _connectTrip.Reset();
                    this._context.Enqueue(_connectTrip);
                    return;
                }
                else
                {
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.Timeout"));
                    return;
                }
            }
            var rx = trip.Reply as CpsConnectReply;
            if (!rx.Success )
            {
                _connectTimes++;
                if (_connectTimes < 10)
                {
                    _connectTrip.Reset();
                    this._context.Enqueue(_connectTrip);
                    return;
                }
                else
                {
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.Timeout"));
                    return;
                }
            }


            // A password the request refuses (over 8 characters) ends the task as a wrong one.
            Task.Factory.StartNew(() => 
            {
                var passwordTrip = new UeRoundTrip(new CpsPasswordRequest(_password)) { TimeoutDely = 1000 , BreakIfFailure = true };
                passwordTrip.OnFinished += _passwordTrip_OnFinished;
                this._context.Enqueue(passwordTrip);
            }
            ).ContinueWith(t => { Status = PipeLineTaskResult.Failure; ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.PwdError")); }, TaskContinuationOptions.OnlyOnFaulted);
        }
        /// <summary>
        /// Handles both the first password trip and every resend, since each retry trip subscribes
        /// this same method.
        /// </summary>
        private void _passwordTrip_OnFinished(object sender, EventArgs e)
        {
            var trip = sender as UeRoundTrip;
            if (trip == null)
            {
                return;
            }
            switch (trip.FinishType)
            {
                case TripFinishType.Success:
                    var r = trip.Reply as CpsPasswordReply;
                    switch (r.Result)
                    {
                        case 0: // Password error;


                            if (this.PwdReadCount <=3)
                            {
                                PwdReadCount++;
                                // The same request object is resent, so every retry carries the
                                // same password. It goes in a new trip: the pipeline must see this
                                // one finished, else it waits it out and reports a timeout.
                                var retry = new UeRoundTrip(trip.Request) { TimeoutDely = 1000, BreakIfFailure = true };
                                retry.OnFinished += _passwordTrip_OnFinished;
                                this._context.Enqueue(retry);
                                return;
                            }

                            Status = PipeLineTaskResult.Failure;
                            ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.PwdError"));
                            return;
                        case 1:
                        case 2:
                            break;
                        default:
                            return;
                    }
                    Task.Factory.StartNew(() =>
                    {
                        // The empty progress text is raised before the 1 s wait, so listeners hear
                        // from the task as soon as the password is accepted.
                        this.ThrowOnProgressed("");
                        Thread.Sleep(1000);
                        // Asks for block length, CRC and structure version, naming the high baud
                        // rate; waits up to 3 s.
                        var dataInfoTrip = new UeRoundTrip(new TestReadOneTimeRequest(Settings.baudRateHigh)) { TimeoutDely = 3000 };
                        dataInfoTrip.OnFinished += Trip_OnFinished;
                        this._context.Enqueue(dataInfoTrip);
                    }
                    );
                    break;
                case TripFinishType.TimeoutOrFailure:
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.PwdTimeout"));
                    break;
            }

        }

        /// <summary>
        /// On success stores length and CRC, then goes on only if the reported structure version
        /// equals Settings.CpsDataStructVersion; any other finish ends the task as a read timeout.
        /// </summary>
        private void Trip_OnFinished(object sender, EventArgs e)
        {
            var trip =( sender as UeRoundTrip);
            if (trip.FinishType == TripFinishType.Success)
            {
                var r = (trip.Reply as TestReadOneTimeReply);
                this.TotalBytesToRead = r.DataBlockLength;
                this.DataCrc = r.DataBlockCrc;
                if (Settings.CpsDataStructVersion != r.CpsDataStuctVer)
                {
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.DataVersionError"));
                    return;
                }
                // The bulk read starts on its own task because FirstTripCallback sleeps.
                Task.Factory.StartNew(FirstTripCallback);
            }
            else
            {
                Status = PipeLineTaskResult.Failure;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.ReadTimeout"));
            }
        }

        private void _nextTrip_OnDataRcv(object sender, Protocol.Trips.ReadCpsDataOneTimeTrip.ReadCpsDataRcvEventArgs e)
        {
            // e.Count is the bytes in this chunk, so the total is summed here and mirrored into
            // FinishedProgress.
            this.TotalReaded += e.Count;
            this.FinishedProgress = TotalReaded;
            this.ThrowOnProgressed($"{FinishedProgress} / {TotalBytesToRead}");
        }

        /// <summary>
        /// Switches to the high rate, waits 1 s, then reads TotalBytesToRead bytes in one trip with
        /// a timeout scaled to the baud rate.
        /// </summary>
        private void FirstTripCallback()
        {
            this._context.ResetPipeLineBoadrate(Settings.baudRateHigh,false);
            Thread.Sleep(1000);
            this.TotalProgress = TotalBytesToRead;
            // 115200 gives 30,000 ms, 57600 gives 60,000 ms and 921600 gives 3,750 ms.
            var timeoutDelay = (int)(30000L * 115200 / Settings.baudRateHigh);
            // The trip is given the expected byte count from the info reply.
            var nextTrip = new Protocol.Trips.ReadCpsDataOneTimeTrip(new TestReadDataOneTimeRequest(), this.TotalBytesToRead)
            { TimeoutDely = timeoutDelay };
            nextTrip.OnDataRcv += _nextTrip_OnDataRcv;
            nextTrip.OnFinished += (s, e) =>
            {
                if (nextTrip.FinishType == TripFinishType.TimeoutOrFailure)
                {
                    this.Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "读取数据超时."));
                    return;
                }
                else if(nextTrip.FinishType == TripFinishType.Success)
                {
                    // DataReaded is kept even when the CRC check below fails, so callers must look
                    // at Status or the Finished flag.
                    DataReaded = nextTrip.Data;
                    var crc = UePacket.CrcEx(nextTrip.Data);
                    // Only the two CRC bytes are compared; a mismatch in either marks the read as
                    // failed.
                    if (crc[0]!=this.DataCrc[0] || crc[1] != this.DataCrc[1])
                        Status = PipeLineTaskResult.Failure;
                    else
                        Status = PipeLineTaskResult.Success;
                }

                // Finished carries success exactly when Status was set to Success by the CRC
                // match.
                this.ThrowOnFinished(new PipeLineTaskFinishArgs(this, this.Status == PipeLineTaskResult.Success ? true : false, "读取数据结束"));
            };
            this._context.Enqueue(nextTrip);
        }

        public override PipeLineTaskResult Execute(PipeLineContext context)
        {
            this._context = context;
            this._context.Enqueue(_connectTrip);
            return PipeLineTaskResult.Continue;
        }
    }

    /// <summary>
    /// Base for pipeline tasks: tracks progress counts and status and raises the three events. The
    /// default Execute queues trips added with AppendTrip and finishes when every one has finished,
    /// unless a trip with BreakIfFailure fails first.
    /// </summary>
    abstract class PipeLineTask : IPipeLineTask, IProcessProgressReport
    {
        private readonly List<UeRoundTrip> _trips = new List<UeRoundTrip>();
        private PipeLineContext _context;
        public IEnumerable<UeRoundTrip> Trips => this._trips;
        public virtual PipeLineTaskResult Execute(PipeLineContext context)
        {
            // A second Execute on the same task returns Failure and queues nothing again.
            if (this._context != null)
            {
                return PipeLineTaskResult.Failure;
            }
            this._context = context;
            // Trips appended before Execute wait in the list and are queued here in the order they
            // were added.
            this._trips.ForEach(a => this._context.Enqueue(a));
            return PipeLineTaskResult.Continue;
        }

        public virtual void AppendTrip(UeRoundTrip trip)
        {
            this._trips.Add(trip);
            // After Execute the trip is queued at once; before it, only listed.
            this._context?.Enqueue(trip);
            // TotalProgress is the trip count, so each append raises the target that completion
            // waits for.
            this.TotalProgress = this._trips.Count;
            trip.OnFinished += (s, e) => this.IncFinishedProgress(trip);
        }

        public int TotalProgress { get; protected set; }
        public int FinishedProgress { get; protected set; }
        public int SuccessProgress { get; protected set; }
        public PipeLineTaskResult Status { get; protected set; }

        /// <summary>
        /// Trace with 3 trips: each finish adds one to FinishedProgress, and the third brings it to
        /// 3, equal to TotalProgress, so Success is raised, unless a failed trip with
        /// BreakIfFailure ended the task earlier.
        /// </summary>
        void IncFinishedProgress(UeRoundTrip trip)
        {
            this.FinishedProgress += 1;
            if (trip.FinishType != TripFinishType.Success && trip.BreakIfFailure==true)
            {
                Status = PipeLineTaskResult.Failure;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, $"操作执行中断，可能无法连接或连接已中断。"));
                return;
            }
            // Trips that failed without BreakIfFailure also reach here and count in
            // SuccessProgress; TripFinished carries their real success flag.
            this.SuccessProgress += 1;
            this.ThrowOnTripFinished(trip);
            // Completion is raised when the trip that finishes last has not ended the task.
            if (this.FinishedProgress == this.TotalProgress)
            {
                Status = PipeLineTaskResult.Success;
                this.ThrowOnFinished(new PipeLineTaskFinishArgs(this, true));
            }
        }

        public event EventHandler<TaskProgressEventArgs> Progressed;

        public event EventHandler<PipeLineTaskTripFinishArgs> TripFinished;

        public event EventHandler<PipeLineTaskFinishArgs> Finished;
        /// <summary>
        /// Handlers run synchronously on the thread that calls this, which may not be the UI
        /// thread; WinForms listeners have to marshal to it.
        /// </summary>
        protected void ThrowOnProgressed(string msg)
        {
            this.Progressed?.Invoke(this, new TaskProgressEventArgs(this, msg));
        }

        protected void ThrowOnTripFinished(UeRoundTrip trip)
        {
            this.TripFinished?.Invoke(this, new PipeLineTaskTripFinishArgs(this, trip, trip.FinishType == TripFinishType.Success));
        }

        protected void ThrowOnFinished(PipeLineTaskFinishArgs args)
        {
            this.Finished?.Invoke(this, args);
        }
    }
    /// <summary>
    /// Final outcome of a task; FailureMsg holds a message key or text even on some successful
    /// finishes.
    /// </summary>
    class PipeLineTaskFinishArgs : EventArgs
    {
        public PipeLineTask Task { get; }
        public bool Succes { get; }
        public string FailureMsg { get; }

        public PipeLineTaskFinishArgs(PipeLineTask task, bool success = true, string fMsg =null )
        {
            this.Task = task;
            this.Succes = success;
            FailureMsg = fMsg;
        }
    }
    
    class PipeLineTaskTripFinishArgs : EventArgs
    {
        public PipeLineTask Task { get; }
        public UeRoundTrip Trip { get; }
        public bool Succes { get; }
        public string FailureMsg { get; }

        public PipeLineTaskTripFinishArgs(PipeLineTask task, UeRoundTrip trip, bool success = true, string fMsg = null)
        {
            this.Task = task;
            this.Trip = trip;
            this.Succes = success;
            FailureMsg = fMsg;
        }
    }



    /// <summary>
    /// 管线
    /// </summary>
    class SerialportPipeLine :   ITripPipeLine
    {
        /// <summary>
        /// Set by BuildNetStream and set to null by Close; Connected and Start read it.
        /// </summary>
        private SerialPortStream _netStream;

        /// <summary>
        /// Normal queue. Its lock also guards _tripQueue0, so both queues change together.
        /// </summary>
        private readonly Queue<UeRoundTrip> _tripQueue = new Queue<UeRoundTrip>();
        /// <summary>
        /// Priority queue, filled only by AppendTrip with firstPrority set and always drained
        /// before _tripQueue.
        /// </summary>
        private readonly Queue<UeRoundTrip> _tripQueue0 = new Queue<UeRoundTrip>();

        public event EventHandler OnConnectStateChanged;

        public bool Connected => this._netStream.IsOpen;

        /// <summary>
        /// Latest reply packet; cleared after each trip.
        /// </summary>
        private ReplyBase _lastReply;
        /// <summary>
        /// The trip in flight, shared by Process and the packet handler; a reply arriving while it
        /// is null is kept in _lastReply but given to no trip.
        /// </summary>
        private UeRoundTrip _currentTrip;

        /// <summary>
        /// Starts true; Start clears it, and Process loops while it is false.
        /// </summary>
        private bool _stoped = true;
        /// <summary>
        /// Signalled by the packet handler when the current trip finishes, which releases the wait
        /// in Process before its timeout.
        /// </summary>
        private ManualResetEvent _mre = new ManualResetEvent(false);
        public SerialportPipeLine(string portName, int boadRate)
        {
            PortName = portName;
            BoadRate = boadRate;

            BuildNetStream();
        }

        /// <summary>
        /// Runs on the stream's receive path; only ReplyBase packets are passed to the trip, and
        /// the wait is released only once the trip counts itself finished, so a trip can take
        /// several replies.
        /// </summary>
        private void _netStream_OnStreamAcceptPacket(object sender, StreamAcceptPacketArgs e)
        {
            if (e.Package is ReplyBase)
            {
                var reply = e.Package as ReplyBase;
                this._lastReply = reply;
                var current = this._currentTrip;
                if (current == null)
                    return;
                current.SetReply(reply, this);
                if (current.Finished)
                {
                    this._mre.Set();
                }
            }
        }
        private void _netStream_OnStreamStateChanged(object sender, StreamStatusEventArgs e)
        {
            this.ThrowOnStateChanged();
        }
        private void ThrowOnStateChanged()
        {
            this.OnConnectStateChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// PacketParser.ClearBuff is static, so this acts on parser state shared by every pipeline,
        /// not on this instance.
        /// </summary>
        public static void ClearPipeLine()
        {
            PacketParser.ClearBuff();
        }

        public void BuildNetStream()
        {
            // StopBits.One maps to 1 and any other setting to 2.
            var stopbit = Settings.stopBits == global::System.IO.Ports.StopBits.One ? 1 : 2;
            var parser = new PacketParser();
            // A new parser is built per stream; parity goes in as its enum name.
            this._netStream = new SerialPortStream(parser, PortName, BoadRate, Settings.parity.ToString(), Settings.dataBits, stopbit);
            this._netStream.OnStreamStateChanged += _netStream_OnStreamStateChanged;
            this._netStream.OnStreamAcceptPacket += _netStream_OnStreamAcceptPacket;
        }

        /// <summary>
        /// Stops the loop and detaches handlers before disconnecting, so late packets or state
        /// changes reach no handler. The stream is dropped, so Start needs BuildNetStream first.
        /// </summary>
        public void Close()
        {
            this._stoped = true;
            if (this._netStream != null)
            {
                this._netStream.OnStreamStateChanged -= _netStream_OnStreamStateChanged;
                this._netStream.OnStreamAcceptPacket -= _netStream_OnStreamAcceptPacket;
                this._netStream.DisConnect();
                this._netStream = null;
            }
        }
        /// <summary>
        /// Adds to the normal queue, behind any priority trips.
        /// </summary>
        public void Enqueue(UeRoundTrip task)
        {
            lock (this._tripQueue)
            {
                this._tripQueue.Enqueue(task);
            }
        }

        public void AppendTrip(UeRoundTrip trip, bool firstPrority)
        {
            lock (this._tripQueue)
            {
                if (firstPrority)
                {
                    this._tripQueue0.Enqueue(trip);
                }
                else
                {
                    this._tripQueue.Enqueue(trip);
                }
            }
        }

        /// <summary>
        /// Priority trips first, then normal ones, each in arrival order; null when both are empty.
        /// </summary>
        private UeRoundTrip Dequeue()
        {
            lock (this._tripQueue)
            {
                if (this._tripQueue0.Count > 0)
                {
                    return this._tripQueue0.Dequeue();
                }
                else if (this._tripQueue.Count > 0)
                {
                    return this._tripQueue.Dequeue();
                }
                return null;
            }
        }

        public bool IsBusy { get; private set; }
        public bool IsWorking => !_stoped;

        public int BoadRate { get; private set; }
        public string PortName { get; private set; }

        /// <summary>
        /// Queued trips are dropped without finishing, so their handlers never run; the trip in
        /// flight is not cancelled, and the loop exits at its next check.
        /// </summary>
        public void Stop()
        {
            this._stoped = true;
            lock (this._tripQueue)
            {
                this._tripQueue.Clear();
                this._tripQueue0.Clear();
            }
        }

        /// <summary>
        /// One trip per pass: send its bytes, wait for the finish signal or the timeout, then drop
        /// it. Passes are 10 ms apart.
        /// </summary>
        public void Process()
        {
            while (!_stoped)
            {
                try
                {
                    if ( this._currentTrip == null || this._currentTrip.Finished)
                    {
                        this._currentTrip = this.Dequeue();
                    }
                    // Process Current Trip
                    if (this._currentTrip != null)
                    {
                        var bytes = this._currentTrip.GetBytesData();
                        this._currentTrip.SendTime = DateTime.Now;
                        // Reset before Send, so a reply during Send signals this trip and a signal
                        // left from the previous one is cleared.
                        this._mre.Reset();
                        _netStream.Send(bytes);

                        // TimeoutDely of 0 falls back to Settings.NetwaitInterval, and any smaller
                        // value is raised to it, so a trip never waits less than that interval.
                        var sleepCnt = this._currentTrip.TimeoutDely != 0 ? this._currentTrip.TimeoutDely : Settings.NetwaitInterval;
                        if ( sleepCnt < Settings.NetwaitInterval)
                        {
                            sleepCnt = Settings.NetwaitInterval;
                        }
                        var res = this._mre.WaitOne(sleepCnt, true);
                        if (res == false)
                        {
                            // No finish signal within the wait: the null reply ends the trip as
                            // timed out, which fires its finish handlers.
                            this._currentTrip.SetReply(null, this);
                        }
                        // The trip is dropped even if it asked to wait longer, so each trip gets
                        // one send and one wait.
                        this._currentTrip = null;
                        this._lastReply = null;
                    }

                    Thread.Sleep(10);
                }
                catch (Exception)
                {
                    // A send that fails, as when the radio goes away, ends the trip as a timeout, so
                    // its task ends and frees the port. The loop goes on with the next trip.
                    this._currentTrip?.SetReply(null, this);
                    this._currentTrip = null;
                }
            }
        }

        public void HandleTask(Cps.Tasks.DeviceTask task)
        {
            if (this.IsBusy)
            {
                return;
            }
            this.IsBusy = false;
        }
        /// <summary>
        /// Opens the port if closed, then returns at once; the loop runs on a pool thread.
        /// </summary>
        public void Start()
        {
            if (!this._netStream.IsOpen)
            {
                this._netStream.TryOpen();
            }
            this._stoped = false;
            ThreadPool.QueueUserWorkItem(o => this.Process());
        }
    }
}

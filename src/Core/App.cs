/*
 * Keeps one shared application state: the current radio configuration (CurrentFile) and at most
 * one serial pipeline. Reading from the radio closes the old file, makes an empty CpsFile, builds
 * or reuses the pipeline and runs a read task. When that task succeeds, its handler builds the
 * file from the received bytes, raises FileLoaded and closes the port. Writing needs a loaded file
 * and runs a task over the pipeline. Loading from disk or memory also closes the previous file
 * first, which calls ModuleService.Clear with no null check, so ModuleService must be assigned
 * before any of these calls.
 */
using Ralmevik.TELDAREL.Cps.Core.PipeLine;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Interfaces;

using System;
using System.IO;
using System.Linq;

namespace Ralmevik.TELDAREL.Cps.Core
{
    class App
    {
        /// <summary>
        /// The one shared instance. The private constructor stops any other instance from being
        /// created.
        /// </summary>
        public static readonly App Instance = new App();

        private App()
        {
        }

        /// <summary>
        /// The single open serial connection. It is null before the first build and again after
        /// CancelCurrentProcess or Dispose.
        /// </summary>
        private SerialportPipeLine _pipeLine;

        public IModuleService ModuleService { get; set; }

        /// <summary>
        /// 程序当前使用的COM口
        /// </summary>
        public string CurrentPortName { get; private set; }

        public CpsFile CurrentFile { get; private set; }

        /// <summary>
        /// 收音机配置已加载
        /// </summary>
        public event EventHandler FileLoaded;

        public void ThrowFileLoaded()
        {
            if (FileLoaded != null)
            {
                FileLoaded(this, EventArgs.Empty);
            }
        }

        public event EventHandler DataChangeToUI;

        public void ThrowDataChangeToUI()
        {
            if (DataChangeToUI != null)
                DataChangeToUI(this, EventArgs.Empty);
        }

        /// <summary>
        /// 收音机配置已加载
        /// </summary>
        public event EventHandler DataReaded;

        private void ThrowDataReaded()
        {
            if (DataReaded != null)
            {
                DataReaded(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 从收音机下载数据(带密码)
        /// </summary>
        public PipeLineTask ReadRadioFast(string portName, string pwd)
        {
            this.CloseCurrentFile();
            // The new file has no data or modules until the read task succeeds and BuildByData
            // runs.
            this.CurrentFile = new CpsFile(this);
           
            // Passing true clears the pipeline through ClearPipeLine before the port and rate are
            // compared for reuse.
            this.TryBuildPipeLine(portName, Settings.baudRate, true);

            var dataReadTask = new PipeLineCpsDataReadTask(pwd);
            // The handler acts only on success: it fills the file, tells listeners, and only then
            // closes the port.
            dataReadTask.Finished += ((s, e) =>
            {
                if (e.Succes)
                {
                    CurrentFile.BuildByData(new DataLayout(dataReadTask.DataReaded.ToArray()));
                    this.ThrowFileLoaded();
                    this._pipeLine.Close();
                }
            });
            // The handler is attached before Execute, so it is already in place when the task
            // finishes.
            dataReadTask.Execute(new PipeLineContext(_pipeLine));
            return dataReadTask;
        }

        /// <summary>
        /// 写数据到收音机
        /// </summary>
        /// <param name="pwd"></param>
        public PipeLineCpsDataWriteTask WriteRadioFast(string portName, string pwd, byte[] data)
        {
            // Only the presence of a file is checked; the bytes sent come from the data argument,
            // not from CurrentFile.
            if (this.CurrentFile == null)
                throw new ApplicationException("Profile not loaded");

            this.TryBuildPipeLine(portName, Settings.baudRate, true);
            var dataWriteTask = new PipeLineCpsDataWriteTask(pwd, 1, data);
            dataWriteTask.Execute(new PipeLineContext(this._pipeLine));
            return dataWriteTask;

        }

        /// <summary>
        /// Uses the existing pipeline as it is. Unlike WriteRadioFast, it never builds one, so a
        /// connection must already exist.
        /// </summary>
        public void WriteToDevice(PipeLineTask task)
        {
            if (this.CurrentFile == null)
                throw new ApplicationException("未加载有效的配置文件。");

            if (_pipeLine == null)
                throw new ApplicationException("还未建立有效的串口连接。");

            task.Execute(new PipeLineContext(_pipeLine));
        }

        /// <summary>
        /// Reuses the open pipeline only when the port name matches (case-insensitive) and the baud
        /// rate is equal. For example, an open "COM3" asked for "com3" at the same rate returns at
        /// once. A different rate closes it and starts a new one.
        /// </summary>
        public void TryBuildPipeLine(string portName, int baudRate, bool reset)
        {
            if (reset)
                SerialportPipeLine.ClearPipeLine();

            if (this._pipeLine != null && this._pipeLine.PortName.Equals(portName, StringComparison.OrdinalIgnoreCase) && this._pipeLine.BoadRate == baudRate)
                return;

            if (this._pipeLine != null)
            {
                this._pipeLine.Close();
                this._pipeLine = null;
            }

            this.CurrentPortName = portName;
            this._pipeLine = new SerialportPipeLine(portName, baudRate);
            this._pipeLine.Start();
        }

        /// <summary>
        /// Keeps the current port and changes only the rate, then returns whichever pipeline is now
        /// in use.
        /// </summary>
        public SerialportPipeLine ResetPipeLineBoadrate(int baudRate, bool reset)
        {
            TryBuildPipeLine(CurrentPortName, baudRate, reset);
            return _pipeLine;
        }

        public Boolean IsBusy { get; private set; }

        /// <summary>
        /// Stops, then closes, and drops the pipeline. IsBusy is cleared only when a pipeline
        /// existed.
        /// </summary>
        public void CancelCurrentProcess()
        {
            if (this._pipeLine == null)
                return;
            this._pipeLine.Stop();
            this._pipeLine.Close();
            this._pipeLine = null;
            this.IsBusy = false;
        }

        public void LoadFile(string filePath)
        {
            // The previous file is closed before the path is checked, so a missing file still
            // leaves no file loaded.
            CloseCurrentFile();

            if (!System.IO.File.Exists(filePath))
                throw new FileNotFoundException();

            using (var fs = System.IO.File.Open(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                var fileData = new byte[fs.Length];
                // A single Read call is expected to fill the buffer with the whole file length.
                fs.Read(fileData, 0, fileData.Length);

                try
                {
                    var datalayout = new DataLayout();
                    datalayout.R(fileData);
                    CurrentFile = new CpsFile(this, filePath, datalayout);
                    ThrowFileLoaded();
                }
                catch(FormatException fex)
                {
                    CurrentFile = null;
                    throw fex;
                }
            }

        }

        public void LoadMemory(byte[] data)
        {
            CloseCurrentFile();
            CurrentFile = new CpsFile(this);
            CurrentFile.BuildByData(new DataLayout(data));
            ThrowFileLoaded();
        }

        /// <summary>
        /// Static, so it does not touch CurrentFile. File.Create makes a zero-length file in the
        /// Data folder next to the executable, truncating any existing one, and the using block
        /// only closes it.
        /// </summary>
        public static string CreateFile(string fileName)
        {
            string filepath = Path.Combine(
               Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Data"),
               fileName + Settings.FileExt);

            using (FileStream wfs = File.Create(filepath))
            {
            }
            return filepath;
        }

        /// <summary>
        /// ModuleService is cleared even when no file was loaded.
        /// </summary>
        public void CloseCurrentFile()
        {
            if (CurrentFile != null)
            {
                CurrentFile.Dispose();
                CurrentFile = null;
            }

            ModuleService.Clear();
        }

        /// <summary>
        /// Closes the pipeline without the Stop call that CancelCurrentProcess makes.
        /// </summary>
        public void Dispose()
        {
            this.CloseCurrentFile();
            if(this._pipeLine != null)
            {
                this._pipeLine.Close();
                this._pipeLine = null;
            }
        }

        public event EventHandler<string> ChmHelped;

        public void ThrowChmHelped(string e)
        {
            if (ChmHelped != null)
            {
                ChmHelped(this, e);
            }
        }
    }
}

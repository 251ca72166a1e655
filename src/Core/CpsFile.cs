/*
 * Holds one radio configuration: a DataLayout and the modules built over it. BuildByData makes a
 * default head, creates each listed module through ModuleFactory, registers it with the app's
 * ModuleService and binds it to the data. Saving serializes Data with W(true) and refuses to
 * overwrite an existing file whose MD5 equals Settings.DefaultKey. Dispose disposes the modules
 * and drops Data and Head.
 */
using Ralmevik.TELDAREL.Cps.Core.PipeLine;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Modules;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Ralmevik.TELDAREL.Cps.Core
{
    class CpsFile : ICpsDataSource, IDisposable
    {
        /// <summary>
        /// The owning App. Its ModuleService receives every module built here.
        /// </summary>
        private readonly App _app;

        public string FilePath { get; set; }

        public CpsFileHead Head { get; private set; }

        public DataLayout Data { get; set; }

        public List<IModule> Modules { get; } = new List<IModule>();

        public List<string> DmrPasswordList = new List<string>(10);

        public CpsFile(App app)
        {
            this._app = app;
        }

        public CpsFile(App app, string filePath, DataLayout data) : this(app)
        {
            this.FilePath = filePath;
            for(int i = 0; i < DmrPasswordList.Count; i++) 
            {
                DmrPasswordList[i] = "00000000";
            }
            BuildByData(data);
        }

        /// <summary>
        /// Each call makes a new head, but Modules is not cleared first, so a second call on the
        /// same instance appends another set of modules.
        /// </summary>
        public void BuildByData(DataLayout data)
        {
            this.Head = new CpsFileHead();
            Head.BuildDefault();
            this.Data = data;
            Head.ModuleInfoList.ForEach((a) =>
            {
                var newModule = ModuleFactory.Create(a, this);
                // The factory may return null for an entry; such entries are skipped and never
                // registered.
                if (newModule != null)
                {
                    Modules.Add(newModule);
                    _app.ModuleService.Regist(newModule);
                    // Each module is bound to the data after it has been registered.
                    newModule.BindData(this.Data);
                }
            });
        }

        /// <summary>
        /// The bytes are serialized before any file check, so a null Data throws even when the save
        /// would be refused. If the target exists and its MD5 matches DefaultKey, a warning is
        /// shown, false is returned and the file is left untouched. Otherwise File.Create truncates
        /// or creates the file and writes the bytes.
        /// </summary>
        public bool SaveFileNew()
        {
            if (this.Data == null)
                throw new NullReferenceException("Data is empty");

            var bytes = this.Data.W(true);

            if (File.Exists(this.FilePath))
            {
                using (var fs = new FileStream(this.FilePath, FileMode.Open, FileAccess.Read))
                {
                    try
                    {
                        var fileBytes = new Byte[fs.Length];
                        fs.Read(fileBytes, 0, (int)fs.Length);//从0开始读，    长度为fs.length
                        var hash = this.Md5(fileBytes);
                        if (hash == Settings.DefaultKey)
                        {
                            MessageBoxEx.Warn("G.Warn", "Main.FileDefaultFailSave");
                            return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }

            using (var wfs = File.Create(this.FilePath))
            {
                wfs.Write(bytes, 0, bytes.Length);
            }

            return true;
        }

        /// <summary>
        /// Produces a lowercase hex string of 32 characters, two per hash byte, which is compared
        /// to DefaultKey by exact string equality.
        /// </summary>
        public string Md5(byte[] byteArray)
        {
            var sb = new StringBuilder();
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                foreach (byte item in md5.ComputeHash(byteArray))
                {
                    sb.Append(item.ToString("x2"));
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// FilePath is changed even when the save is then refused.
        /// </summary>
        public bool SaveFileNew(string path)
        {
            this.FilePath = path;
            return SaveFileNew();
        }

        public void Dispose()
        {
            // Modules are disposed before the list is emptied.
            if (this.Modules != null && this.Modules.Count > 0)
            {
                this.Modules.ForEach(m => m.Dispose());
                this.Modules.Clear();
            }

            if (this.Data != null)
                this.Data = null;

            if (this.Head != null)
            {
                this.Head = null;
            }
        }
    }
}

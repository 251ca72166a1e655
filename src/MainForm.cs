/*
 * Wires the main window to the shared App instance and one module service: each module the service
 * appends becomes a tree node, and double-clicking a node docks that module's page. Opening a file
 * first closes the current one and clears every node except the home page. Saving and writing to a
 * radio both make every module collect its page values into the file first. Handlers for service,
 * log and task events may be called off the UI thread, so they go through RunOnUi. A language
 * change retitles the window, menus and nodes, and stores the choice in Settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Core.PipeLine;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Modules;

namespace Ralmevik.TELDAREL.Cps
{
    /// <summary>
    /// Main window: the module tree beside the dock panel, and the file, radio, language and help menus.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Windows message for a device being attached or removed; WndProc uses it to refresh the
        /// serial-port list.
        /// </summary>
        private const int WM_DEVICECHANGE = 0x0219;

        /// <summary>
        /// Created in the constructor and also published as App.Instance.ModuleService; its I18N
        /// supplies every text this form sets.
        /// </summary>
        private readonly IModuleService _service;

        /// <summary>
        /// The home page, added as the first tree node and the only node ClearModuleNodes keeps.
        /// </summary>
        private readonly HomeModule _home;

        /// <summary>
        /// Command-line arguments; a single one is opened as a file once the form loads.
        /// </summary>
        private readonly string[] _args;

        public MainForm(string[] args)
        {
            // InitializeComponent must come first, because the lines below use dockPanel,
            // tvModules, statusLabel and mnuLanguage, which it creates.
            InitializeComponent();
            _args = args;
            dockPanel.Theme = new DockPanelTheme();
            _service = new DefaultModuleService(this);
            App.Instance.ModuleService = _service;
            _service.ModuleAppended += (s, e) => RunOnUi(() => AddModuleNode(e.Module));
            App.Instance.ChmHelped += (s, path) => _service.ShowHtmlHelp(path);
            // The message parts are joined with spaces into the status bar.
            LogConsole.OnMessage += (s, msg) => RunOnUi(() => statusLabel.Text = string.Join(" ", msg));
            _home = new HomeModule(_service);
            tvModules.Nodes.Add(new TreeNode(_home.Caption) { Tag = _home });
            // One menu item per language, with the language name as its Tag so ChangeLanguage can
            // tick the match; each ForEach call captures its own l, so every item switches to its
            // own language.
            _service.I18N.Langs.ToList().ForEach(l => mnuLanguage.DropDownItems.Add(new ToolStripMenuItem(l.Desc, null, (s, e) => ChangeLanguage(l.Name)) { Tag = l.Name }));
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Sets the title, menu texts and home page in the saved language before the home page
            // is shown.
            ChangeLanguage(Settings.LangDef);
            _home.Show(dockPanel);
            // Only exactly one argument opens a file; with none, or with two or more, the form
            // starts empty.
            if (_args.Length == 1)
                OpenFile(_args[0]);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            App.Instance.Dispose();
            base.OnFormClosed(e);
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_DEVICECHANGE)
            {
                // Keeps the configured port in USBMonitor.tempPort before the port list is
                // replaced; an empty setting leaves the earlier value there.
                if (!string.IsNullOrEmpty(Settings.PortName))
                    USBMonitor.tempPort = Settings.PortName;
                USBMonitor.PortNameList = SerialPort.GetPortNames();
                USBMonitor.ThrowUSBMonitorEventArgs();
            }
        }

        private void RunOnUi(Action action)
        {
            // Marshals onto the UI thread when called from another thread; BeginInvoke does not
            // wait, so the caller goes on before the action runs.
            if (InvokeRequired)
                BeginInvoke(action);
            else
                action();
        }

        public void ChangeLanguage(string langName)
        {
            // The service switches its I18N first, so every GetString below reads from the new
            // language.
            _service.ChangeLanugage(langName);
            var lang = _service.I18N;
            _home.ChangeLanguage(lang);
            frm_SerialportWork.Instance.ChangeLanguage(lang);
            Text = lang.GetString("Main.Title");
            // Each listed item's Tag holds its text key; for example mnuSave's Tag is "Main.Save".
            foreach (var item in new ToolStripMenuItem[] { mnuFile, mnuNew, mnuOpen, mnuSave, mnuSaveAs, mnuClose, mnuExit, mnuRadio, mnuRead, mnuWrite, mnuLanguage, mnuHelp, mnuAbout })
                item.Text = lang.GetString((string)item.Tag);
            // Ticks only the language item whose Tag equals langName, ignoring case.
            foreach (ToolStripMenuItem item in mnuLanguage.DropDownItems)
                item.Checked = langName.Equals((string)item.Tag, StringComparison.OrdinalIgnoreCase);
            // Node texts are re-read from each module's Caption.
            foreach (TreeNode node in tvModules.Nodes)
                node.Text = ((IModule)node.Tag).Caption;
            // Settings are written only when the language really changed, so the call from OnLoad,
            // which passes Settings.LangDef, saves nothing.
            if (Settings.LangDef != langName)
            {
                Settings.LangDef = langName;
                Settings.Save();
            }
        }

        private void AddModuleNode(IModule module)
        {
            tvModules.Nodes.Add(new TreeNode(module.Caption) { Tag = module });
        }

        private void ClearModuleNodes()
        {
            // ToList copies the nodes before any is removed, because removing from the collection
            // while enumerating it would break the enumeration.
            tvModules.Nodes.Cast<TreeNode>().Where(n => n.Tag != _home).ToList().ForEach(n => n.Remove());
        }

        private void tvModules_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ((IModule)e.Node.Tag).Show(dockPanel);
        }

        public void OpenFile(string path)
        {
            // Closing first means a failed load leaves no file open instead of the previous one.
            CloseFile();
            try
            {
                App.Instance.LoadFile(path);
            }
            catch (Exception)
            {
                // The failed attempt is undone: the current file is closed and nodes appended
                // during it are removed before the warning.
                App.Instance.CloseCurrentFile();
                ClearModuleNodes();
                MessageBoxEx.Warn("G.Warn", "Main.FileOpenFail");
            }
        }

        public void CloseFile()
        {
            App.Instance.CloseCurrentFile();
            ClearModuleNodes();
        }

        /// <summary>
        /// Collects every page's values and saves to path, or to the file's own path when path is null.
        /// </summary>
        public bool SaveFile(string path)
        {
            // With no file open this returns false, so the Save menu shows no message.
            var file = App.Instance.CurrentFile;
            if (file == null)
                return false;
            // Every module copies its page's edits into the file before saving; without this the
            // saved data would miss them.
            _service.GetAll().ToList().ForEach(m => m.CollectValues());
            // A file with no path of its own, saved with no path given, gets the path
            // App.CreateFile returns for the current time formatted as fourteen digits, year down
            // to second.
            if (path == null && string.IsNullOrEmpty(file.FilePath))
                path = App.CreateFile(DateTime.Now.ToString("yyyyMMddHHmmss"));
            // path is null here only when the file already has its own path.
            return path == null ? file.SaveFileNew() : file.SaveFileNew(path);
        }

        private void mnuNew_Click(object sender, EventArgs e)
        {
            // New opens the Default template in the Data folder beside the executable; going
            // through OpenFile closes the current file first.
            OpenFile(Path.Combine(Application.StartupPath, "Data", "Default" + Settings.FileExt));
        }

        private void mnuOpen_Click(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog { Filter = Settings.FileExtFilter })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    OpenFile(dlg.FileName);
            }
        }

        private void mnuSave_Click(object sender, EventArgs e)
        {
            if (SaveFile(null))
                MessageBoxEx.Info("G.Info", "Main.FileSaved");
        }

        private void mnuSaveAs_Click(object sender, EventArgs e)
        {
            // Without an open file no dialog appears.
            if (App.Instance.CurrentFile == null)
                return;
            using (var dlg = new SaveFileDialog { Filter = Settings.FileExtFilter, DefaultExt = Settings.FileExt })
            {
                // The && skips saving when the dialog is cancelled, and the message shows only
                // when SaveFile returns true.
                if (dlg.ShowDialog(this) == DialogResult.OK && SaveFile(dlg.FileName))
                    MessageBoxEx.Info("G.Info", "Main.FileSaved");
            }
        }

        private void mnuClose_Click(object sender, EventArgs e)
        {
            CloseFile();
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private bool AskPort()
        {
            // The port dialog is one shared instance shown modally; IsOk is read after it closes.
            frm_SerialportWork.Instance.ShowDialog(this);
            return frm_SerialportWork.Instance.IsOk;
        }

        /// <summary>
        /// Shows the task's progress, then its end; a failure frees the port, and a failed read
        /// closes the empty file it started.
        /// </summary>
        private void Watch(PipeLineTask task, string okKey, string failKey)
        {
            // The status text is the step message followed by finished/total, for example "Read
            // 3/10" for message "Read" with 3 of 10 steps done.
            task.Progressed += (s, e) => RunOnUi(() => statusLabel.Text = $"{e.Message} {task.FinishedProgress}/{task.TotalProgress}");
            task.Finished += (s, e) => RunOnUi(() =>
            {
                statusLabel.Text = string.Empty;
                if (e.Succes)
                {
                    MessageBoxEx.Info("G.Info", okKey);
                    return;
                }
                // On failure the App's running process is cancelled before the warning; a failed
                // read also closes its file, whose tree was cleared before the read.
                App.Instance.CancelCurrentProcess();
                if (task is PipeLineCpsDataReadTask)
                    CloseFile();
                // A message from the task takes precedence; failKey is shown only when FailureMsg
                // is null or empty.
                MessageBoxEx.Warn("G.Warn", string.IsNullOrEmpty(e.FailureMsg) ? failKey : e.FailureMsg);
            });
        }

        private void mnuRead_Click(object sender, EventArgs e)
        {
            if (!AskPort())
                return;
            // The old nodes are removed before the read starts; the current file itself is not
            // closed here.
            ClearModuleNodes();
            Watch(App.Instance.ReadRadioFast(Settings.PortName, Settings.RadioPassword), "Main.ReadOk", "Main.ReadFail");
        }

        private void mnuWrite_Click(object sender, EventArgs e)
        {
            var file = App.Instance.CurrentFile;
            // The file check runs first, so without an open file the port dialog never opens.
            if (file == null || !AskPort())
                return;
            // Modules collect their values first, so the data passed to the write reflects the
            // pages' current edits.
            _service.GetAll().ToList().ForEach(m => m.CollectValues());
            Watch(App.Instance.WriteRadioFast(Settings.PortName, Settings.RadioPassword, file.Data.W(false)), "Main.WriteOk", "Main.WriteFail");
        }

        private void mnuAbout_Click(object sender, EventArgs e)
        {
            // Empty settings are skipped, so the About text has no blank lines.
            var text = string.Join(Environment.NewLine, new[] { Settings.ProductName, Settings.Description, Settings.Copyright, Settings.CompanyName, Settings.Web }.Where(a => !string.IsNullOrEmpty(a)));
            MessageBox.Show(this, text, Settings.Title);
        }
    }
}

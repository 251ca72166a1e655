using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Tests
{
    /// <summary>
    /// Starts the main window on the shipped template, as a person would with File > New, and docks
    /// pages from the module list.
    /// </summary>
    public abstract class PageTestBase : IDisposable
    {
        protected MainForm Form;

        protected static readonly string Template = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Default.accps");

        protected PageTestBase()
        {
            Ui.Run(() =>
            {
                Settings.Load();
                Form = new MainForm(new string[0]);
                Form.Show();
                Form.OpenFile(Template);
            });
            // Let the window map before pages switch, as it has by the time a person clicks.
            Ui.Pump();
        }

        public void Dispose() => Ui.Run(() => Form.Close());

        protected DataLayout Data => App.Instance.CurrentFile.Data;

        /// <summary>
        /// Docks the page of the named module and returns it.
        /// </summary>
        protected T Show<T>(string moduleName) where T : DockContent
        {
            T page = null;
            Ui.Run(() =>
            {
                var dockPanel = (DockPanel)Form.Controls.Find("dockPanel", true)[0];
                App.Instance.ModuleService.GetModule(moduleName).Show(dockPanel);
                page = dockPanel.Contents.OfType<T>().Single();
            });
            return page;
        }

        /// <summary>
        /// A control of the page by its designer name.
        /// </summary>
        protected static T Find<T>(Control page, string name) where T : Control => (T)page.Controls.Find(name, true).Single();

        /// <summary>
        /// Saves as a new file (which collects every page's values), reopens it and returns its data.
        /// </summary>
        protected DataLayout SaveAndReopen()
        {
            var path = Path.Combine(Path.GetTempPath(), "cps-page-test" + Settings.FileExt);
            File.Delete(path);
            Ui.Run(() =>
            {
                if (!Form.SaveFile(path))
                    throw new InvalidOperationException("not saved");
                Form.OpenFile(path);
            });
            return Data;
        }
    }
}

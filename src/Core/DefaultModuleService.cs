/*
 * Registers modules by name, case-insensitively, for the main form, and handles language switching
 * and a plain-text help viewer. Regist adds only names not yet present and raises ModuleAppended
 * for each one it adds. Clear empties the list without events. ChangeLanugage switches I18n and
 * then passes it to every registered module. GetAll returns the live list itself, so a caller's
 * changes alter the registry.
 */
using Ralmevik.TELDAREL.Cps.Interfaces;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Linq;

namespace Ralmevik.TELDAREL.Cps.Core
{
    class DefaultModuleService : IModuleService
    {
        private readonly MainForm _mainForm;

        private readonly List<IModule> _moduleList;

        public event EventHandler<ModuleServiceEventArgs> ModuleAppended;

        private void ThrowModuleAppended(IModule module)
        {
            ModuleAppended?.Invoke(this, new ModuleServiceEventArgs(module));

        }

        public I18n I18N { get; private set; }


        public DefaultModuleService(MainForm mainForm)
        {
            _mainForm = mainForm;
            I18N = new I18n();
            _moduleList = new List<IModule>();
        }

        public IModule GetModule(string name)
        {
            // Returns the first module whose name matches ignoring case, or null when none does.
            return _moduleList.FirstOrDefault(a => a.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
        }

        public void Regist(IModule module)
        {
            // A duplicate name is ignored silently: nothing is added and no event is raised.
            if (!_moduleList.Exists(a => a.Name.Equals(module.Name, StringComparison.OrdinalIgnoreCase)))
            {
                _moduleList.Add(module);
                ThrowModuleAppended(module);
            }
        }

        public void Clear()
        {
            // Modules are neither disposed nor announced here.
            _moduleList.Clear();
        }

        /// <summary>
        /// Shows the text of Help/urlKey beside the exe in a window of the program; Mono has no working WebBrowser.
        /// </summary>
        public void ShowHtmlHelp(string urlKey)
        {
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help", urlKey);
            // A missing help file shows nothing and raises no error.
            if (!File.Exists(path))
                return;
            // The head (its title repeats the heading) is dropped, and each heading, paragraph or break ends a line.
            var html = Regex.Replace(Regex.Replace(File.ReadAllText(path), "<head>.*?</head>", string.Empty, RegexOptions.Singleline), @"</(h\d|p)>|<br[^>]*>", "\r\n");
            // Entities are decoded after tags are stripped, so for example "&amp;lt;" in the
            // source would become "&lt;" text rather than a tag.
            var text = WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", string.Empty)).Trim();
            var form = new Form { Text = Path.GetFileNameWithoutExtension(urlKey), Size = new Size(480, 320), StartPosition = FormStartPosition.CenterParent };
            form.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, Text = text });
            // Shown without blocking, owned by the main form.
            form.Show(_mainForm);
        }

        public IList<IModule> FindAll(Predicate<IModule> predicate)
        {
            return _moduleList.FindAll(predicate);
        }

        public IList<IModule> GetAll()
        {
            return this._moduleList;
        }

        public void ChangeLanugage(string langName)
        {
            I18N.Change(langName);
            _moduleList.ForEach(a => a.ChangeLanguage(I18N));
        }
    }
}

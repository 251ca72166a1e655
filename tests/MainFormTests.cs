using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;
using Xunit;

namespace Ralmevik.TELDAREL.Cps.Tests
{
    public class MainFormTests : IDisposable
    {
        private MainForm _form;

        private readonly string _template = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Default.accps");

        public MainFormTests()
        {
            Ui.Run(() =>
            {
                Settings.Load();
                _form = new MainForm(new string[0]);
                _form.Show();
            });
        }

        public void Dispose() => Ui.Run(() => _form.Close());

        private TreeView Tree => (TreeView)_form.Controls.Find("tvModules", true)[0];

        private static string Temp(string name) => Path.Combine(Path.GetTempPath(), "cps-test-" + name + Settings.FileExt);

        [Fact]
        public void OpeningTheTemplateListsEveryModuleUnderItsCaption()
        {
            Ui.Run(() => _form.OpenFile(_template));

            var modules = App.Instance.ModuleService.GetAll();
            Assert.Equal(18, modules.Count);
            Assert.All(modules, m => Assert.NotEqual(m.Name + ".Caption", m.Caption));
            Assert.Equal(modules.Select(m => m.Caption), Tree.Nodes.Cast<TreeNode>().Skip(1).Select(n => n.Text));
        }

        [Fact]
        public void AnEditSurvivesSaveAsAndReopen()
        {
            var path = Temp("saveas");
            Ui.Run(() =>
            {
                _form.OpenFile(_template);
                App.Instance.CurrentFile.Data.Ch.ChannelList[0].Name = "Edited";
                Assert.True(_form.SaveFile(path));
                _form.OpenFile(path);
            });

            Assert.Equal("Edited", App.Instance.CurrentFile.Data.Ch.ChannelList[0].Name);
        }

        [Fact]
        public void SavingOverTheTemplateIsRefused()
        {
            var before = File.ReadAllBytes(_template);
            bool saved = true;
            var boxes = Ui.Run(() =>
            {
                _form.OpenFile(_template);
                App.Instance.CurrentFile.Data.Ch.ChannelList[0].Name = "Edited";
                saved = _form.SaveFile(null);
            });

            Assert.False(saved);
            Assert.Single(boxes);
            Assert.Equal(before, File.ReadAllBytes(_template));
        }

        [Fact]
        public void AFileThatIsNoImageIsRefused()
        {
            var path = Temp("bad");
            File.WriteAllText(path, "not an image");

            var boxes = Ui.Run(() => _form.OpenFile(path));

            Assert.Single(boxes);
            Assert.Null(App.Instance.CurrentFile);
            Assert.Equal(1, Tree.Nodes.Count);
        }

        [Fact]
        public void ALanguageSwitchChangesTheModuleCaptions()
        {
            Ui.Run(() => _form.OpenFile(_template));
            var i18n = App.Instance.ModuleService.I18N;
            var other = i18n.Langs.First(l => l != i18n.CurrentLang).Name;
            var module = App.Instance.ModuleService.GetAll()[0];
            var before = module.Caption;

            Ui.Run(() => _form.ChangeLanguage(other));

            Assert.NotEqual(before, module.Caption);
            Assert.Equal(module.Caption, Tree.Nodes[1].Text);
            Assert.Equal(other, Settings.LangDef);
        }
    }
}

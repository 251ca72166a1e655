/*
 * Tests the main window as a whole, each on the window that PageTestBase opens on the template.
 * Opening the template fills the module tree, and an edit survives a save under a new name and a
 * reopen. Pages closed by opening a file drop their data-change handlers. Saving over the template
 * or opening a file that is no image is refused with one message box, and a language switch
 * retitles the modules.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;
using Xunit;

namespace Ralmevik.TELDAREL.Cps.Tests
{
    public class MainFormTests : PageTestBase
    {
        private TreeView Tree => (TreeView)Form.Controls.Find("tvModules", true)[0];

        /// <summary>
        /// A path in the temp folder with the program's file extension, e.g. "cps-test-bad" plus
        /// that extension.
        /// </summary>
        private static string Temp(string name) => Path.Combine(Path.GetTempPath(), "cps-test-" + name + Settings.FileExt);

        [Fact]
        public void OpeningTheTemplateListsEveryModuleUnderItsCaption()
        {
            // Opening the template again rebuilds the tree from the module service.
            Ui.Run(() => Form.OpenFile(Template));

            var modules = App.Instance.ModuleService.GetAll();
            Assert.Equal(18, modules.Count);
            // No caption may equal its module's name plus ".Caption", so each module has a text of
            // its own.
            Assert.All(modules, m => Assert.NotEqual(m.Name + ".Caption", m.Caption));
            // Node 0 is skipped; the remaining nodes follow the modules in the service's order.
            Assert.Equal(modules.Select(m => m.Caption), Tree.Nodes.Cast<TreeNode>().Skip(1).Select(n => n.Text));
        }

        [Fact]
        public void AnEditSurvivesSaveAsAndReopen()
        {
            Ui.Run(() => Data.Ch.ChannelList[0].Name = "Edited");

            Assert.Equal("Edited", SaveAndReopen().Ch.ChannelList[0].Name);
        }

        [Fact]
        public void PagesClosedWithTheirFileStopListeningForDataChanges()
        {
            // Counts the handlers on App's private DataChangeToUI delegate by reflection, 0 while
            // the field is null.
            int Listeners() => ((Delegate)typeof(App).GetField("DataChangeToUI", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(App.Instance))?.GetInvocationList().Length ?? 0;
            var before = Listeners();
            Show<Modules.FrmZoneModule>("ZoneModule");
            Show<Modules.FrmScanListModule>("ScanListModule");
            Show<Modules.frm_RoamingModule>("RoamingModule");
            // Each of the three pages adds one handler.
            Assert.Equal(before + 3, Listeners());

            // Opening a file closes the open pages, which must take their handlers with them.
            Ui.Run(() => Form.OpenFile(Template));

            Assert.Equal(before, Listeners());
        }

        [Fact]
        public void SavingOverTheTemplateIsRefused()
        {
            var before = File.ReadAllBytes(Template);
            bool saved = true;
            var boxes = Ui.Run(() =>
            {
                Form.OpenFile(Template);
                App.Instance.CurrentFile.Data.Ch.ChannelList[0].Name = "Edited";
                // With the template as the open file, a save with a null path must return false,
                // show one box and leave the template's bytes unchanged.
                saved = Form.SaveFile(null);
            });

            Assert.False(saved);
            Assert.Single(boxes);
            Assert.Equal(before, File.ReadAllBytes(Template));
        }

        [Fact]
        public void AFileThatIsNoImageIsRefused()
        {
            var path = Temp("bad");
            File.WriteAllText(path, "not an image");

            var boxes = Ui.Run(() => Form.OpenFile(path));

            Assert.Single(boxes);
            // The failed open leaves no current file, and the tree keeps only its first node.
            Assert.Null(App.Instance.CurrentFile);
            Assert.Equal(1, Tree.Nodes.Count);
        }

        [Fact]
        public void ALanguageSwitchChangesTheModuleCaptions()
        {
            var i18n = App.Instance.ModuleService.I18N;
            // Any language but the current one will do.
            var other = i18n.Langs.First(l => l != i18n.CurrentLang).Name;
            var module = App.Instance.ModuleService.GetAll()[0];
            var before = module.Caption;

            Ui.Run(() => Form.ChangeLanguage(other));

            Assert.NotEqual(before, module.Caption);
            Assert.Equal(module.Caption, Tree.Nodes[1].Text);
            Assert.Equal(other, Settings.LangDef);
        }
    }
}

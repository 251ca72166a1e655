using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Modules;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using Xunit;

namespace Ralmevik.TELDAREL.Cps.Tests
{
    public class BaseConfigsPageTests : PageTestBase
    {
        /// <summary>
        /// Picks the n-th entry of a drop-down, as a person does.
        /// </summary>
        internal static void Pick(Control combo, int n) => Find<ComboBox>(combo, "comboBox1").SelectedIndex = n;

        [Fact]
        public void SettingsOnTheThreeTabsSurviveSaveAndReopen()
        {
            var page = Show<FrmBaseConfigs>("BaseConfigsModule");
            var dialogs = new List<string>();
            Ui.Run(() =>
            {
                Find<ucTextPresentation>(page, "txt_RadioName").Value = "MyRadio";
                Find<ucNumberPresentation>(page, "uc_RadioId").Value = 2002;
                var pwd = Find<ucPasswordSet>(page, "uc_PwdSet");
                pwd.Checked = true;
                pwd.Value = "1234";
                var boot = Find<ucPasswordSet>(page, "uc_BootPwdSet");
                boot.Checked = true;
                boot.Value = "5678";
                Pick(Find<ucComboBoxPresentation>(page, "uc_PowerSaveLevel"), 2);
                Pick(Find<ucComboBoxPresentation>(page, "uc_Sq"), 0);
                Find<ucCheck>(page, "uc_VoxFlag").ValueOn = true;
                Find<ucTrackBarPresentation>(page, "uc_VoxLv").Value = 2;
                Find<ucCheck>(page, "uc_TotEnable").ValueOn = true;
                // Beyond the field's maximum of 495 s: clamped, stored in 15 s steps.
                Find<ucNumberPresentationInc>(page, "uc_Tot").Value = 600;
                Find<CheckBox>(Find<ucTone>(page, "ucTone"), "cb_2").Checked = true;
                Find<ucCheck>(page, "uc_KeyLock").ValueOn = true;
                Find<CheckBox>(Find<uc_KeyLock>(page, "uc_KeyLockTypes"), "cb_3").Checked = true;
                Pick(Find<ucComboBoxPresentation>(page, "uc_UpVFOMode"), 1);
                Pick(Find<ucComboBoxPresentation>(page, "uc_Brightness"), 4);
                Pick(Find<ucComboBoxPresentation>(page, "uc_Langs"), 1);
                Pick(Find<ucComboBoxPresentation>(page, "uc_BackLightTime"), 3);
                Find<ucTextPresentation>(page, "uc_BootFirstDisplay").Value = "";
                Find<ucTextPresentation>(page, "uc_BootSecondDisplay").Value = "HELLO";

                // The password button opens the password dialog.
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) => Application.OpenForms.OfType<frm_Password>().ToList().ForEach(f => { dialogs.Add(f.Name); f.Close(); });
                timer.Start();
                Find<Button>(pwd, "btn_Set").PerformClick();
                timer.Dispose();
            });

            var bc = SaveAndReopen().Get<ModuleDataBasicConfig>(2).BC;
            Assert.Single(dialogs);
            Assert.Equal("MyRadio 2002", $"{bc.Name} {bc.RadioId}");
            Assert.Equal("True 1234 True 5678", $"{bc.PasswordEnable} {bc.Password} {bc.BootPasswordEnable} {bc.BootPassword}");
            // Power save 1:4, tight squelch, VOX level 2, TOT 495 s (clamped) / 15.
            Assert.Equal("3 0 1 2 33", $"{bc.PowerSaveLevel} {bc.SqLevel} {bc.VoxEnable} {bc.VoxLevel} {bc.TOT}");
            // Call tone, key lock of side key 2, upper display in VFO mode.
            Assert.Equal("2 1 4 1", $"{bc.Tone & 0x0F} {bc.KeyLock} {bc.KeyLockTypes} {bc.UpChannelMode}");
            // Brightness 5, English, backlight 10 s.
            Assert.Equal("5 0 3", $"{bc.Brightness} {bc.Language} {bc.BackLightTime}");
            // An empty first line keeps the second line and the fields after it in place.
            Assert.Equal("|HELLO|1|10", $"{bc.BootSplashFirstLineDisplay}|{bc.BootSplashSecondLineDisplay}|{bc.LedControl}|{bc.LoneWorkResponseTime}");
        }

        [Fact]
        public void BootLinesTakeNoMoreThanTheirFileSlotHolds()
        {
            var page = Show<FrmBaseConfigs>("BaseConfigsModule");
            var first = Find<TextBox>(Find<ucTextPresentation>(page, "uc_BootFirstDisplay"), "textBox1");
            var second = Find<TextBox>(Find<ucTextPresentation>(page, "uc_BootSecondDisplay"), "textBox1");
            string shown = null;
            Ui.Run(() =>
            {
                first.SelectAll();
                Typing.Type(first, "HELLO-WORLD-12");
                second.SelectAll();
                Typing.Type(second, "0123456789");
                shown = $"{first.Text} {second.Text}";
            });

            var bc = SaveAndReopen().Get<ModuleDataBasicConfig>(2).BC;
            // The boxes stop at the 8 bytes of the file's slots, so what they show is what is kept.
            Assert.Equal("HELLO-WO 01234567", shown);
            Assert.Equal(shown, $"{bc.BootSplashFirstLineDisplay} {bc.BootSplashSecondLineDisplay}");
        }
    }

    public class BaseConfigsDataTests
    {
        public BaseConfigsDataTests()
        {
            Core.App.Instance.ModuleService = new Core.DefaultModuleService(null);
        }

        [Fact]
        public void ReadingClampsVoxAndPasswordLengthsToTheirFields()
        {
            var image = DataLayoutTests.Template();
            // The basic-config block starts after the header (576), "#BD#" and its offset (136).
            var at = 576 + 4 + 136;
            image[at + 10] = 9;   // VOX level, 1-3
            image[at + 12] = 50;  // VOX hold time, at most 10 (1 s)
            image[at + 82] = 1;   // password enabled
            image[at + 83] = 12;  // password length, slot of 8
            "12345678".Select((c, i) => image[at + 84 + i] = (byte)c).ToList();

            var bc = new DataLayout(image).Get<ModuleDataBasicConfig>(2).BC;

            Assert.Equal("3 10", $"{bc.VoxLevel} {bc.VoxUndetectTime}");
            Assert.Equal("12345678 10", $"{bc.Password} {bc.LoneWorkRemindTime}");
        }
    }
}

/*
 * Drives three settings pages: menu, GPS and DMR. Each test sets controls on the UI thread, saves
 * and reopens, and compares the module data with the expected values. The menu test also reads a
 * check box's title while the other language is active, and compares it with the translated text
 * fetched at the same moment.
 */
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Modules;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using Xunit;

namespace Ralmevik.TELDAREL.Cps.Tests
{
    public class MenuGpsDmrPageTests : PageTestBase
    {
        [Fact]
        public void MenuSettingsSurviveSaveAndReopenAndFollowTheLanguage()
        {
            var page = Show<frm_Menu>("MenuModule");
            string expected = null, title = null;
            Ui.Run(() =>
            {
                Find<ucNumberPresentation>(page, "ucMenuResetTime").Value = 30;
                // ChannelEdit is switched off. FreqShow is left untouched and is expected to keep
                // True.
                Find<ucCheck>(page, "uc_ChannelEdit").ValueOn = false;
                var lang = Settings.LangDef;
                Form.ChangeLanguage(lang == "en" ? "zh-cn" : "en");
                // The expected text and the control's title are both taken while the other
                // language is active. A title that did not follow the switch would differ from the
                // translated text.
                expected = Core.App.Instance.ModuleService.I18N.GetString("MenuModule.ChannelEdit.1");
                title = Find<ucCheck>(page, "uc_ChannelEdit").ValueTitle;
                // Switching back restores the original language before the save.
                Form.ChangeLanguage(lang);
            });

            var menu = SaveAndReopen().Get<ModuleDataMenu>(16);
            Assert.Equal(expected, title);
            Assert.Equal("30 False True", $"{menu.MenuResetTime} {menu.BitValues.ChannelEdit} {menu.BitValues.FreqShow}");
        }

        [Fact]
        public void GpsSettingsSurviveSaveAndReopen()
        {
            var page = Show<frm_GPSModule>("GPSModule");
            Ui.Run(() =>
            {
                Find<ucCheck>(page, "uc_GPSOnOff").ValueOn = true;
                BaseConfigsPageTests.Pick(Find<ucComboBoxPresentation>(page, "uc_GPSTimeZoneNo"), 9);
                // Ticking cb_1 is stored as VoiceGPS 1.
                Find<CheckBox>(Find<uc_VoiceGPS>(page, "uc_VoiceGPS"), "cb_1").Checked = true;
            });

            var gps = SaveAndReopen().Get<ModuleDataGPS>(15);
            // Zone 9 is UTC-3.
            Assert.Equal("1 9 1", $"{gps.GPSOnOff} {gps.GPSTimeZoneNo} {gps.VoiceGPS}");
        }

        [Fact]
        public void DmrSettingsAreClampedToTheirRangesAndSurviveSaveAndReopen()
        {
            var page = Show<frm_DMRSetting>("DMRSettingModule");
            Ui.Run(() =>
            {
                // 200 is above the range and is stored as 90.
                Find<ucNumberPresentationInc>(page, "uc_HoldTime").Value = 200;      // 1-90 s
                // 5 is below the range and is stored as 10.
                Find<ucNumberPresentationInc>(page, "uc_RemoteLisen").Value = 5;     // 10-120 s
                // 250 is within range, and 250 / 5 gives the stored 50.
                Find<ucNumberPresentationInc>(page, "uc_ActiveWait").Value = 250;    // 120-600 ms, stored / 5
                Find<ucNumberPresentationInc>(page, "uc_ActiveResend").Value = 7;
                // The three unchecked boxes are stored as 0, while the untouched ones stay 1, as
                // the second assertion lists.
                Find<ucCheck>(page, "cb_KillEnc").ValueOn = false;
                Find<ucCheck>(page, "cb_ActiveDec").ValueOn = false;
                Find<ucCheck>(page, "cb_CheckDec").ValueOn = false;
            });

            var dmr = SaveAndReopen().Get<ModuleDataDMRSetting>(13);
            Assert.Equal("90 10 50 7", $"{dmr.HoldTime} {dmr.RemoteDuration} {dmr.ActiveWait} {dmr.ActiveResend}");
            Assert.Equal("0 1 1 1 0 0", $"{dmr.RadioKillEnc} {dmr.RadioActiveEnc} {dmr.RadioCheckEnc} {dmr.RadioKillDec} {dmr.RadioActiveDec} {dmr.RadioCheckDec}");
        }
    }
}

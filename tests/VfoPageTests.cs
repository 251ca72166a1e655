/*
 * Checks the VFO page and the VFO data layer. The page tests set controls for preset A (vfos[0])
 * and the lower preset (vfos[1]), save and reopen, and compare the stored fields. One test opens a
 * template image with its second frequency band removed before showing the page. VfoDataTests
 * works on DataLayout alone, writing and reading an image without any page.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Modules;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using Xunit;

namespace Ralmevik.TELDAREL.Cps.Tests
{
    public class VfoPageTests : PageTestBase
    {
        [Fact]
        public void AnAnalogAndADmrPresetSurviveSaveAndReopen()
        {
            var page = Show<FrmVFOModule>("VFOModule");
            Ui.Run(() =>
            {
                Find<ucNumberPresentation>(page, "uc_TxA").Value = 438.5m;
                Find<ucNumberPresentation>(page, "uc_RxA").Value = 438.5m;
                Find<ucNumberPresentation>(page, "uc_OffsetFreqA").Value = 5;
                BaseConfigsPageTests.Pick(Find<ucComboBoxPresentation>(page, "uc_cbbOffsetDirA"), 1);
                BaseConfigsPageTests.Pick(Find<ucComboBoxPresentation>(page, "uc_cbbStepA"), 2);
                Find<ucCheck>(page, "uc_PowerA").ValueOn = false;
                // Lower preset to DMR: its panel replaces the analog one.
                BaseConfigsPageTests.Pick(Find<ucComboBoxPresentation>(page, "uc_DownVFOMode"), 1);
                var tone = Find<uc_TxCtcssCdcss>(page, "uc_TxCtcssCdcss");
                // Main index 1 and sub index 8 select the tone that is stored as type 1, value
                // 885.
                Find<ComboBox>(tone, "cbb_Main").SelectedIndex = 1;
                Find<ComboBox>(tone, "cbb_Sub").SelectedIndex = 8;
                Find<ucTrackBarPresentation>(page, "uc_CC").Value = 5;
                Find<ucTrackBarPresentation>(page, "uc_Slot").Value = 2;
                BaseConfigsPageTests.Pick(Find<ucComboBoxPresentation>(page, "uc_DefCall"), 1);
            });

            var vfos = SaveAndReopen().Get<ModuleDataVFO>(18).VFOInfoList;
            var a = vfos[0];
            // Frequencies entered in MHz are stored in Hz: 438.5 becomes 438500000, and the offset
            // 5 becomes 5000000. Power 0 is the unticked box.
            Assert.Equal("1 438500000 438500000 5000000 1 2 0", $"{a.Type} {a.TxFreq} {a.RxFreq} {a.OffsetFrequenry} {a.OffsetDir} {a.Step} {a.Power}");
            // CTCSS 88.5 Hz.
            Assert.Equal("1 885", $"{a.AnalogTxCtdcsType} {a.AnalogTxCtdcs}");
            var b = vfos[1];
            // Picking index 1 for the lower preset mode stores type 3.
            Assert.Equal("3 5 2 1", $"{b.Type} {b.CC} {b.Slot} {b.TxContactsIndex}");
        }

        [Fact]
        public void UntickedPoliteCallIsSaved()
        {
            var page = Show<FrmVFOModule>("VFOModule");
            Ui.Run(() =>
            {
                BaseConfigsPageTests.Pick(Find<ucComboBoxPresentation>(page, "uc_DownVFOMode"), 1);
                Find<ucCheck>(page, "uc_Polite").ValueOn = false;
            });

            // The stored value is inverted, so an unticked Polite box is saved as 1.
            Assert.Equal(1, SaveAndReopen().Get<ModuleDataVFO>(18).VFOInfoList[1].Polite);
        }

        [Fact]
        public void ASingleBandRadioKeepsFrequenciesInItsBandOnly()
        {
            var image = DataLayoutTests.Template();
            var range = Encoding.ASCII.GetBytes("400M-470M,136M-174M");
            var at = Encoding.ASCII.GetString(image).IndexOf("400M-470M,136M-174M");
            // Zeroing every byte after the first band, comma included, leaves only 400M-470M in
            // the image.
            for (var i = "400M-470M".Length; i < range.Length; i++)
                image[at + i] = 0;
            var path = Path.Combine(Path.GetTempPath(), "cps-single-band" + Settings.FileExt);
            File.WriteAllBytes(path, image);
            // The edited image is loaded through the form's file opening before the page is shown.
            Ui.Run(() => Form.OpenFile(path));

            var page = Show<FrmVFOModule>("VFOModule");
            decimal inBand = 0, outOfBand = 0;
            Ui.Run(() =>
            {
                var tx = Find<ucNumberPresentation>(page, "uc_TxA");
                tx.Value = 450;
                inBand = tx.Value;
                tx.Value = 150;
                outOfBand = tx.Value;
            });

            Assert.Equal(450m, inBand);
            // 150 lies below the only band, so the control replaces it with the band's lower edge,
            // 400.
            Assert.Equal(400m, outOfBand);
        }
    }

    public class VfoDataTests
    {
        public VfoDataTests()
        {
            // This class does not derive from PageTestBase, so it sets a module service itself
            // before building any DataLayout.
            Core.App.Instance.ModuleService = new Core.DefaultModuleService(null);
        }

        [Fact]
        public void AVfoNameInChineseSurvivesWriteAndRead()
        {
            var data = new DataLayout(DataLayoutTests.Template());
            data.Get<ModuleDataVFO>(18).VFOInfoList[0].VFOName = "甚高频A";

            // W(true) writes the image and a new DataLayout reads it back, so the Chinese name
            // passes through its stored encoding in both directions.
            var back = new DataLayout(data.W(true));

            Assert.Equal("甚高频A", back.Get<ModuleDataVFO>(18).VFOInfoList[0].VFOName);
        }

        [Fact]
        public void EachBandEdgeIsReadWhateverItsNumberOfDigits()
        {
            var image = DataLayoutTests.Template();
            var at = Encoding.ASCII.GetString(image).IndexOf("400M-470M,136M-174M");
            // The new text is 18 characters plus a NUL, the same 19 bytes as the old text. It
            // mixes two- and three-digit band edges.
            Encoding.ASCII.GetBytes("88M-108M,400M-470M\0").CopyTo(image, at);

            var bands = new DataLayout(image).Bi.FreqValueRange;

            Assert.Equal(new[] { "88-108", "400-470" }, bands.Select(b => $"{b[0]}-{b[1]}"));
        }
    }
}

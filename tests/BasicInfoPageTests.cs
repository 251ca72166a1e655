/*
 * Opens the basic-info page and checks that it shows the radio's frequency range, serial number
 * and last write time, with the range box read-only.
 */
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Modules;
using Xunit;

namespace Ralmevik.TELDAREL.Cps.Tests
{
    public class BasicInfoPageTests : PageTestBase
    {
        [Fact]
        public void ThePageShowsTheRadiosIdentityReadOnly()
        {
            var page = Show<FrmBasicInfo>("BasicInfoModule");

            var range = Find<TextBox>(page, "txt_HzRange");
            Assert.Equal("400M-470M,136M-174M", range.Text);
            // The serial number is checked against the loaded data, not a fixed text.
            Assert.Equal(Data.Bi.BasicInfo.Sn, Find<TextBox>(page, "txt_Sn").Text);
            Assert.Equal("2025-01-01 08:00:00", Find<TextBox>(page, "txt_LastWriteTime").Text);
            Assert.True(range.ReadOnly);
        }
    }
}

/*
 * Edits a module's GPS settings: an on/off switch, a time-zone choice and a voice setting.
 * `BindUi` copies `ModuleDataGPS` values into the controls after `ResetUi` clears them.
 * `CollectValues` writes them back and also runs on closing. The time-zone list must be loaded in
 * `Init` before `BindUi`, because binding selects the entry whose stored code matches the data.
 * Language tokens built from the module name let `ChangeLanguage` translate the titles.
 */
using System.Collections.Generic;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.Cps.Helpers;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    internal partial class frm_GPSModule : Pages.frm_PageBase, Interfaces.IModulePanel
    {
        /// <summary>
        /// Maps each stored time-zone code to its display text. Codes 0 to 24 stand for "-12" to
        /// "12", so code = shown number + 12; for example, code 20 shows "8".
        /// </summary>
        private class GPSMesInfo
        {
            public static List<GPSMesInfo> Values { get; }
            static GPSMesInfo()
            {
                Values = new List<GPSMesInfo>() { new GPSMesInfo() { Msg = 0, Desc = "-12" },
                   new GPSMesInfo() { Msg = 1, Desc = "-11" },
                   new GPSMesInfo() { Msg = 2, Desc = "-10" },
                   new GPSMesInfo() { Msg = 3, Desc = "-9" },
                   new GPSMesInfo() { Msg = 4, Desc = "-8" },
                   new GPSMesInfo() { Msg = 5, Desc = "-7" },
                   new GPSMesInfo() { Msg = 6, Desc = "-6" },
                   new GPSMesInfo() { Msg = 7, Desc = "-5" },
                   new GPSMesInfo() { Msg = 8, Desc = "-4" },
                   new GPSMesInfo() { Msg = 9, Desc = "-3" },
                   new GPSMesInfo() { Msg = 10, Desc = "-2" },
                   new GPSMesInfo() { Msg = 11, Desc = "-1" },
                   new GPSMesInfo() { Msg = 12, Desc = "0" },
                   new GPSMesInfo() { Msg = 13, Desc = "1" },
                   new GPSMesInfo() { Msg = 14, Desc = "2" },
                   new GPSMesInfo() { Msg = 15, Desc = "3" },
                   new GPSMesInfo() { Msg = 16, Desc = "4" },
                   new GPSMesInfo() { Msg = 17, Desc = "5" },
                   new GPSMesInfo() { Msg = 18, Desc = "6" },
                   new GPSMesInfo() { Msg = 19, Desc = "7" },
                   new GPSMesInfo() { Msg = 20, Desc = "8" },
                   new GPSMesInfo() { Msg = 21, Desc = "9" },
                   new GPSMesInfo() { Msg = 22, Desc = "10" },
                   new GPSMesInfo() { Msg = 23, Desc = "11" },
                  new GPSMesInfo() { Msg = 24, Desc = "12" }
                };
            }
            public byte Msg { get; set; }
            public string Desc { get; private set; }

            /// <summary>
            /// The combo box shows this text for each entry.
            /// </summary>
            public override string ToString()
            {
                return Desc;
            }
        }
        private readonly GPSModule _m;
        public frm_GPSModule(GPSModule m) : base(m)
        {
            _m = m;
            InitializeComponent();
            // Loads the combo entries before BindUi so a matching entry can be selected.
            Init();
            InitToken();
            if (_m.MData != null)
            {
                BindUi();
            }
        }

        private void Init()
        {
            this.uc_GPSTimeZoneNo.SetItems(GPSMesInfo.Values);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            // Copies the control values back into the data when the panel closes, so edits are
            // kept without an explicit save.
            CollectValues();
        }

        private void BindUi()
        {
            if (_m.MData == null)
            {
                return;
            }
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(BindUi));
                return;
            }

            // Clearing first keeps values from an earlier data object from staying in the
            // controls.
            ResetUi();
            ModuleDataGPS data = _m.MData;
            // A stored 1 means enabled; any other value shows as off.
            this.uc_GPSOnOff.ValueOn = data.GPSOnOff == 1;
            this.uc_GPSTimeZoneNo.SetDDLValue(m =>
            {
                GPSMesInfo item = m as GPSMesInfo;
                // Selects the entry whose code equals the stored time-zone byte.
                return (item?.Msg) == data.GPSTimeZoneNo;
            });
            uc_VoiceGPS.BindValue(data.VoiceGPS);
        }

        public override void CollectValues()
        {
            base.CollectValues();
            if (_m.MData == null)
            {
                return;
            }
            ModuleDataGPS data = _m.MData;
            // Writes 1 for on and 0 for off, matching the test in BindUi.
            data.GPSOnOff = (byte)(uc_GPSOnOff.ValueOn ? 1 : 0);
            GPSMesInfo info = this.uc_GPSTimeZoneNo.Value as GPSMesInfo;
            // With no entry selected, code 0 is stored, which is the "-12" entry.
            data.GPSTimeZoneNo = (info == null) ? (byte)0 : info.Msg;
            data.VoiceGPS = this.uc_VoiceGPS.GetValue();
        }

        private void ResetUi()
        {
            this.uc_VoiceGPS.BindValue(0);
            this.uc_GPSTimeZoneNo.Value = null;
            this.uc_GPSOnOff.ValueOn = false;
        }

        private void InitToken()
        {
            // The tokens are built from the module name plus a suffix, so ControlI18n can find
            // each control's text.
            uc_GPSOnOff.ValueTitleLangToken= Module.Name + ".GPSOnOff";
            uc_GPSOnOff.ValueCheckboxLangToken=Module.Name + ".GPSOnOff.CheckText";
            uc_GPSTimeZoneNo.ValueTitleLangToken = Module.Name + ".GPSTimeZoneNo";
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            // Translates every control in the layout panel by its tokens; the voice control is
            // handled separately.
            ControlHelp.ControlI18n(tableLayoutPanel1, lang);
            uc_VoiceGPS.ChangeLanguage(lang);
        }

        bool Interfaces.IModulePanel.IsDisposed
        {
            // The interface's IsDisposed is passed on to the form's own disposed state.
            get { return base.IsDisposed; }
        }
    }
}

/*
 * Edits the timing and priority settings of one scan list. BindScanList converts two residence
 * counts from half-second units into the numeric boxes. It also hands the same record and channel
 * list to three uc_ScanListModePriority controls. The ValueChanged handlers convert edits back,
 * and ChangeLanguage relabels this control and its children.
 */
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.DTO;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    /// <summary>
    /// 扫描列表设置
    /// </summary>
    internal partial class uc_ScanListSettings : UserControl, ILanguageChangeAble
    {
        /// <summary>
        /// Record shared with the three child controls. Both handlers do nothing until BindScanList
        /// sets it.
        /// </summary>
        ScanListInfo _curSli;


        public uc_ScanListSettings()
        {
            InitializeComponent();
        }

        public void BindScanList(ScanListInfo sli, List<ChannelData> scanListChannels)
        {
            _curSli = sli;
            // Stored counts are half-seconds, so 7 becomes 3.5 s. Anything at or past the box
            // maximum of 10 s is clamped to it.
            var res = sli.ResidenceTime * 0.5m;
            if (res >= 10m)
            {
                res = 10m;
            }

            this.num_ResidenceTime.Value = res;

            // Capped at 5 s, below the box maximum: a stored 12 gives 6, shown as 5.
            var tx = sli.TxResidenceTime * 0.5m;
            if(tx > 5)
            {
                tx = 5;
            }
            // _curSli is already set, so a changed value fires the handler; a capped 5 writes 10
            // back.
            this.num_TxResidenceTime.Value = tx;


            // Both priority slots use the first mode list. The transmit slot uses the second,
            // whose first entry has a different text token.
            uc_Priority1.BindScanList(ScanListModeBindKind.Prior1,MainModeInfo.Kind1List, sli, scanListChannels);
            uc_Priority2.BindScanList(ScanListModeBindKind.Prior2, MainModeInfo.Kind1List, sli, scanListChannels);
            uc_Tx.BindScanList(ScanListModeBindKind.TxDesigned,MainModeInfo.Kind2List, sli, scanListChannels);
            
            cmb_scanRecoverModel.BeginUpdate();
            cmb_scanRecoverModel.Items.Clear();
            // Fills the recovery box from the fixed list and selects its first entry.
            MainModeInfo.ScanRecoveryList.ForEach(a => { cmb_scanRecoverModel.Items.Add(a); });
            if (cmb_scanRecoverModel.Items.Count > 0)
            {
                cmb_scanRecoverModel.SelectedIndex = 0;
            }
            cmb_scanRecoverModel.EndUpdate();

        }

        public void ChangeLanguage(I18n lang)
        {
            // Each child call retranslates the same shared mode lists.
            uc_Priority1.ChangeLanguage(lang);
            uc_Priority2.ChangeLanguage(lang);
            uc_Tx.ChangeLanguage(lang);
            groupBox1.Text = lang.GetString("ScanListModule.Settings.GroupText");
            lbl_ResidenceTime.Text = lang.GetString("ScanListModule.Settings.ResidenceTimeText");
            lbl_TxResidenceTime.Text = lang.GetString("ScanListModule.Settings.TxResidenceTimeText");
            lab_scanRecoverModel.Text = lang.GetString("ScanListModule.Settings.ScanRecoverModel");

            uc_Priority1.TextGroup = lang.GetString("ScanListModule.Settings.Priority1TextGroup");
            uc_Priority1.TextMain = lang.GetString("ScanListModule.Settings.Priority1TextMain");
            uc_Priority1.TextSub = lang.GetString("ScanListModule.Settings.Priority1TextSub");
            uc_Priority2.TextGroup = lang.GetString("ScanListModule.Settings.Priority2TextGroup");
            uc_Priority2.TextMain = lang.GetString("ScanListModule.Settings.Priority2TextMain");
            uc_Priority2.TextSub = lang.GetString("ScanListModule.Settings.Priority2TextSub");
            uc_Tx.TextGroup = lang.GetString("ScanListModule.Settings.Priority3TextGroup");
            uc_Tx.TextMain = lang.GetString("ScanListModule.Settings.Priority3TextMain");
            uc_Tx.TextSub = lang.GetString("ScanListModule.Settings.Priority3TextSub");
        }

        private void num_ResidenceTime_ValueChanged(object sender, EventArgs e)
        {
            if (_curSli == null)
            {
                return;
            }
            // Converts back to half-second units: 3.5 s stores 7. The 0.5 step and one decimal
            // place keep the quotient whole.
            _curSli.ResidenceTime = (byte)(num_ResidenceTime.Value / 0.5m);
        }

        private void num_TxResidenceTime_ValueChanged(object sender, EventArgs e)
        {
            if(_curSli == null)
            {
                return;
            }
            _curSli.TxResidenceTime = (byte)(num_TxResidenceTime.Value / 0.5m);
        }
    }
}

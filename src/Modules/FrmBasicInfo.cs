using System;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Pages;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// Shows the radio's identity from the basic info module. Nothing here can be edited, so the
    /// base CollectValues is kept.
    /// </summary>
    internal partial class FrmBasicInfo : frm_PageBase
    {
        private readonly BasicInfoModule _m;

        public FrmBasicInfo(BasicInfoModule m) : base(m)
        {
            _m = m;
            InitializeComponent();
            if (_m.Data != null)
            {
                BindUi();
            }
        }

        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            BindUi();
        }

        private void BindUi()
        {
            if (_m.Data == null)
            {
                return;
            }
            // Data may be bound on the pipeline's thread after a radio read.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(BindUi));
                return;
            }
            ModuleDataBasicInfo data = _m.Data;
            txt_Sn.Text = data.BasicInfo.Sn;
            txt_DeviceName.Text = data.BasicInfo.DeviceName;
            txt_KindCode.Text = data.BasicInfo.KindCode;
            txt_MechineType.Text = data.BasicInfo.MechineType;
            txt_HzRange.Text = data.BasicInfo.HzRange;
            txt_Ver.Text = data.BasicInfo.Ver;
            // MinValue means the stored time stamp could not be read.
            txt_LastWriteTime.Text = data.LastWriteTime == DateTime.MinValue
                ? string.Empty
                : data.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss");
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            lbl_Sn.Text = lang.GetString(Module.Name + ".Sn");
            lbl_DeviceName.Text = lang.GetString(Module.Name + ".DeviceName");
            lbl_KindCode.Text = lang.GetString(Module.Name + ".KindCode");
            lbl_MechineType.Text = lang.GetString(Module.Name + ".MechineType");
            lbl_HzRange.Text = lang.GetString(Module.Name + ".HzRange");
            lbl_Ver.Text = lang.GetString(Module.Name + ".Ver");
            lbl_LastWriteTime.Text = lang.GetString(Module.Name + ".LastWriteTime");
        }
    }
}

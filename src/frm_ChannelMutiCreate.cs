/*
 * Shows a modal dialog that creates a batch of channels by cloning the template channel passed in
 * and writing each clone into the channel module's list at consecutive indexes. The constructor
 * reads the basic-info and channel modules from the current file, fills the frequency-range and
 * channel-type combos and sets the initial count limit. Whenever a frequency, step or the "use
 * same" box changes, CalcMaxCount shrinks the allowed count so that the stepped frequencies stay
 * under the range maximum. btn_OK_Click checks every target index first, then clones, names and
 * retunes each channel. The template's Type is changed while the dialog is open and is restored on
 * success and on close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Properties;
using Ralmevik.TELDAREL.Cps.UI.Ucs;

namespace Ralmevik.TELDAREL.Cps
{
     public class frm_ChannelMutiCreate : Form
	{

        /// <summary>
        /// Static, so every instance shares it; the constructor clears and rebuilds it from the
        /// basic info's frequency ranges. Each item's Value holds a lower and an upper bound in
        /// MHz.
        /// </summary>
        private static readonly List<LangchangeAbleText<uint[]>> hzRange = new List<LangchangeAbleText<uint[]>>();
        /// <summary>
        /// Static list of the two selectable channel types, with Values 1 and 3. ChangeLang
        /// relabels these shared items in place.
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> uc_ChannelTypeLang = new List<LangchangeAbleText<byte>>()
            {
                  new LangchangeAbleText<byte>()
                  {
                      Text = "模拟信道",
                      TextToken = "ChannelModule.CreateMutiChannels.ChannelType.1",
                      Value = 1,
                  },
                  new LangchangeAbleText<byte>()
                  {
                      Text = "数字DMR信道",
                      TextToken = "ChannelModule.CreateMutiChannels.ChannelType.3",
                      Value = 3,
                  }
            };

        /// <summary>
        /// The template that each new channel is cloned from. Its Type is overwritten when the type
        /// combo changes.
        /// </summary>
        private readonly ChannelData _channelInfo;

        private readonly I18n i18N;
        private ModuleDataChannel _m;
        private ModuleDataBasicInfo _bi;

        /// <summary>
        /// The template's Type as it was on entry, written back after a successful create and when
        /// the form closes.
        /// </summary>
        byte originalType;

        private IContainer components;
        private ucTextPresentation txt_Name;
        private ucNumberPresentation num_StartIndex;
        private ucNumberPresentation num_Count;
        private Button btn_OK;
        private GroupBox groupBox1;
        private ucNumberPresentation num_RxStep;
        private ucNumberPresentation num_RxFreq;
        private ucNumberPresentation num_TxStep;
        private ucNumberPresentation num_TxFreq;
        private Button btn_Tx25;
        private Button btn_Tx125;
        private Button btn_Tx0;
        private Button btn_Rx25;
        private Button btn_Rx125;
        private Button btn_Rx0;
        private PictureBox pictureBox1;
        private CheckBox cb_UseSame;
        private ucComboBoxPresentation uc_ChannelType;
        private ucComboBoxPresentation cbb_HzRange;

        public frm_ChannelMutiCreate(ChannelData channelInfo)
        {
            InitializeComponent();
            i18N = App.Instance.ModuleService.I18N;
            _bi = App.Instance.CurrentFile.Data.Get<ModuleDataBasicInfo>(ModuleDataType.BasicInfo);
            _m = App.Instance.CurrentFile.Data.Get<ModuleDataChannel>(ModuleDataType.Channel);
            _channelInfo = channelInfo;

            txt_Name.Value = GetNamePrex();

            originalType = channelInfo.Type;
            // Changing the type combo writes straight into the caller's template (see
            // uc_ChannelType_SelectIndexChanged), so however the dialog closes the template gets its
            // own type back.
            FormClosed += (s, e) => _channelInfo.Type = originalType;

            // Only channels flagged Available count as occupied. For example, with MAX_CHANNEL_NUM
            // 16 and 10 available channels, canCreate is 6.
            var lAvList = _m.ChannelList.FindAll(a => a.Available);

            var canCreate = _m.MAX_CHANNEL_NUM - lAvList.Count;

            hzRange.Clear();
            if (_bi.FreqValueRange.Count > 0)
            {
                foreach (var item in _bi.FreqValueRange)
                {
                    hzRange.Add(new LangchangeAbleText<uint[]>()
                    {
                        Text = $"{item[0]}MHz-{item[1]}MHz",
                        TextToken = "",
                        Value = item
                    });
                }
            }
            // Stays empty when the basic info has no ranges. In that case the Tx/Rx bounds below
            // come only from MinFreq and MaxFreq.
            cbb_HzRange.SetItems(hzRange);

            num_TxFreq.ValueMin = _bi.MinFreq;
            num_TxFreq.ValueMax = _bi.MaxFreq;
            num_TxFreq.ValueText = $"{_bi.MinFreq}Mhz-{_bi.MaxFreq}Mhz";
            num_RxFreq.ValueMin = _bi.MinFreq;
            num_RxFreq.ValueMax = _bi.MaxFreq;
            num_RxFreq.ValueText = $"{_bi.MinFreq}Mhz-{_bi.MaxFreq}Mhz";
            // The start index is one past the template's index, so the first clone goes in the
            // slot after it. This control is hidden, so the user cannot change it.
            num_StartIndex.Value = _channelInfo.Index + 1;

            // The template stores frequencies in Hz and the inputs work in MHz.
            num_TxFreq.Value = _channelInfo.TxFreq / 1000000m;
            num_RxFreq.Value = _channelInfo.RxFreq / 1000000m;

            // This runs after the start index is set, so these count limits replace any that
            // num_StartIndex_ValueChanged set.
            num_Count.ValueMax = canCreate;
            num_Count.ValueText = GetNumCountText(canCreate);

            // With no free slots the count is 0, and btn_OK_Click then refuses to create anything.
            if (canCreate < 1)
            {
                num_Count.Value = 0;
            }
            else
            {
                num_Count.Value = 1;
            }

            uc_ChannelType.SetItems(uc_ChannelTypeLang);
            ChangePictureBox();
            // Selects the combo item whose Value equals the template's Type.
            uc_ChannelType.SetDDLValue((a =>
            {
                var u = a as LangchangeAbleText<byte>;

                if (u == null) return false;

                return u.Value == _channelInfo.Type;
            }));

            ChangeLang();
        }

        /// <summary>
        /// Types without a case keep the image already shown.
        /// </summary>
        private void ChangePictureBox()
        {
            switch (_channelInfo.Type)
            {
                case (int)ChannelTypes.ANA:
                    pictureBox1.Image = Resources.ANA;
                    break;
                case (int)ChannelTypes.PDT:
                    pictureBox1.Image = Resources.PDT;
                    break;
                case (int)ChannelTypes.DMR:
                    pictureBox1.Image = Resources.dmr;
                    break;
                default:
                    break;
            }
        }

        private string GetNumCountText(int v)
        {
            return string.Format(i18N.GetString("ChannelModule.MutiAdd.NumCountText"), v);
        }

        /// <summary>
        /// Recomputes the count limit from the free slots. Unless "use same" is checked, it also
        /// limits by how many whole steps fit between each start frequency and the range maximum.
        /// </summary>
        private void CalcMaxCount()
        {
            var lAvList = _m.ChannelList.FindAll(a => a.Available);
            var canCreate = _m.MAX_CHANNEL_NUM - lAvList.Count;
            num_Count.ValueMax = canCreate;
            num_Count.ValueText = GetNumCountText(canCreate);

            if (!cb_UseSame.Checked)
            {
                // Frequencies and steps are compared in Hz: the inputs are in MHz and kHz.
                var hzMax = num_TxFreq.ValueMax * 1000000;

                var stepTx = (uint)(num_TxStep.Value * 1000);
                var tx = (uint)(num_TxFreq.Value * 1000000);

                // A zero step never moves the frequency, so only free slots limit the count.
                int limitCountTx = canCreate;
                if (stepTx != 0)
                {
                    // Example: a maximum of 480 MHz, a start of 470 MHz and a 12.5 kHz step give
                    // 10,000,000 / 12,500 = 800 channels. The cast to int truncates any partial
                    // step.
                    limitCountTx = (int)((hzMax - tx) / stepTx);
                }

                var stepRx = (uint)(num_RxStep.Value * 1000);
                var rx = (uint)(num_RxFreq.Value * 1000000);
                int limitCountRx = canCreate;

                if (stepRx != 0)
                {
                    limitCountRx = (int)((hzMax - rx) / stepRx);
                }

                canCreate = Math.Min(canCreate, Math.Min(limitCountTx, limitCountRx));
            }

            num_Count.ValueMax = canCreate;
            num_Count.ValueText = GetNumCountText(canCreate);

            // Clamps the current count so that it never exceeds the new limit.
            if (num_Count.Value > canCreate) { num_Count.Value = canCreate; }

        }

        /// <summary>
        /// Fills in every title and help text from its language token, and relabels the shared
        /// channel-type items.
        /// </summary>
        private void ChangeLang()
        {
            Text = i18N.GetString("ChannelModule.MutiAdd.WinTitle");

            groupBox1.Text = i18N.GetString("ChannelModule.MutiAdd.FreqGroupText");
            btn_OK.Text = i18N.GetString("Main.OK");

            txt_Name.ValueTitle = i18N.GetString(txt_Name.ValueTitleLangToken);
            num_StartIndex.ValueTitle = i18N.GetString(num_StartIndex.ValueTitleLangToken);
            num_Count.ValueTitle = i18N.GetString(num_Count.ValueTitleLangToken);
            num_TxFreq.ValueTitle = i18N.GetString(num_TxFreq.ValueTitleLangToken);
            num_RxFreq.ValueTitle = i18N.GetString(num_RxFreq.ValueTitleLangToken);
            num_TxStep.ValueTitle = i18N.GetString(num_TxStep.ValueTitleLangToken);
            num_RxStep.ValueTitle = i18N.GetString(num_RxStep.ValueTitleLangToken);
            num_TxStep.ValueText = i18N.GetString(num_TxStep.ValueTextLangToken);
            num_RxStep.ValueText = i18N.GetString(num_RxStep.ValueTextLangToken);

            cb_UseSame.Text = i18N.GetString("ChannelModule.MutiAdd.UseSame");

            uc_ChannelType.ValueTitle = i18N.GetString(uc_ChannelType.ValueTitleLangToken);
            cbb_HzRange.ValueTitle = i18N.GetString(cbb_HzRange.ValueTitleLangToken);

            uc_ChannelTypeLang.ForEach(a => a.ChangeLanguage(i18N));
        }


        /// <summary>
        /// Takes a zero step when "use same" is checked, so every clone gets the start frequencies.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            int nCreateNum = (int)num_Count.Value;
            var name = txt_Name.Value;
            // An empty prefix falls back to the type-based default.
            if (string.IsNullOrEmpty(name))
            {
                name = GetNamePrex();
            }
            int nStartIndex = (int)num_StartIndex.Value;
            // The start frequency is converted from MHz to Hz. The steps stay in kHz until they
            // are applied in the loop.
            decimal startTxFreq = num_TxFreq.Value * 1000000;
            // With "use same" checked every channel keeps the start frequencies.
            decimal stepTxFreq = cb_UseSame.Checked ? 0 : num_TxStep.Value;

            decimal startRxFreq = num_RxFreq.Value * 1000000;
            decimal stepRxFreq = cb_UseSame.Checked ? 0 : num_RxStep.Value;

            if (_m == null)
            {
                return;
            }

            if (nCreateNum == 0)
            {
                MessageBoxEx.Info("G.Warn", "ChannelModule.Create0Channels");
                return;
            }

            // Any exception shows the message, sets DialogResult to None and leaves the form open.
            try
            {
                // CheckExists
                for (int i = 0; i < nCreateNum; i++)
                {
                    // Every target index is checked before any channel is written, so a clash with
                    // an available channel aborts with nothing created.
                    var idx = nStartIndex + i;
                    // 判断所有信道有没有索引重复的信道
                    if (_m.ChannelList.FindAll(a => a.Available).Exists(a => a.Index == idx))
                    {
                        var text = string.Format(App.Instance.ModuleService.I18N.GetString("ChannelModule.CreateMutiChannelsIndexExists"), idx);
                        var windowTitle = App.Instance.ModuleService.I18N.GetString("G.Warn");
                        MessageBox.Show(text, windowTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // A snapshot of the available channels taken before the writes, used for the name
                // comparison.
                var lList = _m.ChannelList.FindAll(a => a.Available);

                for (int i = 0; i < nCreateNum; i++)
                {
                    var idx = nStartIndex + i;
                    // Names use the one-based slot number. For example, prefix "CHL A" at index 5
                    // gives "CHL A 6".
                    var namei = $"{name} {idx + 1}";
                    var c = _m.CreateByClone(_channelInfo);
                    c.Index = (ushort)idx;

                    // If an available channel already has this trimmed name, the name is written
                    // twice, separated by a space.
                    if (lList.Exists(a => a.Name.Trim() == namei.Trim()))
                    {
                        c.Name = namei + " " + namei;
                    }
                    else
                    {
                        c.Name = namei;
                    }


                    // The step is multiplied by i + 1, so even the first clone is offset by one
                    // step. Example: 400 MHz with a 12.5 kHz step gives 400,012,500 Hz for i = 0.
                    c.TxFreq = (uint)(startTxFreq + stepTxFreq * (i + 1) * 1000);
                    c.RxFreq = (uint)(startRxFreq + stepRxFreq * (i + 1) * 1000);

                    // Replaces whatever is stored at that slot with the clone.
                    _m.ChannelList[idx] = c;
                }


                MessageBoxEx.Info("G.Info", "ChannelModule.CreateMutiChannelsSuccess");
                DialogResult = DialogResult.OK;

                // The clones are made, so the template gets its original type back.
                _channelInfo.Type = originalType;

                // 如果是成功了就关闭窗口
                Close();
            }
            catch (Exception ex)
            {
                DialogResult = DialogResult.None;
                MessageBoxEx.Error("Error:" + ex.Message, "G.Error");
            }
        }

        /// <summary>
        /// Builds "CHL" plus a suffix for the template's current type. Types other than the three
        /// listed give just "CHL".
        /// </summary>
        private string GetNamePrex()
        {
            var r = "CHL";

            if (_channelInfo.Type == (int)ChannelTypes.ANA)
            {
                r += " A";
            }
            else if (_channelInfo.Type == (int)ChannelTypes.PDT)
            {
                r += " PDT";
            }
            else if (_channelInfo.Type == (int)ChannelTypes.DMR)
            {
                r += " DMR";
            }

            return r;
        }

        private void btn_Tx0_Click(object sender, EventArgs e)
        {
            num_TxStep.Value = 0;
        }

        private void btn_Tx125_Click(object sender, EventArgs e)
        {
            num_TxStep.Value = 12.5m;
        }

        private void btn_Tx25_Click(object sender, EventArgs e)
        {
            num_TxStep.Value = 25m;
        }

        private void btn_Tx50_Click(object sender, EventArgs e)
        {
            num_TxStep.Value = 50m;
        }

        private void btn_Rx0_Click(object sender, EventArgs e)
        {
            num_RxStep.Value = 0;
        }

        private void btn_Rx125_Click(object sender, EventArgs e)
        {
            num_RxStep.Value = 12.5m;
        }

        private void btn_Rx25_Click(object sender, EventArgs e)
        {
            num_RxStep.Value = 25m;
        }

        private void btn_Rx50_Click(object sender, EventArgs e)
        {
            num_RxStep.Value = 50m;
        }

        /// <summary>
        /// Turns the step inputs and their preset buttons off while the same frequencies are used,
        /// then recalculates the count limit, because steps stop limiting it.
        /// </summary>
        private void cb_UseSame_CheckedChanged(object sender, EventArgs e)
        {
            num_TxStep.Enabled = !cb_UseSame.Checked;
            btn_Tx0.Enabled = !cb_UseSame.Checked;
            btn_Tx125.Enabled = !cb_UseSame.Checked;
            btn_Tx25.Enabled = !cb_UseSame.Checked;
            num_RxStep.Enabled = !cb_UseSame.Checked;
            btn_Rx0.Enabled = !cb_UseSame.Checked;
            btn_Rx125.Enabled = !cb_UseSame.Checked;
            btn_Rx25.Enabled = !cb_UseSame.Checked;


            CalcMaxCount();
        }

        /// <summary>
        /// Handles value changes for the Tx and Rx frequency and step inputs alike.
        /// </summary>
        private void num_TxFreq_ValueChanged(object sender, EventArgs e)
        {
            CalcMaxCount();
        }

        /// <summary>
        /// If the typed prefix equals an available channel's name, the prefix is replaced by
        /// "Channel " plus that channel's one-based index. The field is cleared first.
        /// </summary>
        private void txt_Name_OnTextBoxTextChanged(object sender, EventArgs e)
        {
            var name = txt_Name.Value;

            var lAvList = _m.ChannelList.FindAll(a => a.Available);

            var nameExists = lAvList.Exists(a => a.Name == name.Trim());
            var channel = lAvList.Find(a => a.Name.Trim() == name.Trim());
            if (nameExists)
            {
                txt_Name.Value = "";
                txt_Name.Value = "Channel " + (channel.Index + 1);
            }
        }

        /// <summary>
        /// The limit here comes from the start index alone, not from the count of available
        /// channels. Example: MAX_CHANNEL_NUM 16 with start 10 allows 6. The count then resets to
        /// 1, or to 0 when no slot is left.
        /// </summary>
        private void num_StartIndex_ValueChanged(object sender, EventArgs e)
        {
            var startIdx = num_StartIndex.Value;
            var canCreate = _m.MAX_CHANNEL_NUM - Convert.ToUInt16(startIdx);
            num_Count.ValueMax = canCreate;
            num_Count.ValueText = GetNumCountText(canCreate);
            if (canCreate < 1)
            {
                num_Count.Value = 0;
                return;
            }
            num_Count.Value = 1;
        }

        /// <summary>
        /// The first selection event is ignored and does not touch the template. Later events write
        /// the chosen type into the template, falling back to 1 when nothing is selected, and
        /// refresh the default prefix and the picture.
        /// </summary>
        private void uc_ChannelType_SelectIndexChanged(object sender, EventArgs e)
        {
            if (firstLoad)
            {
                firstLoad = false;
                return;
            }
            var u = uc_ChannelType.Value as LangchangeAbleText<byte>;
            _channelInfo.Type = u == null ? (byte)1 : u.Value;
            txt_Name.Value = GetNamePrex();
            ChangePictureBox();
        }

        /// <summary>
        /// Applies the chosen range's MHz bounds to both frequency inputs. A null selection sets
        /// both bounds to 0 and clears the range text.
        /// </summary>
        private void cbb_HzRange_SelectIndexChanged(object sender, EventArgs e)
        {
            var u = cbb_HzRange.Value as LangchangeAbleText<uint[]>;
            num_TxFreq.ValueMin = u == null ? 0 : u.Value[0];
            num_TxFreq.ValueMax = u == null ? 0 : u.Value[1];
            num_TxFreq.ValueText = u == null ? "" : u.Text;

            num_RxFreq.ValueMin = u == null ? 0 : u.Value[0];
            num_RxFreq.ValueMax = u == null ? 0 : u.Value[1];
            num_RxFreq.ValueText = u == null ? "" : u.Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events. All four Tx/Rx frequency and step inputs share
        /// one ValueChanged handler, and the start-index input is created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_OK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbb_HzRange = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.cb_UseSame = new System.Windows.Forms.CheckBox();
            this.btn_Rx25 = new System.Windows.Forms.Button();
            this.btn_Rx125 = new System.Windows.Forms.Button();
            this.btn_Tx25 = new System.Windows.Forms.Button();
            this.btn_Rx0 = new System.Windows.Forms.Button();
            this.btn_Tx125 = new System.Windows.Forms.Button();
            this.btn_Tx0 = new System.Windows.Forms.Button();
            this.num_RxStep = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.num_RxFreq = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.num_TxStep = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.num_TxFreq = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.num_Count = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.num_StartIndex = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.txt_Name = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTextPresentation();
            this.uc_ChannelType = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OK.ForeColor = System.Drawing.Color.Black;
            this.btn_OK.Location = new System.Drawing.Point(12, 498);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(474, 45);
            this.btn_OK.TabIndex = 7;
            this.btn_OK.Text = "确定(&O)";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbb_HzRange);
            this.groupBox1.Controls.Add(this.cb_UseSame);
            this.groupBox1.Controls.Add(this.btn_Rx25);
            this.groupBox1.Controls.Add(this.btn_Rx125);
            this.groupBox1.Controls.Add(this.btn_Tx25);
            this.groupBox1.Controls.Add(this.btn_Rx0);
            this.groupBox1.Controls.Add(this.btn_Tx125);
            this.groupBox1.Controls.Add(this.btn_Tx0);
            this.groupBox1.Controls.Add(this.num_RxStep);
            this.groupBox1.Controls.Add(this.num_RxFreq);
            this.groupBox1.Controls.Add(this.num_TxStep);
            this.groupBox1.Controls.Add(this.num_TxFreq);
            this.groupBox1.Location = new System.Drawing.Point(12, 149);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(474, 307);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "频率设置";
            // 
            // cbb_HzRange
            // 
            this.cbb_HzRange.CanEdit = false;
            this.cbb_HzRange.DisplayMember = "";
            this.cbb_HzRange.DropDownHeight = 106;
            this.cbb_HzRange.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbb_HzRange.ForeColor = System.Drawing.Color.Black;
            this.cbb_HzRange.Location = new System.Drawing.Point(6, 15);
            this.cbb_HzRange.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbb_HzRange.Name = "cbb_HzRange";
            this.cbb_HzRange.Size = new System.Drawing.Size(345, 28);
            this.cbb_HzRange.TabIndex = 18;
            this.cbb_HzRange.Value = null;
            this.cbb_HzRange.ValueEnable = true;
            this.cbb_HzRange.ValueMember = "";
            this.cbb_HzRange.ValueText = "";
            this.cbb_HzRange.ValueTextLangToken = null;
            this.cbb_HzRange.ValueTitle = "频率范围";
            this.cbb_HzRange.ValueTitleLangToken = "ChannelModule.MutiAdd.FreqRange";
            this.cbb_HzRange.SelectIndexChanged += new System.EventHandler(this.cbb_HzRange_SelectIndexChanged);
            // 
            // cb_UseSame
            // 
            this.cb_UseSame.AutoSize = true;
            this.cb_UseSame.ForeColor = System.Drawing.Color.Black;
            this.cb_UseSame.Location = new System.Drawing.Point(357, 20);
            this.cb_UseSame.Name = "cb_UseSame";
            this.cb_UseSame.Size = new System.Drawing.Size(96, 16);
            this.cb_UseSame.TabIndex = 8;
            this.cb_UseSame.Text = "使用相同频率";
            this.cb_UseSame.UseVisualStyleBackColor = true;
            this.cb_UseSame.CheckedChanged += new System.EventHandler(this.cb_UseSame_CheckedChanged);
            // 
            // btn_Rx25
            // 
            this.btn_Rx25.ForeColor = System.Drawing.Color.Black;
            this.btn_Rx25.Location = new System.Drawing.Point(409, 243);
            this.btn_Rx25.Name = "btn_Rx25";
            this.btn_Rx25.Size = new System.Drawing.Size(44, 23);
            this.btn_Rx25.TabIndex = 7;
            this.btn_Rx25.TabStop = false;
            this.btn_Rx25.Text = "25.0";
            this.btn_Rx25.UseVisualStyleBackColor = true;
            this.btn_Rx25.Click += new System.EventHandler(this.btn_Rx25_Click);
            // 
            // btn_Rx125
            // 
            this.btn_Rx125.ForeColor = System.Drawing.Color.Black;
            this.btn_Rx125.Location = new System.Drawing.Point(359, 243);
            this.btn_Rx125.Name = "btn_Rx125";
            this.btn_Rx125.Size = new System.Drawing.Size(44, 23);
            this.btn_Rx125.TabIndex = 7;
            this.btn_Rx125.TabStop = false;
            this.btn_Rx125.Text = "12.5";
            this.btn_Rx125.UseVisualStyleBackColor = true;
            this.btn_Rx125.Click += new System.EventHandler(this.btn_Rx125_Click);
            // 
            // btn_Tx25
            // 
            this.btn_Tx25.ForeColor = System.Drawing.Color.Black;
            this.btn_Tx25.Location = new System.Drawing.Point(409, 110);
            this.btn_Tx25.Name = "btn_Tx25";
            this.btn_Tx25.Size = new System.Drawing.Size(44, 23);
            this.btn_Tx25.TabIndex = 7;
            this.btn_Tx25.TabStop = false;
            this.btn_Tx25.Text = "25.0";
            this.btn_Tx25.UseVisualStyleBackColor = true;
            this.btn_Tx25.Click += new System.EventHandler(this.btn_Tx25_Click);
            // 
            // btn_Rx0
            // 
            this.btn_Rx0.ForeColor = System.Drawing.Color.Black;
            this.btn_Rx0.Location = new System.Drawing.Point(309, 243);
            this.btn_Rx0.Name = "btn_Rx0";
            this.btn_Rx0.Size = new System.Drawing.Size(44, 23);
            this.btn_Rx0.TabIndex = 7;
            this.btn_Rx0.TabStop = false;
            this.btn_Rx0.Text = "0";
            this.btn_Rx0.UseVisualStyleBackColor = true;
            this.btn_Rx0.Click += new System.EventHandler(this.btn_Rx0_Click);
            // 
            // btn_Tx125
            // 
            this.btn_Tx125.ForeColor = System.Drawing.Color.Black;
            this.btn_Tx125.Location = new System.Drawing.Point(359, 110);
            this.btn_Tx125.Name = "btn_Tx125";
            this.btn_Tx125.Size = new System.Drawing.Size(44, 23);
            this.btn_Tx125.TabIndex = 7;
            this.btn_Tx125.TabStop = false;
            this.btn_Tx125.Text = "12.5";
            this.btn_Tx125.UseVisualStyleBackColor = true;
            this.btn_Tx125.Click += new System.EventHandler(this.btn_Tx125_Click);
            // 
            // btn_Tx0
            // 
            this.btn_Tx0.ForeColor = System.Drawing.Color.Black;
            this.btn_Tx0.Location = new System.Drawing.Point(309, 110);
            this.btn_Tx0.Name = "btn_Tx0";
            this.btn_Tx0.Size = new System.Drawing.Size(44, 23);
            this.btn_Tx0.TabIndex = 7;
            this.btn_Tx0.TabStop = false;
            this.btn_Tx0.Text = "0";
            this.btn_Tx0.UseVisualStyleBackColor = true;
            this.btn_Tx0.Click += new System.EventHandler(this.btn_Tx0_Click);
            // 
            // num_RxStep
            // 
            this.num_RxStep.DecimalPlaces = 6;
            this.num_RxStep.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.num_RxStep.ForeColor = System.Drawing.Color.Black;
            this.num_RxStep.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_RxStep.Location = new System.Drawing.Point(6, 243);
            this.num_RxStep.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.num_RxStep.Name = "num_RxStep";
            this.num_RxStep.Size = new System.Drawing.Size(297, 55);
            this.num_RxStep.TabIndex = 6;
            this.num_RxStep.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_RxStep.ValueMax = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_RxStep.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_RxStep.ValueReadOnly = false;
            this.num_RxStep.ValueText = "接收步进为0，则使用相同的接收频率";
            this.num_RxStep.ValueTextLangToken = "Help.ChannelModule.MutiAdd.RxFreqStep";
            this.num_RxStep.ValueTitle = "接收频率步进[KHz]";
            this.num_RxStep.ValueTitleLangToken = "ChannelModule.MutiAdd.RxFreqStep";
            this.num_RxStep.ValueChanged += new System.EventHandler(this.num_TxFreq_ValueChanged);
            // 
            // num_RxFreq
            // 
            this.num_RxFreq.DecimalPlaces = 6;
            this.num_RxFreq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.num_RxFreq.ForeColor = System.Drawing.Color.Black;
            this.num_RxFreq.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_RxFreq.Location = new System.Drawing.Point(6, 185);
            this.num_RxFreq.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.num_RxFreq.Name = "num_RxFreq";
            this.num_RxFreq.Size = new System.Drawing.Size(447, 50);
            this.num_RxFreq.TabIndex = 5;
            this.num_RxFreq.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_RxFreq.ValueMax = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.num_RxFreq.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_RxFreq.ValueReadOnly = false;
            this.num_RxFreq.ValueText = "范围：";
            this.num_RxFreq.ValueTextLangToken = null;
            this.num_RxFreq.ValueTitle = "接收频率[MHz]";
            this.num_RxFreq.ValueTitleLangToken = "ChannelModule.MutiAdd.RxFreq";
            this.num_RxFreq.ValueChanged += new System.EventHandler(this.num_TxFreq_ValueChanged);
            // 
            // num_TxStep
            // 
            this.num_TxStep.DecimalPlaces = 6;
            this.num_TxStep.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.num_TxStep.ForeColor = System.Drawing.Color.Black;
            this.num_TxStep.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_TxStep.Location = new System.Drawing.Point(6, 110);
            this.num_TxStep.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.num_TxStep.Name = "num_TxStep";
            this.num_TxStep.Size = new System.Drawing.Size(297, 53);
            this.num_TxStep.TabIndex = 4;
            this.num_TxStep.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_TxStep.ValueMax = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_TxStep.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_TxStep.ValueReadOnly = false;
            this.num_TxStep.ValueText = "发射步进为0，则使用相同的发射频率";
            this.num_TxStep.ValueTextLangToken = "Help.ChannelModule.MutiAdd.TxFreqStep";
            this.num_TxStep.ValueTitle = "发射频率步进[KHz]";
            this.num_TxStep.ValueTitleLangToken = "ChannelModule.MutiAdd.TxFreqStep";
            this.num_TxStep.ValueChanged += new System.EventHandler(this.num_TxFreq_ValueChanged);
            // 
            // num_TxFreq
            // 
            this.num_TxFreq.DecimalPlaces = 6;
            this.num_TxFreq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.num_TxFreq.ForeColor = System.Drawing.Color.Black;
            this.num_TxFreq.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_TxFreq.Location = new System.Drawing.Point(6, 51);
            this.num_TxFreq.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.num_TxFreq.Name = "num_TxFreq";
            this.num_TxFreq.Size = new System.Drawing.Size(447, 50);
            this.num_TxFreq.TabIndex = 3;
            this.num_TxFreq.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_TxFreq.ValueMax = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.num_TxFreq.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_TxFreq.ValueReadOnly = false;
            this.num_TxFreq.ValueText = "范围：";
            this.num_TxFreq.ValueTextLangToken = null;
            this.num_TxFreq.ValueTitle = "发射频率[MHz]";
            this.num_TxFreq.ValueTitleLangToken = "ChannelModule.MutiAdd.TxFreq";
            this.num_TxFreq.ValueChanged += new System.EventHandler(this.num_TxFreq_ValueChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::Ralmevik.TELDAREL.Cps.Properties.Resources.ANA;
            this.pictureBox1.Location = new System.Drawing.Point(379, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(107, 74);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 16;
            this.pictureBox1.TabStop = false;
            // 
            // num_Count
            // 
            this.num_Count.DecimalPlaces = 0;
            this.num_Count.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.num_Count.ForeColor = System.Drawing.Color.Black;
            this.num_Count.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_Count.Location = new System.Drawing.Point(12, 94);
            this.num_Count.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.num_Count.Name = "num_Count";
            this.num_Count.Size = new System.Drawing.Size(474, 48);
            this.num_Count.TabIndex = 2;
            this.num_Count.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_Count.ValueMax = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_Count.ValueMin = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_Count.ValueReadOnly = false;
            this.num_Count.ValueText = "创建范围1-Max";
            this.num_Count.ValueTextLangToken = null;
            this.num_Count.ValueTitle = "创建数量";
            this.num_Count.ValueTitleLangToken = "ChannelModule.MutiAdd.Count";
            // 
            // num_StartIndex
            // 
            this.num_StartIndex.DecimalPlaces = 0;
            this.num_StartIndex.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.num_StartIndex.ForeColor = System.Drawing.Color.Black;
            this.num_StartIndex.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_StartIndex.Location = new System.Drawing.Point(18, 414);
            this.num_StartIndex.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.num_StartIndex.Name = "num_StartIndex";
            this.num_StartIndex.Size = new System.Drawing.Size(303, 33);
            this.num_StartIndex.TabIndex = 1;
            this.num_StartIndex.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_StartIndex.ValueMax = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_StartIndex.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_StartIndex.ValueReadOnly = false;
            this.num_StartIndex.ValueText = "";
            this.num_StartIndex.ValueTextLangToken = null;
            this.num_StartIndex.ValueTitle = "起始编码";
            this.num_StartIndex.ValueTitleLangToken = "ChannelModule.MutiAdd.StartIndex";
            this.num_StartIndex.Visible = false;
            this.num_StartIndex.ValueChanged += new System.EventHandler(this.num_StartIndex_ValueChanged);
            // 
            // txt_Name
            // 
            this.txt_Name.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Name.ForeColor = System.Drawing.Color.Black;
            this.txt_Name.Location = new System.Drawing.Point(12, 13);
            this.txt_Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.SelectionStart = 0;
            this.txt_Name.Size = new System.Drawing.Size(331, 32);
            this.txt_Name.TabIndex = 0;
            this.txt_Name.Value = "CHL";
            this.txt_Name.ValueHelpeText = "";
            this.txt_Name.ValueMaxLen = 32767;
            this.txt_Name.ValueReadOnly = false;
            this.txt_Name.ValueTextLangToken = "";
            this.txt_Name.ValueTitle = "信道名称前缀";
            this.txt_Name.ValueTitleLangToken = "ChannelModule.MutiAdd.Name";
            this.txt_Name.OnTextBoxTextChanged += new System.EventHandler(this.txt_Name_OnTextBoxTextChanged);
            // 
            // uc_ChannelType
            // 
            this.uc_ChannelType.CanEdit = false;
            this.uc_ChannelType.DisplayMember = "";
            this.uc_ChannelType.DropDownHeight = 106;
            this.uc_ChannelType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ChannelType.ForeColor = System.Drawing.Color.Black;
            this.uc_ChannelType.Location = new System.Drawing.Point(12, 54);
            this.uc_ChannelType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ChannelType.Name = "uc_ChannelType";
            this.uc_ChannelType.Size = new System.Drawing.Size(331, 28);
            this.uc_ChannelType.TabIndex = 17;
            this.uc_ChannelType.Value = null;
            this.uc_ChannelType.ValueEnable = true;
            this.uc_ChannelType.ValueMember = "";
            this.uc_ChannelType.ValueText = "";
            this.uc_ChannelType.ValueTextLangToken = null;
            this.uc_ChannelType.ValueTitle = "信道类型";
            this.uc_ChannelType.ValueTitleLangToken = "ChannelModule.CreateMutiChannels.ChannelType";
            this.uc_ChannelType.SelectIndexChanged += new System.EventHandler(this.uc_ChannelType_SelectIndexChanged);
            // 
            // frm_ChannelMutiCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(498, 556);
            this.Controls.Add(this.uc_ChannelType);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.num_Count);
            this.Controls.Add(this.num_StartIndex);
            this.Controls.Add(this.txt_Name);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_ChannelMutiCreate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "批量增加信道";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Lets uc_ChannelType_SelectIndexChanged skip its first call.
        /// </summary>
        private bool firstLoad = true;
    }
}

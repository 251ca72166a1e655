/*
 * Edits a DTMF module's data on a docked page: a list of DTMF systems with timing settings, a list
 * of PTT ID templates, a grid of encode sequences and a panel of basic settings.
 * Module_DataObjectChanged and ChangeLanguage both call BindData, which fills the grid and both
 * lists from _m.Data and loads the basic controls. Selecting a system or template makes it the
 * current item and loads it into its group box. Later edits in that box are written straight into
 * that object, while _isBinding and _isPttBinding mute the change handlers whenever the form fills
 * the controls itself. Basic settings are copied back only by CollectValues, which OnClosing
 * calls. The basic combos get their items only through BindUiData, which ChangeLanguage calls
 * before BindData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Data.Modules;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Pages;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    internal partial class FrmDtmfSysModule : frm_PageBase
    {
        #region 变量

        /// <summary>
        /// The module whose Data this page shows and edits; it is set once in the constructor and
        /// read by every display and collect method.
        /// </summary>
        private readonly DtmfSysModule _m = null;
        /// <summary>
        /// Holds the grid's current text editing control. EditingControlShowing sets it when the
        /// code column starts editing.
        /// </summary>
        private DataGridViewTextBoxEditingControl dgvTxt;

        /// <summary>
        /// These option lists are static, so every instance of the form shares the same item
        /// objects, and ChangeLanguage retranslates them for all instances. Each item's Value is
        /// the byte stored in the data.
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> PttTxModes = new List<LangchangeAbleText<byte>>()
        {
            new LangchangeAbleText<byte>() { Text = "无", TextToken = "DtmfSysModule.PttTxModes.0", Value = 0 },
            new LangchangeAbleText<byte>() { Text = "发射开始", TextToken = "DtmfSysModule.PttTxModes.1", Value = 1 },
            new LangchangeAbleText<byte>() { Text = "发射结束", TextToken = "DtmfSysModule.PttTxModes.2", Value = 2 },
            new LangchangeAbleText<byte>() { Text = "两者", TextToken = "DtmfSysModule.PttTxModes.3", Value = 3 },
        };
        private static readonly List<LangchangeAbleText<byte>> PttIDModes = new List<LangchangeAbleText<byte>>()
        {
            new LangchangeAbleText<byte>() { Text = "禁止", TextToken = "DtmfSysModule.PttIDMode.0", Value = 0 },
            new LangchangeAbleText<byte>() { Text = "每次", TextToken = "DtmfSysModule.PttIDMode.1", Value = 1 },
            new LangchangeAbleText<byte>() { Text = "单次", TextToken = "DtmfSysModule.PttIDMode.2", Value = 2 },
        };
        /// <summary>
        /// Used by both the delimiter and group code combos. The letters and symbols use the byte
        /// values 10 to 15, the same numbers a single hex digit A to F gives. This matches the
        /// encode grid, where '*' is stored as E (14) and '#' as F (15).
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> DeliGroupCharacter = new List<LangchangeAbleText<byte>>()
        {
            new LangchangeAbleText<byte>() { Text = "无", TextToken = "DtmfSysModule.PttTxModes.0", Value = 0 },
            new LangchangeAbleText<byte>() { Text = "A", TextToken = "A", Value = 10 },
            new LangchangeAbleText<byte>() { Text = "B", TextToken = "B", Value = 11 },
            new LangchangeAbleText<byte>() { Text = "C", TextToken = "C", Value = 12 },
            new LangchangeAbleText<byte>() { Text = "D", TextToken = "D", Value = 13 },
            new LangchangeAbleText<byte>() { Text = "*", TextToken = "*", Value = 14 },
            new LangchangeAbleText<byte>() { Text = "#", TextToken = "#", Value = 15 },
        };
        private static readonly List<LangchangeAbleText<byte>> DecResponseList = new List<LangchangeAbleText<byte>>()
        {
            new LangchangeAbleText<byte>() { Text = "无", TextToken = "DtmfSysModule.DecResponseList.0", Value = 0 },
            new LangchangeAbleText<byte>() { Text = "提醒", TextToken = "DtmfSysModule.DecResponseList.1", Value = 1 },
            new LangchangeAbleText<byte>() { Text = "回复", TextToken = "DtmfSysModule.DecResponseList.2", Value = 2 },
            new LangchangeAbleText<byte>() { Text = "提醒并回复", TextToken = "DtmfSysModule.DecResponseList.3", Value = 3 },
        };
        private static readonly List<LangchangeAbleText<byte>> KWCodeList = new List<LangchangeAbleText<byte>>()
        {
            new LangchangeAbleText<byte>() { Text = "关", TextToken = "DtmfSysModule.KWCodeList.0", Value = 0 },
            new LangchangeAbleText<byte>() { Text = "开", TextToken = "DtmfSysModule.KWCodeList.1", Value = 1 },
        };
        private static readonly List<LangchangeAbleText<byte>> KillTypeList = new List<LangchangeAbleText<byte>>()
        {
            new LangchangeAbleText<byte>() { Text = "禁止发射", TextToken = "DtmfSysModule.KillTypeList.0", Value = 0 },
            new LangchangeAbleText<byte>() { Text = "禁止接收发射", TextToken = "DtmfSysModule.KillTypeList.1", Value = 1 },
        };

        #endregion 变量

        /// <summary>
        /// The base constructor receives the same module, which is presumably what raises
        /// Module_DataObjectChanged; _m keeps a typed reference for this page.
        /// </summary>
        public FrmDtmfSysModule(DtmfSysModule dtmfModule) : base(dtmfModule)
        {
            InitializeComponent();
            // Turns on double buffering for the lists, group boxes and grid that are rebuilt or
            // refilled on each bind.
            lv_DtmfSys.UseDoubleBuffer();
            lv_PttMb.UseDoubleBuffer();
            gb_Sys.UseDoubleBuffer();
            gb_PttId.UseDoubleBuffer();
            dgv_DtmfEnc.UseDoubleBuffer();
            // Without this the grid would add a column for every public property of the bound
            // items. With it, only the two designer columns appear, bound through their
            // DataPropertyName values Index and ContentString.
            dgv_DtmfEnc.AutoGenerateColumns = false;

            _m = dtmfModule;
            // All five system controls share one handler, so any change copies the whole group box
            // back into _currentSys at once.
            uc_sys_SideTone.CheckStateChanged += Uc_sys_PreTime_OnValueChanged;
            uc_sys_PreTime.ValueChanged += Uc_sys_PreTime_OnValueChanged;
            uc_sys_CodeDur.ValueChanged += Uc_sys_PreTime_OnValueChanged;
            uc_sys_CodeInterval.ValueChanged += Uc_sys_PreTime_OnValueChanged;
            uc_sys_ResetTime.ValueChanged += Uc_sys_PreTime_OnValueChanged;

            // All five PTT combos share one handler, so any change rewrites all five fields of
            // _currentPttId from the combos' SelectedIndex values.
            coBox_Sys.SelectedIndexChanged += CoBox_Sys_SelectedIndexChanged;
            coBox_PttTxMode.SelectedIndexChanged += CoBox_Sys_SelectedIndexChanged;
            coBox_PttIDMode.SelectedIndexChanged += CoBox_Sys_SelectedIndexChanged;
            coBox_StartCode.SelectedIndexChanged += CoBox_Sys_SelectedIndexChanged;
            coBox_EndCode.SelectedIndexChanged += CoBox_Sys_SelectedIndexChanged;

            // Because a DataError handler is attached, the grid does not show its default error
            // dialog; bad cell values are ignored silently.
            dgv_DtmfEnc.DataError += Dgv_DtmfEnc_DataError;
        }
        /// <summary>
        /// Replacing a combo's DataSource changes its selection and raises SelectedIndexChanged.
        /// The _isPttBinding flag keeps that from writing the new list's first index into
        /// _currentPttId. The DataSource is cleared before it is set again, so the combo rebuilds
        /// its items from the retranslated texts even though the list reference is the same.
        /// </summary>
        private void BindUiData()
        {
            _isPttBinding = true;
            coBox_PttTxMode.DataSource = null;
            coBox_PttIDMode.DataSource = null;
            coBox_PttTxMode.DataSource = PttTxModes;
            coBox_PttIDMode.DataSource = PttIDModes;
            _isPttBinding = false;

            // The list is shared, so both the delimiter and the group code combos offer "none"
            // plus A to D, * and #.
            uc_Delimiter.SetItems(DeliGroupCharacter);
            uc_GroupCode.SetItems(DeliGroupCharacter);
            uc_DecResponse.SetItems(DecResponseList);
            uc_KWCode.SetItems(KWCodeList);
            uc_KillType.SetItems(KillTypeList);
        }

        private void Dgv_DtmfEnc_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// This runs whenever the user changes any PTT combo. It is skipped while BindUiData or
        /// lv_PttMb_SelectedIndexChanged is filling the combos.
        /// </summary>
        private void CoBox_Sys_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isPttBinding)
            {
                return;
            }
            CollectDtmfPttValue();
        }

        /// <summary>
        /// This is skipped while BindDtmfSysItem loads a system. Setting each control raises
        /// ValueChanged, and without the guard the new _currentSys would be overwritten with
        /// half-loaded values, for example the new PreTime combined with the old CodeDur.
        /// </summary>
        private void Uc_sys_PreTime_OnValueChanged(object sender, EventArgs e)
        {
            if (_isBinding)
            {
                return;
            }
            CollectDtmfSysValue();
        }

        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// This does nothing when Data is null. When it is called off the UI thread, it runs itself
        /// again on the UI thread through Invoke and then returns.
        /// </summary>
        void BindData()
        {
            if (this._m.Data == null) return;

            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(BindData));
                return;
            }

            // The grid's DataSource is cleared first so it rebinds fully even when DtmfEncList is
            // the same list object as before. A null list leaves the grid empty.
            dgv_DtmfEnc.DataSource = null;
            var df = _m.Data.DtmfEncList;
            if (df != null)
            {
                dgv_DtmfEnc.DataSource = df;
            }
            DtmfSysDisp();
            DtmfMbDisp();
            DtmfBasicDisp();
        }

        /// <summary>
        /// Each item's Tag holds the DtmfInfo object from DtmfSysList itself, so edits made through
        /// gb_Sys change the object inside _m.Data.
        /// </summary>
        private void DtmfSysDisp()
        {
            if (_m.Data == null) return;
            lv_DtmfSys.Items.Clear();
            lv_DtmfSys.BeginUpdate();

            for (int i = 0; i < _m.Data.DtmfSysList.Count; i++)
            {
                var dtmf = _m.Data.DtmfSysList[i];
                ListViewItem lv = new ListViewItem(dtmf.ToString());
                lv.Tag = dtmf;
                lv_DtmfSys.Items.Add(lv);
            }
            lv_DtmfSys.EndUpdate();
        }

        /// <summary>
        /// Items are labelled by their 1-based position, so the third template shows as "3". The
        /// Tag holds the DtmfPTTID object itself.
        /// </summary>
        private void DtmfMbDisp()
        {
            if (_m.Data == null) return;
            lv_PttMb.Items.Clear();

            lv_PttMb.BeginUpdate();

            for (int i = 0; i < _m.Data.DtmfPttList.Count; i++)
            {
                ListViewItem lv = new ListViewItem($"{i + 1}");
                lv.Tag = _m.Data.DtmfPttList[i];
                lv_PttMb.Items.Add(lv);
            }

            lv_PttMb.EndUpdate();
        }
        private void DtmfBasicDisp()
        {
            if (_m.Data == null) return;
            uc_SelfID.Value = _m.Data.SelfID;
            uc_KillCode.Value = _m.Data.KillCode;
            uc_WakeCode.Value = _m.Data.WakeCode;

            #region Set WakeCode

            // Each combo selects the item whose byte Value equals the stored field. Items that are
            // not LangchangeAbleText<byte> never match. The combos need their items from
            // BindUiData first.
            uc_Delimiter.SetDDLValue(a =>
            {
                if (!(a is LangchangeAbleText<byte> lt))
                {
                    return false;
                }
                return lt.Value == _m.Data.Delimiter;
            });

            uc_GroupCode.SetDDLValue(a =>
            {
                if (!(a is LangchangeAbleText<byte> lt))
                {
                    return false;
                }
                return lt.Value == _m.Data.GroupCode;
            });

            uc_DecResponse.SetDDLValue(a =>
            {
                if (!(a is LangchangeAbleText<byte> lt))
                {
                    return false;
                }

                return lt.Value == _m.Data.DecResponse;
            });

            uc_KWCode.SetDDLValue(a =>
            {
                if (!(a is LangchangeAbleText<byte> lt))
                {
                    return false;
                }

                return lt.Value == _m.Data.KWCode;
            });

            // This spinner holds a whole-number value; CollectDtmfBasicValue casts it back to a
            // byte.
            uc_AutoResetTime.Value = _m.Data.AutoResetTime;
            uc_KillType.SetDDLValue(a =>
            {
                if (!(a is LangchangeAbleText<byte> lt))
                {
                    return false;
                }

                return lt.Value == _m.Data.KillType;
            });

            #endregion Set WakeCode
        }

        /// <summary>
        /// This is true only while BindDtmfSysItem is filling the gb_Sys controls.
        /// </summary>
        private bool _isBinding;
        private DtmfInfo _currentSys = null;
        private DtmfEncCode _curEnc = null;

        /// <summary>
        /// A null system disables the box and shows "-" but leaves _currentSys unchanged. ResetTime
        /// is stored in tenths of a second and shown in seconds, so a stored 30 is displayed as
        /// 3.0.
        /// </summary>
        private void BindDtmfSysItem(DtmfInfo sys)
        {
            if (sys == null)
            {
                gb_Sys.Text = "-";
                gb_Sys.Enabled = false;
                return;
            }
            _currentSys = sys;
            _isBinding = true;
            gb_Sys.Enabled = true;
            gb_Sys.Text = sys.ToString();
            gb_Sys.Tag = sys;
            uc_sys_SideTone.ValueOn = sys.SideTone == 1;
            uc_sys_PreTime.Value = sys.PreTime;
            uc_sys_CodeDur.Value = sys.DuraTime;
            uc_sys_CodeInterval.Value = sys.IntervalTime;
            uc_sys_ResetTime.Value = sys.RetsetTime / 10m;
            _isBinding = false;
        }

        /// <summary>
        /// Writes every control back into the selected DtmfInfo. The decimal values are truncated
        /// by the ushort casts. ResetTime is multiplied by 10, so 3.2 s is stored as 32.
        /// </summary>
        private void CollectDtmfSysValue()
        {
            if (_currentSys == null)
            {
                return;
            }

            _currentSys.SideTone = (byte)(uc_sys_SideTone.ValueOn ? 1 : 0);
            _currentSys.PreTime = (ushort)uc_sys_PreTime.Value;
            _currentSys.DuraTime = (ushort)uc_sys_CodeDur.Value;
            _currentSys.IntervalTime = (ushort)uc_sys_CodeInterval.Value;
            _currentSys.RetsetTime = (ushort)(uc_sys_ResetTime.Value * 10);
        }

        /// <summary>
        /// The combos' positions are stored as the field values. For example, coBox_Sys index 2
        /// ("DTMF2") stores SysIdx 2, and index 0 ("-") stores 0.
        /// </summary>
        private void CollectDtmfPttValue()
        {
            if (_currentPttId == null)
            {
                return;
            }

            _currentPttId.SysIdx = (byte)coBox_Sys.SelectedIndex;
            _currentPttId.SendMode = (byte)coBox_PttTxMode.SelectedIndex;
            _currentPttId.Mode = (byte)coBox_PttIDMode.SelectedIndex;
            _currentPttId.UpLineIdx = (byte)coBox_StartCode.SelectedIndex;
            _currentPttId.DnLineIdx = (byte)coBox_EndCode.SelectedIndex;
        }

        /// <summary>
        /// Unlike the system and PTT edits, which are written as they happen, these fields reach
        /// _m.Data only when this method runs through CollectValues.
        /// </summary>
        private void CollectDtmfBasicValue()
        {
            if (_m.Data == null) return;
            _m.Data.SelfID = uc_SelfID.Value;
            _m.Data.KillCode = uc_KillCode.Value;
            _m.Data.WakeCode = uc_WakeCode.Value;
            _m.Data.AutoResetTime = (byte)uc_AutoResetTime.Value;
            // Each combo normally holds one of the LangchangeAbleText<byte> items set in BindUiData.
            // DtmfBasicDisp selects them from the data; a combo without a selection leaves its value as it is.
            var delimiter = uc_Delimiter.Value as LangchangeAbleText<byte>;
            if (delimiter != null) _m.Data.Delimiter = delimiter.Value;
            var groupCode = uc_GroupCode.Value as LangchangeAbleText<byte>;
            if (groupCode != null) _m.Data.GroupCode = groupCode.Value;
            var decResponse = uc_DecResponse.Value as LangchangeAbleText<byte>;
            if (decResponse != null) _m.Data.DecResponse = decResponse.Value;
            var kwCode = uc_KWCode.Value as LangchangeAbleText<byte>;
            if (kwCode != null) _m.Data.KWCode = kwCode.Value;
            var killType = uc_KillType.Value as LangchangeAbleText<byte>;
            if (killType != null) _m.Data.KillType = killType.Value;
        }

        /// <summary>
        /// The system and PTT edits are already in the data objects, so only the basic settings
        /// need to be collected here, after the base class collects its own.
        /// </summary>
        public override void CollectValues()
        {
            base.CollectValues();
            CollectDtmfBasicValue();
        }

        /// <summary>
        /// Takes the first selected row's bound DtmfEncCode into _curEnc. When no row is selected,
        /// or the row is not bound to a DtmfEncCode, the previous _curEnc stays.
        /// </summary>
        private void BindrowData()
        {
            var drv = dgv_DtmfEnc.SelectedRows;
            if (drv.Count == 0)
            {
                return;
            }

            var obj = drv[0].DataBoundItem as DtmfEncCode;
            if (obj != null)
            {
                _curEnc = obj;
            }
        }

        private void dgv_DtmfEnc_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Column index 1 is Col_DtmfEnc, the second column added to the grid. The editable
            // code column is the only one that gets the key filter.
            if (dgv_DtmfEnc.CurrentCell.ColumnIndex == 1)
            {
                dgvTxt = (DataGridViewTextBoxEditingControl)e.Control;
                // Mono keeps the column's MaxInputLength from the editing control.
                dgvTxt.MaxLength = Col_DtmfEnc.MaxInputLength;
                dgvTxt.SelectAll();

                dgvTxt.KeyPress += Cells_KeyPress;
            }
        }

        /// <summary>
        /// This filters typed characters for the code cells and the three basic text fields. It
        /// accepts 0-9, A-D in either case, '*', '#' and backspace, and drops any other key.
        /// </summary>
        void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            #region in ContentString column is the number 16  with form of HEX

            if (!(e.KeyChar >= '0' && e.KeyChar <= '9' ||
               (e.KeyChar >= 'a' && e.KeyChar <= 'd') ||
               (e.KeyChar >= 'A' && e.KeyChar <= 'D') ||
               (e.KeyChar == '\b' || e.KeyChar == '*' || e.KeyChar == '#')))
            {
                e.Handled = true;
                return;
            }

            // Lower-case a to d are turned into capitals by subtracting 32; for example 'b' (98)
            // becomes 'B' (66).
            if (e.KeyChar >= 'a' && e.KeyChar <= 'd')
            {
                e.KeyChar = (char)(e.KeyChar - 32);
            }

            #endregion in ContentString column is the number 16  with form of HEX
        }

        private void lv_DtmfSys_SelectedIndexChanged(object sender, EventArgs e)
        {
            var dt = GetSelectedDtmfInfo();
            if (dt == null)
            {
                _currentSys = null;
                gb_Sys.Text = "-";
                gb_Sys.Enabled = false;
                return;
            }
            BindDtmfSysItem(dt);
        }

        private DtmfInfo GetSelectedDtmfInfo()
        {
            if (lv_DtmfSys.SelectedIndices.Count == 0)
            {
                return null;
            }

            int idx = lv_DtmfSys.SelectedIndices[0];

            return lv_DtmfSys.Items[idx].Tag as DtmfInfo;
        }

        private DtmfPTTID GetSelectedPtt()
        {
            if (lv_PttMb.SelectedIndices.Count == 0)
            {
                return null;
            }

            int idx = lv_PttMb.SelectedIndices[0];

            return lv_PttMb.Items[idx].Tag as DtmfPTTID;
        }

        private bool _isPttBinding;
        private DtmfPTTID _currentPttId = null;

        private void lv_PttMb_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = GetSelectedPtt();
            if (item == null)
            {
                gb_PttId.Enabled = false;
                gb_PttId.Text = "-";
                _currentPttId = null;
                return;
            }
            _isPttBinding = true;
            _currentPttId = item;
            BindPttId(_currentPttId);
            _isPttBinding = false;
        }

        private void BindPttId(DtmfPTTID pttId)
        {
            gb_PttId.Enabled = true;
            gb_PttId.Text = pttId.Index.ToString();
            coBox_Sys.SelectedIndex = pttId.SysIdx;
            coBox_PttTxMode.SelectedIndex = pttId.SendMode;
            coBox_PttIDMode.SelectedIndex = pttId.Mode;
            coBox_StartCode.SelectedIndex = pttId.UpLineIdx;
            coBox_EndCode.SelectedIndex = pttId.DnLineIdx;
        }

        /// <summary>
        /// Shows a byte[] value as the concatenated hex text of its bytes. For example, {1, 2, 10,
        /// 14} becomes "12AE". A null or empty array keeps the value as it was.
        /// </summary>
        private void dgv_DtmfEnc_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (Col_DtmfEnc.Index == e.ColumnIndex)
            {
                if (e.Value == null)
                {
                    return;
                }
                var arrs = e.Value as byte[];
                if (arrs.Length == 0)
                {
                    return;
                }
                StringBuilder builder = new StringBuilder();
                for (int i = 0; i < arrs.Length; i++)
                {
                    builder.Append(arrs[i].ToString("X"));
                }
                e.Value = builder.ToString();
            }
        }

        /// <summary>
        /// Before parsing, '*' and '#' are turned into E and F, so the text "12A*" becomes "12AE"
        /// and is stored as {1, 2, 10, 14}. If the text cannot be parsed, the cell gets an error
        /// text but the edit is not held open. If it parses, the bytes are written to the cell and
        /// the edit is ended.
        /// </summary>
        private void dgv_DtmfEnc_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (Col_DtmfEnc.Index == e.ColumnIndex)
            {
                var str = e.FormattedValue.ToString();
                str = str.Replace('*', 'E').Replace('#', 'F');
                var rst = PraseStringToBytes(str);
                if (rst == null)
                {
                    dgv_DtmfEnc.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "只能输入0123456789ABCD*#";
                    e.Cancel = false;
                }
                else
                {
                    dgv_DtmfEnc.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = rst;
                    dgv_DtmfEnc.EndEdit();
                }
            }
        }

        /// <summary>
        /// Each character is parsed as one hex digit into its own byte, so the array is as long as
        /// the string. An empty string, or any character outside 0-9 and A-F, returns null.
        /// </summary>
        private byte[] PraseStringToBytes(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return null;
            }
            var encodes = new byte[str.Length];
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    encodes[i] = Convert.ToByte(str[i].ToString(), 16);
                }
            }
            catch
            {
                return null;
            }
            return encodes;
        }

        /// <summary>
        /// Retranslates the grid headers, the gb_Sys child controls, the labels and titles, and the
        /// shared option lists. It then calls BindUiData, so the combos pick up the new texts, and
        /// BindData, so the combos reselect the stored values.
        /// </summary>
        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            Col_DtmfNo.HeaderText = _m.ModuleService.I18N.GetString("DtmfSysModule.Grid.No.Text");

            Col_DtmfEnc.HeaderText = _m.ModuleService.I18N.GetString("DtmfSysModule.Grid.Enc.Text");

            for (int i = 0; i < gb_Sys.Controls.Count; i++)
            {
                (gb_Sys.Controls[i] as ILanguageChangeAble)?.ChangeLanguage(Module.ModuleService.I18N);
            }

            lbl_DtmfSys.Text = lang.GetString("DtmfSysModule.PTTID.DtmfSys");
            lbl_PttTxMode.Text = lang.GetString("DtmfSysModule.PTTID.PttTxMode");
            lbl_PttIDMode.Text = lang.GetString("DtmfSysModule.PTTID.PttIDMode");
            lbl_StartCode.Text = lang.GetString("DtmfSysModule.PTTID.StartCode");
            lbl_EndCode.Text = lang.GetString("DtmfSysModule.PTTID.EndCode");

            uc_SelfID.ValueTitle = lang.GetString("DtmfSysModule.SelfID");
            uc_KillCode.ValueTitle = lang.GetString("DtmfSysModule.KillCode");
            uc_WakeCode.ValueTitle = lang.GetString("DtmfSysModule.WakeCode");
            uc_Delimiter.ValueTitle = lang.GetString("DtmfSysModule.Delimiter");
            uc_GroupCode.ValueTitle = lang.GetString("DtmfSysModule.GroupCode");
            uc_DecResponse.ValueTitle = lang.GetString("DtmfSysModule.DecResponse");
            uc_AutoResetTime.ValueTitle = lang.GetString("DtmfSysModule.AutoResetTime");
            uc_KWCode.ValueTitle = lang.GetString("DtmfSysModule.KWCode");
            uc_KillType.ValueTitle = lang.GetString("DtmfSysModule.KillType");
            tab_Sys1Page.Text = lang.GetString("DtmfSysModule.Tab.DtmfSys.Title");
            tabPage1.Text = lang.GetString("DtmfSysModule.Tab.PttMb.Title");
            tabPage2.Text = lang.GetString("DtmfSysModule.Tab.DtmfCode.Title");
            tabPage3.Text = lang.GetString("DtmfSysModule.Tab.DtmfSet.Title");

            #region LangchangeAbleText

            PttTxModes.ForEach(a => a.ChangeLanguage(lang));
            PttIDModes.ForEach(a => a.ChangeLanguage(lang));
            DeliGroupCharacter.ForEach(a => a.ChangeLanguage(lang));
            DecResponseList.ForEach(a => a.ChangeLanguage(lang));
            KWCodeList.ForEach(a => a.ChangeLanguage(lang));
            KillTypeList.ForEach(a => a.ChangeLanguage(lang));

            #endregion LangchangeAbleText

            BindUiData();

            BindData();
        }

        /// <summary>
        /// Copies the basic settings into the module data before the page closes.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            CollectValues();
        }
    }
}

/*
 * Edits the module's encryption keys in a grid of rows, where each row has an index, a basic key
 * and an enhanced hex key, and it edits the algorithm in a dropdown. BindData builds the rows from
 * the data's EncList and EnhanceEncList, showing asterisks for hidden keys. CollectValues writes
 * grid edits and the chosen algorithm back, splitting each enhanced key into eight 32-bit words.
 * The algorithm sets the enhanced column's maximum length, and switching to a shorter one
 * truncates stored enhanced keys. The edit handlers filter keystrokes, write each change straight
 * into the cell and restore the old key when an entry is left empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    internal class frm_MimaListModule : frm_PageBase
    {
        /// <summary>
        /// The module whose Data.EncryptInfo holds EncList, EnhanceEncList and EncryptAlgID;
        /// BindData reads them and CollectValues writes them.
        /// </summary>
        private readonly MimaListModule _m;
        /// <summary>
        /// Set by BindrowData to the selected row's bound item, but only when that item is an
        /// Encrpyt.
        /// </summary>
        private Encrpyt _curEnc;
        /// <summary>
        /// Cell value captured when an editor opens, before the editor is cleared; CellValidating
        /// puts it back when the entry is empty.
        /// </summary>
        private object _keyBeforeEdit;

        /// <summary>
        /// Localisable captions whose texts are refreshed in ChangeLanguage.
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> EncryptTypes = new List<LangchangeAbleText<byte>>
        {
            new LangchangeAbleText<byte>
            {
                // Text is the default caption; TextToken is the I18n key that ChangeLanguage
                // resolves.
                Text = "普通加密",
                TextToken = "MimaListModule.EncryptType.1",
                Value = 1
            },
            new LangchangeAbleText<byte>
            {
                Text = "增强加密",
                TextToken = "MimaListModule.EncryptType.2",
                Value = 2
            }
        };

        /// <summary>
        /// Dropdown items for ucEncryptAlg; Value is the EncryptAlgID kept in the data, which
        /// BindData matches to select an item.
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> EncryptAlgs = new List<LangchangeAbleText<byte>>
        {
            new LangchangeAbleText<byte>
            {
                Text = "ARC4(密钥长度10位)",
                TextToken = "MimaListModule.EncryptAlg.1",
                Value = 1
            },
            new LangchangeAbleText<byte>
            {
                Text = "AES256(密钥长度64位)",
                TextToken = "MimaListModule.EncryptAlg.5",
                Value = 5
            }
        };

        /// <summary>
        /// Grid data source, rebuilt by every BindData; because the grid is bound to it, cell edits
        /// land in these rows, which CollectValues reads.
        /// </summary>
        public List<EncrpytGridViewDTO> EncryptList = new List<EncrpytGridViewDTO>();

        public frm_MimaListModule(MimaListModule mimaListModule) : base(mimaListModule)
        {
            InitializeComponent();
            TableLayoutControlEx.UseDoubleBuffer(dgv_Keys);
            dgv_Keys.AutoGenerateColumns = false;
            _m = mimaListModule;
            // The basic key column's length comes from the data rather than the designer's 16.
            colContent.MaxInputLength = (int)_m.Data.ENC_INFO_LEN;
            colCodeSimple.MaxInputLength = MAXINPUTLEN;
            // InitToken detaches and reattaches this handler around its item reload.
            ucEncryptAlg.SelectIndexChanged += UcEncryptAlg_SelectIndexChanged;
            InitToken();
            // Fills the grid and selects the stored algorithm once the items are in place.
            BindData();
        }

        private const int MAXINPUTLEN = 16;
        private const int MAXACR4INPUTLEN = 10;
        private const int MAXAES256INPUTLEN = 64;
        /// <summary>
        /// Hex characters per 32-bit word; eight words of 8 characters give the 64 of AES256.
        /// </summary>
        private const int UNITVALUELEN = 8;

        /// <summary>
        /// Reloads the dropdown items with the change handler detached, so clearing and refilling
        /// the list does not run CollectValues and truncation. It then sets the enhanced column's
        /// limit from the stored algorithm ID: 10 for ID 1, 64 for ID 5, 16 for any other ID.
        /// </summary>
        private void InitToken()
        {
            this.ucEncryptAlg.SelectIndexChanged -= this.UcEncryptAlg_SelectIndexChanged;
            this.ucEncryptAlg.ClearItemsAndText();
            this.ucEncryptAlg.SetItems(EncryptAlgs);
            this.ucEncryptAlg.SelectIndexChanged += this.UcEncryptAlg_SelectIndexChanged;
            switch (_m.Data.EncryptInfo.EncryptAlgID)
            {
                case 1:
                    colCodeSimple.MaxInputLength = MAXACR4INPUTLEN;
                    break;
                case 5:
                    colCodeSimple.MaxInputLength = MAXAES256INPUTLEN;
                    break;
                default:
                    colCodeSimple.MaxInputLength = MAXINPUTLEN;
                    break;
            }


        }

        /// <summary>
        /// Runs CollectValues first, so the new dropdown value becomes EncryptAlgID and pending
        /// grid edits are saved before lengths are checked.
        /// </summary>
        private void UcEncryptAlg_SelectIndexChanged(object sender, EventArgs e)
        {
            CollectValues();
            // ID 5 keeps this default of 64; the other cases lower it.
            int inputLen = MAXAES256INPUTLEN;
            switch (_m.Data.EncryptInfo.EncryptAlgID)
            {
                case 1:
                    colCodeSimple.MaxInputLength = MAXACR4INPUTLEN;
                    inputLen = MAXACR4INPUTLEN;
                    break;
                case 5:
                    colCodeSimple.MaxInputLength = MAXAES256INPUTLEN;
                    break;
                default:
                    colCodeSimple.MaxInputLength = MAXINPUTLEN;
                    inputLen = MAXINPUTLEN;
                    break;
            }


            // Only when some enhanced key is longer than the new limit are all entries cut and
            // re-split. For example, switching to ID 1 turns "0123456789ABCDEF" into "0123456789"
            // with Len 10, EnContent[0]=0x01234567, EnContent[1]=0x89 and words 2 to 7 set to 0.
            if (_m.Data.EncryptInfo.EnhanceEncList.Exists(t => t.Content.Length > inputLen))
            {
                _m.Data.EncryptInfo.EnhanceEncList.ForEach(item =>
                {
                    item.Content = item.Content.Length < inputLen ? item.Content : item.Content.Substring(0, inputLen);
                    item.Len = (byte)item.Content.Length;
                    for (int i = 0; i < 8; i++)
                    {
                        var remind = item.Content.Length - i * UNITVALUELEN;
                        // Each chunk is at most 8 hex characters, so it fits a uint; words beyond
                        // the key's length become 0.
                        item.EnContent[i] = item.Content.Length > i * UNITVALUELEN ?
                            (uint)long.Parse(item.Content.Substring(i * UNITVALUELEN, (remind > UNITVALUELEN ? UNITVALUELEN : remind)),
                            NumberStyles.HexNumber) : 0;
                    }
                });
                // Rebinds so the grid shows the truncated keys.
                BindData();
            }
        }

        /// <summary>
        /// Rebuilds the grid whenever the module's data object changes.
        /// </summary>
        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            BindData();
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            colIndex.HeaderText = _m.ModuleService.I18N.GetString("MimaListModule.Grid.Index.Text");
            colContent.HeaderText = _m.ModuleService.I18N.GetString("MimaListModule.Grid.Content.Text");
            colCodeSimple.HeaderText = _m.ModuleService.I18N.GetString("MimaListModule.Grid.Content2.Text");
            gb_Par.Text = lang.GetString("MimaListModule.Paramter.Title");
            ucEncryptAlg.ValueTitle = lang.GetString("MimaListModule.EncryptAlg.Text");
            EncryptAlgs.ForEach(a => a.ChangeLanguage(lang));
            EncryptTypes.ForEach(a => a.ChangeLanguage(lang));

            // Reloads the dropdown so the re-localised item texts show, then rebinds so the stored
            // algorithm is selected again.
            InitToken();
            BindData();
        }

        public override void CollectValues()
        {
            if (EncryptList == null)
            {
                return;
            }
            // If the dropdown holds no LangchangeAbleText, the stored ID is kept.
            _m.Data.EncryptInfo.EncryptAlgID = (ucEncryptAlg.Value as LangchangeAbleText<byte>)?.Value ?? _m.Data.EncryptInfo.EncryptAlgID;
            EncryptList.ForEach(t =>
            {
                // Rows are matched to entries by Index; a row with no matching entry in a list
                // leaves that list unchanged.
                var one = _m.Data.EncryptInfo.EncList.FirstOrDefault(s => s.Index == t.Index);
                var oneBetter = _m.Data.EncryptInfo.EnhanceEncList.FirstOrDefault(s => s.Index == t.Index);
                if (one != null)
                {
                    // Text containing '*' is the mask from BindData, so the stored key is kept and
                    // stays hidden; any other text replaces it and marks it shown.
                    one.Content = t.Content.Contains("*") ? one.Content : t.Content;
                    one.IsShow = !t.Content.Contains("*");

                }
                if (oneBetter != null)
                {
                    try
                    {
                        if (t.BetterContent.Contains("*"))
                        {
                            oneBetter.IsShow = false;
                        }
                        else
                        {
                            oneBetter.IsShow = true;
                            oneBetter.Content = t.BetterContent;
                            oneBetter.Len = (byte)t.BetterContent.Length;
                            for (int i = 0; i < 8; i++)
                            {
                                // A key shorter than 8 characters goes entirely into word 0, and
                                // words 1 to 7 are zeroed; for example "ABC" gives
                                // EnContent[0]=0xABC.
                                if (t.BetterContent.Length < UNITVALUELEN)
                                {
                                    oneBetter.EnContent[0] =
                                        (uint)long.Parse(t.BetterContent, NumberStyles.HexNumber);
                                    if (i != 0)
                                    {
                                        oneBetter.EnContent[i] = 0;
                                    }
                                }
                                else
                                {
                                    // Longer keys are cut into 8-character chunks; for example
                                    // "0123456789" gives 0x01234567, then 0x89, then zeros.
                                    var remind = t.BetterContent.Length - i * UNITVALUELEN;
                                    oneBetter.EnContent[i] = t.BetterContent.Length > i * UNITVALUELEN ?
                                        (uint)long.Parse(t.BetterContent.Substring(i * UNITVALUELEN
                                            , (remind > UNITVALUELEN ? UNITVALUELEN : remind)),
                                            NumberStyles.HexNumber) : 0;
                                }
                            }
                        }

                    }
                    catch (Exception)
                    {
                        // For example an empty key throws in long.Parse after Content and Len were
                        // already set to empty and 0; the entry is then marked shown and its words
                        // are not rewritten.
                        oneBetter.IsShow = true;
                    }
                }
            });
        }

        private void BindData()
        {
            if (_m.Data == null)
            {
                return;
            }
            // Marshals to the UI thread, since the grid may only be touched there.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(BindData));
                return;
            }
            // Unbinds the old list before the new one is built and assigned.
            dgv_Keys.DataSource = null;
            EncryptList = new List<EncrpytGridViewDTO>();
            // Rows come from EncList only; an index with no enhanced entry gets an empty enhanced
            // cell.
            foreach (var item in _m.Data.EncryptInfo.EncList)
            {
                var content = string.Empty;
                var better = _m.Data.EncryptInfo.EnhanceEncList.FirstOrDefault(t => t.Index == item.Index);
                if (better != null)
                {
                    // Hidden enhanced keys show 16 asterisks and hidden basic keys 10;
                    // CollectValues treats any '*' as "unchanged".
                    content = better.IsShow ? better.Content : new string('*', 16);
                }
                var eb = new EncrpytGridViewDTO
                {
                    Index = item.Index,
                    Content = item.IsShow ? item.Content : new string('*', MAXACR4INPUTLEN),
                    BetterContent = content
                };
                EncryptList.Add(eb);
            }
            var dataAsItemList = EncryptList;
            if (dataAsItemList != null)
            {
                dgv_Keys.DataSource = dataAsItemList;
            }
            // Selects the dropdown item whose Value equals the stored algorithm ID.
            ucEncryptAlg.SetDDLValue(a => (a as LangchangeAbleText<byte>)?.Value == _m.Data.EncryptInfo.EncryptAlgID);
        }

        /// <summary>
        /// Exceptions from BindrowData are swallowed so a selection change never fails.
        /// </summary>
        private void dgv_Keys_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                BindrowData();
            }
            catch (Exception)
            {
            }
        }

        private void BindrowData()
        {
            // The grid selects full rows, so the first selected row is the current one.
            var selectedRows = dgv_Keys.SelectedRows;
            if (selectedRows == null || selectedRows.Count == 0)
            {
                return;
            }
            var encrpyt = selectedRows[0].DataBoundItem as Encrpyt;
            if (encrpyt == null)
            {
                return;
            }
            _curEnc = encrpyt;
        }

        /// <summary>
        /// The grid can reuse one editing control across cells, so the handlers of the previous
        /// edit are stripped before new ones are added; otherwise they would pile up and run on the
        /// wrong column.
        /// </summary>
        private void dgv_Keys_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            var columnIndex = dgv_Keys.CurrentCell.ColumnIndex;
            ClearEvent(dgvTxt, "KeyPress");
            ClearEvent(dgvTxt, "LostFocus");
            if (colContent.Index == columnIndex)
            {
                // The basic key column accepts letters, digits and backspace.
                dgvTxt = (DataGridViewTextBoxEditingControl)e.Control;
                dgvTxt.KeyPress += Cells_KeyPress;
            }
            else if (colCodeSimple.Index == columnIndex)
            {
                dgvTxt = (DataGridViewTextBoxEditingControl)e.Control;
                dgvTxt.KeyPress += CodeSimple_KeyPress;
                // Mono keeps the column's MaxInputLength from the editing control.
                dgvTxt.MaxLength = colCodeSimple.MaxInputLength;
                // On leaving, a short, non-empty and unmasked enhanced key is padded with 'F' to
                // the column limit; with a limit of 10, "ABC" becomes "ABCFFFFFFF".
                dgvTxt.LostFocus += (obj, ex) =>
                {
                    var ctl = obj as DataGridViewTextBoxEditingControl;
                    if (ctl == null)
                    {
                        return;
                    }
                    if (ctl.Text.Length < colCodeSimple.MaxInputLength && !string.IsNullOrEmpty(ctl.Text) && !ctl.Text.Contains("*"))
                    {
                        ctl.Text = ctl.Text.PadRight(colCodeSimple.MaxInputLength, 'F');
                    }
                };
            }
            else
            {
                // Other columns get no hooks; the index column is read-only.
                return;
            }

            // TextChanged is detached while the old value is captured and the editor is cleared,
            // so the clearing does not write an empty value into the cell.
            dgvTxt.TextChanged -= textControl_TextChanged;
            _keyBeforeEdit = dgv_Keys.CurrentCell.Value;
            dgvTxt.Clear();
            // From here each keystroke is written straight into the cell's value.
            dgvTxt.TextChanged += textControl_TextChanged;
            dgvTxt.SelectAll();
        }


        /// <summary>
        /// Removes every handler of the named event from a control by reflection; it returns early
        /// on a null control or an empty name.
        /// </summary>
        private void ClearEvent(Control pControl, string pEventName)
        {
            if (pControl == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(pEventName))
            {
                return;
            }
            const BindingFlags allBindingFlags = BindingFlags.Static
                  | BindingFlags.NonPublic
                  | BindingFlags.Instance
                  | BindingFlags.Public;

            const BindingFlags eventFieldBindingFlags = BindingFlags.Static
                  | BindingFlags.NonPublic;
            var type = typeof(Control);
            // This reads Control's private Events list and its static "Event"+name key field (Mono
            // names it name+"Event"). A name with no such field gives null, and GetValue then throws.
            var events = (EventHandlerList)type.GetProperty("Events", allBindingFlags).GetValue(pControl, null);
            var eventField = typeof(Control).GetField("Event" + pEventName, eventFieldBindingFlags) ?? typeof(Control).GetField(pEventName + "Event", eventFieldBindingFlags);
            var eventDelegate = events[eventField.GetValue(pControl)];
            if (eventDelegate == null)
            {
                return;
            }
            // Each handler found in the list is removed through the public event, leaving it with
            // no handlers.
            var eventInfo = type.GetEvent(pEventName);
            var handlers = eventDelegate.GetInvocationList();
            foreach (var item in handlers)
            {
                eventInfo.RemoveEventHandler(pControl, item);
            }
        }

        private void textControl_TextChanged(object sender, EventArgs e)
        {
            // Copies the editor text into the cell on every change, so the bound row sees partial
            // input at once.
            dgv_Keys.CurrentCell.Value = (sender as TextBox).Text;
        }

        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar < 'a' || e.KeyChar > 'z') && (e.KeyChar < 'A' || e.KeyChar > 'Z') && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void CodeSimple_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, uppercase A to F and backspace pass, which keeps enhanced keys parsable
            // as hex; lowercase hex is refused.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar < 'A' || e.KeyChar > 'F') && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void dgv_Keys_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            string formattedValue = e.FormattedValue.ToString();
            // An empty entry in either key column puts back the key from before the edit, which
            // the keystrokes have already overwritten; the validation is cancelled too, as Mono
            // would otherwise still commit the empty text.
            if ((colContent.Index == e.ColumnIndex || colCodeSimple.Index == e.ColumnIndex) && string.IsNullOrEmpty(formattedValue))
            {
                dgv_Keys[e.ColumnIndex, e.RowIndex].Value = _keyBeforeEdit;
                dgv_Keys.CancelEdit();
                e.Cancel = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; DataPropertyName binds the columns to the row type's Index, Content and
        /// BetterContent properties. colCodeSimple gets no length limit here, so the constructor
        /// and InitToken set it.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.dgv_Keys = new System.Windows.Forms.DataGridView();
            this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodeSimple = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gb_Par = new System.Windows.Forms.GroupBox();
            this.ucEncryptAlg = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Keys)).BeginInit();
            this.gb_Par.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_Keys
            // 
            this.dgv_Keys.AllowUserToAddRows = false;
            this.dgv_Keys.AllowUserToDeleteRows = false;
            this.dgv_Keys.AllowUserToResizeColumns = false;
            this.dgv_Keys.AllowUserToResizeRows = false;
            this.dgv_Keys.BackgroundColor = System.Drawing.Color.White;
            this.dgv_Keys.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Keys.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.dgv_Keys.ColumnHeadersHeight = 30;
            this.dgv_Keys.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_Keys.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIndex,
            this.colContent,
            this.colCodeSimple});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Keys.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Keys.Location = new System.Drawing.Point(13, 13);
            this.dgv_Keys.Name = "dgv_Keys";
            this.dgv_Keys.RowHeadersVisible = false;
            this.dgv_Keys.RowHeadersWidth = 25;
            this.dgv_Keys.RowTemplate.Height = 28;
            this.dgv_Keys.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Keys.Size = new System.Drawing.Size(756, 324);
            this.dgv_Keys.TabIndex = 2;
            this.dgv_Keys.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_Keys_CellValidating);
            this.dgv_Keys.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_Keys_EditingControlShowing);
            this.dgv_Keys.SelectionChanged += new System.EventHandler(this.dgv_Keys_SelectionChanged);
            // 
            // colIndex
            // 
            this.colIndex.DataPropertyName = "Index";
            this.colIndex.HeaderText = "秘钥号";
            this.colIndex.MaxInputLength = 8;
            this.colIndex.Name = "colIndex";
            this.colIndex.ReadOnly = true;
            this.colIndex.Width = 150;
            // 
            // colContent
            // 
            this.colContent.DataPropertyName = "Content";
            this.colContent.HeaderText = "秘钥";
            this.colContent.MaxInputLength = 16;
            this.colContent.Name = "colContent";
            this.colContent.Width = 300;
            // 
            // colCodeSimple
            // 
            this.colCodeSimple.DataPropertyName = "BetterContent";
            this.colCodeSimple.HeaderText = "秘钥2";
            this.colCodeSimple.Name = "colCodeSimple";
            this.colCodeSimple.Width = 300;
            // 
            // gb_Par
            // 
            this.gb_Par.Controls.Add(this.ucEncryptAlg);
            this.gb_Par.Location = new System.Drawing.Point(13, 343);
            this.gb_Par.Name = "gb_Par";
            this.gb_Par.Size = new System.Drawing.Size(756, 209);
            this.gb_Par.TabIndex = 8;
            this.gb_Par.TabStop = false;
            this.gb_Par.Text = "加密参数";
            // 
            // ucEncryptAlg
            // 
            this.ucEncryptAlg.CanEdit = false;
            this.ucEncryptAlg.DisplayMember = "";
            this.ucEncryptAlg.DropDownHeight = 106;
            this.ucEncryptAlg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucEncryptAlg.Location = new System.Drawing.Point(22, 47);
            this.ucEncryptAlg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucEncryptAlg.Name = "ucEncryptAlg";
            this.ucEncryptAlg.Size = new System.Drawing.Size(336, 30);
            this.ucEncryptAlg.TabIndex = 13;
            this.ucEncryptAlg.Value = null;
            this.ucEncryptAlg.ValueEnable = true;
            this.ucEncryptAlg.ValueMember = "";
            this.ucEncryptAlg.ValueText = "";
            this.ucEncryptAlg.ValueTextLangToken = null;
            this.ucEncryptAlg.ValueTitle = "加密算法";
            this.ucEncryptAlg.ValueTitleLangToken = "AnChannel.ScanList";
            // 
            // frm_MimaListModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 577);
            this.Controls.Add(this.gb_Par);
            this.Controls.Add(this.dgv_Keys);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Name = "frm_MimaListModule";
            this.Text = "DMR加密";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Keys)).EndInit();
            this.gb_Par.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Editing control hooked by the last edit; ClearEvent strips its handlers when the next
        /// editor opens.
        /// </summary>
        private DataGridViewTextBoxEditingControl dgvTxt;

        private IContainer components;

        private DataGridView dgv_Keys;

        private DataGridViewTextBoxColumn colIndex;

        private DataGridViewTextBoxColumn colContent;

        private DataGridViewTextBoxColumn colCodeSimple;

        private GroupBox gb_Par;

        private ucComboBoxPresentation ucEncryptAlg;
    }
}

/*
 * A WinForms panel that edits one one-touch call entry (OneTouchAccesInfo) in place. SetDataSource
 * must run first: it stores the contact list, the short-message data and the function definitions
 * that BindData and the handlers read. BindData points the panel at an entry, rebuilds the
 * contact, PTT ID and message lists, then selects the entry's stored contact and message. From
 * then on, each selection handler writes straight into that entry object. The OK and close buttons
 * both only hide the parent. The call-mode combo decides which lists are shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.DTO;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    class uc_PTA2 : UserControl
    {
        /// <summary>
        /// The flag is set again here after InitializeComponent, so the first call-mode change
        /// event is skipped.
        /// </summary>
        public uc_PTA2()
        {
            InitializeComponent();
            _firstBinding = true;
        }
        /// <summary>
        /// Function definitions taken from the message data's header. They are passed to
        /// ucListBoxEx1 and checked for function 1 in InitMsgs.
        /// </summary>
        OneKeyCallFuncDefs _oneKeyCallFuncDefs;
        /// <summary>
        /// The entry being edited. Handlers change its fields directly, so there is no separate
        /// apply step.
        /// </summary>
        OneTouchAccesInfo _cur;
        ModuleDataContact _contact;
        ModuleDataShortMessage _msg;
        /// <summary>
        /// Makes the first SelectIndexChanged from uc_CallMode return early, without touching _cur
        /// or the visibility of any control.
        /// </summary>
        bool _firstBinding = true;
        public void SetDataSource(ModuleDataContact contact, ModuleDataShortMessage msg)
        {
            // msg must not be null here; its DMI header is read before anything else is stored.
            _oneKeyCallFuncDefs = msg.DMI.Header.OneKeyCallFuncDefs;
            _contact = contact;
            _msg = msg;
            // Each contact adds two suggestions, its name and its code as text. Nothing here
            // clears the collection, so calling this again adds to the earlier entries.
            _contact.L.ToList().ForEach(c =>
            {
                txt_Filter.AutoCompleteCustomSource.Add(c.Name);
                txt_Filter.AutoCompleteCustomSource.Add(c.Code.ToString());
            });

            uc_CallMode.SetItems(CallMode.CallModeList);
        }
        /// <summary>
        /// Title prefix, which ChangeLanguage replaces. A new prefix only shows after the next
        /// BindData.
        /// </summary>
        string NamePrex = "一键呼叫";
        /// <summary>
        /// Rebuilds lv_Contacts from _contact, keeping contacts whose name or code text contains
        /// the trimmed filter. The match is case-sensitive substring. For example, filter "12"
        /// keeps code 3120, because "3120" contains "12". An empty filter keeps every contact.
        /// </summary>
        void BindContactList()
        {
            string filterKey = txt_Filter.Text.Trim();
            lv_Contacts.BeginUpdate();
            lv_Contacts.Items.Clear();
            if (_contact != null && _contact.L.Count > 0)
            {
                _contact.L.ToList().ForEach(c =>
                {
                    if (string.IsNullOrEmpty(filterKey))
                    {
                    }
                    else
                    {
                        if (!(c.Name.Contains(filterKey) || c.Code.ToString().Contains(filterKey)))
                            return;
                    }
                    var item = new ListViewItem(new[] { c.Name, c.Code.ToString() });
                    item.Tag = c;
                    // Each item goes into a named designer group by call type, and is also added
                    // to Items so that it is shown. Contacts of any other type are listed with no
                    // group.
                    if (c.Type == PCallInfoType.AllCall)
                    {
                        lv_Contacts.Groups["lvg_All"].Items.Add(item);
                    }
                    else if (c.Type == PCallInfoType.IndividualCall)
                    {
                        lv_Contacts.Groups["lvg_P"].Items.Add(item);
                    }
                    else if (c.Type == PCallInfoType.GroupCall)
                    {
                        lv_Contacts.Groups["lvg_G"].Items.Add(item);
                    }

                    lv_Contacts.Items.Add(item);
                });
            }
            lv_Contacts.EndUpdate();

        }
        /// <summary>
        /// Fills 17 rows: a blank row at index 0, then "1" to "16". A row's index therefore equals
        /// its number, and the blank row stands for 0.
        /// </summary>
        void BindPTTIDList()
        {
            lv_Pttid.BeginUpdate();
            lv_Pttid.Items.Clear();
            lv_Pttid.Items.Add(new ListViewItem(""));
            for (int i = 1; i <= 16; i++)
            {

                lv_Pttid.Items.Add(i.ToString());
            }


            lv_Pttid.EndUpdate();
        }
        void InitMsgs()
        {
            // Hides the message list when function 1 is not among the defined functions. This
            // method never makes it visible again; call mode 1 does that.
            if (!_oneKeyCallFuncDefs.Funcs.Contains((byte)1))
            {
                lv_Msg.Visible = false;
            }
            lv_Msg.BeginUpdate();
            lv_Msg.Items.Clear();
            _msg.MsgList.ForEach(m =>
            {
                var item = new ListViewItem(new[] { m.Content });
                item.Tag = m;
                lv_Msg.Items.Add(item);
            });
            lv_Msg.EndUpdate();
        }
        /// <summary>
        /// Selects the first row whose contact Idx equals contactId. Setting Selected raises
        /// lv_Contacts_SelectedIndexChanged, which writes back into _cur.
        /// </summary>
        void BindContact(ushort contactId)
        {
            foreach (ListViewItem item in lv_Contacts.Items)
            {
                var c = item.Tag as PCallInfo;

                if (c == null)
                    return;


                else if (c.Idx == contactId)
                {
                    item.Selected = true;
                    break;
                }
            }
        }
        /// <summary>
        /// Every lv_Msg row gets a FastMsg tag from InitMsgs. The loop selects the first row whose
        /// Index equals msgId.
        /// </summary>
        void BindMsg(byte msgId)
        {
            foreach (ListViewItem item in lv_Msg.Items)
            {
                if ((item.Tag as FastMsg).Index == msgId)
                {
                    item.Selected = true;
                    break;
                }
            }
        }
        void ClearMsgBind()
        {
            foreach (ListViewItem i in lv_Msg.Items)
            {
                i.Selected = false;
            }
        }

        /// <summary>
        /// The filter is cleared before the rebuild so that the whole contact list is present. The
        /// lists must be rebuilt before BindContact and BindMsg, because those only search rows
        /// that already exist. The title is the prefix followed by the entry's Index, so prefix P
        /// with Index 3 gives "P3".
        /// </summary>
        public void BindData(OneTouchAccesInfo info)
        {
            _cur = info;
            lbl_Title.Text = $"{NamePrex}{ info.Index}";
            txt_Filter.Text = "";
            uc_CallMode.SetDDLValue(info.CallMode);
            BindContactList();
            BindPTTIDList();
            InitMsgs();
            if (_cur != null)
            {

                BindContact(_cur.ContactId);
                BindMsg(_cur.ShortMsgId);
                // The function list is bound only when a contact row ended up selected. Its kind
                // of functions depends on that contact's call type.
                var contact = GetSelectedPcall();
                if (contact == null) return;
                ucListBoxEx1.BindDataSource(contact.Type, _oneKeyCallFuncDefs, _cur.FuncIndex);
            }
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Parent?.Hide();
        }

        private void btn_Search_Click(object sender, EventArgs e)
        {
            BindContactList();
        }


        /// <summary>
        /// MultiSelect is off, so the first selected index is the only one. Returns null when
        /// nothing is selected or when the row's tag is not a PCallInfo.
        /// </summary>
        PCallInfo GetSelectedPcall()
        {
            if (lv_Contacts.SelectedIndices.Count == 0)
            {
                return null;
            }

            int selectedIdx = lv_Contacts.SelectedIndices[0];

            return lv_Contacts.Items[selectedIdx].Tag as PCallInfo;
        }


        /// <summary>
        /// Choosing a contact stores its Idx in the entry. It then rebinds the function list for
        /// that contact's type, keeping the current FuncIndex.
        /// </summary>
        private void lv_Contacts_SelectedIndexChanged(object sender, EventArgs e)
        {
            var pcall = GetSelectedPcall();
            if (pcall == null)
            {
                return;
            }
            if (_cur != null)
                _cur.ContactId = pcall.Idx;

            ucListBoxEx1.BindDataSource(pcall.Type, _oneKeyCallFuncDefs, _cur.FuncIndex);
        }

        private void lv_Msg_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lv_Msg.SelectedIndices.Count == 0)
            {
                return;
            }
            int selectedIdx = lv_Msg.SelectedIndices[0];
            FastMsg c = lv_Msg.Items[selectedIdx].Tag as FastMsg;
            if (_cur != null && c != null)
                _cur.ShortMsgId = c.Index;
        }

        private void txt_Filter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                BindContactList();
            }
        }






        /// <summary>
        /// Edits are already written into the entry by the selection handlers, so OK only hides the
        /// parent, just as close does.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            this.Parent?.Hide();
        }

        /// <summary>
        /// CallMode.Change updates the static CallModeList, which every instance of this control
        /// shares.
        /// </summary>
        public void ChangeLanguage(I18n lang)
        {
            NamePrex = lang.GetString("PTA.NamePrex");
            this.btn_Search.Text = lang.GetString("PTA.SearchButton.Text");
            this.colMsg.Text = lang.GetString("PTA.Messages.ColMsg.Text");
            this.colName.Text = lang.GetString("PTA.Contacts.ColName.Text");
            this.colNumber.Text = lang.GetString("PTA.Contacts.ColNumber.Text");

            this.lv_Contacts.Groups["lvg_All"].Header = lang.GetString("PTA.Contacts.Group.Text.All");
            this.lv_Contacts.Groups["lvg_P"].Header = lang.GetString("PTA.Contacts.Group.Text.P");
            this.lv_Contacts.Groups["lvg_G"].Header = lang.GetString("PTA.Contacts.Group.Text.G");
            this.btn_OK.Text = lang.GetString("Main.OK");
            this.btn_Close.Text = lang.GetString("Main.Close");
            this.ucListBoxEx1.ChangeLanguage(lang);
            uc_CallMode.ValueTitle = lang.GetString("VFOModule.ChannelMode");
            CallMode.Change(lang);

        }

        private void ucListBoxEx1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_cur != null)
                _cur.FuncIndex = ucListBoxEx1.SelectedFuncIndex;
        }

        /// <summary>
        /// Runs only while no message row is selected. The selected row index, from 0 to 16,
        /// becomes the entry's ContactId, and FuncIndex is reset to 0. Because of how BindPTTIDList
        /// fills the list, index 5 is the row showing "5", and the blank row gives 0. Any exception
        /// raised here is caught and ignored.
        /// </summary>
        private void lv_Pttid_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (lv_Msg.SelectedIndices.Count == 0)
                {
                    if (_cur != null)
                    {
                        if ((lv_Pttid.SelectedIndices != null) && (lv_Pttid.SelectedIndices.Count > 0))
                        {
                            if (0 <= lv_Pttid.SelectedIndices[0] && lv_Pttid.SelectedIndices[0] <= 16)
                            {
                                if (ushort.TryParse(lv_Pttid.SelectedIndices[0].ToString(), out ushort i))
                                {
                                    _cur.ContactId = i;
                                    _cur.FuncIndex = 0;
                                }


                            }
                        }
                    }
                }
            }
            catch
            {

            }
        }

        private void txt_Filter_TextChanged(object sender, EventArgs e)
        {

        }

        private void uc_CallMode_SelectIndexChanged(object sender, EventArgs e)
        {
            if (_firstBinding)
            {
                _firstBinding = false;
                return;
            }
            // Mode 0 hides every editing control. Mode 1 shows the contacts, functions, messages,
            // filter and search button. Mode 2 shows only the PTT ID list. Any other value stores
            // the mode but leaves visibility as it was.
            CallMode mode = uc_CallMode.Value as CallMode;
            _cur.CallMode = mode.Value;
            switch (mode.Value)
            {

                case 0:
                    this.lv_Contacts.Visible = false;
                    this.ucListBoxEx1.Visible = false;
                    this.lv_Msg.Visible = false;
                    this.lv_Pttid.Visible = false;
                    this.txt_Filter.Visible = false;
                    this.btn_Search.Visible = false;
                    break;
                case 1:
                    this.lv_Contacts.Visible = true;
                    this.ucListBoxEx1.Visible = true;
                    this.lv_Msg.Visible = true;
                    this.lv_Pttid.Visible = false;
                    this.txt_Filter.Visible = true;
                    this.btn_Search.Visible = true;
                    break;

                case 2:
                    this.lv_Contacts.Visible = false;
                    this.ucListBoxEx1.Visible = false;
                    this.lv_Msg.Visible = false;
                    this.lv_Pttid.Visible = true;
                    this.txt_Filter.Visible = false;
                    this.btn_Search.Visible = false;
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Sets the controls up with their editing parts hidden. The contact groups get the names
        /// lvg_P, lvg_G and lvg_All, which BindContactList and ChangeLanguage look up by name.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("个呼", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("组呼", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("全呼", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup4 = new System.Windows.Forms.ListViewGroup("PTT ID", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup5 = new System.Windows.Forms.ListViewGroup("个呼", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup6 = new System.Windows.Forms.ListViewGroup("组呼", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup7 = new System.Windows.Forms.ListViewGroup("全呼", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup8 = new System.Windows.Forms.ListViewGroup("PTT ID", System.Windows.Forms.HorizontalAlignment.Left);
            this.txt_Filter = new System.Windows.Forms.TextBox();
            this.btn_Search = new System.Windows.Forms.Button();
            this.lv_Contacts = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colNumber = new System.Windows.Forms.ColumnHeader();
            this.lv_Msg = new System.Windows.Forms.ListView();
            this.colMsg = new System.Windows.Forms.ColumnHeader();
            this.btn_Close = new System.Windows.Forms.PictureBox();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Button();
            this.uc_CallMode = new ucComboBoxDefault();
            this.ucListBoxEx1 = new ucListBoxEx();
            this.lv_Pttid = new System.Windows.Forms.ListView();
            this.colPttid = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Close)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_Filter
            // 
            this.txt_Filter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txt_Filter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txt_Filter.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Filter.Location = new System.Drawing.Point(3, 64);
            this.txt_Filter.Name = "txt_Filter";
            this.txt_Filter.Size = new System.Drawing.Size(176, 23);
            this.txt_Filter.TabIndex = 1;
            this.txt_Filter.Visible = false;
            this.txt_Filter.TextChanged += new System.EventHandler(this.txt_Filter_TextChanged);
            this.txt_Filter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Filter_KeyDown);
            // 
            // btn_Search
            // 
            this.btn_Search.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Search.Location = new System.Drawing.Point(185, 64);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(67, 23);
            this.btn_Search.TabIndex = 2;
            this.btn_Search.Text = "Search";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Visible = false;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // lv_Contacts
            // 
            this.lv_Contacts.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lv_Contacts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lv_Contacts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colNumber});
            this.lv_Contacts.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lv_Contacts.ForeColor = System.Drawing.Color.Blue;
            this.lv_Contacts.FullRowSelect = true;
            this.lv_Contacts.GridLines = true;
            listViewGroup1.Header = "个呼";
            listViewGroup1.Name = "lvg_P";
            listViewGroup2.Header = "组呼";
            listViewGroup2.Name = "lvg_G";
            listViewGroup3.Header = "全呼";
            listViewGroup3.Name = "lvg_All";
            listViewGroup4.Header = "PTT ID";
            listViewGroup4.Name = "lvg_Pttid";
            this.lv_Contacts.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2,
            listViewGroup3,
            listViewGroup4});
            this.lv_Contacts.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lv_Contacts.HideSelection = false;
            this.lv_Contacts.Location = new System.Drawing.Point(3, 93);
            this.lv_Contacts.MultiSelect = false;
            this.lv_Contacts.Name = "lv_Contacts";
            this.lv_Contacts.Size = new System.Drawing.Size(249, 310);
            this.lv_Contacts.TabIndex = 6;
            this.lv_Contacts.UseCompatibleStateImageBehavior = false;
            this.lv_Contacts.View = System.Windows.Forms.View.Details;
            this.lv_Contacts.Visible = false;
            this.lv_Contacts.SelectedIndexChanged += new System.EventHandler(this.lv_Contacts_SelectedIndexChanged);
            // 
            // colName
            // 
            this.colName.Text = "名称";
            this.colName.Width = 93;
            // 
            // colNumber
            // 
            this.colNumber.Text = "号码";
            this.colNumber.Width = 122;
            // 
            // lv_Msg
            // 
            this.lv_Msg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lv_Msg.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colMsg});
            this.lv_Msg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lv_Msg.FullRowSelect = true;
            this.lv_Msg.GridLines = true;
            this.lv_Msg.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lv_Msg.HideSelection = false;
            this.lv_Msg.Location = new System.Drawing.Point(466, 94);
            this.lv_Msg.MultiSelect = false;
            this.lv_Msg.Name = "lv_Msg";
            this.lv_Msg.Size = new System.Drawing.Size(257, 309);
            this.lv_Msg.TabIndex = 6;
            this.lv_Msg.UseCompatibleStateImageBehavior = false;
            this.lv_Msg.View = System.Windows.Forms.View.Details;
            this.lv_Msg.Visible = false;
            this.lv_Msg.SelectedIndexChanged += new System.EventHandler(this.lv_Msg_SelectedIndexChanged);
            // 
            // colMsg
            // 
            this.colMsg.Text = "短信";
            this.colMsg.Width = 185;
            // 
            // btn_Close
            // 
            this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Close.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(57)))), ((int)(((byte)(85)))));
            this.btn_Close.Image = global::Ralmevik.TELDAREL.Cps.Properties.Resources.closeEx24;
            this.btn_Close.Location = new System.Drawing.Point(703, 0);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(24, 24);
            this.btn_Close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btn_Close.TabIndex = 18;
            this.btn_Close.TabStop = false;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // lbl_Title
            // 
            this.lbl_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(57)))), ((int)(((byte)(85)))));
            this.lbl_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_Title.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(727, 26);
            this.lbl_Title.TabIndex = 19;
            this.lbl_Title.Text = "Title";
            this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_OK
            // 
            this.btn_OK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btn_OK.Location = new System.Drawing.Point(0, 408);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(727, 34);
            this.btn_OK.TabIndex = 20;
            this.btn_OK.Text = "确定(&O)";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // uc_CallMode
            // 
            this.uc_CallMode.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uc_CallMode.ComboBoxLocation = new System.Drawing.Point(250, 1);
            this.uc_CallMode.ComboBoxSize = new System.Drawing.Size(181, 25);
            this.uc_CallMode.DropDownHeight = 106;
            this.uc_CallMode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_CallMode.Location = new System.Drawing.Point(3, 30);
            this.uc_CallMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_CallMode.Name = "uc_CallMode";
            this.uc_CallMode.Size = new System.Drawing.Size(457, 27);
            this.uc_CallMode.TabIndex = 22;
            this.uc_CallMode.Value = null;
            this.uc_CallMode.ValueEnable = true;
            this.uc_CallMode.ValueTextLangToken = null;
            this.uc_CallMode.ValueTitle = "模式";
            this.uc_CallMode.ValueTitleLangToken = null;
            this.uc_CallMode.SelectIndexChanged += new System.EventHandler(this.uc_CallMode_SelectIndexChanged);
            // 
            // ucListBoxEx1
            // 
            this.ucListBoxEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.ucListBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ucListBoxEx1.FormattingEnabled = true;
            this.ucListBoxEx1.ItemHeight = 24;
            this.ucListBoxEx1.Location = new System.Drawing.Point(258, 93);
            this.ucListBoxEx1.Name = "ucListBoxEx1";
            this.ucListBoxEx1.Size = new System.Drawing.Size(202, 310);
            this.ucListBoxEx1.TabIndex = 21;
            this.ucListBoxEx1.Visible = false;
            this.ucListBoxEx1.SelectedIndexChanged += new System.EventHandler(this.ucListBoxEx1_SelectedIndexChanged);
            // 
            // lv_Pttid
            // 
            this.lv_Pttid.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lv_Pttid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lv_Pttid.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPttid});
            this.lv_Pttid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lv_Pttid.ForeColor = System.Drawing.Color.Blue;
            this.lv_Pttid.FullRowSelect = true;
            this.lv_Pttid.GridLines = true;
            listViewGroup5.Header = "个呼";
            listViewGroup5.Name = "lvg_P";
            listViewGroup6.Header = "组呼";
            listViewGroup6.Name = "lvg_G";
            listViewGroup7.Header = "全呼";
            listViewGroup7.Name = "lvg_All";
            listViewGroup8.Header = "PTT ID";
            listViewGroup8.Name = "lvg_Pttid";
            this.lv_Pttid.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup5,
            listViewGroup6,
            listViewGroup7,
            listViewGroup8});
            this.lv_Pttid.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lv_Pttid.HideSelection = false;
            this.lv_Pttid.Location = new System.Drawing.Point(3, 94);
            this.lv_Pttid.MultiSelect = false;
            this.lv_Pttid.Name = "lv_Pttid";
            this.lv_Pttid.ShowGroups = false;
            this.lv_Pttid.Size = new System.Drawing.Size(249, 310);
            this.lv_Pttid.TabIndex = 23;
            this.lv_Pttid.UseCompatibleStateImageBehavior = false;
            this.lv_Pttid.View = System.Windows.Forms.View.Details;
            this.lv_Pttid.Visible = false;
            this.lv_Pttid.SelectedIndexChanged += new System.EventHandler(this.lv_Pttid_SelectedIndexChanged);
            // 
            // colPttid
            // 
            this.colPttid.Text = "DTMF";
            this.colPttid.Width = 93;
            // 
            // uc_PTA2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lv_Pttid);
            this.Controls.Add(this.uc_CallMode);
            this.Controls.Add(this.ucListBoxEx1);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.lv_Msg);
            this.Controls.Add(this.lv_Contacts);
            this.Controls.Add(this.btn_Search);
            this.Controls.Add(this.txt_Filter);
            this.Controls.Add(this.lbl_Title);
            this.Name = "uc_PTA2";
            this.Size = new System.Drawing.Size(727, 442);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Close)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        #region 界面
        /// <summary>
        /// The selectable call modes, 0 to 2, with display text that can be translated. Their Value
        /// is stored in the entry's CallMode and chooses a branch in
        /// uc_CallMode_SelectIndexChanged.
        /// </summary>
        class CallMode : LangchangeAbleText<byte>
        {
            public static readonly List<CallMode> CallModeList = new List<CallMode>
            {
                new CallMode
                {
                    Value=0,
                    Text="无",
                    TextToken="OneKeyCallModule.CallMode.0"
                },
                new CallMode
                {
                    Value=1,
                    Text="数字",
                    TextToken="OneKeyCallModule.CallMode.1"
                },
                new CallMode
                {
                    Value=2,
                    Text="模拟",
                    TextToken="OneKeyCallModule.CallMode.2"
                },
            };

            public static void Change(I18n lang)
            {
                CallModeList.ForEach(a => a.ChangeLanguage(lang));
            }
        }

        #endregion 界面
        private IContainer components;

        private TextBox txt_Filter;
        private Button btn_Search;
        private ListView lv_Contacts;
        private ListView lv_Msg;
        private PictureBox btn_Close;
        private Label lbl_Title;
        private ColumnHeader colName;
        private ColumnHeader colNumber;
        private ColumnHeader colMsg;
        private Button btn_OK;
        private ucListBoxEx ucListBoxEx1;
        private ucComboBoxDefault uc_CallMode;
        private ListView lv_Pttid;
        private ColumnHeader colPttid;
    }
}

/*
 * Pairs a title label with an editable combo box that can select by item text, index or object,
 * load items in bulk and relabel its title from a language token. SelectIndexChanged forwards the
 * inner box's changes with this control as sender. When focus leaves the box, typed text that is
 * not a list item is kept only if it looks like a DCS code or a number from 60 to 255. Anything
 * else falls back to the first item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    public partial class ucComboBoxNormal : UserControl, ILanguageChangeAble
    {
        #region main
        public ucComboBoxNormal()
        {
            InitializeComponent();
            // Fires for selections made from code too, including the first-item selection done by
            // SetItems.
            comboBox1.SelectedIndexChanged += (s, e) => SelectIndexChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Raised when the selected item changes, also when it is changed from code.
        /// </summary>
        public event EventHandler SelectIndexChanged;
        #endregion


        #region prop        
        public string ValueTitle
        {
            get
            {
                return this.lbl_Title.Text;
            }
            set
            {
                this.lbl_Title.Text = value;
            }
        }

        public object Value
        {
            get
            {
                return this.comboBox1.SelectedItem;
            }
            set
            {
                // Null clears the selection instead of being looked up.
                if (value == null)
                {
                    this.comboBox1.SelectedItem = null;
                    return;
                }
                this.comboBox1.SelectedItem = value;

            }
        }

        public int DropDownHeight
        {
            get { return this.comboBox1.DropDownHeight; }
            set { this.comboBox1.DropDownHeight = value; }
        }

        #endregion


        #region func
        public void ClearItems()
        {
            this.comboBox1.Items.Clear();
        }

        /// <summary>
        /// Matches on each item's ToString and picks the first equal one. With no match the string
        /// is written into the editable box as text, where comboBox1_Leave checks it once focus
        /// leaves.
        /// </summary>
        public void SetDDLValue(String val)
        {
            var cmb = this.comboBox1;
            for (int i = 0; i < cmb.Items.Count; i++)
            {
                String str = cmb.Items[i].ToString();
                if (val == str)
                {
                    cmb.SelectedIndex = i;
                    return;
                }
            }
            //没有找到对应的
            cmb.Text = val;
        }
        /// <summary>
        /// Selects idx only when 0 &lt;= idx &lt; item count; any other index leaves the selection
        /// untouched.
        /// </summary>
        public void SetDDLValue(int idx)
        {
            var cmb = this.comboBox1;
            for (int i = 0; i < cmb.Items.Count; i++)
            {
                var item = cmb.Items[i];
                if (i == idx)
                {
                    cmb.SelectedIndex = i;
                    return;
                }
            }

        }

        /// <summary>
        /// Returns the first position whose ToString equals str. With no match it also returns 0,
        /// the same result as a match on the first item.
        /// </summary>
        public int GetDDLValueIdx(String str)
        {
            var cmb = this.comboBox1;
            for (int i = 0; i < cmb.Items.Count; i++)
            {
                var item = cmb.Items[i];
                if (item.ToString() == str)
                {
                    return i;
                }
            }
            //没有找到对应的
            return 0;
        }

        public bool ValueEnable
        {
            get
            {
                return this.comboBox1.Enabled;
            }
            set
            {
                this.comboBox1.Enabled = value;
            }
        }

        /// <summary>
        /// BeginUpdate and EndUpdate suppress redrawing while the list is replaced. A non-empty
        /// list ends with its first item selected, which raises SelectIndexChanged; an empty one
        /// leaves nothing selected.
        /// </summary>
        public void SetItems<T>(IList<T> items)
        {
            this.comboBox1.BeginUpdate();
            this.comboBox1.Items.Clear();
            items.ToList().ForEach(a => this.comboBox1.Items.Add(a));
            if (this.comboBox1.Items.Count > 0)
            {
                this.comboBox1.SelectedIndex = 0;
            }
            this.comboBox1.EndUpdate();
        }

        public int ItemsCount
        {
            get { return this.comboBox1.Items.Count; }
        }

        /// <summary>
        /// This is the displayed or typed text, which may be a value that is not in the list.
        /// </summary>
        public string ItemsValue
        {
            get { return this.comboBox1.Text; }
        }
        #endregion


        #region i18n
        public string ValueTitleLangToken { get; set; }
        public string ValueTextLangToken { get; set; }

        /// <summary>
        /// Only the title is relabelled, and only when its token is non-empty.
        /// </summary>
        void ILanguageChangeAble.ChangeLanguage(I18n i18)
        {
            if (!String.IsNullOrEmpty(this.ValueTitleLangToken))
            {
                this.lbl_Title.Text = i18.GetString(this.ValueTitleLangToken);
            }
        }
        #endregion

        /// <summary>
        /// Runs when focus leaves the box. Empty text snaps to the first item when there is one,
        /// and text equal to a list item is left alone.
        /// </summary>
        private void comboBox1_Leave(object sender, EventArgs e)
        {
            String txt = comboBox1.Text.ToUpper();
            if (comboBox1.Text == "")
            {
                if (comboBox1.Items.Count > 0)
                    comboBox1.SelectedIndex = 0;
                return;
            }
            if (comboBox1.Items.IndexOf(comboBox1.Text) == -1)
            {
                //先判断是否DCS，DCS必须满足格式Dddn
                Double freq = 0;
                int length = txt.Length;
                // Upper-cased text counts as DCS when it is 'D', three octal digits, then 'I' or
                // 'N'. "d023n" passes and is kept as typed, while "D089N" fails on the 8 and
                // resets to the first item. A 'D' text shorter than five characters goes to the
                // number branch, fails to parse and also resets.
                bool isDcs = txt[0] == 'D' && length >= 5;
                if (isDcs)
                {
                    isDcs = isDcs && txt[1] >= '0' && txt[1] <= '7' && txt[2] >= '0' && txt[2] <= '7' && txt[3] >= '0' && txt[3] <= '7';
                    isDcs = isDcs && (txt[4] == 'I' || txt[4] == 'N');

                    if (isDcs)
                    {
                        return;
                    }
                    else
                    {
                        comboBox1.SelectedIndex = 0;
                        return;
                    }
                }
                else
                {
                    try
                    {
                        // Parsing uses the current culture, and a failed parse lands in the catch,
                        // which resets to the first item.
                        freq = Double.Parse(comboBox1.Text);
                        // Numbers from 60 to 255 inclusive keep the typed text, for example
                        // "145.5"; "30" or "300" reset to the first item.
                        if (freq >= 60 && freq <= 255)
                        {
                            String strFrec = freq.ToString();
                            int dotIndex = strFrec.IndexOf('.');
                            if (dotIndex == -1)
                            {
                                strFrec += ".0";
                            }
                            else
                            {
                                if (dotIndex == strFrec.Length - 1)
                                {
                                    strFrec += "0";
                                }
                                else
                                {
                                    if (dotIndex != strFrec.Length - 2)
                                    {
                                        strFrec = strFrec.Remove(dotIndex + 2, strFrec.Length - 1 - (dotIndex + 1));
                                    }
                                }
                            }
                            return;
                        }
                        else
                        {
                            comboBox1.SelectedIndex = 0;
                        }
                    }
                    catch
                    {
                        comboBox1.SelectedIndex = 0;
                    }
                }
            }
        }
    }
}

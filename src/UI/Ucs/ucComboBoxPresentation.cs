/*
 * Presents a titled combo box with a helper line beneath it, forwarding the box's selection,
 * drop-down and focus events as the control's own. Items are loaded through SetItems and chosen by
 * object, predicate or index. DisplayMember and ValueMember pass straight to the box so bound
 * objects can show one of their properties. CanEdit switches between list-only and free-text
 * styles, and two language tokens relabel the title and the helper text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    /// <summary>
    /// 通用展示下拉列表
    /// </summary>
    public partial class ucComboBoxPresentation : UserControl, ILanguageChangeAble
    {
        #region main
        public ucComboBoxPresentation()
        {
            InitializeComponent();
            // Each handler re-raises with this control as sender, so hosts never need to reach the
            // private box.
            this.comboBox1.SelectedIndexChanged += this.ComboBox1_SelectedIndexChanged;
            this.comboBox1.DropDown += this.ComboBox1_DropDown;
            // Focus belongs to the inner box, so these handlers pass it on to subscribers of this
            // control's GotFocus and LostFocus.
            this.comboBox1.GotFocus += this.ComboBox1_GotFocus;
            this.comboBox1.LostFocus += this.ComboBox1_LostFocus;
        }

        private void ComboBox1_LostFocus(object sender, EventArgs e)
        {
            base.OnLostFocus(e);
        }

        private void ComboBox1_GotFocus(object sender, EventArgs e)
        {
            base.OnGotFocus(e);
        }

        private void ComboBox1_DropDown(object sender, EventArgs e)
        {
            if (this.DropDown != null)
            {
                this.DropDown(this, e);
            }
        }

        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.SelectIndexChanged != null)
            {
                this.SelectIndexChanged(this, e);
            }
        }
        #endregion


        #region prop
        public event EventHandler SelectIndexChanged;

        public event EventHandler DropDown;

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

        /// <summary>
        /// 值
        /// </summary>
        public object Value
        {
            // Returns the selected item object itself, or null when nothing is selected.
            get
            {
                return this.comboBox1.SelectedItem;
            }
            set
            {
                if (value == null)
                {
                    this.comboBox1.SelectedItem = null;
                    return;
                }
                this.comboBox1.SelectedItem = value;

            }
        }
        /// <summary>
        /// 文本
        /// </summary>
        /// <returns></returns>
        public string GetDDLText()
        {
            // When DisplayMember is set, this is the shown property text rather than the item's
            // ToString.
            return this.comboBox1.Text;
        }
        /// <summary>
        /// 文本
        /// </summary>
        /// <param name="text"></param>
        public void SetDDLText(string text)
        {
            this.comboBox1.Text = text;
        }

        /// <summary>
        /// 是否可编辑
        /// </summary>
        public bool CanEdit
        {
            // The designer starts the box as DropDownList, so CanEdit reads false until set.
            // Setting it true switches to DropDown, which allows text that is not in the list.
            get { return this.comboBox1.DropDownStyle != ComboBoxStyle.DropDownList; }
            set { this.comboBox1.DropDownStyle = value ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList; }
        }
        /// <summary>
        /// 高度
        /// </summary>
        public int DropDownHeight
        {
            get { return this.comboBox1.DropDownHeight; }
            set { this.comboBox1.DropDownHeight = value; }
        }
        #endregion


        #region func
        /// <summary>
        /// 设置值
        /// </summary>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public bool SetDDLValue(Predicate<object> predicate)
        {
            // Selects the first item the predicate accepts and returns true. With no items or no
            // match, the selection is unchanged and it returns false.
            if (this.comboBox1.Items.Count == 0)
            {
                return false;
            }
            for (int i = 0; i < this.comboBox1.Items.Count; i++)
            {
                var item = this.comboBox1.Items[i];
                if (predicate(item))
                {
                    this.comboBox1.SelectedIndex = i;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 遍历items
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="action"></param>
        /// <returns></returns>
        public bool ForeachItem<T>(Action<T> action) where T : class
        {
            // Items that are not of type T give null from the as-cast and are skipped without
            // calling action.
            if (this.comboBox1.Items.Count == 0)
            {
                return false;
            }
            for (int i = 0; i < this.comboBox1.Items.Count; i++)
            {
                var item = this.comboBox1.Items[i] as T;
                if (item != null)
                {
                    action(item);
                }
            }
            return false;
        }

        /// <summary>
        /// 设置当前选中项
        /// </summary>
        /// <param name="idx"></param>
        /// <returns></returns>
        public bool SetDDLIndex(int idx)
        {
            // An idx at or beyond the item count is ignored. Otherwise the item is selected, which
            // raises SelectIndexChanged when the index actually changes.
            if (this.comboBox1.Items.Count <= idx)
            {
                return false;
            }
            this.comboBox1.SelectedIndex = idx;
            return false;
        }

        /// <summary>
        /// 是否可用
        /// </summary>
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
        public string ValueText
        {
            get
            {
                return this.lbl_Helper.Text;
            }
            set
            {
                this.lbl_Helper.Text = value;
            }
        }
        /// <summary>
        /// 清空
        /// </summary>
        public void ClearItemsAndText()
        {
            this.comboBox1.Items.Clear();
            this.comboBox1.Text = "";
        }
        /// <summary>
        /// 设置 items
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="items"></param>
        public void SetItems<T>(IList<T> items)
        {
            // Redrawing is suspended while the list is replaced. A non-empty list ends with its
            // first item selected, which raises SelectIndexChanged, and an empty one leaves no
            // selection.
            this.comboBox1.BeginUpdate();
            this.comboBox1.Items.Clear();
            items.ToList().ForEach(a => this.comboBox1.Items.Add(a));
            if (this.comboBox1.Items.Count > 0)
            {
                this.comboBox1.SelectedIndex = 0;
            }
            this.comboBox1.EndUpdate();
        }
        /// <summary>
        /// items数量
        /// </summary>
        public int ItemsCount
        {
            get { return this.comboBox1.Items.Count; }
        }
        #endregion


        #region i18
        public string ValueTitleLangToken { get; set; }
        public string ValueTextLangToken { get; set; }
        /// <summary>
        /// Reached only through ILanguageChangeAble. Each text changes only when its token is
        /// non-empty, so an untokened label keeps whatever the host set.
        /// </summary>
        void ILanguageChangeAble.ChangeLanguage(I18n i18)
        {
            if (!String.IsNullOrEmpty(this.ValueTitleLangToken))
            {
                this.lbl_Title.Text = i18.GetString(this.ValueTitleLangToken);
            }
            if (!String.IsNullOrEmpty(this.ValueTextLangToken))
            {
                this.lbl_Helper.Text = i18.GetString(this.ValueTextLangToken);
            }
        }

        /// <summary>
        /// Names the item property shown in the list; when empty, each item's ToString is shown.
        /// </summary>
        public string DisplayMember
        {
            get { return this.comboBox1.DisplayMember; }
            set { this.comboBox1.DisplayMember = value; }
        }

        /// <summary>
        /// Names the item property that the inner box reports as the selected value.
        /// </summary>
        public string ValueMember
        {
            get { return this.comboBox1.ValueMember; }
            set { this.comboBox1.ValueMember = value; }
        }
        #endregion
    }
}

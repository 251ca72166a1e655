/*
 * Wraps a ComboBox with a title label and adds three ways to pick the selection (by predicate, by
 * display string or by index), plus SetItems, which refills the list and selects its first entry.
 * Every selection change, whether from the user or from these methods, is re-raised as
 * SelectIndexChanged with the user control as sender. Items are stored as plain objects and
 * matched through their ToString text, so the string-based members depend on how each item formats
 * itself. Only the title takes part in language switching.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    /// <summary>
    /// 下拉菜单控件
    /// </summary>
    public class ucComboBoxDefault : UserControl, ILanguageChangeAble
    {
        private System.ComponentModel.IContainer components = null;
        private ComboBox comboBox1;
        private Label lbl_Title;

        public ucComboBoxDefault()
        {
            InitializeComponent();

            this.comboBox1.SelectedIndexChanged += ComboBox1_SelectedIndexChanged;
        }

        #region 属性与getter/setter设置
        /// <summary>
        /// 控件显示时的说明
        /// </summary>
        public string ValueTitle { get { return this.lbl_Title.Text; } set { this.lbl_Title.Text = value; } }
        /// <summary>
        /// 当前控件选中的值
        /// </summary>
        public object Value
        {
            get { return this.comboBox1.SelectedItem; }
            // Null clears the current selection; any other value is handed straight to
            // SelectedItem.
            set { if (value == null) { this.comboBox1.SelectedItem = null; } else { this.comboBox1.SelectedItem = value; } }
        }
        /// <summary>
        /// 下拉框区域位置
        /// </summary>
        public Point ComboBoxLocation { get { return comboBox1.Location; } set { comboBox1.Location = value; } }
        /// <summary>
        /// 下拉框显示尺寸大小
        /// </summary>
        public Size ComboBoxSize { get { return comboBox1.Size; } set { comboBox1.Size = value; } }
        /// <summary>
        /// 下拉框的交互类型
        /// </summary>
        public ComboBoxStyle ComboBoxDropDownStyle { get { return comboBox1.DropDownStyle; } set { comboBox1.DropDownStyle = value; } }
        /// <summary>
        /// 下拉框展开后的高度
        /// </summary>
        public int DropDownHeight { get { return comboBox1.DropDownHeight; } set { comboBox1.DropDownHeight = value; } }
        #endregion

        #region 三个设置下拉菜单选中项的方法
        /// <summary>
        /// 这个方法可以输入一个predicate，用以在待选项中匹配满足条件的项进行选中。
        /// predicate谓词用法可参考同名MSDN文档
        /// </summary>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public bool SetDDLValue(Predicate<Object> predicate)
        {
            if (this.comboBox1.Items.Count == 0)
            {
                return false;
            }
            // Scans in list order and selects the first item the predicate accepts, returning
            // true. For items "A", "B", "C" and a predicate matching "B" or "C", index 1 is
            // selected and "C" is never tested.
            for (int loop = 0; loop < this.comboBox1.Items.Count; loop++)
            {
                Object itemObj = this.comboBox1.Items[loop];
                if (predicate.Invoke(itemObj))
                {
                    this.comboBox1.SelectedIndex = loop;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 这个方法用得最多，在下拉菜单里使用类似于.ToString后的值来进行比较选取
        /// </summary>
        /// <param name="val"></param>
        public void SetDDLValue(string val)
        {
            // Uses ordinal, case-sensitive string equality against each item's ToString and
            // selects the first exact match.
            for (int loop = 0; loop < this.comboBox1.Items.Count; loop++)
            {
                string itemName = this.comboBox1.Items[loop].ToString();
                if (val == itemName)
                {
                    this.comboBox1.SelectedIndex = loop;
                    return;
                }
            }
            // With no exact match, val is assigned to the combo box Text instead of choosing an
            // item.
            this.comboBox1.Text = val;
        }

        /// <summary>
        /// 通过指定Index的方式来进行下拉菜单的选取指定。
        /// </summary>
        /// <param name="idx"></param>
        public void SetDDLValue(int idx)
        {
            // Selects idx only if it lies in 0 to Count - 1; a negative or too-large index matches
            // no loop step and is ignored without an exception.
            for (int loop = 0; loop < this.comboBox1.Items.Count; loop++)
            {
                Object item = this.comboBox1.Items[loop];
                if (loop == idx)
                {
                    this.comboBox1.SelectedIndex = loop;
                    return;
                }
            }
        }
        #endregion

        #region 事件封装
        /// <summary>
        /// 当下拉菜单选项发生变化后的通知事件
        /// </summary>
        public event EventHandler SelectIndexChanged;
        /// <summary>
        /// Subscribers receive this control as sender rather than the inner ComboBox, and they are
        /// notified for programmatic changes from SetDDLValue and SetItems as well as for user
        /// picks.
        /// </summary>
        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectIndexChanged != null)
            {
                SelectIndexChanged(this, e);
            }
        }

        public string ValueTitleLangToken { get; set; }

        public string ValueTextLangToken { get; set; }
        #endregion

        /// <summary>
        /// 获取字符串下下标索引
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public int GetDDLValueIdx(string str)
        {
            // Returns 0 both for a match on the first item and when nothing matches.
            for (int loop = 0; loop < this.comboBox1.Items.Count; loop++)
            {
                if (this.comboBox1.Items[loop].ToString() == str)
                {
                    return loop;
                }
            }
            return 0;
        }

        /// <summary>
        /// 禁用/启用下拉菜单
        /// </summary>
        public bool ValueEnable { get { return this.comboBox1.Enabled; } set { this.comboBox1.Enabled = value; } }

        /// <summary>
        /// 通过集合的方式直接添加菜单项进下拉菜单以及进行下拉菜单选中项的选定。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="items"></param>
        public void SetItems<T>(IList<T> items)
        {
            // Repainting is held off while the list is cleared and refilled; EndUpdate below
            // repaints once.
            comboBox1.BeginUpdate();
            comboBox1.Items.Clear();
            items.ToList().ForEach(a =>
            {
                comboBox1.Items.Add(a);
            });
            // A non-empty list gets index 0 selected, which raises SelectIndexChanged; an empty
            // list leaves nothing selected.
            if (comboBox1.Items.Count > 0)
            {
                this.SetDDLValue(0);
            }
            comboBox1.EndUpdate();
        }

        /// <summary>
        /// 获取下拉菜单选项计数
        /// </summary>
        public int ItemsCount
        {
            get { return this.comboBox1.Items.Count; }
        }

        /// <summary>
        /// 获取当前下拉菜单内容的字符串
        /// </summary>
        public string ItemsValue
        {
            // This is the shown text, which can be a string written by SetDDLValue(string) rather
            // than a selected item's text.
            get { return this.comboBox1.Text; }
        }

        /// <summary>
        /// 清除所有下拉菜单的选项内容
        /// </summary>

        public void ClearItems()
        {
            // Removes every item; unlike SetItems, nothing is added or selected afterwards.
            comboBox1.Items.Clear();
        }

        // 多语言支持
        void ILanguageChangeAble.ChangeLanguage(I18n i18)
        {
            if (!string.IsNullOrEmpty(ValueTitleLangToken))
            {
                this.lbl_Title.Text = i18.GetString(ValueTitleLangToken);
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

        #region 组件设计器生成的代码
        /// <summary>
        /// With IntegralHeight false, DropDownHeight sets the open list's height exactly instead of
        /// fitting it to whole items.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.IntegralHeight = false;
            this.comboBox1.Location = new System.Drawing.Point(140, 1);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(181, 25);
            this.comboBox1.TabIndex = 6;
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Location = new System.Drawing.Point(3, 4);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(32, 17);
            this.lbl_Title.TabIndex = 9;
            this.lbl_Title.Text = "Title";
            // 
            // ucComboBoxDefault
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.comboBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ucComboBoxNormal";
            this.Size = new System.Drawing.Size(381, 30);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

/*
 * Lists the one-key call functions that a given call type allows and tracks which function is
 * picked. BindDataSource fills the rows with KeyFuncDefItem entries and presets SelectedFuncIndex.
 * Selecting a row updates that index, and mouse moves track the row under the pointer. OnDrawItem
 * paints a tick on the selected function and a highlight on the hovered row, and draws each label
 * in Chinese or English.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.DTO;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    class ucListBoxEx : ListBox
    {
        /// <summary>
        /// These are the function indexes that KeyFuncDefItem has labels for; any value from the
        /// defs outside this list is skipped.
        /// </summary>
        private static List<byte> _allFuncs = new List<byte>()
        {
            0, 1, 2, 3, 4, 5, 6
        };

        private OneKeyCallFuncDefs _keyFuncDefs;

        /// <summary>
        /// The row under the mouse, or -1 when there is none; OnDrawItem highlights this row.
        /// </summary>
        private int _mouseItemIndex = -1;

        public ucListBoxEx()
        {

        }

        /// <summary>
        /// Stays 0 when no row is selected or when the bound index is not among the rows shown.
        /// </summary>
        public byte SelectedFuncIndex { get; private set; }

        public void BindDataSource(PCallInfoType callType, OneKeyCallFuncDefs funcDefs, byte funcIndex)
        {
            _keyFuncDefs = funcDefs;
            _mouseItemIndex = -1;
            SelectedFuncIndex = 0;
            BeginUpdate();
            Items.Clear();

            // Each return inside the lambda skips only that one function. An all-call keeps just
            // function 0, a group call keeps 0 and 1, and any other type keeps every listed
            // function. Example: a group call with Funcs 0, 1, 3 and funcIndex 3 shows two rows
            // and leaves SelectedFuncIndex at 0.
            funcDefs.Funcs.ForEach(f =>
            {
                if (!_allFuncs.Exists(a => a == f))
                {
                    return;
                }
                switch (callType)
                {
                    case PCallInfoType.AllCall:
                        if (f != 0)
                        {
                            return;
                        }
                        break;
                    case PCallInfoType.GroupCall:
                        if ((f != 0) && (f != 1))
                        {
                            return;
                        }
                        break;
                }
                Items.Add(new KeyFuncDefItem(f));
                if (funcIndex == f) SelectedFuncIndex = f;
            });

            EndUpdate();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // With no selection the index falls back to 0 and the method returns before the base
            // call, so SelectedIndexChanged is not raised in that case.
            if (SelectedIndex < 0)
            {
                SelectedFuncIndex = 0;
                return;
            }
            var item = (KeyFuncDefItem)Items[SelectedIndex];
            SelectedFuncIndex = item.FuncIndex;
            base.OnSelectedIndexChanged(e);
            // Repaints so the tick moves to the newly selected row.
            Invalidate();
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            base.OnMeasureItem(e);
            // Rows are a fixed 40 pixels high, and OnDrawItem centres the text vertically within
            // them.
            e.ItemHeight = 40;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var index = IndexFromPoint(e.Location);
            if (index < 0)
            {
                _mouseItemIndex = -1;
                return;
            }
            // Repaints only when the hovered row changes, not on every mouse move.
            if (_mouseItemIndex != index)
            {
                _mouseItemIndex = index;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Clears the hover highlight once the pointer has left the control.
            _mouseItemIndex = -1;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Draws only a fixed prompt string at (10, 10); the base painting is not called.
            e.Graphics.DrawString("请选择功能", Font, Brushes.Red, 10, 10);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            e.DrawBackground();

            if (e.Index < 0)
            {
                e.Graphics.DrawString("请选择功能", e.Font, Brushes.Black, e.Bounds.Left + 5,
                        e.Bounds.Top + 5);
                return;
            }

            var item = (KeyFuncDefItem)Items[e.Index];
            // A selected row gets only the tick image, placed 25 pixels from its right edge. The
            // AliceBlue fill and the 4-pixel green stripe appear only on a hovered row that is not
            // selected.
            if (e.Index >= 0 && item.FuncIndex == SelectedFuncIndex)
            {
                e.Graphics.DrawImage(Properties.Resources.Ok, e.Bounds.Right - 25, e.Bounds.Y + 5);
            }
            else if (e.Index == _mouseItemIndex)
            {
                e.Graphics.FillRectangle(Brushes.AliceBlue, e.Bounds);
                var rect = new Rectangle(e.Bounds.Left, e.Bounds.Top, 4, e.Bounds.Height);
                e.Graphics.FillRectangle(Brushes.Green, rect);
            }

            // The text is centred vertically, e.g. in a 40-pixel row with 17-pixel text it starts
            // 11.5 pixels below the row top. Any setting other than "zh-cn" gets the English
            // label.
            if (Settings.LangDef == "zh-cn")
            {
                var text = item.FuncTextString;
                var size1 = e.Graphics.MeasureString(text, e.Font);
                e.Graphics.DrawString(text, e.Font, Brushes.Black, e.Bounds.Left + 5,
                    e.Bounds.Top + (e.Bounds.Height - size1.Height) / 2f);
            }
            else
            {
                var text = item.FuncTextEnString;
                var size1 = e.Graphics.MeasureString(text, e.Font);
                e.Graphics.DrawString(text, e.Font, Brushes.Black, e.Bounds.Left + 5,
                    e.Bounds.Top + (e.Bounds.Height - size1.Height) / 2f);
            }
        }

        public void ChangeLanguage(I18n lang)
        {
            // An empty list also skips the repaint.
            if (Items.Count <= 0) return;
            // Only each item's FuncText changes; the drawn labels come from FuncTextString or
            // FuncTextEnString, chosen by Settings.LangDef.
            for (var i = 0; i < Items.Count; i++)
            {
                ((KeyFuncDefItem)Items[i]).ChangeLanguage(lang);
            }

            Invalidate();
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Pages;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// Key function editor: one row per key with its short-press and long-press function. The
    /// functions offered come from the file header's RadioFuncDefs, filtered by their PressMode.
    /// </summary>
    internal partial class FrmButtonsModule : frm_PageBase
    {
        /// <summary>
        /// The controls of one key's row.
        /// </summary>
        private class KeyRow
        {
            public KeyFunctionInfo Info;
            public Label Name;
            public ComboBox Short;
            public ComboBox Long;
        }

        private readonly KeyFuncModule _m;
        private readonly List<KeyRow> _rows = new List<KeyRow>();

        public FrmButtonsModule(KeyFuncModule m) : base(m)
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

        /// <summary>
        /// The page is disposed when closed, so its choices are written back first.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            CollectValues();
        }

        /// <summary>
        /// Rebuilds the rows below the header row from the module data.
        /// </summary>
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

            var lang = _m.ModuleService.I18N;
            // Function names are the "Cps.BtnFuns.N" texts; a function KeyFuns does not know shows
            // its key.
            var names = KeyFuns.GetAllItems(lang);
            var defs = _m.Data.DMI.Header.RadioFuncDefs.Funcs;
            KeyFunc Named(RadioFuncDefInfo f) => names.FirstOrDefault(a => a.Value == f.Func) ?? new KeyFunc { Value = f.Func };
            var shortFuncs = defs.Where(f => f.PressMode == (byte)KeyFuncKind.All || f.PressMode == (byte)KeyFuncKind.ShortOnly)
                .Select(Named).ToArray();
            var longFuncs = defs.Where(f => f.PressMode == (byte)KeyFuncKind.All || f.PressMode == (byte)KeyFuncKind.LongOnly)
                .Select(Named).ToArray();

            tableLayoutPanel1.SuspendLayout();
            foreach (var row in _rows)
            {
                row.Name.Dispose();
                row.Short.Dispose();
                row.Long.Dispose();
            }
            _rows.Clear();
            tableLayoutPanel1.RowCount = 1;

            foreach (var info in _m.Data.KeyFuncs)
            {
                var row = new KeyRow
                {
                    Info = info,
                    Name = new Label
                    {
                        Anchor = AnchorStyles.Left,
                        AutoSize = true,
                        Text = $"{lang.GetString(Module.Name + ".Key")} {info.KeyIndex + 1}",
                    },
                    Short = NewCombo(shortFuncs, info.FuncIndexOfShortPress),
                    Long = NewCombo(longFuncs, info.FuncIndexOfLongPress),
                };
                int r = tableLayoutPanel1.RowCount++;
                tableLayoutPanel1.Controls.Add(row.Name, 0, r);
                tableLayoutPanel1.Controls.Add(row.Short, 1, r);
                tableLayoutPanel1.Controls.Add(row.Long, 2, r);
                _rows.Add(row);
            }
            tableLayoutPanel1.ResumeLayout();
        }

        /// <summary>
        /// A stored function that is not offered leaves the combo empty.
        /// </summary>
        private static ComboBox NewCombo(KeyFunc[] items, byte func)
        {
            var cb = new ComboBox
            {
                DropDownStyle = ComboBoxStyle.DropDownList,
                Width = 240,
                Anchor = AnchorStyles.Left,
            };
            cb.Items.AddRange(items);
            cb.SelectedItem = items.FirstOrDefault(a => a.Value == func);
            return cb;
        }

        /// <summary>
        /// An empty combo keeps the function already stored for that press.
        /// </summary>
        public override void CollectValues()
        {
            foreach (var row in _rows)
            {
                if (row.Short.SelectedItem is KeyFunc s)
                    row.Info.FuncIndexOfShortPress = (byte)s.Value;
                if (row.Long.SelectedItem is KeyFunc l)
                    row.Info.FuncIndexOfLongPress = (byte)l.Value;
            }
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            // BindUi rebuilds the rows from the data, so the current choices are kept first.
            CollectValues();
            lbl_Key.Text = lang.GetString(Module.Name + ".Key");
            lbl_ShortPress.Text = lang.GetString(Module.Name + ".ShortPress");
            lbl_LongPress.Text = lang.GetString(Module.Name + ".LongPress");
            BindUi();
        }
    }
}

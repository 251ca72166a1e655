using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    /// <summary>
    /// 亚音 CTCSS/CDCSS：上行选类型（0 无，1 CTCSS，2 DCS，3 反相 DCS），下行选亚音
    /// </summary>
    /// <remarks>
    /// The stored value of a CTCSS tone is its frequency in 0.1 Hz (88.5 Hz is 885); that of a
    /// DCS code is the octal code's value (D023 is 19). The sub box also takes a typed value that
    /// is not in the list, such as 69.4 or 017.
    /// </remarks>
    public partial class uc_TxCtcssCdcss : UserControl
    {
        /// <summary>
        /// One row of a tone table, or a typed value (Index ushort.MaxValue).
        /// </summary>
        public class ToneItem
        {
            /// <summary>Position in its table.</summary>
            public ushort Index { get; set; }
            /// <summary>The value written to the radio.</summary>
            public ushort OValue { get; set; }
            public string Text { get; set; }
            /// <summary>CTCSS only: whole hertz, e.g. 88 for 88.5 Hz.</summary>
            public ushort P1 { get; set; }
            /// <summary>CTCSS only: tenths of a hertz, e.g. 5 for 88.5 Hz.</summary>
            public ushort P2 { get; set; }

            public ushort GetFinalValueToWrite(ValueType vt)
            {
                return vt == ValueType.Index ? Index : OValue;
            }

            public override string ToString()
            {
                return Text;
            }
        }

        private static readonly ToneItem NoTone = new ToneItem { Text = "" };

        /// <summary>
        /// The 50 standard CTCSS tones, in 0.1 Hz.
        /// </summary>
        private static readonly List<ToneItem> Ctcss = new ushort[]
        {
            670, 693, 719, 744, 770, 797, 825, 854, 885, 915, 948, 974, 1000, 1035, 1072, 1109, 1148,
            1188, 1230, 1273, 1318, 1365, 1413, 1462, 1514, 1567, 1598, 1622, 1655, 1679, 1713, 1738,
            1773, 1799, 1835, 1862, 1899, 1928, 1966, 1995, 2035, 2065, 2107, 2181, 2257, 2291, 2336,
            2418, 2503, 2541
        }.Select((v, i) => CtcssItem((ushort)i, v)).ToList();

        /// <summary>
        /// The 104 standard DCS codes.
        /// </summary>
        private static readonly List<ToneItem> Dcs = ("023 025 026 031 032 036 043 047 051 053 054 065 071 072 073 074 " +
            "114 115 116 122 125 131 132 134 143 145 152 155 156 162 165 172 174 205 212 223 225 226 243 244 245 246 " +
            "251 252 255 261 263 265 266 271 274 306 311 315 325 331 332 343 346 351 356 364 365 371 411 412 413 423 " +
            "431 432 445 446 452 454 455 462 464 465 466 503 506 516 523 526 532 546 565 606 612 624 627 631 632 654 " +
            "662 664 703 712 723 731 732 734 743 754")
            .Split(' ').Select((s, i) => DcsItem((ushort)i, Convert.ToUInt16(s, 8))).ToList();

        private static ToneItem CtcssItem(ushort index, ushort v)
        {
            return new ToneItem
            {
                Index = index,
                OValue = v,
                Text = (v / 10m).ToString("0.0", CultureInfo.InvariantCulture),
                P1 = (ushort)(v / 10),
                P2 = (ushort)(v % 10)
            };
        }

        private static ToneItem DcsItem(ushort index, ushort v)
        {
            return new ToneItem { Index = index, OValue = v, Text = Convert.ToString(v, 8).PadLeft(3, '0') };
        }

        /// <summary>
        /// The table in the sub box: null for no tone, Dcs for both DCS types.
        /// </summary>
        private List<ToneItem> _table;
        /// <summary>
        /// The last valid sub value; a typed text that is not a tone goes back to it.
        /// </summary>
        private ToneItem _last;

        public uc_TxCtcssCdcss()
        {
            InitializeComponent();
            cbb_Main.Items.AddRange(new object[] { "None", "CTCSS", "DCS", "DCS Inverted" });
            cbb_Main.SelectedIndexChanged += (s, e) => ApplyType();
            cbb_Sub.SelectedIndexChanged += (s, e) => _last = cbb_Sub.SelectedItem as ToneItem ?? _last;
            cbb_Sub.Validating += CbbSub_Validating;
            ResetValue();
        }

        /// <summary>
        /// Whether a value outside the list may be typed in the sub box.
        /// </summary>
        public bool CanSubEdit
        {
            get { return cbb_Sub.DropDownStyle == ComboBoxStyle.DropDown; }
            set { cbb_Sub.DropDownStyle = value ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList; }
        }

        /// <summary>
        /// Title of the type box.
        /// </summary>
        public string TextMain
        {
            get { return lbl_Main.Text; }
            set { lbl_Main.Text = value; }
        }

        /// <summary>
        /// Title of the sub box.
        /// </summary>
        public string TextSub
        {
            get { return lbl_Sub.Text; }
            set { lbl_Sub.Text = value; }
        }

        /// <summary>
        /// The sub box text right after the last SetValue or ResetValue; empty for no tone.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string uc_Sub_first { get; private set; } = "";

        /// <summary>
        /// Sets no tone.
        /// </summary>
        public void ResetValue()
        {
            cbb_Main.SelectedIndex = 0;
            uc_Sub_first = "";
        }

        /// <summary>
        /// type 0 none, 1 CTCSS, 2 DCS, 3 inverted DCS; other types show as none. With
        /// ValueType.Index, value is a row of the table (an unknown row gives the first); with
        /// ValueType.OValue it is the stored value, and one not in the table is shown as typed.
        /// </summary>
        public void SetValue(byte type, ushort value, ValueType vt)
        {
            cbb_Main.SelectedIndex = type <= 3 ? type : 0;
            if (_table != null)
            {
                ShowItem(vt == ValueType.Index ? (value < _table.Count ? _table[value] : _table[0]) : Find(value));
            }
            uc_Sub_first = cbb_Sub.Text;
        }

        /// <summary>
        /// Shows a sub value given as text, such as uc_Sub_first. Ignored with no tone or when the
        /// text does not read as a value of the current type (hertz, or an octal code).
        /// </summary>
        public void SetValue_uc_Sub(string text)
        {
            var item = Parse(text);
            if (item != null)
            {
                ShowItem(item);
            }
        }

        /// <summary>
        /// Item1 is the type (0 to 3); Item2 the tone, an empty one for type 0.
        /// </summary>
        public Tuple<byte, ToneItem> GetValue()
        {
            var type = (byte)Math.Max(cbb_Main.SelectedIndex, 0);
            var item = _table == null ? NoTone : (Parse(cbb_Sub.Text) ?? _last);
            return Tuple.Create(type, item);
        }

        /// <summary>
        /// Copies the Tx setting to Rx.
        /// </summary>
        public void btn_Right_SetValue(uc_TxCtcssCdcss tx, uc_TxCtcssCdcss rx)
        {
            CopyTone(tx, rx);
        }

        /// <summary>
        /// Copies the Rx setting to Tx.
        /// </summary>
        public void btn_Left_SetValue(uc_TxCtcssCdcss tx, uc_TxCtcssCdcss rx)
        {
            CopyTone(rx, tx);
        }

        /// <summary>
        /// Copies the Tx frequency to Rx.
        /// </summary>
        public void btn_Right_SetHz(ucNumberPresentation tx, ucNumberPresentation rx)
        {
            rx.Value = tx.Value;
        }

        private static void CopyTone(uc_TxCtcssCdcss from, uc_TxCtcssCdcss to)
        {
            var v = from.GetValue();
            to.SetValue(v.Item1, v.Item2.OValue, ValueType.OValue);
        }

        /// <summary>
        /// Fills the sub box for the chosen type and selects its first tone. Switching between DCS
        /// and inverted DCS keeps the code.
        /// </summary>
        private void ApplyType()
        {
            var i = cbb_Main.SelectedIndex;
            var table = i == 1 ? Ctcss : (i == 2 || i == 3 ? Dcs : null);
            cbb_Sub.Enabled = table != null;
            if (table == _table)
            {
                return;
            }
            _table = table;
            _last = null;
            cbb_Sub.Items.Clear();
            cbb_Sub.Text = "";
            if (table != null)
            {
                cbb_Sub.Items.AddRange(table.ToArray<object>());
                cbb_Sub.SelectedIndex = 0;
            }
        }

        private void ShowItem(ToneItem item)
        {
            var idx = cbb_Sub.Items.IndexOf(item);
            if (idx >= 0)
            {
                cbb_Sub.SelectedIndex = idx;
            }
            else
            {
                cbb_Sub.SelectedIndex = -1;
                cbb_Sub.Text = item.Text;
            }
            _last = item;
        }

        /// <summary>
        /// The table row with this stored value, or a typed tone when no row has it.
        /// </summary>
        private ToneItem Find(ushort v)
        {
            return _table.FirstOrDefault(a => a.OValue == v)
                ?? (_table == Ctcss ? CtcssItem(ushort.MaxValue, v) : DcsItem(ushort.MaxValue, v));
        }

        /// <summary>
        /// Reads a sub text of the current type: hertz such as "88.5" for CTCSS, up to three octal
        /// digits such as "023" for DCS. Null when it is not one.
        /// </summary>
        private ToneItem Parse(string text)
        {
            var s = (text ?? "").Trim();
            if (_table == Ctcss)
            {
                decimal hz;
                if (!decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out hz) || hz <= 0 || hz * 10 > ushort.MaxValue)
                {
                    return null;
                }
                return Find((ushort)Math.Round(hz * 10));
            }
            if (_table == Dcs)
            {
                if (s.Length == 0 || s.Length > 3 || s.Any(c => c < '0' || c > '7'))
                {
                    return null;
                }
                return Find(Convert.ToUInt16(s, 8));
            }
            return null;
        }

        /// <summary>
        /// A typed text that is not a tone goes back to the last valid one when the box is left.
        /// </summary>
        private void CbbSub_Validating(object sender, CancelEventArgs e)
        {
            if (_table == null)
            {
                return;
            }
            var item = Parse(cbb_Sub.Text);
            if (item == null)
            {
                cbb_Sub.Text = _last.Text;
            }
            else
            {
                _last = item;
            }
        }
    }
}

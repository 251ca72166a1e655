// Stands in for the PopupControl library's Popup (a control shown as a drop-down), which cannot be had here.
using System.Windows.Forms;

namespace PopupControl
{
    /// <summary>
    /// Shows one control in a drop-down that closes on a click outside it. The content's Parent is
    /// this drop-down, so the content closes it with Parent.Hide(). Show(Point), Hide(), Visible and
    /// the Opened, Closed and VisibleChanged events come from ToolStripDropDown.
    /// </summary>
    public class Popup : ToolStripDropDown
    {
        private bool _closing;

        public Popup(Control content)
        {
            Content = content;
            AutoSize = false;
            Padding = Padding.Empty;
            Margin = Padding.Empty;
            Size = content.Size;
            Items.Add(new ToolStripControlHost(content)
            {
                AutoSize = false,
                Padding = Padding.Empty,
                Margin = Padding.Empty,
                Size = content.Size
            });
        }

        public Control Content { get; }

        /// <summary>
        /// Hide() (the content calls Parent.Hide()) closes the popup the way Close() does, raising
        /// Closing and Closed; Mono's drop-down would otherwise only turn invisible.
        /// </summary>
        protected override void SetVisibleCore(bool visible)
        {
            if (!visible && Visible && !_closing)
                Close();
            else
                base.SetVisibleCore(visible);
        }

        protected override void OnClosing(ToolStripDropDownClosingEventArgs e)
        {
            base.OnClosing(e);
            _closing = !e.Cancel;
        }

        protected override void OnClosed(ToolStripDropDownClosedEventArgs e)
        {
            _closing = false;
            base.OnClosed(e);
        }

        /// <summary>
        /// Escape closes the popup; every other key belongs to the hosted editor (Mono's drop-down
        /// would otherwise take arrows for item navigation and close on Enter).
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            return keyData == Keys.Escape && base.ProcessDialogKey(keyData);
        }
    }
}

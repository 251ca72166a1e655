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
            // Show parents the content here, and a content that takes a larger font from its parent
            // scales past the size copied above: the drop-down has the content's own font.
            Font = content.Font;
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
            // Mono closes a drop-down that holds the keyboard when Alt goes down; the popup stays
            // open and lets go of the keyboard, so Alt and a mnemonic reach the editor.
            e.Cancel |= e.CloseReason == ToolStripDropDownCloseReason.Keyboard && ModifierKeys.HasFlag(Keys.Alt);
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
            // Mono's drop-down takes Escape only while it holds the keyboard, which Alt ends.
            if (keyData == Keys.Escape && !base.ProcessDialogKey(keyData))
                Close(ToolStripDropDownCloseReason.Keyboard);
            return keyData == Keys.Escape;
        }

        /// <summary>
        /// Alt and a mnemonic presses its button, as in a dialog; Alt with any other key is taken here
        /// too, as Mono would hand it to ToolStripManager.ProcessMenuKey, which fails outside a Form.
        /// Keys without Alt come here first while the popup holds the keyboard, and go on to the editor.
        /// </summary>
        protected override bool ProcessDialogChar(char charCode)
        {
            if (!ModifierKeys.HasFlag(Keys.Alt))
                return false;
            for (var c = Content.GetNextControl(null, true); c != null; c = Content.GetNextControl(c, true))
                if (c is Button button && button.CanSelect && IsMnemonic(charCode, button.Text))
                {
                    button.PerformClick();
                    break;
                }
            return true;
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    /// <summary>
    /// 控件帮助：用户在控件上按 F1 时，以该控件的帮助页路径引发 ShowHelpDec
    /// </summary>
    public class ToolDescribe : Component
    {
        private readonly Dictionary<Control, string> _helpPaths = new Dictionary<Control, string>();

        /// <summary>
        /// Raised with the help path of the control the user asked help for.
        /// </summary>
        public event EventHandler<string> ShowHelpDec;

        /// <summary>
        /// The control's children, such as the text box inside a presentation control, get the
        /// same path: Mono does not pass an unhandled help request up to the parent. A second call
        /// for the same control replaces its path.
        /// </summary>
        public void SetDescribeOfControl(Control control, string helpPath)
        {
            if (!_helpPaths.ContainsKey(control))
            {
                control.HelpRequested += Control_HelpRequested;
            }
            _helpPaths[control] = helpPath;
            foreach (Control child in control.Controls)
            {
                SetDescribeOfControl(child, helpPath);
            }
        }

        /// <summary>
        /// Raised by F1 on the focused control.
        /// </summary>
        private void Control_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelpDec?.Invoke(this, _helpPaths[(Control)sender]);
            hlpevent.Handled = true;
        }
    }
}

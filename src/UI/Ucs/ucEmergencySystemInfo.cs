/*
 * Empty user control; the constructor only runs the layout setup.
 */
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    public partial class ucEmergencySystemInfo : UserControl
    {
        public ucEmergencySystemInfo()
        {
            InitializeComponent();
        }
    }
}

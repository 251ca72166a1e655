/*
 * Shows two docked list boxes separated by arrow labels, with no behavior.
 */
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    /// <summary>
    /// 穿梭框
    /// </summary>
    public partial class uc_Transfer : UserControl
    {
        public uc_Transfer()
        {
            InitializeComponent();
        }
    }
}

/*
 * Passes an I18n to each direct child of a control that implements ILanguageChangeAble; nested
 * children are not visited.
 */
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.Helpers
{
    static class ControlHelp
    {
        public static void ControlI18n(this Control control, I18n i18n)
        {
            for (var i = 0; i < control.Controls.Count; i++)
            {
                ((control.Controls[i] as ILanguageChangeAble))?.ChangeLanguage(i18n);
            }
        }
    }
}

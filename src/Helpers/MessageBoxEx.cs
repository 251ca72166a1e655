/*
 * Shows modal Windows Forms message boxes whose title and text are looked up by key through the
 * application's I18N service. Each method translates both keys first, then picks the buttons and
 * icon. It returns the DialogResult the user chose.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;

namespace Ralmevik.TELDAREL.Cps.Helpers
{
    public static class  MessageBoxEx
    {
        public static DialogResult Confirm(string titleKey, string msgKey)
        {
            var title = App.Instance.ModuleService.I18N.GetString(titleKey);
            var msg = App.Instance.ModuleService.I18N.GetString(msgKey);
            return MessageBox.Show(msg, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// The items of fli fill placeholders {0}, {1} and so on in the translated text.
        /// string.Format throws FormatException if the text refers to an index beyond the list.
        /// </summary>
        public static DialogResult ConfirmStringFormatMsg(string titleKey, string msgKey,ArrayList fli)
        {
            var title = App.Instance.ModuleService.I18N.GetString(titleKey);
            // ArrayList.ToArray returns object[], so each item binds to its own placeholder
            // through the params overload instead of the whole list becoming a single argument.
            var msg = string.Format(App.Instance.ModuleService.I18N.GetString(msgKey), fli.ToArray());
            return MessageBox.Show(msg, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Returns Yes, No or Cancel, so callers must handle a third outcome.
        /// </summary>
        public static DialogResult ConfirmThree(string titleKey, string msgKey)
        {
            var title = App.Instance.ModuleService.I18N.GetString(titleKey);
            var msg = App.Instance.ModuleService.I18N.GetString(msgKey);
            return MessageBox.Show(msg, title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }

        public static DialogResult Warn(string titleKey, string msgKey)
        {
            var title = App.Instance.ModuleService.I18N.GetString(titleKey);
            var msg = App.Instance.ModuleService.I18N.GetString(msgKey);
            return MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        /// <summary>
        /// valueKey is appended as given, not translated. For example, message "File" and value
        /// "a.bin" show "File : a.bin".
        /// </summary>
        public static DialogResult Warn(string titleKey, string msgKey,string valueKey)
        {
            var title = App.Instance.ModuleService.I18N.GetString(titleKey);
            var msg = App.Instance.ModuleService.I18N.GetString(msgKey) + " : " + valueKey;
            return MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public static DialogResult Info(string titleKey, string msgKey)
        {
            var title = App.Instance.ModuleService.I18N.GetString(titleKey);
            var msg = App.Instance.ModuleService.I18N.GetString(msgKey);
            return MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// As in the matching Warn overload, the value is appended untranslated after " : ".
        /// </summary>
        public static DialogResult Info(string titleKey, string msgKey,string valueKey)
        {
            var title = App.Instance.ModuleService.I18N.GetString(titleKey);
            var msg = App.Instance.ModuleService.I18N.GetString(msgKey)+" : "+ valueKey;
            return MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static DialogResult Error(string titleKey, string msgKey)
        {
            var title = App.Instance.ModuleService.I18N.GetString(titleKey);
            var msg = App.Instance.ModuleService.I18N.GetString(msgKey);
            return MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// The translated text is used as a format string, with ex.Message as {0}. A text without
        /// {0} shows no exception detail.
        /// </summary>
        public static DialogResult Exception(string titleKey, string msgKey, Exception ex)
        {
            var title = App.Instance.ModuleService.I18N.GetString(titleKey);
            var msg = App.Instance.ModuleService.I18N.GetString(msgKey);
            return MessageBox.Show(string.Format(msg, ex.Message), title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        } 
    }
}

/*
 * Pairs a value of any type with display text looked up by TextToken. ChangeLanguage refreshes
 * Text from the given I18n, and ToString returns that text, which stays null until first set.
 */
using Ralmevik.TELDAREL.Cps.Core;
using System;
using System.Text;

namespace Ralmevik.TELDAREL.Cps.Interfaces
{
    class LangchangeAbleText<T> : ILanguageChangeAble
    {
        public String Text { get; set; }

        public string TextToken { get; set; }

        public T Value { get; set; }

        public void ChangeLanguage(I18n lang)
        {
            this.Text = lang.GetString(this.TextToken);
        }

        public override string ToString()
        {
            return this.Text;
        }
    }
}

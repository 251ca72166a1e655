/*
 * Holds two fixed, shared lists of PTT strategy options, AnaAllItem and DiAllItem, each pairing a
 * byte value with a text token and default text. The static constructor fills both once, and
 * ChangeLanguages passes one language to every item in both.
 */
using System.Collections.Generic;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    internal class PttStrategyInfo : LangchangeAbleText<byte>
    {
        public static readonly List<PttStrategyInfo> AnaAllItem = new List<PttStrategyInfo>();
        public static readonly List<PttStrategyInfo> DiAllItem = new List<PttStrategyInfo>();

        /// <summary>
        /// Runs once before the class is first used, so each list holds three items whose values 0,
        /// 1 and 2 equal their list positions.
        /// </summary>
        static PttStrategyInfo()
        {
            AnaAllItem.Add(new PttStrategyInfo {Value = 0, TextToken = $"AnChannel.PttStrategy.0", Text = "始终"});
            AnaAllItem.Add(new PttStrategyInfo {Value = 1, TextToken = $"AnChannel.PttStrategy.1", Text = "亚音匹配"});
            AnaAllItem.Add(new PttStrategyInfo {Value = 2, TextToken = $"AnChannel.PttStrategy.2", Text = "信道空闲"});
            DiAllItem.Add(new PttStrategyInfo {Value = 0, TextToken = $"DiChannel.PttStrategy.0", Text = "始终"});
            DiAllItem.Add(new PttStrategyInfo {Value = 1, TextToken = $"DiChannel.PttStrategy.1", Text = "色码不匹配"});
            DiAllItem.Add(new PttStrategyInfo {Value = 2, TextToken = $"DiChannel.PttStrategy.2", Text = "信道空闲"});
        }

        /// <summary>
        /// The lists are static, so one call updates the items seen by every user of the class.
        /// </summary>
        public static void ChangeLanguages(I18n lang)
        {
            AnaAllItem.ForEach(a =>
            {
                a.ChangeLanguage(lang);
            });
            DiAllItem.ForEach(a =>
            {
                a.ChangeLanguage(lang);
            });
        }
    }
}

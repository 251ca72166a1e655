/*
 * Builds a static list of encryption-type choices once per run, each with a byte value, a language
 * token and default text. ChangeLanguages hands an I18n to every entry in place.
 */
using System.Collections.Generic;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
	class EncrptyTypeInfo : LangchangeAbleText<byte>
	{
		public static readonly List<EncrptyTypeInfo> EncrptyTypeList;

		static EncrptyTypeInfo()
        {
			EncrptyTypeList = new List<EncrptyTypeInfo>();
			EncrptyTypeList.Add(new EncrptyTypeInfo
			{
				Value = 0,
				TextToken = "DiChannel.EncrptyType.0",
				Text = "基本"
			});
            // This is read only during type initialization, so value 1 is offered only if the
            // setting was on at that moment.
            if (Settings.SecretKey_EnhancedEncryption)
            {
				EncrptyTypeList.Add(new EncrptyTypeInfo
				{
					Value = 1,
					TextToken = "DiChannel.EncrptyType.1",
					Text = "高级"
				});
            }
        }

		public static void ChangeLanguages(I18n lang)
		{
			EncrptyTypeList.ForEach(a =>
			{
				a.ChangeLanguage(lang);
			});
		}
	}
}

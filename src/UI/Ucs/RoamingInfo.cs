/*
 * Builds a static list of nine roaming choices once, with values 0 through 8, each carrying a
 * language token and default text. ChangeLanguages passes an I18n to every entry so the shared
 * list can be relabelled.
 */
using System.Collections.Generic;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
	class RoamingInfo : LangchangeAbleText<byte>
	{
		public static readonly List<RoamingInfo> DiAllItem;

		static RoamingInfo()
		{
			// Entries are added in Value order, so list index equals Value (item 3 has Value 3),
			// which lets callers select by index.
			DiAllItem = new List<RoamingInfo>();

			DiAllItem.Add(new RoamingInfo
			{
				Value = 0,
				TextToken = "DiChannel.Roaming.0",
				Text = "无"
			});
			DiAllItem.Add(new RoamingInfo
			{
				Value = 1,
				TextToken = "DiChannel.Roaming.1",
				Text = "列表1"
			});
			DiAllItem.Add(new RoamingInfo
			{
				Value = 2,
				TextToken = "DiChannel.Roaming.2",
				Text = "列表2"
			});
			DiAllItem.Add(new RoamingInfo
			{
				Value = 3,
				TextToken = "DiChannel.Roaming.3",
				Text = "列表3"
			});
			DiAllItem.Add(new RoamingInfo
			{
				Value = 4,
				TextToken = "DiChannel.Roaming.4",
				Text = "列表4"
			});
			DiAllItem.Add(new RoamingInfo
			{
				Value = 5,
				TextToken = "DiChannel.Roaming.5",
				Text = "列表5"
			});
			DiAllItem.Add(new RoamingInfo
			{
				Value = 6,
				TextToken = "DiChannel.Roaming.6",
				Text = "列表6"
			});
			DiAllItem.Add(new RoamingInfo
			{
				Value = 7,
				TextToken = "DiChannel.Roaming.7",
				Text = "列表7"
			});
			DiAllItem.Add(new RoamingInfo
			{
				Value = 8,
				TextToken = "DiChannel.Roaming.8",
				Text = "列表8"
			});
		}
		/// <summary>
		/// Changes the shared instances in place rather than building new ones.
		/// </summary>
		public static void ChangeLanguages(I18n lang)
		{
			DiAllItem.ForEach(a =>
			{
				a.ChangeLanguage(lang);
			});
		}

	}
}

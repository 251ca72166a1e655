/*
 * Turns a one-byte key function index into a list entry for ucListBoxEx. The constructor forms the
 * key "PTA.Call.{index}" and, for indexes 0 to 6, fills a fixed Chinese label and a fixed English
 * label; any other index leaves both labels null. ChangeLanguage later replaces FuncText with the
 * localized text for the same key, and the two fixed labels stay as they were set. Dispose has
 * nothing to release.
 */
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    class KeyFuncDefItem : System.IDisposable, ILanguageChangeAble
    {

        public string FuncText { get; private set; }

        public byte FuncIndex { get; set; }

        public string FuncTextString { get; set; }

        public string FuncTextEnString { get; set; }

        public KeyFuncDefItem(byte funcIndex)
        {
            FuncIndex = funcIndex;
            // FuncText starts out as the raw key, e.g. index 4 gives "PTA.Call.4", and the chain
            // below matches that key to pick the labels.
            FuncText = $"PTA.Call.{FuncIndex}";
            if (FuncText == "PTA.Call.0")
            {
                FuncTextString = "呼叫";
                FuncTextEnString = "Call";
            }
            else if (FuncText == "PTA.Call.1")
            {
                FuncTextString = "短信";
                FuncTextEnString = "Message";
            }
            else if (FuncText == "PTA.Call.2")
            {
                FuncTextString = "呼叫提示";
                FuncTextEnString = "Alert Call";
            }
            else if (FuncText == "PTA.Call.3")
            {
                FuncTextString = "对讲机检查";
                FuncTextEnString = "Radio Check";
            }
            else if (FuncText == "PTA.Call.4")
            {
                FuncTextString = "遥毙";
                FuncTextEnString = "Stun";
            }
            else if (FuncText == "PTA.Call.5")
            {
                FuncTextString = "激活";
                FuncTextEnString = "Revive";
            }
            else if (FuncText == "PTA.Call.6")
            {
                FuncTextString = "远程监听";
                FuncTextEnString = "Remote Moniter";
            }
        }

        /// <summary>
        /// Only FuncText changes here, and FuncIndex still holds the key, so repeated calls always
        /// look up the same token.
        /// </summary>
        public void ChangeLanguage(I18n lang)
        {
            FuncText = lang.GetString($"PTA.Call.{FuncIndex}");
        }

        public void Dispose()
        {

        }
    }
}

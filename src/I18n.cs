/*
 * Loads translation tables from JSON files with the .lang extension in an I18N folder under the
 * application base directory, keeps each as a language of key/text tokens, and answers lookups
 * against one selected language. The constructor scans the folder once. Change picks a loaded
 * language by case-insensitive name, and GetString and KeyFuns.GetAllItems read from it. Create,
 * I18NLang.AppendOrUpdate and SaveLang let callers build or edit a language and write it back as a
 * sorted file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json;

namespace Ralmevik.TELDAREL.Cps
{
    /// <summary>
    /// 国际化字符翻译
    /// </summary>
    public class I18n
    {
        
        /// <summary>
        /// Every language file name is the language name plus this extension, both when Init scans
        /// the folder and when SaveLang writes, so a file saved here is picked up by the next
        /// instance.
        /// </summary>
        public const string Ext = ".lang";
        private static string LangDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "I18N");

        /// <summary>
        /// 当前使用的语言
        /// </summary>
        public I18NLang CurrentLang { get; private set; }
        /// <summary>
        /// 所有可用语言
        /// </summary>
        public IList<I18NLang> Langs { get; private set; }

        /// <summary>
        /// 创建语言，如果已经创建则返回该语言
        /// </summary>
        /// <param name="langName"></param>
        public I18NLang Create(string langName, string desc)
        {
            //查找是否已经存在
            var l = Langs.FirstOrDefault(a => a.Name.Equals(langName, StringComparison.OrdinalIgnoreCase));
            // Names compare case-insensitively, so Create("EN-US", ...) returns an already loaded
            // "en-us" and keeps its old Desc; the desc argument is only used for a new language.
            if (l != null) return l;
            // 不存在则创建
            var nl = new I18NLang(langName);
            nl.Desc = desc;
            // The new language lives only in memory and has no Items until tokens are added; it
            // reaches disk only through SaveLang.
            Langs.Add(nl);
            return nl;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public I18n()
        {
            // Until Change selects a loaded language, the current language is this empty one,
            // which is not in Langs, so GetString returns every key unchanged.
            CurrentLang = new I18NLang("zh-cn");
            Langs = new List<I18NLang>();
            Init();
        }

        /// <summary>
        /// 如果本地有语言则加载
        /// </summary>
        private void Init()
        {
            // A missing folder is not an error: the instance starts with an empty Langs list.
            if (!Directory.Exists(LangDir)) return;
            var ls = Directory.GetFiles(LangDir, $"*{Ext}").ToList();
            ls.ForEach(a =>
            {
                // Each file holds one serialized I18NLang; an exception from reading or parsing a
                // file propagates out of the constructor.
                var l = JsonConvert.DeserializeObject<I18NLang>(File.ReadAllText(a));
                if (l != null)
                {
                    // Items are sorted on load so the in-memory order matches what SaveLang
                    // writes.
                    l.Sort();
                    Langs.Add(l);
                }
            });
        }

        /// <summary>
        /// 获取文本
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string GetString(string key)
        {
            // A missing token falls back to the key itself, e.g. GetString("ComSelect.OK") with no
            // such token returns "ComSelect.OK", so untranslated keys show as their own names.
            var r = CurrentLang.Get(key);
            return r == null ? key : r.Text;
        }

        /// <summary>
        /// 切换语言
        /// </summary>
        /// <param name="lang"></param>
        public void Change(string lang)
        {
            // An unknown name leaves CurrentLang as it was; no error is raised.
            var l = Langs.FirstOrDefault(a => a.Name.Equals(lang, StringComparison.OrdinalIgnoreCase));
            if (l != null)
            {
                CurrentLang = l;
                this.LoadLang(l.Name);
            }
        }

        private void LoadLang(string lang)
        {
            var path = Path.Combine(LangDir, $"{lang}{Ext}");
            if (File.Exists(path))
            {

            }
        }

        #region 语言管理

        /// <summary>
        /// 获取语言
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public I18NLang Get(string name) { return Langs.FirstOrDefault(a => a.Name.Equals(name, StringComparison.OrdinalIgnoreCase)); }

        /// <summary>
        /// Writes one language to &lt;name&gt;.lang in the I18N folder using the name as passed, so
        /// SaveLang("EN") for a loaded "en" writes EN.lang; an unknown name writes nothing.
        /// </summary>
        public void SaveLang(string name)
        {
            var l = Get(name);
            if (l == null) return;
            l.Sort();
            var content = JsonConvert.SerializeObject(l);
            // File.WriteAllText does not create the I18N folder, so it is created here when missing.
            Directory.CreateDirectory(LangDir);
            File.WriteAllText(Path.Combine(LangDir, $"{name}{Ext}"), content);
        }
        #endregion
    }

    /// <summary>
    /// One language: a name, a description and a list of key/text tokens, which is the shape read
    /// from and written to each .lang file.
    /// </summary>
    [System.Serializable]
    public class I18NLang
    {
        public string Name { get; set; }

        public string Desc { get; set; }

        /// <summary>
        /// Null for a language created in code until AppendOrUpdate adds the first token; Get and
        /// Sort treat null and empty the same way.
        /// </summary>
        public List<I18NToken> Items { get; set; }

        public I18NLang() { }

        public I18NLang(string name) { Name = name; }

        /// <summary>
        /// 查找语言
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public I18NToken Get(string key)
        {
            if (this.Items == null || this.Items.Count <= 0) return null;
            // Lookup is a linear, case-insensitive scan that returns the first match; the sorted
            // order is not used to search.
            return this.Items.FirstOrDefault(a => a.Key.Equals(key, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// 按Keys排序
        /// </summary>
        public void Sort()
        {
            if (this.Items == null || this.Items.Count <= 0) return;
            // Uses ordinal comparison ignoring case, the same rule Get uses, so keys that Get
            // treats as equal end up next to each other.
            this.Items.Sort((a, b) => { return string.Compare(a.Key, b.Key, StringComparison.OrdinalIgnoreCase); });
        }

        /// <summary>
        /// 更新或者添加文本
        /// </summary>
        /// <param name="key"></param>
        /// <param name="text"></param>
        public void AppendOrUpdate(string key,string text)
        {
            // Matching is case-insensitive, so AppendOrUpdate("ok", "x") updates an existing "OK"
            // token instead of adding a second one, and the stored key keeps its original case.
            var k = Get(key);
            if (k != null)
            {
                k.Text = text;
                return;
            }
            if (this.Items == null) this.Items = new List<I18NToken>();
            // New tokens are appended at the end; the list is only re-sorted by Sort or SaveLang.
            this.Items.Add(new I18NToken() { Key = key, Text = text });
        }
    }

    [System.Serializable]
    public class I18NToken
    {
        public string Key { get; set; }

        public string Text { get; set; }

        /// <summary>
        /// Renders as the key in brackets followed by the text, e.g. Key "A" and Text "B" give
        /// "[A]B".
        /// </summary>
        public override string ToString() { return $"[{Key}]{Text}"; }
    }

    /// <summary>
    /// Fixed table of 72 button-function codes, 0 through 71, each with a default display name and
    /// keyed by code.
    /// </summary>
    internal class KeyFuns
    {
        private static readonly Dictionary<int, KeyFunc> Dics = new Dictionary<int, KeyFunc>();
        static KeyFuns()
        {
            Add(new KeyFunc() { Value = 0, Name = "无功能" });
            Add(new KeyFunc() { Value = 1, Name = "VOX开/关" });
            Add(new KeyFunc() { Value = 2, Name = "背光自动开/关" });
            Add(new KeyFunc() { Value = 3, Name = "颤音增强功能开/关" });
            Add(new KeyFunc() { Value = 4, Name = "单呼手动拨号" });
            Add(new KeyFunc() { Value = 5, Name = "单键接入1" });
            Add(new KeyFunc() { Value = 6, Name = "单键接入2" });
            Add(new KeyFunc() { Value = 7, Name = "单键接入3" });
            Add(new KeyFunc() { Value = 8, Name = "单键接入4" });
            Add(new KeyFunc() { Value = 9, Name = "单键接入5" });
            Add(new KeyFunc() { Value = 10, Name = "单键接入6" });
            Add(new KeyFunc() { Value = 11, Name = "电话呼叫" });
            Add(new KeyFunc() { Value = 12, Name = "电话手动拨号" });
            Add(new KeyFunc() { Value = 13, Name = "对讲机激活" });
            Add(new KeyFunc() { Value = 14, Name = "对讲机检测" });
            Add(new KeyFunc() { Value = 15, Name = "对讲机名称" });
            Add(new KeyFunc() { Value = 16, Name = "对讲机遥毙" });
            Add(new KeyFunc() { Value = 17, Name = "高/低功率" });
            Add(new KeyFunc() { Value = 18, Name = "呼叫提示" });
            Add(new KeyFunc() { Value = 19, Name = "加扰开/关" });
            Add(new KeyFunc() { Value = 20, Name = "加扰码切换" });
            Add(new KeyFunc() { Value = 21, Name = "监听" });
            Add(new KeyFunc() { Value = 22, Name = "键盘锁定" });
            Add(new KeyFunc() { Value = 23, Name = "紧急呼叫关" });
            Add(new KeyFunc() { Value = 24, Name = "紧急呼叫开" });
            Add(new KeyFunc() { Value = 25, Name = "蓝牙耳机音频开关" });
            Add(new KeyFunc() { Value = 26, Name = "亮度" });
            Add(new KeyFunc() { Value = 27, Name = "麦克风AGC开/关" });
            Add(new KeyFunc() { Value = 28, Name = "切换AF抑制器" });
            Add(new KeyFunc() { Value = 29, Name = "切换麦克风失真控制" });
            Add(new KeyFunc() { Value = 30, Name = "切换扬声器" });
            Add(new KeyFunc() { Value = 31, Name = "区域选择" });
            Add(new KeyFunc() { Value = 32, Name = "任务" });
            Add(new KeyFunc() { Value = 33, Name = "日间/夜间显示切换" });
            Add(new KeyFunc() { Value = 34, Name = "扫描开/关" });
            Add(new KeyFunc() { Value = 35, Name = "所有提示音开/关" });
            Add(new KeyFunc() { Value = 36, Name = "通话记录访问" });
            Add(new KeyFunc() { Value = 37, Name = "通讯录" });
            Add(new KeyFunc() { Value = 38, Name = "通知" });
            Add(new KeyFunc() { Value = 39, Name = "未分配" });
            Add(new KeyFunc() { Value = 40, Name = "无用信道删除" });
            Add(new KeyFunc() { Value = 41, Name = "消息" });
            Add(new KeyFunc() { Value = 42, Name = "信道通知" });
            Add(new KeyFunc() { Value = 43, Name = "选件板功能1" });
            Add(new KeyFunc() { Value = 44, Name = "选件板功能2" });
            Add(new KeyFunc() { Value = 45, Name = "选件板功能3" });
            Add(new KeyFunc() { Value = 46, Name = "选件板功能4" });
            Add(new KeyFunc() { Value = 47, Name = "选件板功能5" });
            Add(new KeyFunc() { Value = 48, Name = "选件板功能6" });
            Add(new KeyFunc() { Value = 49, Name = "严格/普通降噪" });
            Add(new KeyFunc() { Value = 50, Name = "遥感遥测按钮1" });
            Add(new KeyFunc() { Value = 51, Name = "遥感遥测按钮2" });
            Add(new KeyFunc() { Value = 52, Name = "遥感遥测按钮3" });
            Add(new KeyFunc() { Value = 53, Name = "语音提示开/关" });
            Add(new KeyFunc() { Value = 54, Name = "远程监听" });
            Add(new KeyFunc() { Value = 55, Name = "智能音频开/关" });
            Add(new KeyFunc() { Value = 56, Name = "中继器脱网" });
            Add(new KeyFunc() { Value = 57, Name = "状态" });
            Add(new KeyFunc() { Value = 58, Name = "紧急报警" });
            Add(new KeyFunc() { Value = 59, Name = "音量加" });
            Add(new KeyFunc() { Value = 60, Name = "音量减" });
            Add(new KeyFunc() { Value = 61, Name = "中继开关" });
            Add(new KeyFunc() { Value = 62, Name = "LED屏显示开关" });
            Add(new KeyFunc() { Value = 63, Name = "手电筒开关" });
            Add(new KeyFunc() { Value = 64, Name = "省电开关" });
            Add(new KeyFunc() { Value = 65, Name = "录音功能开启/关闭" });
            Add(new KeyFunc() { Value = 66, Name = "录音播放/暂停" });
            Add(new KeyFunc() { Value = 67, Name = "区域上升" });
            Add(new KeyFunc() { Value = 68, Name = "区域下降" });
            Add(new KeyFunc() { Value = 69, Name = "亚音选择开/关" });
            Add(new KeyFunc() { Value = 70, Name = "GPS发送" });
            Add(new KeyFunc() { Value = 71, Name = "漫游开关" });
        }

        private static void Add(KeyFunc item)
        {
            // Dictionary.Add throws on a repeated code, so each Value in the table must be
            // distinct.
            Dics.Add(item.Value, item);
        }

        /// <summary>
        /// Each entry's translation is looked up under its Key in the current language, e.g. code
        /// 17 uses token "Cps.BtnFuns.17"; when that token is missing the default Name is used.
        /// </summary>
        public static List<KeyFunc> GetAllItems(I18n i18)
        {
            // Copies are returned so the shared KeyFunc objects keep their default names, which
            // are used where no translation exists.
            return Dics.Values.ToList().Select(a => { var t = i18.CurrentLang.Get(a.Key); return new KeyFunc() { Value = a.Value, Name = t == null ? a.Name : t.Text }; }).ToList();
        }
    }

    internal class KeyFunc
    {
        public string Name { get; set; }

        /// <summary>
        /// Computed from Value on each read rather than stored, so changing Value changes the
        /// translation key too.
        /// </summary>
        public string Key => $"Cps.BtnFuns.{Value}";

        public int Value { get; set; }

        public override string ToString()
        {
            // An empty or null Name falls back to the translation key, so an item never displays
            // as blank.
            if (string.IsNullOrEmpty(Name))
                return Key;
            return Name;
        }
    }
}

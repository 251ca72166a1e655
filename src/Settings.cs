/*
 * Holds the application's configuration as static members that the rest of the program reads
 * directly. Load and Save move part of this state to and from Config.config in the application
 * base directory, using SharpConfig. Load reads the sections Main, BasicSettingModule,
 * ChannelModule and About, assigning one field per key in source order. Save builds a new
 * Configuration with the same section and key names and writes it to the same path. Serial
 * parameters, file-extension filters, structure and firmware versions and several other members
 * are never persisted. Program calls Load once, before the main form is created.
 */
namespace Ralmevik.TELDAREL.Cps
{
    using System;
    using System.IO;
    using System.IO.Ports;
    using SharpConfig;
    using Section = SharpConfig.Section;

    /// <summary>
    /// All members are static and shared across the whole process; the class has no instance state.
    /// </summary>
    class Settings
    {
        /// <summary>
        ///     配置文件名
        /// </summary>
        private const string ConfigFile = "Config.config";

        /// <summary>
        ///     自适应列表
        /// </summary>
        public static int[] HighRates = { 921600, 115200, 57600, 38400, 19200 };

        /// <summary>
        ///     高速波特率
        /// </summary>
        public static int baudRateHigh = 115200;

        /// <summary>
        ///     低速波特率
        /// </summary>
        public static int baudRate = 9600;

        /// <summary>
        /// Not touched by Load or Save. USBMonitor sets it to the chosen port when that port is in
        /// its list, and to an empty string otherwise.
        /// </summary>
        public static string PortName { get; set; }

        /// <summary>
        /// Kept in memory only; neither Load nor Save reads or writes it, and the same holds for
        /// RunMode below.
        /// </summary>
        public static string RadioPassword { get; set; }

        public static CpsMode RunMode { get; set; }

        /// <summary>
        /// 结构体版本
        /// </summary>
        public static int CpsDataStructVersion = 104;

        /// <summary>
        /// 固件版本
        /// </summary>
        public static string FirmwareEdition = "V2";

        /// <summary>
        /// Get-only with a fixed value of 500, so it cannot be changed at run time and has no key
        /// in the config file. HighRates, CpsDataStructVersion and FirmwareEdition above have no
        /// config keys either.
        /// </summary>
        public static int NetwaitInterval { get; } = 500;

        /// <summary>
        ///     打开文件关联的类型(过滤器)
        /// </summary>
        public static string FileExtFilter = "*.accps|*.accps";

        /// <summary>
        ///     打开文件关联的类型
        /// </summary>
        public static string FileExt = ".accps";
        /// <summary>
        /// Default language code. Load replaces it with the Main section's Lang key and Save writes
        /// it back; FileExtFilter and FileExt above are never persisted.
        /// </summary>
        public static string LangDef = "zh-cn";

        /// <summary>
        /// The About strings below have no defaults in code, so they stay null until Load reaches
        /// the About section.
        /// </summary>
        public static string Title { get; set; }
        public static string ProductName { get; set; }
        public static string Copyright { get; set; }
        public static string CompanyName { get; set; }
        public static string Description { get; set; }
        public static string APPName { get; set; }
        /// <summary>
        /// Web and the two debugging document properties below are read from and written to the
        /// About section.
        /// </summary>
        public static string Web { get; set; }
        /// <summary>
        /// 默认参数，加密key
        /// </summary>
        public static string DefaultKey { get; set; }
        /// <summary>
        /// 密钥增强加密 开关
        /// </summary>
        public static bool SecretKey_EnhancedEncryption { get; set; }
        /// <summary>
        /// 调试文档
        /// </summary>
        public static string DebuggingDocumentEN { get; set; }
        /// <summary>
        /// DebuggingDocumentEN and DebuggingDocumentCN are the last two About keys.
        /// SecretKey_EnhancedEncryption above is not persisted, while DefaultKey above is stored
        /// under Main.
        /// </summary>
        public static string DebuggingDocumentCN { get; set; }

        /// <summary>
        /// The serial settings from here down (no parity, eight data bits, one stop bit) are set in
        /// code and not persisted. Only baudRate and baudRateHigh above can be overridden from the
        /// config file.
        /// </summary>
        public static int bytes = 1000;
        public static Parity parity = Parity.None;
        public static int dataBits = 8;
        public static StopBits stopBits = StopBits.One;

        /// <summary>
        /// Holds the Main section's DebugMode key. It is separate from
        /// BasicSettingModule_DebugModeVisable, which uses the same key name under
        /// BasicSettingModule.
        /// </summary>
        public static bool DebugMode = false;


        /// <summary>
        /// 语言
        /// </summary>
        public static bool LangEnable { get; set; }

        /// <summary>
        /// 基本设置
        /// </summary>
        public static bool BasicSettingModule_VoiceRecordVisable = true;
        /// <summary>
        /// The visibility flags default to true unless set to false in code. Load overwrites each
        /// one with its key's value, so once Load gets past a key, the file value replaces the code
        /// default.
        /// </summary>
        public static bool BasicSettingModule_KeyLockVisable = true;
        public static bool BasicSettingModule_VibrateVisable = true;
        public static bool BasicSettingModule_VoiceEncrpySwitchVisable = true;
        public static bool BasicSettingModule_ChennelKeyLockVisable = true;
        public static bool BasicSettingModule_BrightnessVisable = true;
        /// <summary>
        /// 通道存储
        /// </summary>
        public static bool ChannelModule_DiScanEnableVisable = true;
        /// <summary>
        /// Each ChannelModule flag maps to a key named after the field with the ChannelModule_
        /// prefix and the Visable suffix removed; for example, ChannelModule_DiSlotVisable maps to
        /// DiSlot.
        /// </summary>
        public static bool ChannelModule_DiEmergencySysVisable = true;
        public static bool ChannelModule_DiPttStrategyVisable = true;
        public static bool ChannelModule_DiEncGrpVisable = true;
        public static bool ChannelModule_DiRoamingVisable = true;
        public static bool ChannelModule_DiPrivateConfirmVisable = true;
        public static bool ChannelModule_DiDirectTDMAVisable = true;
        public static bool ChannelModule_DiSlotVisable = true;


        /// <summary>
        /// 基本设置
        /// </summary>
        public static bool BasicSettingModule_PowerSaveEnableVisable = true;
        public static bool BasicSettingModule_TotVisable = true;
        /// <summary>
        /// Defaults to false, but Load still replaces it with the value of the ChannelHoldTime key.
        /// </summary>
        public static bool BasicSettingModule_ChannelHoldTimeVisable = false; //需求改了，此时隐藏
        public static bool BasicSettingModule_SqVisable = true;
        public static bool BasicSettingModule_VoxFlagVisable = true;
        public static bool BasicSettingModule_VoxLvVisable = true;
        public static bool BasicSettingModule_VoxUnderDetectTimeVisable = true;
        /// <summary>
        /// Defaults to false; Load replaces it with the value of the ChannelAccessRole key.
        /// </summary>
        public static bool BasicSettingModule_ChannelAccessRoleVisable = false; //先隐藏
        public static bool BasicSettingModule_VoiceAnnVisable = true;
        public static bool BasicSettingModule_TailToneVisable = true;
        public static bool BasicSettingModule_BackLightTimeVisable = true;
        public static bool BasicSettingModule_LangsVisable = true;
        public static bool BasicSettingModule_RemoteToneVisable = true;
        public static bool BasicSettingModule_CampanderEnableVisable = true;
        public static bool BasicSettingModule_KeyToneVisable = true;
        /// <summary>
        /// Defaults to false and maps to the DebugMode key inside the BasicSettingModule section,
        /// not the Main section.
        /// </summary>
        public static bool BasicSettingModule_DebugModeVisable = false;

        /// <summary>
        /// 通道存储
        /// </summary>
        public static bool ChannelModule_DiRcvGroupIndexVisable = true;
        /// <summary>
        /// Second group of ChannelModule flags; Load and Save handle them the same way as the first
        /// group and in the same section.
        /// </summary>
        public static bool ChannelModule_DiPowerVisable = true;
        public static bool ChannelModule_DiPoliteVisable = true;
        public static bool ChannelModule_DiDefCallVisable = true;
        public static bool ChannelModule_DiAESModeVisable = true;
        public static bool ChannelModule_DiAESAuthVisable = true;
        public static bool ChannelModule_DiMicConfirmedVisable = true;
        /// <summary>
        /// Stored under the key DiAutoRomaning, spelled as in the field name.
        /// </summary>
        public static bool ChannelModule_DiAutoRomaningVisable = true;

        /// <summary>
        /// 单呼号桥接服务器套块
        /// </summary>
        public static bool ChannelModule_LoneWorkVisable = true;

        /// <summary>
        ///     加载配置
        /// </summary>
        public static void Load()
        {
            // The path is resolved against the application's base directory, not the working
            // directory, so launching from another folder still finds Config.config.
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigFile);
            // Any exception, including one from loading the file or reading a value, stops loading
            // at that point. Fields assigned before it keep their new values and the rest keep
            // their current ones.
            try
            {
                var config = Configuration.LoadFromFile(path);

                #region Main

                // Main holds the two baud rates, the language, the debug flag, the language switch
                // and the default key.
                var settingsMain = config["Main"];
                // Replaces the 9600 and 115200 code defaults with the values from the file.
                baudRate = settingsMain["BaudRate"].IntValue;
                baudRateHigh = settingsMain["BaudRateHigh"].IntValue;
                LangDef = settingsMain["Lang"].StringValue;
                DebugMode = settingsMain["DebugMode"].BoolValue;
                LangEnable = settingsMain["LangEnable"].BoolValue;
                // DefaultKey has no default in code, so it stays null unless this line runs.
                DefaultKey = settingsMain["DefaultKey"].StringValue;
                #endregion

                #region BasicSettingModule

                // Most keys here are the field name without its prefix and suffix; the exception
                // is VoiceEncrpy, which feeds BasicSettingModule_VoiceEncrpySwitchVisable. Save
                // uses the same key strings, so a key renamed in only one of the two methods no
                // longer round-trips.
                var settingsBasicSettingModuleModule = config["BasicSettingModule"];
                BasicSettingModule_VoiceRecordVisable = settingsBasicSettingModuleModule["VoiceRecord"].BoolValue;
                BasicSettingModule_KeyLockVisable = settingsBasicSettingModuleModule["KeyLock"].BoolValue;
                BasicSettingModule_VibrateVisable = settingsBasicSettingModuleModule["Vibrate"].BoolValue;
                BasicSettingModule_VoiceEncrpySwitchVisable =
                    settingsBasicSettingModuleModule["VoiceEncrpy"].BoolValue;
                BasicSettingModule_ChennelKeyLockVisable =
                    settingsBasicSettingModuleModule["ChennelKeyLock"].BoolValue;
                BasicSettingModule_BrightnessVisable = settingsBasicSettingModuleModule["Brightness"].BoolValue;
                BasicSettingModule_PowerSaveEnableVisable =
                    settingsBasicSettingModuleModule["PowerSaveEnable"].BoolValue;
                BasicSettingModule_TotVisable = settingsBasicSettingModuleModule["Tot"].BoolValue;
                BasicSettingModule_ChannelHoldTimeVisable =
                    settingsBasicSettingModuleModule["ChannelHoldTime"].BoolValue;
                BasicSettingModule_SqVisable = settingsBasicSettingModuleModule["Sq"].BoolValue;
                BasicSettingModule_VoxFlagVisable = settingsBasicSettingModuleModule["VoxFlag"].BoolValue;
                BasicSettingModule_VoxLvVisable = settingsBasicSettingModuleModule["VoxLv"].BoolValue;
                BasicSettingModule_VoxUnderDetectTimeVisable =
                    settingsBasicSettingModuleModule["VoxUnderDetectTime"].BoolValue;
                BasicSettingModule_ChannelAccessRoleVisable =
                    settingsBasicSettingModuleModule["ChannelAccessRole"].BoolValue;
                BasicSettingModule_VoiceAnnVisable = settingsBasicSettingModuleModule["VoiceAnn"].BoolValue;
                BasicSettingModule_TailToneVisable = settingsBasicSettingModuleModule["TailTone"].BoolValue;
                BasicSettingModule_BackLightTimeVisable = settingsBasicSettingModuleModule["BackLightTime"].BoolValue;
                BasicSettingModule_LangsVisable = settingsBasicSettingModuleModule["Langs"].BoolValue;
                // Load reads KeyTone before RemoteTone and CampanderEnable, while Save writes
                // DebugMode earlier. The order within a section does not matter because keys are
                // looked up by name.
                BasicSettingModule_KeyToneVisable = settingsBasicSettingModuleModule["KeyTone"].BoolValue;
                BasicSettingModule_RemoteToneVisable = settingsBasicSettingModuleModule["RemoteTone"].BoolValue;
                BasicSettingModule_CampanderEnableVisable = settingsBasicSettingModuleModule["CampanderEnable"].BoolValue;
                BasicSettingModule_DebugModeVisable = settingsBasicSettingModuleModule["DebugMode"].BoolValue;
                #endregion

                #region ChannelModule

                // Covers both ChannelModule groups declared above. ChannelModule_LoneWorkVisable
                // has no key here, so it always keeps its code default.
                var settingsChannelModuleModule = config["ChannelModule"];
                ChannelModule_DiScanEnableVisable = settingsChannelModuleModule["DiScanEnable"].BoolValue;
                ChannelModule_DiEmergencySysVisable = settingsChannelModuleModule["DiEmergencySys"].BoolValue;
                ChannelModule_DiPttStrategyVisable = settingsChannelModuleModule["DiPttStrategy"].BoolValue;
                ChannelModule_DiEncGrpVisable = settingsChannelModuleModule["DiEncGrp"].BoolValue;
                ChannelModule_DiRoamingVisable = settingsChannelModuleModule["DiRoaming"].BoolValue;
                ChannelModule_DiPrivateConfirmVisable = settingsChannelModuleModule["DiPrivateConfirm"].BoolValue;
                ChannelModule_DiDirectTDMAVisable = settingsChannelModuleModule["DiDirectTDMA"].BoolValue;
                ChannelModule_DiSlotVisable = settingsChannelModuleModule["DiSlot"].BoolValue;
                ChannelModule_DiRcvGroupIndexVisable = settingsChannelModuleModule["DiRcvGroupIndex"].BoolValue;
                ChannelModule_DiPowerVisable = settingsChannelModuleModule["DiPower"].BoolValue;
                ChannelModule_DiPoliteVisable = settingsChannelModuleModule["DiPolite"].BoolValue;
                ChannelModule_DiDefCallVisable = settingsChannelModuleModule["DiDefCall"].BoolValue;
                ChannelModule_DiAESModeVisable = settingsChannelModuleModule["DiAESMode"].BoolValue;
                ChannelModule_DiAESAuthVisable = settingsChannelModuleModule["DiAESAuth"].BoolValue;
                ChannelModule_DiMicConfirmedVisable = settingsChannelModuleModule["DiMicConfirmed"].BoolValue;
                ChannelModule_DiAutoRomaningVisable = settingsChannelModuleModule["DiAutoRomaning"].BoolValue;

                #endregion

                #region About
                // About is read last, so a failure in any earlier section leaves all of these at
                // their previous values.
                var settingsAbout = config["About"];
                Title = settingsAbout["Title"].StringValue;
                ProductName = settingsAbout["ProductName"].StringValue;
                Copyright = settingsAbout["Copyright"].StringValue;
                CompanyName = settingsAbout["CompanyName"].StringValue;
                Description = settingsAbout["Description"].StringValue;
                APPName = settingsAbout["APPName"].StringValue;
                Web = settingsAbout["Web"].StringValue;
                DebuggingDocumentEN = settingsAbout["DebuggingDocumentEN"].StringValue;
                DebuggingDocumentCN = settingsAbout["DebuggingDocumentCN"].StringValue;
                #endregion
            }
            catch (Exception ex)
            {
                // Load returns normally either way; the error message goes only to the console.
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        ///     保存配置
        /// </summary>
        public static void Save()
        {
            // Starts from an empty Configuration, so the written configuration contains only the
            // sections and keys assigned below.
            var config = new Configuration();

            #region Main

            // Section and key names have to match those used in Load exactly, or the next Load
            // will not find the saved value.
            config["Main"]["BaudRate"].IntValue = baudRate;
            config["Main"]["BaudRateHigh"].IntValue = baudRateHigh;
            config["Main"]["Lang"].StringValue = LangDef;
            config["Main"]["DebugMode"].BoolValue = DebugMode;
            config["Main"]["LangEnable"].BoolValue = LangEnable;
            config["Main"]["DefaultKey"].StringValue = DefaultKey;

            #endregion

            #region BasicSettingModule

            // Writes every BasicSettingModule flag that Load reads, each under the same key
            // string.
            config["BasicSettingModule"]["VoiceRecord"].BoolValue = BasicSettingModule_VoiceRecordVisable;
            config["BasicSettingModule"]["KeyLock"].BoolValue = BasicSettingModule_KeyLockVisable;
            config["BasicSettingModule"]["Vibrate"].BoolValue = BasicSettingModule_VibrateVisable;
            config["BasicSettingModule"]["VoiceEncrpy"].BoolValue = BasicSettingModule_VoiceEncrpySwitchVisable;
            config["BasicSettingModule"]["ChennelKeyLock"].BoolValue = BasicSettingModule_ChennelKeyLockVisable;
            config["BasicSettingModule"]["Brightness"].BoolValue = BasicSettingModule_BrightnessVisable;
            config["BasicSettingModule"]["PowerSaveEnable"].BoolValue = BasicSettingModule_PowerSaveEnableVisable;
            config["BasicSettingModule"]["Tot"].BoolValue = BasicSettingModule_TotVisable;
            config["BasicSettingModule"]["ChannelHoldTime"].BoolValue = BasicSettingModule_ChannelHoldTimeVisable;
            config["BasicSettingModule"]["Sq"].BoolValue = BasicSettingModule_SqVisable;
            config["BasicSettingModule"]["VoxFlag"].BoolValue = BasicSettingModule_VoxFlagVisable;
            config["BasicSettingModule"]["VoxLv"].BoolValue = BasicSettingModule_VoxLvVisable;
            config["BasicSettingModule"]["VoxUnderDetectTime"].BoolValue = BasicSettingModule_VoxUnderDetectTimeVisable;
            config["BasicSettingModule"]["ChannelAccessRole"].BoolValue = BasicSettingModule_ChannelAccessRoleVisable;
            config["BasicSettingModule"]["VoiceAnn"].BoolValue = BasicSettingModule_VoiceAnnVisable;
            config["BasicSettingModule"]["TailTone"].BoolValue = BasicSettingModule_TailToneVisable;
            config["BasicSettingModule"]["BackLightTime"].BoolValue = BasicSettingModule_BackLightTimeVisable;
            config["BasicSettingModule"]["Langs"].BoolValue = BasicSettingModule_LangsVisable;
            config["BasicSettingModule"]["KeyTone"].BoolValue = BasicSettingModule_KeyToneVisable;
            // This is the BasicSettingModule DebugMode key, separate from the Main section's
            // DebugMode written above.
            config["BasicSettingModule"]["DebugMode"].BoolValue = BasicSettingModule_DebugModeVisable;
            config["BasicSettingModule"]["RemoteTone"].BoolValue = BasicSettingModule_RemoteToneVisable;
            config["BasicSettingModule"]["CampanderEnable"].BoolValue = BasicSettingModule_CampanderEnableVisable;

            #endregion

            #region ChannelModule

            // Writes all sixteen flags from both ChannelModule groups, each under the key Load
            // reads.
            config["ChannelModule"]["DiScanEnable"].BoolValue = ChannelModule_DiScanEnableVisable;
            config["ChannelModule"]["DiEmergencySys"].BoolValue = ChannelModule_DiEmergencySysVisable;
            config["ChannelModule"]["DiPttStrategy"].BoolValue = ChannelModule_DiPttStrategyVisable;
            config["ChannelModule"]["DiEncGrp"].BoolValue = ChannelModule_DiEncGrpVisable;
            config["ChannelModule"]["DiRoaming"].BoolValue = ChannelModule_DiRoamingVisable;
            config["ChannelModule"]["DiPrivateConfirm"].BoolValue = ChannelModule_DiPrivateConfirmVisable;
            config["ChannelModule"]["DiDirectTDMA"].BoolValue = ChannelModule_DiDirectTDMAVisable;
            config["ChannelModule"]["DiSlot"].BoolValue = ChannelModule_DiSlotVisable;
            config["ChannelModule"]["DiRcvGroupIndex"].BoolValue = ChannelModule_DiRcvGroupIndexVisable;
            config["ChannelModule"]["DiPower"].BoolValue = ChannelModule_DiPowerVisable;
            config["ChannelModule"]["DiPolite"].BoolValue = ChannelModule_DiPoliteVisable;
            config["ChannelModule"]["DiDefCall"].BoolValue = ChannelModule_DiDefCallVisable;
            config["ChannelModule"]["DiAESMode"].BoolValue = ChannelModule_DiAESModeVisable;
            config["ChannelModule"]["DiAESAuth"].BoolValue = ChannelModule_DiAESAuthVisable;
            config["ChannelModule"]["DiMicConfirmed"].BoolValue = ChannelModule_DiMicConfirmedVisable;
            config["ChannelModule"]["DiAutoRomaning"].BoolValue = ChannelModule_DiAutoRomaningVisable;

            #endregion

            #region About

            // The About strings are written back as they currently are, whether Load filled them
            // or other code assigned them.
            config["About"]["Title"].StringValue = Title;
            config["About"]["ProductName"].StringValue = ProductName;
            config["About"]["Copyright"].StringValue = Copyright;
            config["About"]["CompanyName"].StringValue = CompanyName;
            config["About"]["Description"].StringValue = Description;
            config["About"]["APPName"].StringValue = APPName;
            config["About"]["Web"].StringValue = Web;
            config["About"]["DebuggingDocumentEN"].StringValue = DebuggingDocumentEN;
            config["About"]["DebuggingDocumentCN"].StringValue = DebuggingDocumentCN;

            #endregion

            // Uses the same base-directory path as Load, so the saved file is the one read at the
            // next start.
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigFile);
            // Save has no try block, so any exception from writing reaches the caller.
            config.SaveToFile(path);
        }
    }
}

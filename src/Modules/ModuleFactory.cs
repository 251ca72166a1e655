/*
 * Turns a module entry into a module instance. The entry's Idx must match an Index in the file
 * header's ModulesInfo. Its ModuleName is lower-cased and compared against a fixed set of names,
 * and every module except the home module is built only when that header entry is enabled. Each
 * module gets the application-wide IModuleService; all except HomeModule also get the file.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Modules;
using System;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class ModuleFactory
    {
        /// <summary>
        /// Returns null when no header entry has the index, when the matched module is disabled, or
        /// when the name is unknown.
        /// </summary>
        public static ModuleBase Create(CpsModuleInfo info, CpsFile file)
        {
            ModuleBase mod = null;
            IModuleService service = App.Instance.ModuleService;
            // file.Data is dereferenced here, so even the home module needs a file with a header;
            // a missing entry returns null before the name is checked.
            var HeaderModuleInfo = file.Data.Header.ModulesInfo.Find(a => a.Index == info.Idx);
            if (HeaderModuleInfo == null)
                return null;
            // Find has already succeeded, so idx is at least 0 and ModulesInfo[idx] is the first
            // entry with that Index, the same one HeaderModuleInfo holds.
            var idx = file.Data.Header.ModulesInfo.FindIndex(a => a.Index == info.Idx);
            // Lower-casing lets "GPSModule" and "gpsmodule" both reach the gpsmodule case; a null
            // ModuleName throws here.
            switch(info.ModuleName.ToLower())
            {
                // The home module skips the Enable check and receives no file.
                case "homemodule":
                    mod = new HomeModule(service);
                    break;
                case "basicinfomodule":
                    // A disabled entry breaks out with mod still null.
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    mod = new BasicInfoModule(service, file);
                    break;
                case "baseconfigsmodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    mod = new BaseConfigsModule(service, file);
                    break;
                case "zonemodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    mod = new ZoneModule(service, file);
                    break;
                case "fastmsgmodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    mod = new FastMsgModule(service, file);
                    break;
                case "pcallmodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    mod = new PCallModule(service, file);
                    break;
                case "scanlistmodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    mod = new ScanListModule(service, file);
                    break;
                case "channelmodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    mod = new ChannelModule(service, file);
                    break;
                case "buttonsmodule":
                    // The buttons name maps to KeyFuncModule, whose Name is "ButtonsModule".
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    mod = new KeyFuncModule(service, file);
                    break;
                case "rcvgroupmodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    mod = new RcvGroupModule(service, file);
                    break;
                case "mimalistmodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    mod = new MimaListModule(service, file);
                    break;
                case "dtmfsysmodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    mod = new DtmfSysModule(service, file);
                    break;
                case "digitemergencysystemmodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    mod = new DigitEmergencySystemModule(service, file);
                    break;
                case "dmrsettingmodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    mod = new DmrSettingModule(service, file);
                    break;
                case "onekeycallmodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    mod = new OneKeyCallModule(service, file);
                    break;
                case "gpsmodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    mod = new GPSModule(service, file);
                    break;
                case "menumodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    mod = new MenuModule(service, file);
                    break;
                case "roamingmodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    mod = new RoamingModule(service, file);
                    break;
                case "vfomodule":
                    // Same rule with the test inverted: only an enabled entry creates the module.
                    if (file.Data.Header.ModulesInfo[idx].Enable)
                        mod = new VFOModule(service, file);
                    break;
            }
            // Names without a case fall through and return null.
            return mod;
        }
    }
}

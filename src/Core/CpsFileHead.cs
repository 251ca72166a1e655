/*
 * Defines a file header and its module list. W writes a fixed ASCII marker, seeks to offset 100,
 * then writes the version, machine type, current timestamp, module count, and each module's index,
 * name, type name and enable flag. R expects that same layout: it checks the marker prefix and
 * requires at least five '#'-separated fields. BuildDefault and R both append to ModuleInfoList,
 * so calling either on a filled instance adds duplicates. CpsModuleInfo carries one list entry.
 */
using Ralmevik.TELDAREL.Cps.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Ralmevik.TELDAREL.Cps.Core
{
    public class CpsFileHead : IBinarySerialable
    {
        /// <summary>
        /// Written at the start of every header. R checks only the prefix that ends at the fourth
        /// '#'.
        /// </summary>
        const string CopyRigthString = "#RALMEVIK#CPS#TEMPFILE#1#JaneDoe#20181116#";

        public String MechineType { get; set; } = "UnDefined";

        public int Version { get; set; }

        public string Guid { get; set; }

        public DateTime LastUpdate { get; set; }

        public List<CpsModuleInfo> ModuleInfoList = new List<CpsModuleInfo>();

        public DTO.UeDeviceBasicInfo BasicInfo { get; set; }

        public CpsFileHead()
        {
            BasicInfo = new DTO.UeDeviceBasicInfo();
        }

        /// <summary>
        /// Appends eighteen entries with Idx 1 to 18 in this order. Each keeps ModuleTypeFullName
        /// "null" and Enable false.
        /// </summary>
        public void BuildDefault()
        {
            this.ModuleInfoList.Add(new CpsModuleInfo(1, "BasicInfoModule"));
            ModuleInfoList.Add(new CpsModuleInfo(2, "BaseConfigsModule"));
            ModuleInfoList.Add(new CpsModuleInfo(3, "ZoneModule"));
            ModuleInfoList.Add(new CpsModuleInfo(4, "FastMsgModule"));
            ModuleInfoList.Add(new CpsModuleInfo(5, "PCallModule"));
            ModuleInfoList.Add(new CpsModuleInfo(6, "ScanListModule"));
            ModuleInfoList.Add(new CpsModuleInfo(7, "ChannelModule"));
            ModuleInfoList.Add(new CpsModuleInfo(8, "ButtonsModule"));
            ModuleInfoList.Add(new CpsModuleInfo(9, "RcvGroupModule"));
            ModuleInfoList.Add(new CpsModuleInfo(10, "MimaListModule"));
            ModuleInfoList.Add(new CpsModuleInfo(11, "DtmfSysModule"));
            ModuleInfoList.Add(new CpsModuleInfo(12, "DigitEmergencySystemModule"));
            ModuleInfoList.Add(new CpsModuleInfo(13, "DMRSettingModule"));
            ModuleInfoList.Add(new CpsModuleInfo(14, "OneKeyCallModule"));
            ModuleInfoList.Add(new CpsModuleInfo(15, "GPSModule"));
            ModuleInfoList.Add(new CpsModuleInfo(16, "MenuModule"));
            ModuleInfoList.Add(new CpsModuleInfo(17, "RoamingModule"));
            ModuleInfoList.Add(new CpsModuleInfo(18, "VFOModule"));
        }

        public void R(BinaryReader r)
        {
            // The marker field is a fixed 100 bytes, so padding after the marker becomes part of
            // the decoded string; that is why only the prefix is checked.
            var name = r.ReadBytes(100);
            var nameString = Encoding.ASCII.GetString(name);
            if (!nameString.StartsWith("#RALMEVIK#CPS#TEMPFILE#"))
                throw new ApplicationException("FormatError");

            var groups = nameString.Split(new char[] { '#' });
            if (groups.Length < 5)
                throw new ApplicationException("FormatError");

            // Both R and W seek from the stream's beginning, so the header must start at offset 0.
            r.BaseStream.Seek(100, SeekOrigin.Begin);
            this.Version = r.ReadInt32();
            this.MechineType = r.ReadString();
            // The timestamp is read to advance the stream but is not stored; LastUpdate is left
            // unchanged.
            var updateTime = r.ReadString();

            var count = r.ReadInt32();
            // A count of zero or less adds no entries.
            for (int i = 0; i < count; i++)
            {
                var idx = r.ReadInt32();
                var moduleName = r.ReadString();
                var moduleTypeFullName = r.ReadString();
                var enable = r.ReadBoolean();
                this.ModuleInfoList.Add(new CpsModuleInfo(idx, moduleName)
                {
                    ModuleTypeFullName = moduleTypeFullName,
                    Enable = enable
                });
            }
        }

        public void W(BinaryWriter w)
        {
            var nameBytes = Encoding.ASCII.GetBytes(CopyRigthString);
            w.Write(nameBytes);

            // Moves past the marker so the version always starts at offset 100, matching R.
            w.BaseStream.Seek(100, SeekOrigin.Begin);
            w.Write(Version);
            // Strings are length-prefixed by BinaryWriter, which is what ReadString in R expects.
            w.Write(MechineType);
            // Writes the current time as a 14-digit yyyyMMddHHmmss string, not LastUpdate.
            w.Write(DateTime.Now.ToString("yyyyMMddHHmmss"));
            w.Write(ModuleInfoList.Count);
            ModuleInfoList.ForEach(a =>
            {
                w.Write(a.Idx);
                w.Write(a.ModuleName);
                w.Write(a.ModuleTypeFullName);
                w.Write(a.Enable);
            });
        }
    }

    [Serializable]
    public class CpsModuleInfo
    {
        /// <summary>
        /// Idx and ModuleName can be set only through the constructor.
        /// </summary>
        public int Idx { get; private set; }

        public string ModuleName { get; private set; }

        public bool Enable { get; set; }

        /// <summary>
        /// "CpsApp.Modules.TppModule"
        /// </summary>
        public string ModuleTypeFullName { get; set; } = "null";

        public CpsModuleInfo(int idx, string name)
        {
            Idx = idx;
            ModuleName = name;
        }


    }
}

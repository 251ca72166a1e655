/*
 * Reads and writes the device identity block: six GBK text fields, whose byte lengths are set from
 * the module's parameter bytes, followed by a 24-byte last-write timestamp. R fills BasicInfo,
 * parses the timestamp text into LastWriteTime, and turns the frequency range text into numeric
 * bands in MHz while tracking their lowest and highest edges. W writes the six fields back with
 * the same lengths but replaces the timestamp with the current local time.
 */
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Ralmevik.TELDAREL.Cps.Data
{
    //设备概要信息数据
    public sealed class ModuleDataBasicInfo : ModuleData
    {
        static readonly DateTime _zTime = new DateTime(2018, 1, 1);

        /// <summary>
        /// Fixed byte size of the timestamp text, which W builds as yyyy.MM.dd HH:mm:ss followed by
        /// a space and a weekday digit, 21 characters in all.
        /// </summary>
        public const int LengthOfLastWriteTimeStampBytes = 24;
        public override string ShortName
        {
            get { return "BI"; }
        }

        public override byte Index
        {
            get { return 0x01; }
        }

        #region 参数

        public byte MAX_SERIAL_NUM_LEN { get; private set; }
        public byte MAX_DEV_NAME_LEN { get; private set; }
        public byte MAX_DEV_CODE_LEN { get; private set; }
        public byte MAX_DEV_TYPE_LEN { get; private set; }
        public byte MAX_FREQ_RANGE_LEN { get; private set; }
        public byte MAX_SOFT_VER_LEN { get; private set; }

        public List<uint[]> FreqValueRange { get; private set; }
        /// <summary>
        /// 400 * 1000 * 1000 is 400 MHz expressed in hertz.
        /// </summary>
        public uint DefaultFreqValue { get; private set; } = 400 * 1000 * 1000;
        /// <summary>
        /// MinFreq and MaxFreq hold MHz and stay 0 until R parses at least one valid band.
        /// </summary>
        public uint MaxFreq { get; private set; } = 0;
        public uint MinFreq { get; private set; } = 0;
        #endregion

        /// <summary>
        /// Converts MHz to hertz, so a MaxFreq of 470 gives 470,000,000.
        /// </summary>
        public uint MaxFreqValue
        {
            get
            {
                return MaxFreq * 1000000;
            }
        }
        public uint MinFreqValue
        {
            get
            {
                return MinFreq * 1000000;
            }
        }
        public UeDeviceBasicInfo BasicInfo { get; }
        public string LastWriteTimeStampString { get; private set; }
        public DateTime LastWriteTime { get; private set; }

        public ModuleDataBasicInfo(DataLayoutModuleInfo dmi) : base(dmi)
        {
            BasicInfo = new UeDeviceBasicInfo();
        }

        /// <summary>
        /// The six field lengths come from the module's parameter bytes, so R and W depend on this
        /// method having run first.
        /// </summary>
        protected override void ParserParamBytes(BinaryReader r)
        {
            MAX_SERIAL_NUM_LEN = r.ReadByte();
            MAX_DEV_NAME_LEN = r.ReadByte();
            MAX_DEV_CODE_LEN = r.ReadByte();
            MAX_DEV_TYPE_LEN = r.ReadByte();
            MAX_FREQ_RANGE_LEN = r.ReadByte();
            MAX_SOFT_VER_LEN = r.ReadByte();
        }

        public override void R(BinaryReader r)
        {
            // Each field is read with its own parameter length, so the offset of every later
            // field, including the timestamp, depends on all the lengths before it.
            BasicInfo.Sn = r.ReadStringGBK(MAX_SERIAL_NUM_LEN, true);
            BasicInfo.DeviceName = r.ReadStringGBK(MAX_DEV_NAME_LEN, true);
            BasicInfo.KindCode = r.ReadStringGBK(MAX_DEV_CODE_LEN, true);
            BasicInfo.MechineType = r.ReadStringGBK(MAX_DEV_TYPE_LEN, true);
            BasicInfo.HzRange = r.ReadStringGBK(MAX_FREQ_RANGE_LEN, true);
            BasicInfo.Ver = r.ReadStringGBK(MAX_SOFT_VER_LEN, true);

            LastWriteTimeStampString = r.ReadStringGBK(LengthOfLastWriteTimeStampBytes, true);
            // An empty or unparseable timestamp string gives DateTime.MinValue.
            LastWriteTime = ParserTimeStringToDateTime(LastWriteTimeStampString);
            //fill FreqValueRange: one range per band, e.g. "400M-470M" for a single-band radio
            var arry = BasicInfo.HzRange.ToUpper().Split(',');
            if (arry.Length > 0)
            {
                // A new list replaces any bands from an earlier read.
                FreqValueRange = new List<uint[]>();
                // With "136M-174M,400M-470M" the bands are [136,174] and [400,470], so MinFreq
                // ends at 136 and MaxFreq at 470.
                foreach (var item in arry)
                {
                    var vs = item.Split('-');
                    // A part that does not split into exactly two pieces, such as "400M" on its
                    // own, is skipped and adds no band.
                    if (vs.Length == 2)
                    {
                        uint[] f = new uint[2];
                        // Each bound is cut at its own "M" position; for example,
                        // "400M-480M" gives 400 and 480. A part with no "M" makes Substring throw.
                        var index = vs[0].IndexOf("M");
                        var valStringPartial = vs[0].Substring(0, index);
                        uint val = 0;
                        // If the digits do not parse, TryParse leaves 0 in the bound.
                        uint.TryParse(valStringPartial, out val);
                        f[0] = val;
                        val = 0;
                        valStringPartial = vs[1].Substring(0, vs[1].IndexOf("M"));
                        uint.TryParse(valStringPartial, out val);
                        f[1] = val;
                        FreqValueRange.Add(f);
                        // The overall band edges in MHz, which the batch channel dialog uses as its limits.
                        MinFreq = FreqValueRange.Min(a => a[0]);
                        MaxFreq = FreqValueRange.Max(a => a[1]);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the six fields with the lengths from the parameter bytes, then stamps the block
        /// with the current local time instead of the timestamp R read.
        /// </summary>
        public override void W(BinaryWriter w)
        {
            w.WriteStringGBKWithMaxLength(BasicInfo.Sn, MAX_SERIAL_NUM_LEN);
            w.WriteStringGBKWithMaxLength(BasicInfo.DeviceName, MAX_DEV_NAME_LEN);
            w.WriteStringGBKWithMaxLength(BasicInfo.KindCode, MAX_DEV_CODE_LEN);
            w.WriteStringGBKWithMaxLength(BasicInfo.MechineType, MAX_DEV_TYPE_LEN);
            w.WriteStringGBKWithMaxLength(BasicInfo.HzRange, MAX_FREQ_RANGE_LEN);
            w.WriteStringGBKWithMaxLength(BasicInfo.Ver, MAX_SOFT_VER_LEN);

            var now = DateTime.Now;
            byte week = (byte)now.DayOfWeek;
            // DayOfWeek counts Sunday as 0; it is written as 7, so the digit runs from 1 for
            // Monday to 7 for Sunday.
            if (week == 0) week = 7;

            var ts = string.Format("{0} {1}", now.ToString("yyyy.MM.dd HH:mm:ss"), week);
            w.WriteStringGBKWithMaxLength(ts, LengthOfLastWriteTimeStampBytes);
        }

        /// <summary>
        /// Parses the "date time weekday" text that W writes. It needs exactly three
        /// space-separated parts, and the weekday part is never checked. If the date parses but the
        /// time does not, the date at midnight is returned. An out-of-range value such as month 13
        /// makes the DateTime constructor throw, and the catch turns that into DateTime.MinValue.
        /// </summary>
        static DateTime ParserTimeStringToDateTime(string strTime)
        {
            var r = DateTime.MinValue;
            if (string.IsNullOrEmpty(strTime)) return r;

            try
            {
                var arry = strTime.Split(' ');
                if (arry.Length != 3) return r;
                var arryd = arry[0].Split('.');
                if (arryd.Length != 3) return r;

                var year = 0;
                var month = 0;
                var day = 0;
                if (!int.TryParse(arryd[0], out year)) return r;
                if (!int.TryParse(arryd[1], out month)) return r;
                if (!int.TryParse(arryd[2], out day)) return r;
                r = new DateTime(year, month, day);

                var arryt = arry[1].Split(':');
                if (arryt.Length != 3) return r;

                var hour = 0;
                var minute = 0;
                var second = 0;
                if (!int.TryParse(arryt[0], out hour)) return r;
                if (!int.TryParse(arryt[1], out minute)) return r;
                if (!int.TryParse(arryt[2], out second)) return r;

                r = new DateTime(year, month, day, hour, minute, second);

                return r;
            }
            catch
            {
                return DateTime.MinValue;
            }

        }
    }
}

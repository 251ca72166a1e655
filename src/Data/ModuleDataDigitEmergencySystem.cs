/*
 * Reads and writes the emergency system table: a u16 count and pad, then that many records, then
 * enough padding to fill MAX_SYS_NUM slots of SINGLE_SIZE bytes. R fills SystemInfoList in stored
 * order and marks each entry analog or digital from its index. W writes the list in its current
 * order and zero-fills the unused slots. Create adds an entry at the first free index of the
 * requested kind.
 */
using System;
using Ralmevik.TELDAREL.Cps.Data.Modules;
using System.Collections.Generic;
using System.Linq;
using Ralmevik.TELDAREL.Cps.DTO;
using System.IO;
using Ralmevik.TELDAREL.Cps.Helpers;

namespace Ralmevik.TELDAREL.Cps.Data
{
	/// <summary>
	/// Digit emergency 数据
	/// </summary>
	internal sealed class ModuleDataDigitEmergencySystem : ModuleData
	{

		public override string ShortName { get { return "ES"; } }

		public override byte Index { get { return 0x0C; } }

		/// <summary>
		/// 紧急系统信息结构体大小
		/// </summary>
		public ushort WHOLE_SIZE { get; private set; }

		/// <summary>
		/// 紧急模式信息最大结构体大小
		/// </summary>
		public byte SINGLE_SIZE { get; private set; }

		public byte R1 { get; private set; }

		public byte MAX_SYS_NUM { get; private set; }

		/// <summary>
		/// 系统名称长度
		/// </summary>
		public byte SYS_NAME_LEN { get; private set; }

		public byte R2 { get; private set; }

		public byte R3 { get; private set; }

		public ushort AvailableSysNumber { get; private set; }

		public List<DigitEmergencySystemInfo> SystemInfoList { get; }

		public ModuleDataDigitEmergencySystem(DataLayoutModuleInfo dmi) : base(dmi)
		{
			this.SystemInfoList = new List<DigitEmergencySystemInfo>();
		}

		/// <summary>
		/// Read in this order; R and W use MAX_SYS_NUM, SINGLE_SIZE and SYS_NAME_LEN to size the
		/// records and padding.
		/// </summary>
		protected override void ParserParamBytes(BinaryReader r)
		{
			this.WHOLE_SIZE = r.ReadUInt16();
			this.SINGLE_SIZE = r.ReadByte();
			R1 = r.ReadByte();
			this.MAX_SYS_NUM = r.ReadByte();
			this.SYS_NAME_LEN = r.ReadByte();
			R2 = r.ReadByte();
			R3 = r.ReadByte();
		}

		public override void R(BinaryReader r)
		{
			this.AvailableSysNumber = r.ReadUInt16();
			r.ReadUInt16(); //r1

			for (int i = 0; i < this.AvailableSysNumber; i++)
			{
				var dinfo = new DigitEmergencySystemInfo();
				// Each record is four bytes, then the u16 revert channel, two pad bytes and a
				// SYS_NAME_LEN-byte GBK name.
				dinfo.Index = r.ReadByte();
				dinfo.Type = r.ReadByte();
				dinfo.Mode = r.ReadByte();
				dinfo.ImpoliteRetries = r.ReadByte();

               // Indexes 1 to 4 give AnaOrDig 1 and higher ones give 3; W does not write this
               // value.
               if (dinfo.Index <= 4)
                {
                    dinfo.AnaOrDig = (byte)1;
                }
                else
                {
                    dinfo.AnaOrDig = (byte)3;
                }

				dinfo.RevertChannel = r.ReadUInt16();
				r.ReadBytes(2);//pad 2 bytes

				dinfo.Name = r.ReadStringGBK(this.SYS_NAME_LEN, true);
				SystemInfoList.Add(dinfo);

			}

			// Skips the empty slots so the stream ends at the end of the table; MAX_SYS_NUM 8 with
			// 3 records skips 5 * SINGLE_SIZE bytes.
			var unusedSlotCount = this.MAX_SYS_NUM - this.SystemInfoList.Count;

			if (unusedSlotCount > 0)
			{
				r.BaseStream.Seek((this.SINGLE_SIZE * unusedSlotCount), System.IO.SeekOrigin.Current);
			}
		}

		public override void W(BinaryWriter w)
		{
			w.Write((ushort)this.SystemInfoList.Count);
			w.Write((ushort)0);//pad r1

			for (int i = 0; i < this.SystemInfoList.Count; i++)
			{
				DigitEmergencySystemInfo dinfo = this.SystemInfoList[i];
				w.Write(dinfo.Index);
				w.Write(dinfo.Type);
				w.Write(dinfo.Mode);
				w.Write(dinfo.ImpoliteRetries);
				w.Write(dinfo.RevertChannel);
				w.Write((byte)0);//pad
				w.Write((byte)0);//pad
				w.WriteStringGBKWithMaxLength(dinfo.Name, this.SYS_NAME_LEN);
			}

			// Zero-fills the same number of slots that R skips, keeping the table length fixed.
			var unusedSlotCount = this.MAX_SYS_NUM - this.SystemInfoList.Count;

			if (unusedSlotCount > 0)
			{
				w.Write(new byte[this.SINGLE_SIZE * unusedSlotCount]);
			}
		}

		/// <summary>
		/// 创建一个新index的数字紧急信息
		/// </summary>
		public DigitEmergencySystemInfo Create(byte anaOrDig)
		{
			// An analog request (anaOrDig 1) searches indexes 1 to 4, and any other value searches
			// 5 to MAX_SYS_NUM. For example, analog with 1, 2 and 4 in use returns index 3; a full
			// range returns null.
			byte newIndex = 0;
			bool succ = false;

			//从1开始查找第一个不在列表中出现的index
			// R tells the kinds apart by index: 1-4 analog, 5 up digital.
			for (byte i = (byte)(anaOrDig == 1 ? 1 : 5); i <= (anaOrDig == 1 ? 4 : this.MAX_SYS_NUM); i++)
			{
				if (!this.SystemInfoList.Exists(a => a.Index == i))
				{
					newIndex = i;
					succ = true;
					break;
				}
			}

			if (!succ)
			{
				return null;
			}

			// A new entry gets the name "Sys n", one retry, and zero mode, type and revert
			// channel; it is appended, so W writes it after the existing entries.
			var dInfo = new DigitEmergencySystemInfo();
			dInfo.Index = newIndex;
			dInfo.Name = string.Format("Sys {0}", newIndex);
			dInfo.ImpoliteRetries = 1;
			dInfo.Mode = 0;
			dInfo.RevertChannel = 0;
			dInfo.Type = 0;
			dInfo.AnaOrDig = anaOrDig;

			//add to list
			this.SystemInfoList.Add(dInfo);

			return dInfo;
		}

		public void Clear()
		{
			// After this, W writes a count of 0 followed by MAX_SYS_NUM zero-filled slots.
			this.SystemInfoList.Clear();
		}
	}
}

/*
 * Parses a radio data image into a header and a list of typed module objects, and serializes them
 * back. R lets DataLayoutHeader read the header and module table, checks the body marker at
 * HeaderLength, then builds one module per supported table entry, reads it at its offset and
 * stores it both in ModuleDatas and in the typed property for its index. W first prunes references
 * that no longer resolve: zone and scan-list channels against Ch, and channel and group contacts
 * against Ct. It then writes each module back at its recorded offset, optionally behind the
 * header. Get finds modules by index or type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ralmevik.TELDAREL.Cps.Data.Modules;
using Ralmevik.TELDAREL.Cps.Helpers;

namespace Ralmevik.TELDAREL.Cps.Data {
  public class DataLayout {
    /// <summary>
    /// 数据布局头。
    /// </summary>
    public DataLayoutHeader Header { get; private set; }

    /// <summary>
    /// Supported modules in module-table order; W writes them in this order and both Get overloads
    /// search it.
    /// </summary>
    private List<ModuleData> ModuleDatas { get; } = new List<ModuleData>();

    public DataLayout() {
      this.Header = new DataLayoutHeader();
    }

    /// <summary>
    /// Parses at once, so a malformed image throws from the constructor.
    /// </summary>
    public DataLayout(byte[] data) : this() {
      R(data);
    }

    /// <summary>
    /// The header must be parsed first because every module position is measured from HeaderLength
    /// and the module list comes from its table.
    /// </summary>
    public void R(byte[] data) {
      using (var ms = new MemoryStream(data)) {
        using (var r = new BinaryReader(ms)) {
          Header = new DataLayoutHeader();
          Header.R(r);

          // The body marker sits directly after the header region, so HeaderLength acts as an
          // absolute byte offset, and a wrong marker rejects the image before any module is read.
          r.BaseStream.Seek(Header.HeaderLength, SeekOrigin.Begin);
          var flag = r.ReadASCIIStringEx(4);
          if (flag != DataLayoutHeader.BLOCKBODYFLAG) {
            throw new FormatException("Data Stuct Error!");
          }

          Header.ModulesInfo.ForEach(
            m => {
              // The type is chosen by the entry's two-character code; unknown codes give null and
              // such entries are neither stored nor written back.
              var module = CreateModule(m);
              if (module == null) {
                // 解析数据时，跳过不支持的模块。
                return;
              }
              // The 4 skips the body marker, so with HeaderLength 256 and DataOffset 16 the module
              // is read from byte 276.
              var blockStarPos = Header.HeaderLength + 4 + m.DataOffset;
              r.BaseStream.Seek(blockStarPos, SeekOrigin.Begin);
              module.R(r);
              // The property is picked by table index, not by code, so each index must carry the
              // module type its code created or the cast throws InvalidCastException.
              switch (m.Index) {
                case 1:
                  Bi = (ModuleDataBasicInfo)module;
                  break;
                case 2:
                  Bc = (ModuleDataBasicConfig)module;
                  break;
                case 3:
                  Zn = (ModuleDataZone)module;
                  break;
                case 4:
                  Msg = (ModuleDataShortMessage)module;
                  break;
                case 5:
                  Ct = (ModuleDataContact)module;
                  break;
                case 6:
                  Sl = (ModuleDataScanList)module;
                  break;
                case 7:
                  Ch = (ModuleDataChannel)module;
                  break;
                case 8:
                  Kf = (ModuleDataKF)module;
                  break;
                case 9:
                  Rg = (ModuleDataRg)module;
                  break;
                case 10:
                  Enpt = (ModuleDataEncrypt)module;
                  break;
                case 11:
                  Dtmf = (ModuleDataDTMF)module;
                  break;
                case 12:
                  Dtmfsys = (ModuleDataDigitEmergencySystem)module;
                  break;
                case 13:
                  Dmr = (ModuleDataDMRSetting)module;
                  break;
                case 14:
                  Pt = (ModuleDataPushToCall)module;
                  break;
                case 15:
                  Gps = (ModuleDataGPS)module;
                  break;
                case 16:
                  Menu = (ModuleDataMenu)module;
                  break;
                case 17:
                  Roaming = (ModuleDataRoaming)module;
                  break;
                case 18:
                  VFO = (ModuleDataVFO)module;
                  break;
              }

              ModuleDatas.Add(module);
            });
        }
      }
    }

    /// <summary>
    /// 基本信息模块。
    /// </summary>
    public ModuleDataBasicInfo Bi { get; private set; }
    /// <summary>
    /// 基础参数模块。
    /// </summary>
    public ModuleDataBasicConfig Bc { get; private set; }
    /// <summary>
    /// 信道信息模块。
    /// </summary>
    public ModuleDataChannel Ch { get; private set; }
    /// <summary>
    /// 联系人模块。
    /// </summary>
    public ModuleDataContact Ct { get; private set; }
    /// <summary>
    /// 群列表模块。
    /// </summary>
    public ModuleDataRg Rg { get; private set; }
    /// <summary>
    /// 加密信息模块。
    /// </summary>
    public ModuleDataEncrypt Enpt { get; private set; }
    /// <summary>
    /// 短消息模块。
    /// </summary>
    internal ModuleDataShortMessage Msg { get; private set; }
    /// <summary>
    /// 区域信息模块。
    /// </summary>
    internal ModuleDataZone Zn { get; private set; }
    internal ModuleDataPushToCall Pt { get; private set; }
    internal ModuleDataGPS Gps { get; private set; }
    internal  ModuleDataBridgeAdapter Briada { get; private set; }
    internal ModuleDataMenu Menu { get; private set; }
    internal ModuleDataRoaming Roaming { get; private set; }
    internal ModuleDataScanList Sl { get; private set; }
    internal ModuleDataKF Kf { get; private set; }
    internal ModuleDataDTMF Dtmf { get; private set; }
    internal ModuleDataDigitEmergencySystem Dtmfsys { get; private set; }
    internal ModuleDataDMRSetting Dmr { get; private set; }
    internal ModuleDataVFO VFO { get; set; }

    public byte[] W(bool withHeader = false) {
      if (Zn.ZoneInfoList != null && Zn.ZoneInfoList.Count > 0) {
        // 校验Zn区域信息，把无效的信道清除掉。
        var removeList = new List<ZoneInfo>();
        Zn.ZoneInfoList.ForEach(
          z => {
            if (z.ChannelList != null && z.ChannelList.Count > 0) {
              // 此处的选信道列表不能使用FindAll，因为FindAll循环过程中，集合条目会发生变化；
              // 使用FindAll会导致extra items；
              for (int i = 0; i < z.ChannelList.Count; i++) {
                var ci = z.ChannelList[i];
                if (!Ch.Exists(ci)) {
                  z.ChannelList.RemoveAt(i);
                  // Stepping i back re-examines the slot the next item slid into: with [3,5,7] and
                  // channel 5 missing, 5 is removed at i=1, i returns to 1 and 7 is checked next.
                  i--;
                }
              }
            }
            // Zones left with no channels are dropped; removal waits for removeList because
            // changing the list inside List.ForEach throws InvalidOperationException.
            if (z.ChannelList == null || z.ChannelList.Count == 0) {
              removeList.Add(z);
            }
          });
        if (removeList.Count > 0) {
          removeList.ForEach(z => { Zn.ZoneInfoList.Remove(z); });
        }

        // If a current zone was dropped, that current index falls back to the first remaining
        // zone's Index, or 0 when none is left; with zones 1 and 4 left and current zone 2 gone,
        // it becomes 1.
        bool haveUpCurrZone = Zn.ZoneInfoList.Exists((a) => { return a.Index == Zn.UpCurrentZoneIndex; });
        bool haveDnCurrZone = Zn.ZoneInfoList.Exists((a) => { return a.Index == Zn.DownCurrentZoneIndex; });
        if (!haveUpCurrZone) {
          Zn.UpCurrentZoneIndex = Zn.ZoneInfoList.Any() ? Zn.ZoneInfoList[0].Index : (ushort)0;
        }
        if (!haveDnCurrZone) {
          Zn.DownCurrentZoneIndex = Zn.ZoneInfoList.Any() ? Zn.ZoneInfoList[0].Index : (ushort)0;
        }
      }

      if (Ch.ChannelList != null && Ch.ChannelList.Count > 0) {
        // 校验Ch信道信息，把无效的联系人索引清除掉。
        Ch.ChannelList.ForEach(
          c => {
            // A missing transmit contact resets the index to 0; a found contact is marked
            // Protected because a channel refers to it.
            var contact = Ct.Get(c.TxContactsIndex);
            if (contact == null) {
              c.TxContactsIndex = 0;
            } else {
              contact.Protected = true;
            }
          });
      }

      var rgs = Get<ModuleDataRg>();
      if (rgs?.List != null && rgs.List.Count > 0) {
        // 校验Rg群列表信息，把无效的联系人索引清除掉。
        rgs.List.ForEach(
          r => {
            if (r.IndexOfPhoneList == null || r.IndexOfPhoneList.Count == 0) {
              return;
            }
            // Missing indices are collected first so the loop's list stays intact; List.Remove
            // drops one occurrence per call, and a missing index is collected once per occurrence,
            // so [9,2,9] with 9 missing becomes [2].
            var removeList = new List<ushort>();
            for (var i = 0; i < r.IndexOfPhoneList.Count; i++) {
              var cidx = r.IndexOfPhoneList[i];
              var cci = Ct.Get(cidx);
              if (cci == null) {
                removeList.Add(cidx);
              } else {
                // Contacts referenced by a group are marked Protected in the same way as channel
                // transmit contacts.
                cci.Protected = true;
              }
            }

            removeList.ForEach(p => { r.IndexOfPhoneList.Remove(p); });
          });
      }

      var sl = Get<ModuleDataScanList>();
      if (sl?.List != null && sl.List.Count > 0) {
        // 校验Sl扫描表信息，把无效的信道索引清除掉。
        sl.List.ForEach(
          s => {
            if (s.Channels == null || s.Channels.Count == 0) {
              return;
            }

            var removeList = new List<ushort>();
            for (var i = 0; i < s.Channels.Count; i++) {
              var ci = s.Channels[i];
              if (!Ch.Exists(ci)) {
                removeList.Add(ci);
              }
            }
            // RemoveAll drops every occurrence, so a duplicate in removeList removes nothing on
            // its second pass.
            removeList.ForEach(p => { s.Channels.RemoveAll(a => a == p); });
          });
      }

      using (var ms = new MemoryStream()) {
        using (var w = new BinaryWriter(ms)) {
          // Without the header, the output holds only module data, each module at its raw
          // DataOffset, with no marker in front.
          if (withHeader) {
            Header.W(w);
            // Header.W ends wherever its last field ends, so this seek places the body marker
            // exactly at HeaderLength, as R expects.
            ms.Seek(Header.HeaderLength, SeekOrigin.Begin);
            w.WriteASCIIStringEx(DataLayoutHeader.BLOCKBODYFLAG, 4);
          }

          ModuleDatas.ForEach(
            m => {
              // This uses the same position rule as R; MemoryStream zero-fills any gap a forward
              // seek leaves between modules.
              var pos = withHeader ? Header.HeaderLength + 4 + m.DMI.DataOffset : m.DMI.DataOffset;
              ms.Seek(pos, SeekOrigin.Begin);
              m.W(w);
            });

          // Seeking alone does not change Length, so a position beyond the written data extends
          // the stream before ToArray copies it.
          if (w.BaseStream.Position > w.BaseStream.Length) {
            w.BaseStream.SetLength(w.BaseStream.Position);
          }

          return ms.ToArray();
        }
      }
    }

    /// <summary>
    /// This matches the module's own Index property, not its table entry; null comes back both when
    /// no module has that index and when the module there is not a T.
    /// </summary>
    public T Get<T>(byte index) where T : ModuleData {
      return ModuleDatas.FirstOrDefault(a => a.Index == index) as T;
    }
    /// <summary>
    /// Returns the first module assignable to T, or null; if two modules share a type, only the
    /// earlier one in table order is found.
    /// </summary>
    public T Get<T>() where T : ModuleData {
      return ModuleDatas.FirstOrDefault(a => a is T) as T;
    }

    /// <summary>
    /// Codes are matched after ToUpper, so case does not matter; each module gets its table entry,
    /// whose parameter bytes ModuleData parses during construction.
    /// </summary>
    private static ModuleData CreateModule(DataLayoutModuleInfo dmi) {
      switch (dmi.Code.ToUpper()) {
        case "BI":
          // 基础信息模块。
          return new ModuleDataBasicInfo(dmi);
        case "BC":
          // 基础配置模块。
          return new ModuleDataBasicConfig(dmi);
        case "ZD":
          // 区域信息模块。
          return new ModuleDataZone(dmi);
        case "SM":
          // 短消息模块。
          return new ModuleDataShortMessage(dmi);
        case "CT":
          // 联系人模块。
          return new ModuleDataContact(dmi);
        case "SL":
          // 扫描表模块。
          return new ModuleDataScanList(dmi);
        case "CH":
          // 信道模块。
          return new ModuleDataChannel(dmi);
        case "KF":
          // 热键模块。
          return new ModuleDataKF(dmi);
        case "RG":
          // 群列表模块。
          return new ModuleDataRg(dmi);
        case "EC":
          // 加密信息模块。
          return new ModuleDataEncrypt(dmi);
        case "DM":
          // 双音多频模块。
          return new ModuleDataDTMF(dmi);
        case "ES":
          // 数字遇救系统模块。
          return new ModuleDataDigitEmergencySystem(dmi);
        case "DR":
          // DMR设置模块。
          return new ModuleDataDMRSetting(dmi);
        case "PT":
          // 一键呼叫模块。
          return new ModuleDataPushToCall(dmi);
        case "GP":
          // GPS模块。
          return new ModuleDataGPS(dmi);
        case "MU":
          // 菜单模块。
          return new ModuleDataMenu(dmi);
        case "RM":
          // 漫游模块。
          return new ModuleDataRoaming(dmi);
        case "VF":
          // VFO模块。
          return new ModuleDataVFO(dmi);
        default:
          // 不支持的模块。
          return null;
      }
    }
  }
}

/*
 * Loads and saves the quick-message block. ParserParamBytes reads sizes and the per-message
 * content limit MAX_MSG_INFO_LEN; R reads a 4-byte header and ValidCnt records, each an index, a
 * content byte length, two reserved bytes and GBK content padded to the limit. W sorts MsgList by
 * Index and writes it in that layout, while Add, Get, Sort and Clear edit or query MsgList.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Helpers;

namespace Ralmevik.TELDAREL.Cps.Data
{
    /// <summary>
    /// 快捷短信
    /// </summary>
    sealed class ModuleDataShortMessage : ModuleData
    {
        public override string ShortName
        {
            get
            {
                return "SM";
            }
        }

        public override byte Index
        {
            get
            {
                return 4;       // CPS中0x04
            }
        }

        /// <summary>
        /// 数据大小
        /// </summary>
        public ushort SIZE_OF_SM_List { get; private set; }

        /// <summary>
        /// 最大总数（其中该信息源定待商榷1000）
        /// </summary>
        public ushort MAX_SM_LIST_LEN { get; private set; }

        /// <summary>
        /// 单条数据大小
        /// </summary>
        public ushort SIZE_OF_MESSAGE_INFO { get; private set; }

        /// <summary>
        /// 单条内容长度
        /// </summary>
        public byte MAX_MSG_INFO_LEN { get; private set; }


        /// <summary>
        /// 有效总数
        /// </summary>
        public ushort ValidCnt { get; private set; }

        /// <summary>
        /// 保留1
        /// </summary>
        public byte R1 { get; private set; }

        /// <summary>
        /// 保留2
        /// </summary>
        public byte R2 { get; private set; }

        /// <summary>
        /// 从1000 开始是暗语状态码
        /// 1001 清除无效警戒状态
        /// 1002 激活警戒状态
        /// </summary>
        public List<FastMsg> MsgList { get; } = new List<FastMsg>();

        public ModuleDataShortMessage(DataLayoutModuleInfo dmi) : base(dmi)
        {
        }

        protected override void ParserParamBytes(BinaryReader r)
        {
            SIZE_OF_SM_List = r.ReadUInt16();
            MAX_SM_LIST_LEN = r.ReadUInt16();
            SIZE_OF_MESSAGE_INFO = r.ReadUInt16();
            MAX_MSG_INFO_LEN = r.ReadByte();        // 位于第9字节，其中第99，100字节做保留8W,9W内存用，此处并未读取
        }

        /// <summary>
        /// Each record spans 4 + MAX_MSG_INFO_LEN bytes: with a limit of 100 and 12 content bytes,
        /// R reads the 12 and skips 88. A length above the limit gives a negative skip, so nothing
        /// is skipped.
        /// </summary>
        public override void R(BinaryReader r)
        {
            ValidCnt = r.ReadUInt16();
            R1 = r.ReadByte();
            R2 = r.ReadByte();

            for (int i = 0; i < ValidCnt; i++)
            {
                var item = new FastMsg();
                item.Index = r.ReadByte();
                var contentLength = r.ReadByte();
                item.Reserved1 = r.ReadByte();
                item.Reserved2 = r.ReadByte();

                // 内容
                item.Content = r.ReadStringGBK(contentLength, true);

                int skip = MAX_MSG_INFO_LEN - contentLength;
                if (skip > 0)
                {
                    r.ReadBytes(skip);
                }

                MsgList.Add(item);
            }
        }

        public override void W(BinaryWriter w)
        {
            // The count is written before sorting; Sort only reorders MsgList, so the count still
            // matches the records written.
            w.Write((ushort)MsgList.Count);
            w.Write(R1);
            w.Write(R2);

            // 排序，确保index不会重复
            Sort();

            for (int i = 0; i < MsgList.Count; i++)
            {
                var item = MsgList[i];
                w.Write(item.Index);

                // 计算内容字节大小
                byte[] contentBytes = Encoding.GetEncoding("GBK").GetBytes(item.Content);
                // The stored length is capped at the limit, e.g. 130 GBK bytes with a limit of 100
                // gives 100; the length counts bytes, not characters.
                byte len = (byte)(contentBytes.Length > MAX_MSG_INFO_LEN ? MAX_MSG_INFO_LEN : contentBytes.Length);
                w.Write(len);

                // 保留字段1
                w.Write(item.Reserved1);

                // 保留字段2
                w.Write(item.Reserved2);

                // 快捷短信 字节大小
                w.WriteStringGBKWithMaxLength(item.Content, MAX_MSG_INFO_LEN);
            }
        }

        /// <summary>
        /// Picks the smallest Index from 1 up to MAX_SM_LIST_LEN not already used, e.g. existing
        /// {1, 3} gives 2, and returns null when every number in range is taken. The message length
        /// is not checked here; W caps it when saving.
        /// </summary>
        public FastMsg Add(string msg)
        {
            int index = 0;

            // 找存在的最小index
            int candidate = 1;
            for (; candidate <= MAX_SM_LIST_LEN; candidate++)
            {
                if (!MsgList.Exists(a => a.Index == candidate))
                {
                    index = candidate;
                    break;
                }
            }

            if (index == 0)
            {
                return null;
            }

            var msgInfo = new FastMsg()
            {
                Index = (byte)index,
                Content = msg
            };

            MsgList.Add(msgInfo);
            return msgInfo;
        }

        /// <summary>
        /// 获取快捷短信（非WEB规定的序号 Index）
        /// </summary>
        /// <param name="idx"></param>
        /// <returns></returns>
        public FastMsg Get(ushort idx)
        {
            // Matches the stored Index, skips null entries, and returns null when nothing matches.
            return MsgList.FirstOrDefault(a => a != null && a.Index == idx);
        }

        /// <summary>
        /// Orders by Index ascending; entries with equal indexes are kept, not merged.
        /// </summary>
        public void Sort()
        {
            // 按照TAG升序排列
            MsgList.Sort(new Comparison<FastMsg>((a, b) =>
            {
                return a.Index.CompareTo(b.Index);
            }));
        }

        /// <summary>
        /// Empties MsgList only; R1, R2 and the limits are kept for the next save.
        /// </summary>
        public void Clear()
        {
            MsgList.Clear();
        }
    }
}

/*
 * Edits one one-touch entry through three drop-downs (contact, action type, message). The
 * constructor binds each list once, from the open file's data or the fixed type table. Bind stores
 * the entry and selects the matching item in each list, and the selection handlers write the
 * user's choices back into that same entry object. _isBinding is raised while Bind sets
 * selections, so the handlers neither overwrite the entry nor reset the other lists during
 * binding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.DTO;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    internal partial class UcPta : UserControl
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public UcPta()
        {
            InitializeComponent();
            Init();
        }

        private void Init()
        {
            // With no file open the contact and message lists stay unbound.
            if (App.Instance.CurrentFile == null) return;
            var md_ct = App.Instance.CurrentFile.Data.Ct;
            var md_sms = App.Instance.CurrentFile.Data.Get<ModuleDataShortMessage>();
            ddl_Contact.DataSource = md_ct.L;
            ddl_Msg.DataSource = md_sms.MsgList;
            ddl_Type.DataSource = PtaTypes;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="ota">一键呼叫信息</param>
        public void Bind(OneTouchAccesInfo ota)
        {
            _ota = ota;

            // Must be set before any selection changes, since each SetDDLValue call below raises
            // SelectedIndexChanged.
            _isBinding = true;
            // For example, an entry with Index 3 gets the title "一键呼叫3".
            groupBox1.Text = string.Format("一键呼叫{0}", ota.Index);

            SetDDLValue(ddl_Contact, (o) =>
            {
                var d = (o as PCallInfo);
                if (d == null) return false;
                return d.Idx == ota.ContactId;
            });

            SetDDLValue(ddl_Msg, (o) =>
            {
                var d = (o as FastMsg);
                if (d == null) return false;
                return d.Index == ota.ShortMsgId;
            });

            SetDDLValue(ddl_Type, (o) =>
            {
                var d = (o as LangchangeAbleText<byte>);
                if (d == null) return false;
                return ota.FuncIndex == d.Value;
            });
            // Cleared only after all three lists are set, so later user changes reach _ota.
            _isBinding = false;
        }

        private void SetDDLValue(ComboBox ddl, Func<object, bool> func)
        {
            // Stays -1 when no item matches, so a stored id missing from the list clears the
            // selection.
            var selIndex = -1;
            for (var i = 0; i < ddl.Items.Count; i++)
            {
                var o = ddl.Items[i];
                if (func.Invoke(o))
                {
                    selIndex = i;
                    break;
                }
            }
            if (ddl.Items.Count > 0)
            {
                ddl.SelectedIndex = selIndex;
            }
            else
            {
                ddl.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// The handlers treat SelectedIndex 1 as the message action, so the order here must match
        /// Value: index 0 is call (0) and index 1 is message (1).
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> PtaTypes = new List<LangchangeAbleText<byte>>
        {
            new LangchangeAbleText<byte>{Text="呼叫", TextToken="OneKeyCallModel.PtaTypes.0", Value=0},
            new LangchangeAbleText<byte>{Text="短信", TextToken="OneKeyCallModel.PtaTypes.1", Value=1},
        };

        private void ddl_Contact_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isBinding) return;
            if (_ota == null) return;
            if (ddl_Contact.SelectedItem == null)
            {
                _ota.ContactId = 0;
                return;
            }
            var v = (ddl_Contact.SelectedItem as PCallInfo);
            if (v == null)
            {
                _ota.ContactId = 0;
                return;
            }
            _ota.ContactId = v.Idx;
            // These programmatic changes run while _isBinding is false, so the type and message
            // handlers also fire and rewrite FuncIndex and ShortMsgId.
            ddl_Type.SelectedIndex = 0;
            // Contacts of type AllCall are locked to the call action.
            ddl_Type.Enabled = v.Type != PCallInfoType.AllCall ? true : false;
            if (ddl_Msg.Items.Count > 0)
            {
                ddl_Msg.SelectedIndex = 0;
            }
            else
            {
                ddl_Msg.SelectedIndex = -1;
            }
            // The type was just reset to index 0, so whenever the type list has items this leaves
            // the message list disabled.
            ddl_Msg.Enabled = (v.Type != PCallInfoType.AllCall && ddl_Type.SelectedIndex == 1);
        }

        private void cb_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isBinding) return;
            // Runs before the _ota check so the message list follows the type even when no entry
            // is bound.
            ddl_Msg.Enabled = ddl_Type.SelectedIndex == 1;
            if (_ota == null) return;
            if (ddl_Type.SelectedItem == null)
            {
                _ota.FuncIndex = 0;
                return;
            }
            var v = (ddl_Type.SelectedItem as LangchangeAbleText<byte>);
            if (v == null)
            {
                _ota.ContactId = 0;
                return;
            }
            _ota.FuncIndex = v.Value;
        }

        private void ddl_Msg_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isBinding) return;
            if (_ota == null) return;
            if (ddl_Msg.SelectedItem == null)
            {
                _ota.ContactId = 0;
                return;
            }
            var v = (ddl_Msg.SelectedItem as FastMsg);
            if (v == null)
            {
                _ota.ContactId = 0;
                return;
            }
            _ota.ShortMsgId = v.Index;
        }
        private bool _isBinding;
        /// <summary>
        /// The entry is changed in place; until Bind runs it is null and the handlers change
        /// nothing.
        /// </summary>
        private OneTouchAccesInfo _ota;
    }
}

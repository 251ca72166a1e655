/*
 * Edits receive groups. The left list shows each group in the module data, and the right list
 * shows every group-call contact with a checkbox for membership in the selected group. BindData
 * rebuilds the left list and resets both counters. Selecting a group fills the right list. Ticking
 * or unticking a contact edits that group's IndexOfPhoneList in place. Create, delete and clear
 * change the module data first and then rebind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.Properties;
using Ralmevik.Cps.Helpers;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    internal partial class FrmRcvGroupModule : frm_PageBase
    {
        /// <summary>
        /// Chooses which bulk checkbox change DoActionToList applies to every contact row.
        /// </summary>
        private enum ActionType : byte
        {
            SelAll,
            SelReverse,
            SelClear,
        }

        /// <summary>
        /// Placeholder shown in both counter labels whenever nothing is bound; the designer also
        /// assigns it.
        /// </summary>
        private const string NoneText = "- / -";

        private readonly RcvGroupModule _m;

        /// <summary>
        /// Set only by ChangeLanguage and used to translate contact type names, so it must be set
        /// before a group is selected.
        /// </summary>
        private I18n Lang;

        /// <summary>
        /// Binds at once only when data already exists; otherwise a data-changed event or
        /// activation binds later.
        /// </summary>
        public FrmRcvGroupModule(RcvGroupModule m) : base(m)
        {
            InitializeComponent();
            TableLayoutControlEx.UseDoubleBuffer(lv_lists);
            TableLayoutControlEx.UseDoubleBuffer(lv_Channels);
            _m = m;
            if (_m.Data != null)
                BindData();
        }


        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            Lang = lang;
            btn_Create.Text = lang.GetString("RcvGroupModule.Create");
            mm_Del.Text = lang.GetString("RcvGroupModule.Del");
            btn_DelAll.Text = lang.GetString("RcvGroupModule.Clear");
            btn_SelAll.Text = lang.GetString("RcvGroupModule.SelAll");
            btn_SelInver.Text = lang.GetString("RcvGroupModule.SelReserv");
            btn_SelClear.Text = lang.GetString("RcvGroupModule.SelClear");

            colCtIndex.Text = lang.GetString("RcvGroupModule.colCtIndex.Text");
            colCtName.Text = lang.GetString("RcvGroupModule.colCtName.Text");
            colCtType.Text = lang.GetString("RcvGroupModule.colCtType.Text");
            columnHeader1.Text = lang.GetString("RcvGroupModule.columnHeader1.Text");
        }

        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            BindData();
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            if (_m.Data != null)
                BindData();
        }

        /// <summary>
        /// Marshals itself onto the UI thread through Invoke. It empties the contact list, so no
        /// group shows members until one is selected again.
        /// </summary>
        private void BindData()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(BindData));
                return;
            }
            lv_lists.Items.Clear();
            lv_Channels.Items.Clear();
            lbl_Info.Text = NoneText;
            lbl_Cnt.Text = NoneText;


            // Returning here leaves both labels at NoneText.
            if (_m.Data?.List == null) return;
            var data = _m.Data.List;
            lv_lists.BeginUpdate();
            lv_lists.Items.Clear();
            if (data.Count > 0)
                data.ForEach(d =>
                {
                    // The row text is the group Index, and Tag keeps the RgInfo that the selection
                    // and delete handlers read back.
                    var item = new ListViewItem(d.Index.ToString()) { Tag = d, ImageIndex = 0 };
                    lv_lists.Items.Add(item);
                });

            lv_lists.EndUpdate();
            // Shows used versus allowed groups; for example, 3 groups with a limit of 64 reads "3
            // / 64".
            lbl_Info.Text = $@"{data.Count} / {_m.Data.MAX_RX_GRP_LIST_CNT}";
        }

        private void lv_lists_SelectedIndexChanged(object sender, EventArgs e)
		{
			var rg = lv_lists.GetSelectedTag<RgInfo>();
			// When the selection is cleared, the contact list keeps its previous rows.
			if (rg == null) return;

			lv_Channels.BeginUpdate();
			lv_Channels.Items.Clear();

			ModuleDataContact contacts = _m.CpsFile.Data.Ct;
			if (contacts == null)
			{
				lv_Channels.EndUpdate();
				return;
			}

			// Only group-call contacts are listed, so other contact types can't be made members
			// here.
			var groupCalls = contacts.L.Where(a => a.Type == PCallInfoType.GroupCall).ToList();

			groupCalls.ForEach(c =>
			{
				// The index column is left empty, and the tick comes from matching the contact Idx
				// against the group's member indexes.
				ListViewItem item = new ListViewItem(new[] { null, c.Name, Lang.GetString(c.Type.ToString()) }) { Tag = c, Checked = rg.IndexOfPhoneList.Exists(a => a == c.Idx) };
				lv_Channels.Items.Add(item);
			});

			lv_Channels.EndUpdate();

			UpdateCntInfo(rg);
		}

        /// <summary>
        /// The counts come from the list view rather than from rg, so they reflect the ticks
        /// currently shown.
        /// </summary>
        private void UpdateCntInfo(RgInfo rg)
        {
            var fmtStr = _m.ModuleService.I18N.GetString("RcvGroupModule.SelectedText");
            lbl_Cnt.Text = string.Format(fmtStr, lv_Channels.Items.Count, lv_Channels.CheckedItems.Count, lv_Channels.Items.Count);
        }

        /// <summary>
        /// A null result from Create leaves everything unchanged. Otherwise the rebind shows the
        /// new group and clears the selection.
        /// </summary>
        private void btn_Create_Click(object sender, EventArgs e)
        {
            var data = _m.Data;
            if (data == null) return;

            var item = data.Create();
            if (item == null) return;

            BindData();
        }

        private void lv_Channels_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Rows without a PCallInfo tag are ignored.
            var ct = e.Item.Tag as PCallInfo;
            if (ct == null) return;

            var rg = lv_lists.GetSelectedTag<RgInfo>();
            if (rg == null) return;

            var isMember = rg.IndexOfPhoneList.Exists(a => a == ct.Idx);
            if (e.Item.Checked)
            {
                // A contact is added only when it is not already a member and the list is below
                // MAX_RX_GRP_LIST_MEMBER; an existing member keeps its tick, otherwise the tick is
                // undone, and setting Checked raises this handler again through the unchecked branch.
                if (!isMember && rg.IndexOfPhoneList.Count < _m.Data.MAX_RX_GRP_LIST_MEMBER)
                    rg.IndexOfPhoneList.Add(ct.Idx);
                else if (!isMember) e.Item.Checked = false;
            }
            else
            {
                // Only the first matching Idx is removed. An untick for a non-member, such as a
                // tick undone at the limit, matches nothing and changes no data.
                for (var i = 0; i < rg.IndexOfPhoneList.Count; i++)
                {
                    if (rg.IndexOfPhoneList[i] != ct.Idx) continue;
                    rg.IndexOfPhoneList.RemoveAt(i);
                    break;
                }
            }

            UpdateCntInfo(rg);
        }

        private void btn_SelAll_Click(object sender, EventArgs e)
        {
            DoActionToList(ActionType.SelAll);
        }

        private void btn_SelInver_Click(object sender, EventArgs e)
        {
            DoActionToList(ActionType.SelReverse);
        }

        private void btn_SelClear_Click(object sender, EventArgs e)
        {
            DoActionToList(ActionType.SelClear);
        }

        /// <summary>
        /// Each Checked change raises lv_Channels_ItemChecked, so the member limit still applies.
        /// With a limit of 16, an empty group and 20 rows, SelAll leaves only the first 16 ticked.
        /// </summary>
        private void DoActionToList(ActionType type)
        {
            foreach (ListViewItem item in lv_Channels.Items)
            {
                switch (type)
                {
                    case ActionType.SelAll:
                        item.Checked = true;
                        break;
                    case ActionType.SelReverse:
                        item.Checked = !item.Checked;
                        break;
                    case ActionType.SelClear:
                        item.Checked = false;
                        break;
                    default:
                        // Unreachable for the three defined values.
                        throw new ArgumentOutOfRangeException(nameof(type), type, null);
                }
            }
        }

        private void mm_Del_Click(object sender, EventArgs e)
        {
            if (lv_lists.SelectedIndices.Count <= 0) return;
            if (MessageBoxEx.Confirm("G.ConfirmTitle", "RcvGroupModule.DelSelectedConfirm") != DialogResult.Yes) return;

            // Items are removed only from the data, so the selected indices stay valid until
            // BindData rebuilds the list.
            for (var i = 0; i < lv_lists.SelectedIndices.Count; i++)
            {
                var index = lv_lists.SelectedIndices[i];
                var v = lv_lists.Items[index].Tag as RgInfo;
                if (v == null) continue;
                _m.Data.List.Remove(v);
            }
            BindData();
        }

        private void btn_DelAll_Click(object sender, EventArgs e)
        {
            if (_m.Data?.List == null || _m.Data.List.Count <= 0) return;
            if (MessageBoxEx.Confirm("G.ConfirmTitle", "RcvGroupModule.DelAllConfirm") != DialogResult.Yes) return;
            // The list is emptied through Data.Clear rather than directly, and the rebind then
            // shows "0 / limit".
            _m.Data.Clear();
            BindData();
        }
    }
}

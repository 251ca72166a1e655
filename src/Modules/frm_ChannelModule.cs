/*
 * Edits the channel list of the loaded radio data file in a docked page. A tree groups the
 * available channels by analog, PDT and DMR type, and a grid lists them; BindData rebuilds both
 * from MData.ChannelList. Creating, cloning and batch creating add channels through MData. The
 * three single and batch delete paths each remove channels, append one placeholder per removal so
 * the list keeps its length, and strip the removed numbers from zone, scan and roaming lists. They
 * then renumber the rest so that each channel's Index equals its position. The Edit column opens a
 * reused popup editor for the channel's kind, and the tick column collects channels into listDel
 * for batch deletion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using WeifenLuo.WinFormsUI.Docking;
using PopupControl;
using Ralmevik.TELDAREL.Cps.Properties;
using Ralmevik.TELDAREL.Cps.DTO;
using System.Windows.Forms.VisualStyles;

namespace Ralmevik.TELDAREL.Cps.Modules
{
	/// <summary>
	/// 信道编辑
	/// </summary>
	internal class frm_ChannelModule : frm_PageBase
	{
		/// <summary>
		/// Module whose MData (header flags and channel list) and CpsFile (zones, scan lists,
		/// roaming lists) every handler here reads and changes.
		/// </summary>
		private readonly ChannelModule _m;

		/// <summary>
		/// Root nodes captured in the constructor. BindData may detach one from the tree when the
		/// header lacks its kind, and the field still lets its children be cleared and its text
		/// set.
		/// </summary>
		private readonly TreeNode na;
		private readonly TreeNode np;
		private readonly TreeNode nd;

		/// <summary>
		/// One editor per channel kind, created once and reused; CellContentClick wraps a popup
		/// around one of them on demand.
		/// </summary>
		private readonly UcChannelAn _ucAn = new UcChannelAn();
		private readonly UcChannelDi _ucDi = new UcChannelDi();

		/// <summary>
		/// Channels whose colBox tick is set, kept in step with the ticks by CellContentClick.
		/// btnDel deletes these, and every rebind empties the list because rebinding drops the
		/// ticks.
		/// </summary>
		private readonly List<ChannelData> listDel = new List<ChannelData>();

		public frm_ChannelModule(ChannelModule m) : base(m)
		{
			InitializeComponent();

			TableLayoutControlEx.UseDoubleBuffer(dgv_Channels);

			dgv_Channels.AutoGenerateColumns = false;

			TableLayoutControlEx.UseDoubleBuffer(this.dgv_Channels);
			TableLayoutControlEx.UseDoubleBuffer(this.treeView1);

			// Root order is fixed in InitializeComponent: analog, PDT, DMR.
			na = treeView1.Nodes[0];
			np = treeView1.Nodes[1];
			nd = treeView1.Nodes[2];

			this.mm_CreateChannel.Enabled = false;//默认为不可用状态，只有等数据列表初始化以后才能使用
            #region 信道属性窗口

            // When an editor confirms, its popup closes, the application is told the data changed,
            // and the grid repaints to show the edited values.
            _ucAn.OnOk += (s, e) =>
			{
				if (_popup1 != null)
				{
					_popup1.Hide();
				}

				App.Instance.ThrowDataChangeToUI();

				dgv_Channels.Refresh();
			};

			_ucDi.OnOk += (s, e) =>
			{
				if (_popup1 != null)
				{
					_popup1.Hide();
				}

				App.Instance.ThrowDataChangeToUI();

				dgv_Channels.Refresh();
			};

			// Refresh only repaints the grid; nothing is rebound and the tree is not touched.
			_ucAn.OnRefresh += (s, e) =>
			{
				dgv_Channels.Refresh();
			};

			_ucDi.OnRefresh += (s, e) =>
			{
				dgv_Channels.Refresh();
			};
			#endregion

            // _m must be set before BindData, which reads MData and CpsFile through it.
            this._m = m;
			BindData();
		}

		/// <summary>
		/// The tree and grid are rebuilt whenever the module's data object is replaced.
		/// </summary>
		protected override void Module_DataObjectChanged(object sender, EventArgs e)
		{
			BindData();
		}

		public override void ChangeLanguage(I18n lang)
		{
			base.ChangeLanguage(lang);

			// Each root is renamed only while the tree is not disposed; a root that BindData
			// detached still gets its text.
			if (na != null && !treeView1.IsDisposed)
			{
				na.Text = _m.ModuleService.I18N.GetString("ChannelModule.Tree.NodeA");
			}
			if (nd != null && !treeView1.IsDisposed)
			{
				nd.Text = _m.ModuleService.I18N.GetString("ChannelModule.Tree.NodeD");
			}
			if (np != null && !treeView1.IsDisposed)
			{
				np.Text = _m.ModuleService.I18N.GetString("ChannelModule.Tree.NodeP");
			}

			mm_CreateChannel.Text = _m.ModuleService.I18N.GetString("ChannelModule.CreateChannel");
			mm_CreateA.Text = _m.ModuleService.I18N.GetString("ChannelModule.CreateA");
			mm_CreatePDT.Text = _m.ModuleService.I18N.GetString("ChannelModule.CreateD");
			mm_CreateDMR.Text = _m.ModuleService.I18N.GetString("ChannelModule.CreateDMR");
			btn_BatchAdd.Text = _m.ModuleService.I18N.GetString("ChannelModule.BatchAdd");
			mm_Remove.Text = _m.ModuleService.I18N.GetString("ChannelModule.DelSelected");
			btn_DelAll.Text = _m.ModuleService.I18N.GetString("Main.DelAll");
            btnDel.Text = _m.ModuleService.I18N.GetString("ChannelModule.Del");

			ctx_CreateAn.Text = _m.ModuleService.I18N.GetString("ChannelModule.CreateA");
			ctx_CreatePDT.Text = _m.ModuleService.I18N.GetString("ChannelModule.CreateD");
			ctx_CreateDMR.Text = _m.ModuleService.I18N.GetString("ChannelModule.CreateDMR");
			ctx_Open.Text = _m.ModuleService.I18N.GetString("ChannelModule.OpenEditor");
			ctx_Clone.Text = _m.ModuleService.I18N.GetString("ChannelModule.Clone");
			ctx_Del.Text = _m.ModuleService.I18N.GetString("ChannelModule.DelSelected");
			ctx_MutiCreate.Text = _m.ModuleService.I18N.GetString("ChannelModule.BatchClone");

			colIndex.HeaderText = _m.ModuleService.I18N.GetString("ChannelModule.Grid.Index.Text");
			colName.HeaderText = _m.ModuleService.I18N.GetString("ChannelModule.Grid.Name.Text");
			colBox.HeaderText = _m.ModuleService.I18N.GetString("ChannelModule.Grid.Box.Text");
			// NullValue is the text a button cell shows when it has no value. That is every Edit
			// cell, since col_Edit has no DataPropertyName.
			col_Edit.DefaultCellStyle.NullValue = _m.ModuleService.I18N.GetString("ChannelModule.Grid.Edit.Text");
			col_Edit.HeaderText = _m.ModuleService.I18N.GetString("ChannelModule.Grid.Edit.Text");
			colChanType.HeaderText = _m.ModuleService.I18N.GetString("ChannelModule.Grid.ChanType.Text");
			colRxFreq.HeaderText = _m.ModuleService.I18N.GetString("ChannelModule.Grid.RxFreq.Text");
			colTxFreq.HeaderText = _m.ModuleService.I18N.GetString("ChannelModule.Grid.TxFreq.Text");

			_ucAn.ChangeLanguage(lang);
			_ucDi.ChangeLanguage(lang);
		}

		private void BindData()
		{
			// A call from another thread is sent to the UI thread through Invoke, which waits
			// until the rebind has run.
			if (InvokeRequired)
			{
				Invoke(new MethodInvoker(BindData));
				return;
			}
			// Clearing DataSource first leaves the grid empty when no data object is loaded. It also
			// drops the ticks of colBox, which is not data-bound, so listDel is emptied with them.
			dgv_Channels.DataSource = null;
			listDel.Clear();
			if (_m.MData == null) return;
            mm_CreateChannel.Enabled = true;
            // A root whose kind the header does not enable is taken off the tree, and the create
            // items for that kind are hidden below.
            if (!this._m.MData.DMI.Header.AnalogFlag)
				na.Remove();
			if (!this._m.MData.DMI.Header.PDTFlag)
				np.Remove();
			if (!this._m.MData.DMI.Header.DMRFlag)
				nd.Remove();

			mm_CreateA.Visible = _m.MData.DMI.Header.AnalogFlag;
			ctx_CreateAn.Visible = _m.MData.DMI.Header.AnalogFlag;

			mm_CreatePDT.Visible = _m.MData.DMI.Header.PDTFlag;
			ctx_CreatePDT.Visible = _m.MData.DMI.Header.PDTFlag;

			mm_CreateDMR.Visible = _m.MData.DMI.Header.DMRFlag;
			ctx_CreateDMR.Visible = _m.MData.DMI.Header.DMRFlag;

            // FindAll returns a new list, so the grid is bound to a snapshot, and channels added
            // to ChannelList later appear only after another BindData.
            var list = _m.MData.ChannelList.FindAll(a => a.Available);
			if (list.Count > 0)
			{
     
				dgv_Channels.DataSource = list;//信道的列表
				// Each zone with no channels gets the first available channel's number, so no zone
				// stays empty while a channel exists. For example, an empty zone with first
				// channel Index 0 becomes [0].
				for (int i = 0; i < _m.CpsFile.Data.Zn.ZoneInfoList.Count; i++)
				{
					if (_m.CpsFile.Data.Zn.ZoneInfoList[i].ChannelList.Count == 0)
					{
						_m.CpsFile.Data.Zn.ZoneInfoList[i].ChannelList.Add(list[0].Index);
					}
				}
			}

			//指示
			label1.Text = $"{list.Count} / {_m.MData.MAX_CHANNEL_NUM}";

			// BeginUpdate holds repainting until EndUpdate, while all three roots are emptied and
			// refilled.
			treeView1.BeginUpdate();

			na.Nodes.Clear();

			np.Nodes.Clear();

			nd.Nodes.Clear();

			list.ForEach(c =>
			{
                // The name "n_" plus Index lets ReBindTreeNode find the node. Image index Type - 1
                // maps types 1, 2 and 3 to images 0, 1 and 2 of imageList1.
                var nn = new TreeNode(c.Name)
                {
                    Name = "n_" + c.Index.ToString(),
					Tag = c,
                    ImageIndex = c.Type - 1,
                    SelectedImageIndex = c.Type - 1,
					ContextMenuStrip = ctx_Menu,
                };
				// A channel whose Type matches none of the three kinds gets no node.
				if (c.Type == (int)ChannelTypes.ANA)
				{
					na.Nodes.Add(nn);
				}
				else if (c.Type == (int)ChannelTypes.PDT)
				{
					np.Nodes.Add(nn);
				}
				else if (c.Type == (int)ChannelTypes.DMR)
				{
					nd.Nodes.Add(nn);
				}
            
			});
			treeView1.ExpandAll();

			treeView1.EndUpdate();
		}

		/// <summary>
		/// Nothing is gathered here: the handlers change channel, zone, scan and roaming data in
		/// place as the user acts.
		/// </summary>
		public override void CollectValues()
		{
		}

		private void dgv_Channels_SelectionChanged(object sender, EventArgs e)
		{
			BindrowData();
        
		}
		/// <summary>
		/// 读取当前选中的数据
		/// </summary>
		private void BindrowData()
		{
			// The first selected row's ChannelData becomes _curChannelInfo. With no selection, or
			// a row bound to something else, the previous value is kept.
			var rows = dgv_Channels.SelectedRows;
			if (rows == null || rows.Count == 0) return;
			var c = rows[0].DataBoundItem as ChannelData;
			if (c == null) return;
			_curChannelInfo = c;
		}

		//读取最后一行
		private void BindLastRowData()
		{
			// The template is the last available channel in ChannelList order, whatever row is
			// selected.
			var c = _m.MData.ChannelList.FindAll(a => a.Available).Last();
			if (c == null) return;
			_curChannelInfo = c;
		}

		/// <summary>
		/// Popup last built, around either editor; it is replaced when the other editor is needed.
		/// </summary>
		private Popup _popup1;
		private ChannelData _curChannelInfo;
		/// <summary>
		/// Tone strings read from the analog editor just before its popup shows, for _popup1Opening
		/// to pass back.
		/// </summary>
		private string _popup1_Txstr;
		private string _popup1_Rxstr;
		/// <summary>
		/// 删除所有项
		/// </summary>
		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			if (_m.MData == null) return;
			var list = _m.MData.ChannelList.FindAll(a => a.Available);
			if (list == null || list.Count <= 0) return;
			if (MessageBoxEx.Confirm("G.ConfirmTitle", "ChannelModule.DelAllConfirm") != DialogResult.Yes)
				return;
			// The selection is dropped, since its channel may no longer exist after Clear.
			_curChannelInfo = null;
			this._m.MData.Clear();
			// Every zone is emptied and its ChannelNum set to match, which is 0.
			for (int i = 0; i < _m.CpsFile.Data.Zn.ZoneInfoList.Count; i++)
			{
				_m.CpsFile.Data.Zn.ZoneInfoList[i].ChannelList.Clear();
				_m.CpsFile.Data.Zn.ZoneInfoList[i].ChannelNum = (ushort)_m.CpsFile.Data.Zn.ZoneInfoList[i].ChannelList.Count;
			}
			// Scan and roaming lists let go of every channel that Clear did not keep, as a single
			// delete does.
			foreach (var c in list.Where(a => !_m.MData.ChannelList.Contains(a)))
			{
				foreach (var s in _m.CpsFile.Data.Sl.List)
				{
					s.Channels.Remove(c.Index);
					MoveScanChannels(s, c.Index, null);
				}
				foreach (var r in _m.CpsFile.Data.Roaming.List)
					r.Channels.Remove((short)c.Index);
			}
			// The rebind drops all ticks, so their list goes too; zones left empty are refilled by
			// BindData if Clear kept any channel.
			listDel.Clear();
			BindData();
		}

		private void mm_Remove_Click(object sender, EventArgs e)
		{
			DelCurrent();
		}

		private void mm_Clone_Click(object sender, EventArgs e)
		{
			if (_m.MData == null) return;
			// No copy is made once the available count has reached MAX_CHANNEL_NUM.
			if (_m.MData.ChannelList.FindAll(a => a.Available).Count >= _m.MData.MAX_CHANNEL_NUM)
			{
				MessageBoxEx.Warn("G.Warn", "ChannelModule.ChannelCreatWarning", _m.MData.MAX_CHANNEL_NUM.ToString());
				return;
			}
      
			// The grid selection is read; with none, an earlier _curChannelInfo is cloned.
			BindrowData();
			if (_curChannelInfo == null)
				return;
		
			// The copy takes the free slot, and its default name, that CreateNew finds.
			var c = _m.MData.CreateByClone(_curChannelInfo);
			var slot = _m.MData.CreateNew(c.Type);
			c.Index = slot.Index;
			c.Name = slot.Name;
			// Writing at position c.Index relies on each channel's position in ChannelList
			// equalling its Index, which the delete paths restore by renumbering.
			_m.MData.ChannelList[c.Index] = c;
			BindData();
		}

		private void toolStripButton2_Click_1(object sender, EventArgs e)
		{
			MutiAdd();
		}

		private void MutiAdd()
		{
			BindLastRowData();
			if (_curChannelInfo == null)
			{
				MessageBoxEx.Warn("G.Warn", "ChannelModule.ChannelSelectWarning");
				return;
			}
			using (var f = new frm_ChannelMutiCreate(_curChannelInfo))
			{
				// The form is rebuilt whatever the dialog result, so channels the dialog added
				// show at once.
				f.ShowDialog(this);
			}
			listDel.Clear();

			BindData();
        
		}

		/// <summary>
		/// 删除当前项
		/// </summary>
		private void DelCurrent()
		{
			// The grid's selected row is deleted. Deletion is refused while only one available
			// channel is left, so at least one remains.
			BindrowData();

			if (_curChannelInfo == null)
				return;

			var list = _m.MData.ChannelList.FindAll(a => a.Available);
			if (list == null || list.Count <= 0) return;

			if (list.Count <= 1)
			{
				MessageBoxEx.Warn("G.Warn", "ChannelModule.DelChannelWarn");
				return;
			}

			// Removal is by reference, so the channel must be the same object held in ChannelList.
			_m.MData.ChannelList.Remove(_curChannelInfo);

			// One placeholder with Index 65535 is appended per removal, so ChannelList keeps its
			// length; renumbering below gives it the last position's number.
			ChannelData dmc = new ChannelData();
			dmc.Index = 65535;
			_m.MData.ChannelList.Add(dmc);

            // Zones drop the deleted number and ChannelNum follows. For example, a zone holding
            // [0, 3, 5] holds [0, 5] with ChannelNum 2 after channel 3 is deleted.
            for (int i = 0; i < _m.CpsFile.Data.Zn.ZoneInfoList.Count; i++)
			{
				_m.CpsFile.Data.Zn.ZoneInfoList[i].ChannelList.Remove(_curChannelInfo.Index);
                //在增加了删除之后需要对信道数量进行更新
				_m.CpsFile.Data.Zn.ZoneInfoList[i].ChannelNum = (ushort)_m.CpsFile.Data.Zn.ZoneInfoList[i].ChannelList.Count;
            }

			// Scan lists drop the number as a member and release priority and transmit channels
			// fixed on it.
			for (int i = 0; i < _m.CpsFile.Data.Sl.List.Count; i++)
			{
				_m.CpsFile.Data.Sl.List[i].Channels.Remove(_curChannelInfo.Index);
				MoveScanChannels(_m.CpsFile.Data.Sl.List[i], _curChannelInfo.Index, null);
			}

            // Roaming lists store numbers as short, so the index is cast to match.
            for (int i = 0; i < _m.CpsFile.Data.Roaming.List.Count; i++)
            {
				_m.CpsFile.Data.Roaming.List[i].Channels.Remove((short)_curChannelInfo.Index);
            }

			//信道重新排序
			List<ScanListInfo> listScan = new List<ScanListInfo>();
			listScan = _m.CpsFile.Data.Sl.List;
			ushort o = 0;
			
			// Each channel takes its position as Index, and every zone, scan and roaming reference
			// to its old number moves with it. With indexes 0, 1, 2, 3 and 1 deleted, [0, 2, 3,
			// 65535] becomes [0, 1, 2, 3]. If ChannelList was in Index order, ascending order
			// means each target number was already freed, so references do not merge.
			foreach (ChannelData c in _m.MData.ChannelList)
			{
				//如果信道顺序不一致的话，就需要更进扫描列表中的数据
				if (c.Index != o)
				{
					//扫描列表处理
					foreach (ScanListInfo s in listScan)
					{
						for (int j = 0; j < s.Channels.Count; j++)
						{
							if (s.Channels[j] == c.Index)
							{
								s.Channels[j] = o;
							}
						}
						// Priority and transmit channels fixed on the old number follow it to the
						// new one.
						MoveScanChannels(s, c.Index, o);
					}

					foreach (ZoneInfo z in _m.CpsFile.Data.Zn.ZoneInfoList)
					{
						for (int i = 0; i < z.ChannelList.Count; i++)
						{
							if (z.ChannelList[i] == c.Index)
							{
                                z.ChannelList[i] = o;
							}
						}
					}

					foreach(RoamingListInfo a in _m.CpsFile.Data.Roaming.List)
					{
						for (int i = 0; i < a.Channels.Count; i++)
						{
							if (a.Channels[i] == c.Index)
							{
								a.Channels[i] = (short)o;
							}
						}
					}

					// Index changes last, after every reference has been compared against the old
					// value.
					c.Index = o;
				}
				o++;
			}

			_m.CpsFile.Data.Sl.List = listScan;
			

			listDel.Clear();
			// The selection is cleared because it points at the deleted channel.
			_curChannelInfo = null;
			BindData();
		
		}

		/// <summary>
		/// Moves a scan list's priority and transmit channels from index from to index to, as its
		/// members move. For a deleted channel (to null) they are unset as in a new list, index 0
		/// and, where fixed on it, mode 0, so they do not pass to the channel taking its number.
		/// </summary>
		private static void MoveScanChannels(ScanListInfo s, ushort from, ushort? to)
		{
			// For example, moving from 7 to 6 turns PriorMode1ChannelIndex 7 into 6 and keeps the
			// mode. From 7 to null with PriorMode1 1, it gives index 0 and mode 0.
			if (s.PriorMode1ChannelIndex == from)
			{
				if (to == null && s.PriorMode1 == 1)
					s.PriorMode1 = 0;
				s.PriorMode1ChannelIndex = to ?? 0;
			}
			if (s.PriorMode2ChannelIndex == from)
			{
				if (to == null && s.PriorMode2 == 1)
					s.PriorMode2 = 0;
				s.PriorMode2ChannelIndex = to ?? 0;
			}
			if (s.TxDesignedChannelIndex == from)
			{
				if (to == null && s.TxDesignedMode == 1)
					s.TxDesignedMode = 0;
				s.TxDesignedChannelIndex = to ?? 0;
			}
		}

		private void DelTreeViewCurrent()
		{
			BindrowData();

			if (this.treeView1.SelectedNode == null)
				return;
			// The channel comes from the selected tree node, not the grid; root nodes carry no
			// Tag, so choosing one does nothing.
			var chd = this.treeView1.SelectedNode.Tag as ChannelData;
			if (chd == null)
				return;

			// The number is kept because renumbering below may change chd.Index.
			ushort deletedIndex = chd.Index;
      
			var list = _m.MData.ChannelList.FindAll(a => a.Available);
			if (list == null || list.Count <= 0) return;

			if (list.Count <= 1)
			{
				MessageBoxEx.Warn("G.Warn", "ChannelModule.DelChannelWarn");
				return;
			}
			// RemoveAt uses Index as the position, relying on each position equalling its Index.
			_m.MData.ChannelList.RemoveAt(deletedIndex);
      
			//增加信道空对象保护
			ChannelData dmc = new ChannelData();
			dmc.Index = 65535;
			_m.MData.ChannelList.Add(dmc);

			for (int i = 0; i < _m.CpsFile.Data.Zn.ZoneInfoList.Count; i++)
			{
				_m.CpsFile.Data.Zn.ZoneInfoList[i].ChannelList.Remove(deletedIndex);
                _m.CpsFile.Data.Zn.ZoneInfoList[i].ChannelNum = (ushort)_m.CpsFile.Data.Zn.ZoneInfoList[i].ChannelList.Count;
            }

			for (int i = 0; i < _m.CpsFile.Data.Sl.List.Count; i++)
			{
				_m.CpsFile.Data.Sl.List[i].Channels.Remove(deletedIndex);
				MoveScanChannels(_m.CpsFile.Data.Sl.List[i], deletedIndex, null);
			}
			for (int i = 0; i < _m.CpsFile.Data.Roaming.List.Count; i++)
			{
				_m.CpsFile.Data.Roaming.List[i].Channels.Remove((short)deletedIndex);
			}

			//信道重新排序
			List<ScanListInfo> listScan = new List<ScanListInfo>();
			listScan = this._m.CpsFile.Data.Sl.List;
			ushort o = 0;

			// Same renumbering as in DelCurrent, with the same example.
			foreach (ChannelData c in _m.MData.ChannelList)
			{
				//如果信道顺序不一致的话，就需要更进扫描列表中的数据
				if (c.Index != o)
				{
					//扫描列表处理
					foreach (ScanListInfo s in listScan)
					{
						for (int j = 0; j < s.Channels.Count; j++)
						{
							if (s.Channels[j] == c.Index)
							{
								s.Channels[j] = o;
							}
						}
						MoveScanChannels(s, c.Index, o);
					}

					foreach (ZoneInfo z in _m.CpsFile.Data.Zn.ZoneInfoList)
					{
						for (int i = 0; i < z.ChannelList.Count; i++)
						{
							if (z.ChannelList[i] == c.Index)
							{
								z.ChannelList[i] = o;
							}
						}
					}


					foreach (RoamingListInfo a in _m.CpsFile.Data.Roaming.List)
					{
						for (int i = 0; i < a.Channels.Count; i++)
						{
							if (a.Channels[i] == c.Index)
							{
								a.Channels[i] = (short)o;
							}
						}
					}



					c.Index = o;
				}
				o++;
			}
			_m.CpsFile.Data.Sl.List = listScan;
			chd = null;
			BindData();
		}

		private void mm_MutiCreate_Click(object sender, EventArgs e)
		{
			MutiAdd();
		}

		private void mm_CreateA_Click(object sender, EventArgs e)
		{
			// Each create item passes its kind's Type value, which also picks the tree image and
			// grid icon.
			AddNew((int)ChannelTypes.ANA);
		}

		private void mm_CreateD_Click(object sender, EventArgs e)
		{
			AddNew((int)ChannelTypes.PDT);//数字
		}

		private void ctx_CreateD_Click(object sender, EventArgs e)
		{
			AddNew((int)ChannelTypes.PDT);
		}

		private void ctx_CreateAn_Click(object sender, EventArgs e)
		{
			AddNew((int)ChannelTypes.ANA);
		}

		private void mm_CreateDMr_Click(object sender, EventArgs e)
		{
			AddNew((int)ChannelTypes.DMR);
		}

		private void ctx_Del_Click(object sender, EventArgs e)
		{
			DelTreeViewCurrent();
		}

		/// <summary>
		/// Opens the editor for the channel of the selected tree node, as its row's Edit cell does.
		/// </summary>
		private void ctx_Open_Click(object sender, EventArgs e)
		{
			// The row is matched by reference between the node's Tag and the row's bound item,
			// then opened as a click on column 0. A channel without a grid row opens nothing.
			var row = dgv_Channels.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.DataBoundItem == treeView1.SelectedNode?.Tag);
			if (row != null)
				dgv_Channels_CellContentClick(dgv_Channels, new DataGridViewCellEventArgs(0, row.Index));
		}

		#region ==========信道属性窗口控制==========
		private void dgv_Channels_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// Column 0 is col_Edit and column 1 is colBox, by their order in InitializeComponent.
			if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
			{
				if (e.RowIndex < 0)
				{
					return;
				}

				//为1时是模拟，其他情况是数字

				var ci = dgv_Channels.Rows[e.RowIndex].DataBoundItem as ChannelData;
				if (ci == null)
					return;
				if (e.ColumnIndex == 0)
				{
					// The editor gets every channel of the clicked kind from the full ChannelList,
					// not only the available ones, plus the clicked one's place in that list. With
					// analog channels at positions 0, 2 and 5, clicking position 5 gives
					// indexInList 2.
					var list = _m.MData.ChannelList.Where(a => a.Type == ci.Type)
						.ToList<ChannelData>();
					int indexInList = 0;
					for (int i = 0; i < list.Count; i++)
					{
						if (list[i] == ci)
						{
							indexInList = i;
							break;
						}
					}
					var alist = _m.MData.ChannelList.FindAll(a => a.Available);
					var location = this.PointToScreen(this.Parent.Location);//子容器在屏幕中的坐标
																					//Popup要显示的位置 x:+75,y:+34 可以自己调整至最佳位置
					var popupLocation = new Point(location.X + 75, location.Y + 34);//Popup要显示的位置
					if (ci.Type == (int)ChannelTypes.ANA)
					{
						_ucAn.BindChannels(list, indexInList, alist);
						_popup1_Txstr = _ucAn.uc_TxCtcssCdcss_First;
						_popup1_Rxstr = _ucAn.uc_RxCtcssCdcss_First;

						// A popup is built around the analog editor only when none exists or the
						// current one wraps the digital editor; each new popup gets the Opened
						// handler once.
						if (_popup1 == null || _popup1.Content != _ucAn)
						{
							_popup1 = new Popup(_ucAn);
							_popup1.Opened += _popup1Opening;
						}

            _popup1.Show(popupLocation);
					}
					else if (ci.Type == (int)ChannelTypes.PDT || ci.Type == (int)ChannelTypes.DMR)
					{
						_ucDi.BindChannels(list, indexInList, alist);
						// Popups around the digital editor get no Opened handler, so no tone
						// strings are passed back.
						if (_popup1 == null || _popup1.Content != _ucDi)
						{
							_popup1 = new Popup(_ucDi);
						}
						_popup1.Show(popupLocation);
					}

				}
				else
				{
					// colBox is read-only, so its ticks change only here; a null cell reads as
					// false. Each toggle adds or removes the channel in listDel to match.
					var val = Convert.ToBoolean(((DataGridViewCheckBoxCell)dgv_Channels.Rows[e.RowIndex].Cells[1]).Value);

					if (!val)
					{
						dgv_Channels.Rows[e.RowIndex].Cells[1].Value = true;
						listDel.Add(ci);
					}
					else
					{
						dgv_Channels.Rows[e.RowIndex].Cells[1].Value = false;
						listDel.Remove(ci);
					}
				}
			}

		}
     

		private void _popup1Opening(object sender, EventArgs e)
		{
			// A tone string equal to "" is not passed back; when both are, nothing is done.
			if (_popup1_Txstr == "" && _popup1_Rxstr == "") return;
			if (_popup1_Txstr == "")
				_ucAn.ucRxCtcssShow(_popup1_Rxstr);
			else if (_popup1_Rxstr == "")
				_ucAn.ucTxCtcssShow(_popup1_Txstr);
			else
			{
				_ucAn.ucTxCtcssShow(_popup1_Txstr);
				_ucAn.ucRxCtcssShow(_popup1_Rxstr);
			}
		}
		#endregion

		private void ReBindTreeNode(ChannelData c, string name)
		{
			// Nodes at every level are searched for "n_" plus Index; the first match is renamed,
			// and with no match nothing changes.
			TreeNode[] tr = this.treeView1.Nodes.Find("n_" + c.Index, true);

			if (tr != null && tr.Length > 0)
			{
				tr[0].Text = name;
			}
		}

		private void dgv_Channels_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
      
			if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
			{
				try
				{

					var c = dgv_Channels.Rows[e.RowIndex].DataBoundItem as ChannelData;
					if (c == null)
						return;
					var value = dgv_Channels.Rows[e.RowIndex].Cells["colName"].Value;
					if (value == null)
					{
						// An empty name cell is refilled from the number, for example "CH 12" for
						// Index 12. Otherwise the new name is copied to the tree node, and any
						// exception in either step is dropped.
						dgv_Channels.Rows[e.RowIndex].Cells["colName"].Value = "CH " + c.Index.ToString();
					}
					else
					{
						var val = value.ToString();
						ReBindTreeNode(c, val);
					}
				}
				catch (Exception)
				{

				}
			}
		}

		private void ctx_CreateDMR_Click(object sender, EventArgs e)
		{
			AddNew((int)ChannelTypes.DMR);
		}

		private void dgv_Channels_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
		{
			if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
			{
				var column = dgv_Channels.Columns[e.ColumnIndex];
				var channel = dgv_Channels.Rows[e.RowIndex].DataBoundItem as ChannelData;

				if (column.Name.Equals("colRxFreq"))
				{
					// MHz entered as a decimal becomes Hz: 439.125 gives 439125000. e.Value must
					// be a boxed decimal for the cast, and any fraction of a hertz is cut off.
					uint value = (uint)((decimal)e.Value * 1000000);
					channel.RxFreq = value;
				}
				else if (column.Name.Equals("colTxFreq"))
				{
					uint value = (uint)((decimal)e.Value * 1000000);
					channel.TxFreq = value;
				}
			}
		}

		private void dgv_Channels_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{

			var dt = sender as DataGridView;
			StringFormat strFormat = new StringFormat();
			strFormat.Alignment = StringAlignment.Center;
			strFormat.LineAlignment = StringAlignment.Center;
			// Row numbers are 1-based, so row 0 shows 1, centred in the 55-pixel header.
			String strRowNumber = (e.RowIndex + 1).ToString();
			Rectangle rectangle = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, dt.RowHeadersWidth, e.RowBounds.Height);
			e.Graphics.DrawString(strRowNumber, this.Font, SystemBrushes.ControlText, rectangle, strFormat);

		}

		private void dgv_Channels_KeyUp(object sender, KeyEventArgs e)
		{

			if (e.KeyCode == Keys.Delete)
			{
				// The Delete key removes the selected row without asking for confirmation.
				DelCurrent();
			}
		}

		private void btnDel_Click(object sender, EventArgs e)
		{

			if (_m.MData == null) return;
			var list = _m.MData.ChannelList.FindAll(a => a.Available);
			var selrows = dgv_Channels.SelectedRows;
			// With 5 available channels, 4 ticked pass the check below and 5 are refused.
			if (list == null || list.Count <= 0) return;

			// At least one available channel must remain after the checked ones, or with none
			// checked the selected ones, are deleted.
			if ((listDel.Count == 0 ? selrows.Count : listDel.Count) > list.Count - 1)
			{
				MessageBoxEx.Warn("G.Warn", "ChannelModule.DelChannelWarn");
				return;
			}
			var dr = MessageBox.Show("确定删除所选信道?", "提示", MessageBoxButtons.OKCancel);
			// Cancel ends here with nothing changed.
			if (DialogResult.Cancel == dr)
			{
				return;
			}
			// With no ticks, the selected rows become the channels to delete.
			if (listDel.Count == 0)
			{      //处理选中无法删除的问题
				if (selrows.Count > 0)
				{
					for (int i = 0; i < selrows.Count; i++)
					{
						var r = selrows[i].DataBoundItem as ChannelData;
						if (r != null)
							listDel.Add(r);
					}
				}

			}
			// Every channel is removed before renumbering, so the original Index values still
			// match all references here.
			for (int i = 0; i < listDel.Count; i++)
			{
				// If a channel is not found in ChannelList, the method returns at once, and the
				// renumbering and rebind below do not run.
				if (!_m.MData.ChannelList.Remove(listDel[i]))
					return;
				ChannelData dmc = new ChannelData();
				dmc.Index = 65535;
				_m.MData.ChannelList.Add(dmc);
				for (int j = 0; j < _m.CpsFile.Data.Zn.ZoneInfoList.Count; j++)
				{
					_m.CpsFile.Data.Zn.ZoneInfoList[j].ChannelList.Remove(listDel[i].Index);
                    _m.CpsFile.Data.Zn.ZoneInfoList[j].ChannelNum = (ushort)_m.CpsFile.Data.Zn.ZoneInfoList[j].ChannelList.Count;
                }

				for (int j = 0; j < _m.CpsFile.Data.Sl.List.Count; j++)
				{
					_m.CpsFile.Data.Sl.List[j].Channels.Remove(listDel[i].Index);
					MoveScanChannels(_m.CpsFile.Data.Sl.List[j], listDel[i].Index, null);
				}
				for (int x = 0; x < _m.CpsFile.Data.Roaming.List.Count; x++)
				{
					_m.CpsFile.Data.Roaming.List[x].Channels.Remove((short)listDel[i].Index);
				}
			}

			//信道重新排序
			List<ScanListInfo> listScan = new List<ScanListInfo>();
			listScan = this._m.CpsFile.Data.Sl.List;
			ushort o = 0;

			foreach (ChannelData c in _m.MData.ChannelList)
			{
				//如果信道顺序不一致的话，就需要更进扫描列表中的数据
				if (c.Index != o)
				{
					//扫描列表处理
					foreach (ScanListInfo s in listScan)
					{
						for (int j = 0; j < s.Channels.Count; j++)
						{
							if (s.Channels[j] == c.Index)
							{
								s.Channels[j] = o;
							}
						}
						MoveScanChannels(s, c.Index, o);
					}

					foreach (ZoneInfo z in _m.CpsFile.Data.Zn.ZoneInfoList)
					{
						for (int i = 0; i < z.ChannelList.Count; i++)
						{
							if (z.ChannelList[i] == c.Index)
							{
								z.ChannelList[i] = o;
							}
						}
					}


					foreach (RoamingListInfo rm in _m.CpsFile.Data.Roaming.List)
					{
						for (int i = 0; i < rm.Channels.Count; i++)
						{
							if (rm.Channels[i] == c.Index)
							{
								rm.Channels[i] = (short)o;
							}
						}
					}



					c.Index = o;
				}
				o++;
			}
			_m.CpsFile.Data.Sl.List = listScan;

			listDel.Clear();
			BindData();
			// Of the three delete paths, only this one tells the application the data changed.
			App.Instance.ThrowDataChangeToUI();
		}

		private void dgv_Channels_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			try
			{
				// A row without a ChannelData throws inside the try, and the cell keeps its
				// unformatted value.
				var column = dgv_Channels.Columns[e.ColumnIndex];
				var channel = dgv_Channels.Rows[e.RowIndex].DataBoundItem as ChannelData;

				if (column.Name.Equals("colChanType"))
				{
					switch (channel.Type)
					{
						case (int)ChannelTypes.ANA:
							e.Value = Resources.ANA;
							break;
						case (int)ChannelTypes.PDT:
							e.Value = Resources.PDT;
							break;
						case (int)ChannelTypes.DMR:
							e.Value = Resources.dmr;
							break;
						default:
							break;
					}

				}
				else if(column.Name.Equals("colRxFreq"))
				{
					// Hz are shown as MHz and the column's N5 format gives five decimals, so
					// 439125000 shows as 439.12500. colRxFreq has no DataPropertyName, so its
					// cells get a value only here.
					e.Value = (Decimal)channel.RxFreq / 1000000;
				}
				else if (column.Name.Equals("colTxFreq"))
				{
					e.Value = (Decimal)channel.TxFreq / 1000000;
				}
			}
			catch (Exception)
			{

			}
		}

		/// <param name="type">类型 1-模拟 2-PDT 3-DMR</param>
		private void AddNew(byte type)
		{
			// No channel is made once the available count has reached MAX_CHANNEL_NUM.
			if (_m.MData == null) return;
			var list = _m.MData.ChannelList.FindAll(a => a.Available);
			if (list.Count >= _m.MData.MAX_CHANNEL_NUM)
			{
				MessageBoxEx.Warn("G.Warn", "ChannelModule.ChannelAmountWarning", _m.MData.MAX_CHANNEL_NUM.ToString());
				return;
			}

            var data = _m.MData.CreateNew(type);
            // Both frequencies of the new channel start at the default frequency of
            // App.Instance.CurrentFile, not _m.CpsFile.
            data.TxFreq = App.Instance.CurrentFile.Data.Bi.DefaultFreqValue;
            data.RxFreq = App.Instance.CurrentFile.Data.Bi.DefaultFreqValue;
            listDel.Clear();
            BindData();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The column order here sets the indexes 0 and 1 that CellContentClick tests, and the root
		/// order sets which nodes the constructor takes as na, np and nd.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			TreeNode treeNode1 = new TreeNode("模拟信道", 3, 3);
			TreeNode treeNode2 = new TreeNode("PDT信道", 4, 4);
			TreeNode treeNode3 = new TreeNode("DMR信道", 5, 5);
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_ChannelModule));
			this.ctx_Menu = new ContextMenuStrip(this.components);
			this.ctx_CreateAn = new ToolStripMenuItem();
			this.ctx_CreatePDT = new ToolStripMenuItem();
			this.ctx_CreateDMR = new ToolStripMenuItem();
			this.toolStripSeparator4 = new ToolStripSeparator();
			this.ctx_Open = new ToolStripMenuItem();
			this.ctx_Clone = new ToolStripMenuItem();
			this.ctx_MutiCreate = new ToolStripMenuItem();
			this.toolStripMenuItem1 = new ToolStripSeparator();
			this.ctx_Del = new ToolStripMenuItem();
			this.toolStrip1 = new ToolStrip();
			this.mm_CreateChannel = new ToolStripDropDownButton();
			this.mm_CreateA = new ToolStripMenuItem();
			this.toolStripSeparator6 = new ToolStripSeparator();
			this.mm_CreatePDT = new ToolStripMenuItem();
			this.mm_CreateDMR = new ToolStripMenuItem();
			this.toolStripSeparator5 = new ToolStripSeparator();
			this.btn_BatchAdd = new ToolStripButton();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.mm_Remove = new ToolStripButton();
			this.btnDel = new ToolStripButton();
			this.btn_DelAll = new ToolStripButton();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.mm_ExIp = new ToolStripDropDownButton();
			this.mm_Export = new ToolStripMenuItem();
			this.mm_Inport = new ToolStripMenuItem();
			this.toolStripSeparator7 = new ToolStripSeparator();
			this.mm_DownTemp = new ToolStripMenuItem();
			this.dgv_Channels = new DataGridView();
			this.col_Edit = new DataGridViewButtonColumn();
			this.colBox = new DataGridViewCheckBoxColumn();
			this.colIndex = new DataGridViewTextBoxColumn();
			this.colName = new DataGridViewTextBoxColumn();
			this.colChanType = new DataGridViewImageColumn();
			this.colTxFreq = new DataGridViewTextBoxColumn();
			this.colRxFreq = new DataGridViewTextBoxColumn();
			this.treeView1 = new TreeView();
			this.imageList1 = new ImageList(this.components);
			this.panel1 = new Panel();
			this.label1 = new Label();
			this.ctx_Menu.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			((ISupportInitialize)(this.dgv_Channels)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ctx_Menu
			// 
			this.ctx_Menu.Items.AddRange(new ToolStripItem[] {
			this.ctx_CreateAn,
			this.ctx_CreatePDT,
			this.ctx_CreateDMR,
			this.toolStripSeparator4,
			this.ctx_Open,
			this.ctx_Clone,
			this.ctx_MutiCreate,
			this.toolStripMenuItem1,
			this.ctx_Del});
			this.ctx_Menu.Name = "contextMenuStrip1";
			this.ctx_Menu.Size = new Size(233, 170);
			// 
			// ctx_CreateAn
			// 
			this.ctx_CreateAn.Name = "ctx_CreateAn";
			this.ctx_CreateAn.Size = new Size(232, 22);
			this.ctx_CreateAn.Text = "创建模拟信道";
			this.ctx_CreateAn.Click += new EventHandler(this.ctx_CreateAn_Click);
			// 
			// ctx_CreatePDT
			// 
			this.ctx_CreatePDT.Name = "ctx_CreatePDT";
			this.ctx_CreatePDT.Size = new Size(232, 22);
			this.ctx_CreatePDT.Text = "创建PDT信道";
			this.ctx_CreatePDT.Click += new EventHandler(this.ctx_CreateD_Click);
			// 
			// ctx_CreateDMR
			// 
			this.ctx_CreateDMR.Name = "ctx_CreateDMR";
			this.ctx_CreateDMR.Size = new Size(232, 22);
			this.ctx_CreateDMR.Text = "创建DMR信道";
			this.ctx_CreateDMR.Click += new EventHandler(this.ctx_CreateDMR_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new Size(229, 6);
			// 
			// ctx_Open
			// 
			this.ctx_Open.Name = "ctx_Open";
			this.ctx_Open.Size = new Size(232, 22);
			this.ctx_Open.Text = "编辑";
			this.ctx_Open.Click += new EventHandler(this.ctx_Open_Click);
			// 
			// ctx_Clone
			// 
			this.ctx_Clone.Name = "ctx_Clone";
			this.ctx_Clone.Size = new Size(232, 22);
			this.ctx_Clone.Text = "克隆当前选中项";
			this.ctx_Clone.Click += new EventHandler(this.mm_Clone_Click);
			// 
			// ctx_MutiCreate
			// 
			this.ctx_MutiCreate.Name = "ctx_MutiCreate";
			this.ctx_MutiCreate.Size = new Size(232, 22);
			this.ctx_MutiCreate.Text = "以当前选中项为模板批量创建";
			this.ctx_MutiCreate.Click += new EventHandler(this.mm_MutiCreate_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new Size(229, 6);
			// 
			// ctx_Del
			// 
			this.ctx_Del.Name = "ctx_Del";
			this.ctx_Del.Size = new Size(232, 22);
			this.ctx_Del.Text = "删除当前选中项";
			this.ctx_Del.Click += new EventHandler(this.ctx_Del_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.GripMargin = new Padding(0);
			this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new ToolStripItem[] {
			this.mm_CreateChannel,
			this.toolStripSeparator5,
			this.btn_BatchAdd,
			this.toolStripSeparator1,
			this.mm_Remove,
			this.btnDel,
			this.btn_DelAll,
			this.toolStripSeparator2,
			this.mm_ExIp});
			this.toolStrip1.Location = new Point(5, 6);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new Size(1016, 25);
			this.toolStrip1.TabIndex = 3;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// mm_CreateChannel
			// 
			this.mm_CreateChannel.DropDownItems.AddRange(new ToolStripItem[] {
			this.mm_CreateA,
			this.toolStripSeparator6,
			this.mm_CreatePDT,
			this.mm_CreateDMR});
			this.mm_CreateChannel.Image = Resources.circleadd_16;
			this.mm_CreateChannel.ImageTransparentColor = Color.Magenta;
			this.mm_CreateChannel.Name = "mm_CreateChannel";
			this.mm_CreateChannel.Size = new Size(85, 22);
			this.mm_CreateChannel.Text = "创建信道";
			// 
			// mm_CreateA
			// 
			this.mm_CreateA.Image = Resources.ANA;
			this.mm_CreateA.Name = "mm_CreateA";
			this.mm_CreateA.Size = new Size(185, 22);
			this.mm_CreateA.Text = "创建模拟信道";
			this.mm_CreateA.Click += new EventHandler(this.mm_CreateA_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new Size(182, 6);
			// 
			// mm_CreatePDT
			// 
			this.mm_CreatePDT.Image = Resources.PDT;
			this.mm_CreatePDT.Name = "mm_CreatePDT";
			this.mm_CreatePDT.Size = new Size(185, 22);
			this.mm_CreatePDT.Text = "创建数字信道(PDT)";
			this.mm_CreatePDT.Click += new EventHandler(this.mm_CreateD_Click);
			// 
			// mm_CreateDMR
			// 
			this.mm_CreateDMR.Image = Resources.dmr;
			this.mm_CreateDMR.Name = "mm_CreateDMR";
			this.mm_CreateDMR.Size = new Size(185, 22);
			this.mm_CreateDMR.Text = "创建数字信道(DMR)";
			this.mm_CreateDMR.Click += new EventHandler(this.mm_CreateDMr_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new Size(6, 25);
			// 
			// btn_BatchAdd
			// 
			this.btn_BatchAdd.Image = Resources.document_sans_add16;
			this.btn_BatchAdd.ImageTransparentColor = Color.Magenta;
			this.btn_BatchAdd.Name = "btn_BatchAdd";
			this.btn_BatchAdd.Size = new Size(76, 22);
			this.btn_BatchAdd.Text = "批量增加";
			this.btn_BatchAdd.Click += new EventHandler(this.toolStripButton2_Click_1);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(6, 25);
			// 
			// mm_Remove
			// 
			this.mm_Remove.Image = Resources.del16;
			this.mm_Remove.ImageTransparentColor = Color.Magenta;
			this.mm_Remove.Name = "mm_Remove";
			this.mm_Remove.Size = new Size(88, 22);
			this.mm_Remove.Text = "删除选中项";
			this.mm_Remove.Visible = false;
			this.mm_Remove.Click += new EventHandler(this.mm_Remove_Click);
			// 
			// btnDel
			// 
			this.btnDel.Image = Resources.del16;
			this.btnDel.ImageTransparentColor = Color.Magenta;
			this.btnDel.Name = "btnDel";
			this.btnDel.Size = new Size(88, 22);
			this.btnDel.Text = "批量删除项";
			this.btnDel.Click += new EventHandler(this.btnDel_Click);
			// 
			// btn_DelAll
			// 
			this.btn_DelAll.Image = Resources.del16;
			this.btn_DelAll.ImageTransparentColor = Color.Magenta;
			this.btn_DelAll.Name = "btn_DelAll";
			this.btn_DelAll.Size = new Size(88, 22);
			this.btn_DelAll.Text = "删除所有项";
			this.btn_DelAll.Click += new EventHandler(this.toolStripButton2_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new Size(6, 25);
			// 
			// mm_ExIp
			// 
			this.mm_ExIp.DropDownItems.AddRange(new ToolStripItem[] {
			this.mm_Export,
			this.mm_Inport,
			this.toolStripSeparator7,
			this.mm_DownTemp});
			this.mm_ExIp.Image = Resources.folder_open_162;
			this.mm_ExIp.ImageTransparentColor = Color.Magenta;
			this.mm_ExIp.Name = "mm_ExIp";
			this.mm_ExIp.Size = new Size(85, 22);
			this.mm_ExIp.Text = "导入导出";
			this.mm_ExIp.Visible = false;
			// 
			// mm_Export
			// 
			this.mm_Export.Name = "mm_Export";
			this.mm_Export.Size = new Size(124, 22);
			this.mm_Export.Text = "导出";
			// 
			// mm_Inport
			// 
			this.mm_Inport.Name = "mm_Inport";
			this.mm_Inport.Size = new Size(124, 22);
			this.mm_Inport.Text = "导入";
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new Size(121, 6);
			// 
			// mm_DownTemp
			// 
			this.mm_DownTemp.Name = "mm_DownTemp";
			this.mm_DownTemp.Size = new Size(124, 22);
			this.mm_DownTemp.Text = "下载模板";
			// 
			// dgv_Channels
			// 
			this.dgv_Channels.AllowUserToAddRows = false;
			this.dgv_Channels.AllowUserToDeleteRows = false;
			this.dgv_Channels.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
			| AnchorStyles.Left)
			| AnchorStyles.Right)));
			this.dgv_Channels.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
			this.dgv_Channels.BackgroundColor = Color.White;
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = Color.FromArgb(0, 96, 88);
			dataGridViewCellStyle1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle1.ForeColor = Color.White;
			dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
			this.dgv_Channels.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgv_Channels.ColumnHeadersHeight = 30;
			this.dgv_Channels.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgv_Channels.Columns.AddRange(new DataGridViewColumn[] {
			this.col_Edit,
			this.colBox,
			this.colIndex,
			this.colName,
			this.colChanType,
			this.colTxFreq,
			this.colRxFreq});
			this.dgv_Channels.Location = new Point(0, 0);
			this.dgv_Channels.Margin = new Padding(3, 4, 3, 4);
			this.dgv_Channels.Name = "dgv_Channels";
			this.dgv_Channels.ReadOnly = true;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = Color.FromArgb(0, 96, 88);
			dataGridViewCellStyle2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle2.ForeColor = Color.White;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			this.dgv_Channels.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dgv_Channels.RowHeadersWidth = 55;
			this.dgv_Channels.RowTemplate.Height = 26;
			this.dgv_Channels.RowTemplate.Resizable = DataGridViewTriState.False;
			this.dgv_Channels.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgv_Channels.Size = new Size(833, 544);
			this.dgv_Channels.TabIndex = 4;
			this.dgv_Channels.CellContentClick += new DataGridViewCellEventHandler(this.dgv_Channels_CellContentClick);
			this.dgv_Channels.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgv_Channels_CellFormatting);
			this.dgv_Channels.CellValidated += new DataGridViewCellEventHandler(this.dgv_Channels_CellValidated);
			this.dgv_Channels.CellValuePushed += new DataGridViewCellValueEventHandler(this.dgv_Channels_CellValuePushed);
			this.dgv_Channels.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dgv_Channels_RowPostPaint);
			this.dgv_Channels.SelectionChanged += new EventHandler(this.dgv_Channels_SelectionChanged);
			this.dgv_Channels.KeyUp += new KeyEventHandler(this.dgv_Channels_KeyUp);
			// 
			// col_Edit
			// 
			this.col_Edit.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.NullValue = "编辑";
			this.col_Edit.DefaultCellStyle = dataGridViewCellStyle3;
			this.col_Edit.Frozen = true;
			this.col_Edit.HeaderText = "Edit";
			this.col_Edit.MinimumWidth = 50;
			this.col_Edit.Name = "col_Edit";
			this.col_Edit.ReadOnly = true;
			this.col_Edit.Resizable = DataGridViewTriState.False;
			this.col_Edit.Text = ">>";
			this.col_Edit.ToolTipText = "Click To Edit Channel";
			this.col_Edit.Width = 50;
			// 
			// colBox
			// 
			this.colBox.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.colBox.Frozen = true;
			this.colBox.HeaderText = "Col1";
			this.colBox.MinimumWidth = 40;
			this.colBox.Name = "colBox";
			this.colBox.ReadOnly = true;
			this.colBox.Resizable = DataGridViewTriState.True;
			this.colBox.SortMode = DataGridViewColumnSortMode.Automatic;
			this.colBox.Width = 40;
			// 
			// colIndex
			// 
			this.colIndex.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.colIndex.DataPropertyName = "Index";
			this.colIndex.Frozen = true;
			this.colIndex.HeaderText = "信道号";
			this.colIndex.MinimumWidth = 20;
			this.colIndex.Name = "colIndex";
			this.colIndex.ReadOnly = true;
			this.colIndex.Visible = false;
			this.colIndex.Width = 20;
			// 
			// colName
			// 
			this.colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.colName.DataPropertyName = "Name";
			this.colName.HeaderText = "名称";
			this.colName.MinimumWidth = 300;
			this.colName.Name = "colName";
			this.colName.ReadOnly = true;
			this.colName.Width = 300;
			// 
			// colChanType
			// 
			this.colChanType.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.colChanType.DataPropertyName = "ChanType";
			this.colChanType.HeaderText = "类型";
			this.colChanType.ImageLayout = DataGridViewImageCellLayout.Zoom;
			this.colChanType.MinimumWidth = 60;
			this.colChanType.Name = "colChanType";
			this.colChanType.ReadOnly = true;
			this.colChanType.Resizable = DataGridViewTriState.True;
			this.colChanType.SortMode = DataGridViewColumnSortMode.Automatic;
			this.colChanType.Width = 60;
			// 
			// colTxFreq
			// 
			this.colTxFreq.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.colTxFreq.DataPropertyName = "TxFreq";
			dataGridViewCellStyle4.Format = "N5";
			dataGridViewCellStyle4.NullValue = null;
			this.colTxFreq.DefaultCellStyle = dataGridViewCellStyle4;
			this.colTxFreq.HeaderText = "发射频率";
			this.colTxFreq.MinimumWidth = 150;
			this.colTxFreq.Name = "colTxFreq";
			this.colTxFreq.ReadOnly = true;
			this.colTxFreq.Width = 150;
			// 
			// colRxFreq
			// 
			this.colRxFreq.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle5.Format = "N5";
			dataGridViewCellStyle5.NullValue = null;
			this.colRxFreq.DefaultCellStyle = dataGridViewCellStyle5;
			this.colRxFreq.HeaderText = "接收频率";
			this.colRxFreq.MaxInputLength = 15;
			this.colRxFreq.MinimumWidth = 150;
			this.colRxFreq.Name = "colRxFreq";
			this.colRxFreq.ReadOnly = true;
			this.colRxFreq.Width = 150;
			// 
			// treeView1
			// 
			this.treeView1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
			| AnchorStyles.Left)));
			this.treeView1.ContextMenuStrip = this.ctx_Menu;
			this.treeView1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.treeView1.ImageIndex = 0;
			this.treeView1.ImageList = this.imageList1;
			this.treeView1.Location = new Point(5, 35);
			this.treeView1.Margin = new Padding(3, 4, 3, 4);
			this.treeView1.Name = "treeView1";
			treeNode1.ImageIndex = 3;
			treeNode1.Name = "n_A";
			treeNode1.SelectedImageIndex = 3;
			treeNode1.Text = "模拟信道";
			treeNode2.ContextMenuStrip = this.ctx_Menu;
			treeNode2.ImageIndex = 4;
			treeNode2.Name = "n_PDT";
			treeNode2.SelectedImageIndex = 4;
			treeNode2.Text = "PDT信道";
			treeNode3.ImageIndex = 5;
			treeNode3.Name = "n_DMR";
			treeNode3.SelectedImageIndex = 5;
			treeNode3.Text = "DMR信道";
			this.treeView1.Nodes.AddRange(new TreeNode[] {
			treeNode1,
			treeNode2,
			treeNode3});
			this.treeView1.SelectedImageIndex = 0;
			this.treeView1.Size = new Size(174, 571);
			this.treeView1.TabIndex = 5;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "ANA.png");
			this.imageList1.Images.SetKeyName(1, "PDT.png");
			this.imageList1.Images.SetKeyName(2, "dmr.png");
			this.imageList1.Images.SetKeyName(3, "a_blue16.png");
			this.imageList1.Images.SetKeyName(4, "p_red_16.png");
			this.imageList1.Images.SetKeyName(5, "d_red16.png");
			// 
			// panel1
			// 
			this.panel1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
			| AnchorStyles.Left)
			| AnchorStyles.Right)));
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.dgv_Channels);
			this.panel1.Location = new Point(185, 35);
			this.panel1.Margin = new Padding(3, 4, 3, 4);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(833, 571);
			this.panel1.TabIndex = 8;
			// 
			// label1
			// 
			this.label1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.label1.AutoSize = true;
			this.label1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label1.Location = new Point(6, 548);
			this.label1.Name = "label1";
			this.label1.Size = new Size(31, 17);
			this.label1.TabIndex = 6;
			this.label1.Text = "- / -";
			// 
			// frm_ChannelModule
			// 
			this.AutoScaleDimensions = new SizeF(7F, 17F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(1026, 616);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.treeView1);
			this.Controls.Add(this.toolStrip1);
			this.DockAreas = DockAreas.Document;
			this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.Margin = new Padding(3, 4, 3, 4);
			this.Name = "frm_ChannelModule";
			this.Padding = new Padding(5, 6, 5, 6);
			this.Text = "Channels";
			this.ctx_Menu.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((ISupportInitialize)(this.dgv_Channels)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#region 映射
		/// <summary>
		/// Handlers reach the grid columns by the Name strings "colName", "colRxFreq", "colTxFreq"
		/// and "colChanType", so a column's Name must not change without them.
		/// </summary>
		private ContextMenuStrip ctx_Menu;
		private IContainer components;
		private ToolStrip toolStrip1;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton mm_Remove;
		private ToolStripSeparator toolStripSeparator2;
		private DataGridView dgv_Channels;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripButton btn_DelAll;
		private TreeView treeView1;
		private ToolStripMenuItem ctx_CreatePDT;
		private Panel panel1;
		private ToolStripMenuItem mm_CreateA;
		private ToolStripMenuItem mm_CreatePDT;
		private ToolStripMenuItem ctx_Open;
		private ToolStripMenuItem ctx_Clone;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem ctx_Del;
		private ToolStripMenuItem ctx_CreateAn;
		private ImageList imageList1;
		private ToolStripButton btn_BatchAdd;
		private ToolStripMenuItem ctx_MutiCreate;
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem mm_CreateDMR;
		private ToolStripSeparator toolStripSeparator6;
		private Label label1;
		private DataGridViewButtonColumn col_Edit;
		private DataGridViewCheckBoxColumn colBox;
		private DataGridViewTextBoxColumn colIndex;
		private DataGridViewTextBoxColumn colName;
		private DataGridViewImageColumn colChanType;
		private DataGridViewTextBoxColumn colTxFreq;
		private DataGridViewTextBoxColumn colRxFreq;
		private ToolStripDropDownButton mm_CreateChannel;
		private ToolStripDropDownButton mm_ExIp;
		private ToolStripMenuItem mm_Export;
		private ToolStripMenuItem mm_Inport;
		private ToolStripSeparator toolStripSeparator7;
		private ToolStripMenuItem mm_DownTemp;
		private ToolStripMenuItem ctx_CreateDMR;
		private ToolStripButton btnDel;
		#endregion 映射
	}
}

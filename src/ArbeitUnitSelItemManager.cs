/*
 * Drives a per-area list of work spots shown in a scroll view, and an item-info dialog opened from
 * those spots. CreateSpotList sets the current area, stores its scroll camera in a per-area
 * SpotList and starts the list with setItem and removeItem as the fill and release callbacks.
 * setItem binds spot data to each list item and registers that item's update under its index, and
 * onUpdate runs those registered updates at a fixed interval. Clicking a reward on an item fills
 * the one shared DialogItemInfo and shows it.
 */
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot;
using PrideRia;
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

public class ArbeitUnitSelItemManager : MonoSingleton<ArbeitUnitSelItemManager> {

	public class SpotList {

		public UIScrollViewCamera camera;

	}

	/// <summary>
	/// Fluent builder for the item-info dialog: each setter stores one value and returns this, and
	/// In applies them all.
	/// </summary>
	public class DialogItemInfo {

		private UIDialog m_dialog;

		private Action m_closeEvent;

		private string m_title;

		private string m_body;

		private int m_num;

		private Texture m_texture;

		private UIDialogItemInfo.SuffixType m_suffix;

		public ArbeitUnitSelItemManager.DialogItemInfo SetFinish(Action event_) {
            m_closeEvent = event_;
            return this;
        }

        public ArbeitUnitSelItemManager.DialogItemInfo SetTitle(string title_) {
            m_title = title_;
            return this;
        }

        public ArbeitUnitSelItemManager.DialogItemInfo SetBody(string body_) {
            m_body = body_;
            return this;
        }

        public ArbeitUnitSelItemManager.DialogItemInfo SetNum(int num_) {
            m_num = num_;
            return this;
        }

        public ArbeitUnitSelItemManager.DialogItemInfo SetTexture(Texture texture_) {
            m_texture = texture_;
            return this;
        }

        public ArbeitUnitSelItemManager.DialogItemInfo SetSuffix(UIDialogItemInfo.SuffixType suffix_ = UIDialogItemInfo.SuffixType.Number) {
            m_suffix = suffix_;
            return this;
        }

        /// <summary>
        /// The dialog is built on the first call and reused afterwards; values not set again keep
        /// what an earlier call left.
        /// </summary>
        public void In() {
            if (m_dialog == null) {
                this.create();
            }
            m_dialog.title.label.text = this.m_title;
            UIDialogItemInfo component = m_dialog.ui.GetComponent<UIDialogItemInfo>();
            component.numLabel.gameObject.GetComponent<FixedStringTagForUILabel>().enabled = false;
            component.nameLabel.gameObject.GetComponent<FixedStringTagForUILabel>().enabled = false;
            component.Texture = this.m_texture;
            component.BodyText = this.m_body;
            component.setItemNum(m_num, m_suffix);
            m_dialog.In(null, null);
        }

        private void create() {
            // The close button plays the out transition and calls the finish action, if one was
            // set, only when that transition ends.
            m_dialog = UIDialogManager.Create(UIDialog.Window.Middle, UIDialog.Icon.Info, string.Empty, "Prefab/UI/Dialog/DialogContM_ItemInfo", UIDialog.Button.S_Mi, SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close), delegate(GameObject obj) {
                m_dialog.Out(delegate(GameObject obj_) {
                    if (this.m_closeEvent != null) {
                        this.m_closeEvent();
                    }
                }, null);
            }, App.UI.Front, "ArbeitUnitSel");
            // Kept hidden until In shows it.
            m_dialog.gameObject.SetActive(false);
        }

	}
		private Dictionary<int, ArbeitUnitSelItemManager.SpotList> m_spotList;

		private Dictionary<int, Action> m_spotUpdate;

		private int m_areaId;

		private int[] m_charaIds;

		private ArbeitUnitSelItemManager.DialogItemInfo m_dialog;

		private int ctrlTime;

		/// <summary>
		/// Interval in onUpdate calls between runs of the registered spot updates.
		/// </summary>
		private readonly int checkTime;

		public ArbeitUnitSelItemManager() {
			checkTime = 30;
		}

        /// <summary>
        /// Gets or creates the SpotList for whatever m_areaId holds at the moment of access, so
        /// m_areaId must be set before this is read.
        /// </summary>
        private ArbeitUnitSelItemManager.SpotList List {
			get {
				if (!m_spotList.TryGetValue(m_areaId, out ArbeitUnitSelItemManager.SpotList spotList)) {
					m_spotList.Add(m_areaId, new ArbeitUnitSelItemManager.SpotList());
					spotList = m_spotList[m_areaId];
				}
				return spotList;
			}
		}

        public int CurrentAreaId {
			get {
				return m_areaId;
			}
		}

		protected override void onAwake() {
			m_spotList = new Dictionary<int, ArbeitUnitSelItemManager.SpotList>();
			m_dialog = new ArbeitUnitSelItemManager.DialogItemInfo();
			m_spotUpdate = new Dictionary<int, Action>();
		}

		/// <summary>
		/// The counter stays in 0..29: calls 1 to 29 return early, and the 30th gives 30 % 30 = 0,
		/// which resets it and runs the updates.
		/// </summary>
		public void onUpdate() {
			ctrlTime++;
			int num = ctrlTime %= checkTime;
			if (num != 0) {
				return;
			}
			// Every registered callback is visited, whatever its index; a copy is iterated so a
			// callback may change the registrations safely.
			foreach (Action action in new List<Action>(m_spotUpdate.Values)) {
				action.Invoke();
			}
		}

		public void Change(int areaId_, int[] charaIds_) {
			UIScrollViewCamera camera = List.camera;
			m_areaId = areaId_;
			m_charaIds = charaIds_;
			// Uses the camera stored for the new area, so CreateSpotList must already have run for
			// areaId_.
			List.camera.OnFilter(GetSpotCount(), false);
		}

		public int GetSpotCount() {
			return MonoSingleton<ArbeitUnitSelDataManager>.Instance.Data.SpotCount(m_areaId);
		}

		public void CreateSpotList(int areaId_, UIScrollViewCamera camera_, string tagName_) {
			m_areaId = areaId_;
			List.camera = camera_;
			// With no spots the camera is stored but the list is never started, so no items are
			// created or registered.
			if (GetSpotCount() < 1) {
				return;
			}
            List.camera = camera_;
			List.camera.OnStart("Prefab/UI/ArbeitUnitSel/ArbeitUnitSel_SpotList_Item.prefab", GetSpotCount(), tagName_, delegate (int idx_, GameObject obj_) {
                this.setItem(idx_, obj_, tagName_);
            }, delegate (int idx_, GameObject obj_) {
                this.removeItem(idx_, obj_, tagName_);
			});
		}

		private void setItem(int idx_, GameObject obj_, string tagName_) {
			// Spot data is looked up by the current area and the list index the scroll view passes
			// in.
			ArbeitUnitSelData.ArbeitData.SpotData spotDataFromIdx = MonoSingleton<ArbeitUnitSelDataManager>.Instance.Data.GetSpotDataFromIdx(m_areaId, idx_);
            ArbeitUnitSelItemMain component = obj_.GetComponent<ArbeitUnitSelItemMain>();
			component.Set(spotDataFromIdx, m_charaIds, tagName_, delegate (ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject itemData_) {
				// Every item shares m_dialog, so each click overwrites the title, body, owned
				// count and icon (loaded under tagName_) before showing it.
				m_dialog.SetTitle(SysString.GetRewardItem(itemData_.type, itemData_.option_id, SysString.ChardNameType.Default)).SetBody(SysString.GetRewardDetail(itemData_.type, itemData_.option_id)).SetNum(SysUser.GetRewardItemCount(itemData_.type, itemData_.option_id)).SetTexture(AppResourceManager.Load<Texture>(SysPath.GetIcon(itemData_.type, itemData_.option_id), tagName_)).SetSuffix(UIDialogItemInfo.SuffixType.Number).In();
			});
			// A reused index has its old update replaced, since Add throws on a key that already
			// exists.
			if (m_spotUpdate.TryGetValue(idx_, out var value)) {
				m_spotUpdate.Remove(idx_);
			}
			m_spotUpdate.Add(idx_, component.onUpdate);
		}

		private void removeItem(int idx_, GameObject obj_, string tagName_) {
			// Removing an index that is not registered leaves the dictionary unchanged.
			m_spotUpdate.Remove(idx_);
		}

	public void cas() {
		// Runs the base onAwake rather than this class's override, so the dictionaries and dialog
		// are not created here.
		base.onAwake();
	}
}

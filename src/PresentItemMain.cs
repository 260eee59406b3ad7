/*
 * Fills one present row of an NGUI view from a PresentData record and wires its button. Set stores
 * the record first, then fills the name, limit, date and body labels from fixed strings, swaps the
 * texture, and shows or hides the new badge and the button. SetBtnEvent's handler reads the stored
 * record when clicked, so it reports whatever Set last stored, and only logs if no record is
 * stored yet. DateData picks the largest positive time unit for the remaining-time text.
 */
using System;
using UnityEngine;

public class PresentItemMain : MonoBehaviour {
	public UITexture itemTexture;
	public LabelInfo labelInfo;
	public BtnInfo btnInfo;
	public NewInfo newInfo;
	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
	private PresentData m_Data;//!< プレゼントデータ

	public PresentData Data { get { return m_Data; } private set { m_Data = value; } }

	[Serializable]
	public class LabelInfo {
		public UILabel itemName;
		public UILabel limit;
		public UILabel body;
		public DateInfo date;

		public void SetBody(string body_) {
			body.text = body_;
		}

		public void SetLimit(string limit_) {
			limit.text = limit_;
		}

		public void SetItemName(string name_) {
			itemName.text = name_;
		}

		public void SetDateTitle(string title_) {
			date.titleLabel.text = title_;
		}

		/// <summary>
		/// The frame receives the date as argument 0 in yyyy/MM/dd form and the time as argument 1
		/// in HH:mm:ss form.
		/// </summary>
		public void SetDateTime(string frame_, DateTime dateTime_) {
            date.bodyLabel.text = string.Format(frame_,dateTime_.ToString ("yyyy/MM/dd"),dateTime_.ToString ("HH:mm:ss"));
		}
	}

	[Serializable]
	public class DateInfo {
		public UILabel titleLabel;
		public UILabel bodyLabel;

	}

	[Serializable]
	public class BtnInfo {
		public GameObject btn;
		public UILabel label;
		public UISprite sprite;

		public void SetLabel(string text_) {
			label.text = text_;
		}

		public void Enable() {
			btn.SetActive(true);
		}

		public void Disable() {
			btn.SetActive(false);
		}
	}

	[Serializable]
	public class NewInfo {
		public GameObject obj;
		public Animator animator;
		public UISprite sprite;

		public void Enable() {
			obj.SetActive(true);
		}

		public void Disable() {
			obj.SetActive(false);
		}
	}

	public class PresentData {
		public long presentId;
		public Texture texture;
		public bool newFlg;
		public Sys.ItemType itemType;
        public int? optionId;
		public int num;
		public DateData remainDate;
		public DateTime getDate;
		public string message;
		public bool btnDisp;
	}

	public class DateData {
		public enum Unit {
			None,
			Day,
			Hour,
			Min,
			Sec,
		}
		public int day;
		public int hour;
		public int min;

		/// <summary>
		/// Marks an unset field; the parameterless constructor sets all three to it, so IsNone
		/// starts out true.
		/// </summary>
		public const int None = -1;

		public DateData() {
			this.day = None;
			this.hour = None;
			this.min = None;
		}
		public DateData(int day_, int hour_, int min_) {
			this.day = day_;
			this.hour = hour_;
			this.min = min_;
		}
		/// <summary>
		/// True only when all three fields are None; one set field makes it false.
		/// </summary>
		public bool IsNone() {
			if(this.day == None && this.hour == None && this.min == None) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns the amount in the unit chosen by getMaxUnitType, e.g. (0, 3, 20) gives Hour and
		/// so 3. Sec returns 1, and no unit returns -1.
		/// </summary>
		public int GetMaxUnitNum() {
			Unit unit = getMaxUnitType();
			if(unit == Unit.Day) {
				return day;
			} else if( unit == Unit.Hour) {
				return hour;
			} else if( unit == Unit.Min) {
				return min;
			} else if( unit == Unit.Sec) {
				return 1;
			}
			return -1;
		}

		/// <summary>
		/// Gives the common string id that Set passes to SysString.GetCommon for the unit text. Min
		/// and Sec return the same id.
		/// </summary>
		public int GetMaxUnitFixedId() {
			Unit unit = getMaxUnitType();
			if (unit == Unit.Day) {
				return 321;
			} else if (unit == Unit.Hour) {
				return 322;
			} else if (unit == Unit.Min) {
				return 323;
			} else if (unit == Unit.Sec) {
				return 323;
			} 
			return -1;
		}

		/// <summary>
		/// Checks the largest unit first, and -1 counts as not positive, so (-1, 5, -1) gives Hour.
		/// The Sec branch catches min exactly 0, so (0, 0, 0) gives Sec. Only a negative min with
		/// no positive day or hour gives None.
		/// </summary>
		private Unit getMaxUnitType() {
			if(day>0) {
				return Unit.Day;
			} else if(hour>0) {
				return Unit.Hour;
			} else if(min>0) {
				return Unit.Min;
			} else if(min >= 0) {
				return Unit.Sec;
			}
			return Unit.None;
		}
	}

	public void Set(PresentData data_) {
		Data = data_;

		string str = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Present, 330);
		// The format takes the reward name, amount and unit as arguments 0 to 2, all resolved from
		// itemType and optionId.
		labelInfo.SetItemName(string.Format(str, SysString.GetRewardItem((int)Data.itemType, Data.optionId, SysString.ChardNameType.Default),SysString.GetRewardNum((int)Data.itemType, Data.num, Data.optionId), SysString.GetRewardUnit ((int)Data.itemType, Data.optionId)));

		App.Log("name:"+SysString.GetRewardItem ((int)Data.itemType, Data.optionId, SysString.ChardNameType.Default) +" num:"+SysString.GetRewardNum ((int)Data.itemType, Data.num, Data.optionId) +" unit:"+SysString.GetRewardUnit ((int)Data.itemType, Data.optionId));

		string date = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Present, 331);
		// A null remainDate empties the limit label and uses a different date title. An all-None
		// remainDate uses a fixed limit string. Any other value shows the amount with its unit
		// text.
		if(Data.remainDate != null) {
			if(!Data.remainDate.IsNone()) {
				int maxUnitId = Data.remainDate.GetMaxUnitFixedId();
				labelInfo.SetLimit(string.Format(date, Data.remainDate.GetMaxUnitNum(), SysString.GetCommon(maxUnitId)));
			} else {
				labelInfo.SetLimit(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Present, 2716));
			}

			labelInfo.SetDateTitle(SysString.GetCommon(FixedStringAppStringCmn.ID.GetDate));
		} else {
			labelInfo.SetLimit(string.Empty);
			labelInfo.SetDateTitle(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Present, 3445));
		}



		labelInfo.SetBody(Data.message);
		labelInfo.SetDateTime(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Present, 332), Data.getDate);

		itemTexture.mainTexture = Data.texture;
		itemTexture.Update();

		if(Data.newFlg) {
			newInfo.Enable();
		} else {
			newInfo.Disable();
		}

		// The label is set before visibility, so a hidden button still carries the text when shown
		// later.
		btnInfo.SetLabel(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Present, 117));
		if(Data.btnDisp) {
			btnInfo.Enable();
		} else {
			btnInfo.Disable();
		}
	}

	public void SetBtnEvent(Action<long> click_) {
		// Assigning onClick replaces any earlier handler, so repeated calls do not stack
		// callbacks. The click sound plays even when Data is null.
		UIEventListener.Get(btnInfo.btn).onClick = delegate(GameObject go) {
			MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
			if(Data == null) {
				App.Log("presentItemMain onclick but data is null.");
				return;
			}
			click_(Data.presentId);

        };
	}

	public void Remove() {
	}
}

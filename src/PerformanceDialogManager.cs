/*
 * Wraps UI dialogs in fluent helpers and shows reward dialogs one after another. DialogBase
 * creates its UIDialog only on the first In(), deactivates it and runs the init hooks; every In()
 * then reapplies Set and plays the in-animation. Cancelling plays Out and then the finish
 * delegate. DialogSkip takes its texts and start action through Set and StartDel, which must come
 * before the first In because Create reads them only once. EventRewardDialog builds one task per
 * achievement reward, and ActTask runs the tasks so each starts only when the previous one calls
 * its continuation.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PerformanceDialogManager {
	// スキップ.
	private UIDialog m_skipDialog = null;
	// スキップ(ダイアログ差し替え用).
	private DialogSkip m_skip = new DialogSkip();
	/// <summary>
	/// The same DialogSkip instance is returned on every call, so its UIDialog is built once and
	/// reused by later In calls.
	/// </summary>
	public DialogSkip  Skip { get { return m_skip; } }

    // スキップ(ダイアログ差し替え用)
    public class DialogSkip : DialogBase {
        private string m_title;
        private string m_body;
        private string m_btnStart;
        private string m_btnCancel;
        private GameObjectDelegate m_startDel;

        // 別のダイアログ開く場合開始開始ボタン押されたらさを渡す
        public DialogSkip StartDel(Action<Action<Action>> del_) {
			// When start is pressed, colliders are switched on and del_ receives a closer. When
			// the caller invokes that closer with out_, the dialog plays Out, the colliders go
			// off, and then out_ runs. The caller therefore decides when the skip dialog closes,
			// and m_finishDel is not called on this path.
			m_startDel = (obj1 => {
				// コライダー制御.
				AppUICollider.On();
				del_(out_ => {
					m_dialog.Out(obj2 => {
						// コライダー制御.
						AppUICollider.Off(1);
						out_();
					},null);
				});
			});
            return this;
        }

        /// <summary>
        /// The cancel button gets finishDel_ from DialogBase.In, which leads to m_finishDel, while
        /// the start button gets m_startDel instead.
        /// </summary>
        protected override UIDialog Create(GameObjectDelegate finishDel_) {
            return UIDialogManager.CreateSimple_Ne_Po(
                UIDialog.Icon.Caution, m_title, m_body,// タイトル、本文
                m_btnCancel, finishDel_, // キャンセル、キャンセル押した時のイベント.
                m_btnStart, m_startDel, // スタート、スタート押した時のイベント.
                App.UI.Front, TagName
            );
        }

        protected override void Init(UIDialog dialog_) {

		}

        protected override void Set(UIDialog dialog) {
        }

        // 設定
        public DialogSkip Set(
            string title_, string body_, // タイトル、本文
            string startBtn_, string cancelBtn_// スタート、キャンセルボタン.
        ) {
            m_title = title_;
            m_body = body_;
            m_btnStart = startBtn_;
            m_btnCancel = cancelBtn_;
            return this;
        }
    }
    // ダイアログ処理
    public abstract class DialogBase {
        protected UIDialog m_dialog = null;
        private System.Action m_inDel;
        private System.Action m_finishDel;
        protected abstract UIDialog Create(GameObjectDelegate finish_);
        protected abstract void Init(UIDialog dialog);
        protected abstract void Set(UIDialog dialog);
        protected virtual void InitPrev() { }

        public virtual DialogBase FinishDel(System.Action del_ = null) {
            m_finishDel = del_;
            return this;
        }
        public virtual DialogBase InDel(System.Action del_ = null) {
            m_inDel = del_;
            return this;
        }
        public void In() {
            if(m_dialog == null) {
                // m_finishDel is read when the dialog closes, not when it is created, so a
                // FinishDel set after In still takes effect.
                m_dialog = Create(obj => {
                    m_dialog.Out(obj_ => {
                        if(m_finishDel != null) m_finishDel();
                    }, null);
                });
                m_dialog.gameObject.SetActive(false);

                InitPrev();

                Init(m_dialog);
            }

            // Init runs only when the dialog is created, but Set runs on every In.
            Set(m_dialog);

            m_dialog.In(obj => {
                if(m_inDel != null) m_inDel();
            }, null);
        }
    }

    public class EventRewardDialog {
        private AppScenePerformance.PerformanceEvent m_event;
        private string m_tagName;

        public EventRewardDialog(AppScenePerformance.PerformanceEvent eventData_, string tagName_) {
            m_event = eventData_;
            m_tagName = tagName_;
        }

        /// <summary>
        /// If createTaskEvent returns null, Add ignores it, and Exec on the empty list calls
        /// finish_ at once.
        /// </summary>
        public void In(Action finish_) {
            var act = new ActTask();
            act.Add(createTaskEvent());       // 成果報酬？.

            act.Exec(finish_);
        }

        // ポイント報酬獲得ダイアログ作成.
        private List<Action<Action>> createTaskEvent() {
            if(!m_event.IsEvent()) return null;
            // An event with zero points shows no reward dialog.
            if(m_event.GetPt < 1) return null;
            
            List<Action<Action>> ret_ = new List<Action<Action>>();
            if(m_event.IsAchievement()) {
                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject get_points_ = m_event.GetAchievementList();
                if(get_points_ != null) {
                    for(int q = 0;q < get_points_.item_event_info.Length;q ++) {
                        // now is declared inside the loop, so each lambda keeps its own entry
                        // instead of sharing q.
                        var now = get_points_.item_event_info[q];
                        ret_.Add(finish_ => {
                            // ポ達成報酬受け取れます.
                            var dialog = UIDialogManagerEvent.CreateGetRewardEventPt(SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_EventTitle02), finish_, App.UI.Front, m_tagName);
                            // The task's finish_ is handed to the created dialog, so the next
                            // queued task waits until that dialog invokes it.
                            dialog.In(string.Format(SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_InfoSet04), now.min_event_point), now, null);
                        });
                    }
                }
            }
            
            return ret_;
        }

        public class ActTask {
            private List<Action<Action>> m_list;

            public ActTask() {
                m_list = new List<Action<Action>>();
            }

            // タスク追加
            public void Add(Action<Action> act_) {
                if(act_ == null) {
                    return;
                }

                m_list.Add(act_);
            }

            // タスク追加
            public void Add(List<Action<Action>> act_) {
                // Both null and empty lists leave m_list unchanged.
                if(act_ == null) {
                    return;
                }

                if(act_.Count < 1) {
                    return;
                }

                for(int q = 0;q < act_.Count;q++) m_list.Add(act_[q]);
            }

            // 実行.
            public void Exec(Action finish_ = null) {
                int num__ = m_list.Count;

                // A null finish is replaced by a no-op, so the last task can always call its
                // continuation.
                if(finish_ == null) {
                    finish_ = () => {
                    };
                }

                // The chain is built starting from the last task. For tasks A, B and C, C is
                // wrapped to call finish_, B to call that wrapper, and A to call B's wrapper. The
                // returned action runs A, then B, C and finally finish_. With an empty list,
                // finish_ is returned and called directly.
                getAct(num__ - 1, finish_)();
            }

            private Action getAct(int idx_, Action finish_) {
                if(idx_ >= 0 && idx_ < m_list.Count) {
                    Action temp = () => {
                        m_list[idx_](finish_);
                    };
                    return getAct(idx_ - 1, temp);
                } else {
                    return finish_;
                }
            }
        }
    }
    /// <summary>
    /// This tag is passed to the dialog that DialogSkip.Create builds.
    /// </summary>
    private const string TagName = "PerformanceUnitSel";
}

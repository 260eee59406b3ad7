/*
 * Shows one reward dialog for each item_event_info entry of the stored TippingChange response, one
 * after another, and then calls the finish callback. createTaskEvent turns each entry into an
 * action that takes a continuation. ActTask chains these actions so that each dialog's finish
 * callback starts the next one.
 */
using UnityEngine;
using Comm.Core.Api;
using System;
using System.Collections.Generic;
using PrideRia;
using Comm.Core.Api.GenericObjects.Others;
using System.Linq;

public class EtudeChanceDialogAchivement
{
    public const string DialogPath = "Prefab/UI/Event/DialogContS_NextReward.prefab";

    string m_tagName;

    public EtudeChanceDialogAchivement(string tagName_)
    {
        m_tagName = tagName_;
    }

    public Comm.Core.Api.Tipping.Change.Response.Root TippingChange
    {
        get
        {
            return Comm.ApiCommManager.Instance.DataStoreReader.TippingChange;
        }
    }

    /// <summary>
    /// With no achievement data the list is empty, and finish_ runs at once.
    /// </summary>
    public void In(System.Action finish_)
    {
        ActTask task = new ActTask();
        task.Add(createTaskEvent());
        task.Exec(finish_);
    }

    List<System.Action<System.Action>> createTaskEvent()
    {
        var list = new List<System.Action<System.Action>>();

        var eventInfo = TippingChange.body.event_point_achievement;
        if (eventInfo == null)
        {
            return list;
        }

        int len = eventInfo.item_event_info.Length;
        for (int i = 0; i < len; i++)
        {
            var data = eventInfo.item_event_info[i];
            // data is declared inside the loop, so each closure keeps its own entry.
            list.Add((finish) =>
            {
                var visual = UIDialogManagerEvent.CreateGetRewardEventPt(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.EtudeMain, 5727), finish, App.UI.Front, m_tagName);
                visual.In(string.Format(SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_InfoSet04), data.min_event_point), data);
            });
        }

        return list;
    }

    /// <summary>
    /// 実行リスト
    /// </summary>
    /// <description>終了処理はコールバックで</description>
    public class ActTask
    {
        List<System.Action<System.Action>> m_list;

        public ActTask()
        {
            m_list = new List<System.Action<System.Action>>();
        }

        /// <summary>
        /// 実行の追加
        /// </summary>
        public void Add(System.Action<System.Action> act_)
        {
            if (act_ == null) { return; }
            m_list.Add(act_);
        }
        public void Add(List<System.Action<System.Action>> act_)
        {
            if (act_ == null) { return; }
            
            if(act_.Count < 1) { return; }

            int len = act_.Count;

            for (int i = 0; i < len; i++)
            { 
                m_list.Add(act_[i]);
            }
        }


        /// <summary>
        /// 実行
        /// </summary>
        public void Exec(System.Action finish_ = null)
        {
            // For actions A, B and C, getAct wraps finish_ into a call of C, wraps that into B and
            // then into A, and returns the result. Invoking it runs A first; A's continuation
            // starts B, B's starts C, and C's runs finish_. An empty list invokes finish_
            // directly.
            int idx = m_list.Count;
            if(finish_ == null)
            {
                finish_ = () => {};
            }
            getAct(idx - 1, finish_).Invoke();
        }

        /// <summary>
        /// Each action must call the continuation it receives, or the later actions and finish_
        /// never run.
        /// </summary>
        System.Action getAct(int idx_, System.Action finish_)
        {
            if (0 <= idx_ && idx_ < m_list.Count)
            {
                System.Action finishM = () =>
                {
                    m_list[idx_].Invoke(finish_);
                };

                return getAct(idx_ - 1, finishM);
            }
            return finish_;
        }
    }
}

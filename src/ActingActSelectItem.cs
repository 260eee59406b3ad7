/*
 * Fills one entry of a program selection list from two data sources. Per-user progress supplies
 * the new and clear flags, the lesson mission flags and the learning values. Master definitions
 * supply the name, team type, program type, weekday bits and lesson count. Init must run first: it
 * stores ProgramID, which Reset later uses to refresh only the new badge. Each setting goes to
 * both a small and a large view, ItemS and ItemL, which share the Item base; only the large view
 * gets the extra labels, percentages and markers. For weekly programs the current weekday from
 * AppUser.Date decides whether the main filter overlay is shown.
 */
using Comm.Core.Api.GenericObjects.Master.MProgram;
using Comm.Core.Api.GenericObjects.Master.MProgramLesson;
using Comm.Core.Api.GenericObjects.User.UProgram;
using Comm.Core.Api.GenericObjects.User.UProgramLesson;
using System;
using System.Collections.Generic;
using UnityEngine;

public class ActingActSelectItem : MonoBehaviour
{
    public ActingActSelectItem.ItemS itemS;

    public ActingActSelectItem.ItemL itemL;

    public BoxCollider boxCollider;

    public int ProgramID { get; set; }

    /// <summary>
    /// Reads the large view's main filter overlay, which the weekday check in Init sets through
    /// EnableFilterMain; it does not read the separate overlay toggled by EnableFilter.
    /// </summary>
    public bool IsFilter
    {
        get
        {
            return this.itemL.IsFilter;
        }
    }

    /// <summary>
    /// Re-reads only new_flag for the stored ProgramID, so it assumes Init has already run; title,
    /// icons, labels and percentages stay as Init left them.
    /// </summary>
    public void Reset()
    {
        UProgramObject uprogramObject = SysUser.GetProgramObject(this.ProgramID);
        this.itemS.EnableNew(uprogramObject.new_flag == 1);
        this.itemL.EnableNew(uprogramObject.new_flag == 1);
    }

    public void Init(int program_id)
    {
        this.ProgramID = program_id;
        UProgramObject uprogramObject = SysUser.GetProgramObject(program_id);
        MProgramObject mprogramObject = SysMaster.GetProgramObject(program_id);
        string d_Program = SysString.GetD_Program(mprogramObject.program_name_id);
        this.itemS.SetTitleLabel(d_Program);
        this.itemL.SetTitleLabel(d_Program);
        this.itemS.EnableNew(uprogramObject.new_flag == 1);
        this.itemL.EnableNew(uprogramObject.new_flag == 1);
        this.itemS.EnableClear(uprogramObject.clear_flag == 1);
        this.itemL.EnableClear(uprogramObject.clear_flag == 1);
        // Both master fields are cast straight to enums; the program type chooses between the team
        // icon with the digest block shown and the weekday icon with the digest block hidden.
        Sys.ProgramTeamType programTeamType = (Sys.ProgramTeamType)mprogramObject.team_type;
        Sys.ProgramType programType = (Sys.ProgramType)mprogramObject.program_type;
        if (programType != Sys.ProgramType.Week)
        {
            this.itemS.SetIcon(programTeamType);
            this.itemL.SetIcon(programTeamType);
            this.itemL.EnableDigest(true);
        }
        else
        {
            this.itemS.SetWeekIcon(mprogramObject.week_bit);
            this.itemL.SetWeekIcon(mprogramObject.week_bit);
            this.itemL.EnableDigest(false);
        }
        // The play-type label uses a common string id that is switched only for program_type 5;
        // the same test picks the digest label and filter rule below.
        int cid = 37;
        if (mprogramObject.program_type == 5)
        {
            cid = 5468;
        }
        this.itemL.SetLabelPlayType(SysString.GetCommon(cid));
        AppSceneActing.PopType digestType = AppSceneActing.GetDigestType(program_id);
        int num;
        bool b;
        // The filter overlay is on exactly when the digest type names a lesson: for program_type 5
        // only EventLesson counts, for other types MainLesson or EventLesson. The digest label id
        // follows the same split.
        if (mprogramObject.program_type == 5)
        {
            if (digestType != AppSceneActing.PopType.EventLesson)
            {
                num = 5467;
                b = false;
            }
            else
            {
                num = 5466;
                b = true;
            }
        }
        else
        {
            if (digestType != AppSceneActing.PopType.MainLesson && digestType != AppSceneActing.PopType.EventLesson)
            {
                num = 1717;
                b = false;
            }
            else
            {
                num = 1718;
                b = true;
            }
        }
        this.itemL.SetLabelDigest(SysString.GetActing(num));
        this.itemL.EnableFilter(b);
        List<UProgramLessonObject> programLessonObjectList = SysUser.GetProgramLessonObjectList(program_id);
        List<MProgramLessonObject> programLessonObjectList2 = SysMaster.GetProgramLessonObjectList(program_id);
        // With no user lesson records both counters show 0 instead of being computed.
        if (programLessonObjectList == null || programLessonObjectList.Count == 0)
        {
            this.itemL.SetNumCrown(0);
            this.itemL.SetNumFlower(0);
        }
        else
        {
            // Totals come from the master lesson count and progress from the user records: each
            // lesson has three mission flags and a learning value out of 100. Example: 4 master
            // lessons give 12 possible missions and 400 learning points; 6 cleared flags and
            // learning values 50 and 100 give crown 6*100/12 = 50 and flower 150*100/400 = 37,
            // with integer division truncating.
            int count = programLessonObjectList2.Count;
            int count2 = programLessonObjectList.Count;
            int num2 = 3 * count;
            int num3 = 0;
            int num4 = 100 * count;
            int num5 = 0;
            for (int i = 0; i < count2; i++)
            {
                UProgramLessonObject uprogramLessonObject = programLessonObjectList[i];
                // A null entry is logged and adds nothing, while the master totals still include
                // that lesson.
                if (uprogramLessonObject != null)
                {
                    num3 += uprogramLessonObject.mission1_clear_flag;
                    num3 += uprogramLessonObject.mission2_clear_flag;
                    num3 += uprogramLessonObject.mission3_clear_flag;
                    num5 += uprogramLessonObject.learning;
                }
                else
                {
                    App.Log("不正な分岐");
                }
            }
            // With an empty master list both totals are zero, so the labels keep whatever value
            // they already showed.
            if (num2 != 0)
            {
                this.itemL.SetNumCrown(num3 * 100 / num2);
            }
            if (num4 != 0)
            {
                this.itemL.SetNumFlower(num5 * 100 / num4);
            }
        }
        bool enable;
        // The in-progress marker shows only when a continue object exists and its nullable
        // program_id has a value equal to this program.
        if (AppSceneActing.ContinueObject != null)
        {
            int? num6 = AppSceneActing.ContinueObject.program_id;
            enable = (num6.GetValueOrDefault() == program_id && num6 != null);
        }
        else
        {
            enable = false;
        }
        this.itemL.EnablePracticeNow(enable);
        if (programType == Sys.ProgramType.Week)
        {
            // Weekday bits run from Sunday at bit 6 down to Saturday at bit 0, as 2^(6 -
            // DayOfWeek). Example: Wednesday is 3, giving 8. If week_bit has that bit set, the
            // main filter is hidden on both views; otherwise it is shown. Programs that are not
            // weekly never change it here.
            DateTime date = AppUser.Date;
            DayOfWeek dayOfWeek = date.DayOfWeek;
            uint num7 = (uint)Math.Pow(2.0, (double)(6 - (int)dayOfWeek));
            if ((num7 & mprogramObject.week_bit) == num7)
            {
                this.itemL.EnableFilterMain(false);
                this.itemS.EnableFilterMain(false);
            }
            else
            {
                this.itemL.EnableFilterMain(true);
                this.itemS.EnableFilterMain(true);
            }
        }
    }

    /// <summary>
    /// Shared view part for both sizes; it is serializable so its UI references can be assigned in
    /// the Unity inspector.
    /// </summary>
    [Serializable]
    public class Item
    {
        [SerializeField]
        private UILabel m_labelTitle;

        [SerializeField]
        private UISprite m_spriteIcon;

        [SerializeField]
        private UISprite m_spriteWeekIcon;

        [SerializeField]
        private GameObject m_clearGo;

        [SerializeField]
        private GameObject m_newGo;

        [SerializeField]
        private GameObject m_filterMain;

        public bool IsFilter
        {
            get
            {
                return this.m_filterMain.activeSelf;
            }
        }

        public void SetTitleLabel(string str)
        {
            this.m_labelTitle.text = str;
        }

        /// <summary>
        /// Shows the team sprite and hides the weekday sprite; the team type number becomes the
        /// sprite name suffix, so 2 gives Ac_IconClass02.
        /// </summary>
        public void SetIcon(Sys.ProgramTeamType teamType)
        {
            this.m_spriteWeekIcon.gameObject.SetActive(false);
            this.m_spriteIcon.gameObject.SetActive(true);
            this.m_spriteIcon.spriteName = string.Format("Ac_IconClass0{0}", (int)teamType);
        }

        /// <summary>
        /// Tests bits from 6 down to 0 and stops at the first set one, so the highest set bit
        /// decides. Bits 6 and 0 show the separate weekday sprite; bits 5 to 1 show Ac_IconWeek01
        /// to Ac_IconWeek05, with bit 5 giving 01. With none of these bits set, both sprites keep
        /// their previous state.
        /// </summary>
        public void SetWeekIcon(uint bit)
        {
            if ((bit & (uint)Math.Pow(2.0, 6.0)) == (uint)Math.Pow(2.0, 6.0))
            {
                this.m_spriteWeekIcon.gameObject.SetActive(true);
                this.m_spriteIcon.gameObject.SetActive(false);
                return;
            }
            if ((bit & (uint)Math.Pow(2.0, 5.0)) == (uint)Math.Pow(2.0, 5.0))
            {
                this.m_spriteWeekIcon.gameObject.SetActive(false);
                this.m_spriteIcon.gameObject.SetActive(true);
                this.m_spriteIcon.spriteName = string.Format("Ac_IconWeek0{0}", 1);
                return;
            }
            if ((bit & (uint)Math.Pow(2.0, 4.0)) == (uint)Math.Pow(2.0, 4.0))
            {
                this.m_spriteWeekIcon.gameObject.SetActive(false);
                this.m_spriteIcon.gameObject.SetActive(true);
                this.m_spriteIcon.spriteName = string.Format("Ac_IconWeek0{0}", 2);
                return;
            }
            if ((bit & (uint)Math.Pow(2.0, 3.0)) == (uint)Math.Pow(2.0, 3.0))
            {
                this.m_spriteWeekIcon.gameObject.SetActive(false);
                this.m_spriteIcon.gameObject.SetActive(true);
                this.m_spriteIcon.spriteName = string.Format("Ac_IconWeek0{0}", 3);
                return;
            }
            if ((bit & (uint)Math.Pow(2.0, 2.0)) == (uint)Math.Pow(2.0, 2.0))
            {
                this.m_spriteWeekIcon.gameObject.SetActive(false);
                this.m_spriteIcon.gameObject.SetActive(true);
                this.m_spriteIcon.spriteName = string.Format("Ac_IconWeek0{0}", 4);
                return;
            }
            if ((bit & (uint)Math.Pow(2.0, 1.0)) == (uint)Math.Pow(2.0, 1.0))
            {
                this.m_spriteWeekIcon.gameObject.SetActive(false);
                this.m_spriteIcon.gameObject.SetActive(true);
                this.m_spriteIcon.spriteName = string.Format("Ac_IconWeek0{0}", 5);
                return;
            }
            if ((bit & (uint)Math.Pow(2.0, 0.0)) == (uint)Math.Pow(2.0, 0.0))
            {
                this.m_spriteWeekIcon.gameObject.SetActive(true);
                this.m_spriteIcon.gameObject.SetActive(false);
            }
        }

        public void EnableClear(bool enable)
        {
            this.m_clearGo.SetActive(enable);
        }

        public void EnableNew(bool enable)
        {
            this.m_newGo.SetActive(enable);
        }

        public virtual void EnableFilterMain(bool enable)
        {
            this.m_filterMain.gameObject.SetActive(enable);
        }
    }

    /// <summary>
    /// Large view: adds the play type, digest, crown and flower labels, the practice-now marker and
    /// a second filter overlay.
    /// </summary>
    [Serializable]
    public class ItemL : ActingActSelectItem.Item
    {
        [SerializeField]
        private GameObject m_filter;

        [SerializeField]
        private UILabel m_labelPlayType;

        [SerializeField]
        private UILabel m_labelDigest;

        [SerializeField]
        private UILabel m_labelCrown;

        [SerializeField]
        private UILabel m_labelFlower;

        [SerializeField]
        private GameObject m_practiceNow;

        [SerializeField]
        private UIButtonOffset m_buttonOffset;

        [SerializeField]
        private GameObject m_ctrlDigest;

        /// <summary>
        /// The null check lets m_filter be left unassigned in the inspector.
        /// </summary>
        public void EnableFilter(bool enable)
        {
            if (this.m_filter != null)
            {
                this.m_filter.SetActive(enable);
            }
        }

        public override void EnableFilterMain(bool enable)
        {
            base.EnableFilterMain(enable);
        }

        public void SetLabelPlayType(string str)
        {
            this.m_labelPlayType.text = str;
        }

        public void SetLabelDigest(string str)
        {
            this.m_labelDigest.text = str;
        }

        /// <summary>
        /// The label itself and the number are passed to Sys.GetFixedString, and the label text is
        /// replaced with the result.
        /// </summary>
        public void SetNumCrown(int num)
        {
            this.m_labelCrown.text = Sys.GetFixedString(this.m_labelCrown, new object[]
            {
                num
            });
        }

        public void SetNumFlower(int num)
        {
            this.m_labelFlower.text = Sys.GetFixedString(this.m_labelFlower, new object[]
            {
                num
            });
        }

        public void EnablePracticeNow(bool enable)
        {
            this.m_practiceNow.SetActive(enable);
        }

        public void EnableDigest(bool enable)
        {
            this.m_ctrlDigest.SetActive(enable);
        }
    }

    [Serializable]
    public class ItemS : ActingActSelectItem.Item
    {
    }
}

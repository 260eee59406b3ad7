/*
 * Singleton that opens the acting scene's dialogs. Each dialog is built through UIDialogManager on
 * its first request, cached in a field and reopened with In on later calls; button handlers close
 * it with Out. Callbacks from callers are stored in fields, so the cached handlers always use the
 * latest ones.
 */
using Comm.Core.Api.GenericObjects.Master.MProgram;
using Comm.Core.Api.GenericObjects.Master.MProgramLesson;
using UnityEngine;

public class ActingDialogManager : MonoSingleton<ActingDialogManager>
{
    private UIDialogSimple m_closeDialog;

    private UIDialog m_stopLessonDialog;

    private UIDialogSimple m_endEventDialog;

    private UIDialogSimple m_endConditionEventDialog;

    private GameObjectDelegate m_destructionDel;

    private GameObjectDelegate m_resumeDel;

    private System.Action m_jumpAction;

    /// <summary>
    /// The dialog has three buttons. The first asks AppSceneActing to destroy the lesson and the
    /// third asks it to resume. Each closes the dialog only inside the request's completion
    /// callback, handing onDestruction or onResume to Out as its finish callback. The second button
    /// just closes the dialog.
    /// </summary>
    public void InStopLessonDialog(int program_id, int lesson_id, GameObjectDelegate onDestruction, GameObjectDelegate onResume)
    {
        this.m_destructionDel = onDestruction;
        this.m_resumeDel = onResume;
        if (this.m_stopLessonDialog == null)
        {
            this.m_stopLessonDialog = UIDialogManager.Create(UIDialog.Window.Middle, UIDialog.Icon.Caution, SysString.GetActing(941), "Prefab/UI/Dialog/DialogContM_Text", UIDialog.Button.S_Mi_Ne_Po, SysString.GetActing(944), delegate(GameObject go)
            {
                AppSceneActing.RequestDestruction(delegate
                {
                    MonoSingleton<ActingDialogManager>.Instance.m_stopLessonDialog.Out(this.m_destructionDel, null);
                });
            }, SysString.GetCommon(920), delegate(GameObject go)
            {
                MonoSingleton<ActingDialogManager>.Instance.m_stopLessonDialog.Out(null, null);
            }, SysString.GetActing(943), delegate(GameObject go)
            {
                AppSceneActing.RequestResume(delegate
                {
                    MonoSingleton<ActingDialogManager>.Instance.m_stopLessonDialog.Out(this.m_resumeDel, null);
                });
            }, App.UI.Front, "Acting", UIDialogManagerBase.WIN_SHOWTYPE.ShowType_None);
        }
        // The text is rebuilt on every call even when the dialog is cached, with the program name
        // as format argument {0} and the lesson name as {1}.
        string label = SysString.GetActing(942);
        UILabel label2 = this.m_stopLessonDialog.ui.GetComponent<UIDialogText>().label;
        MProgramObject mprogramObject = SysMaster.GetProgramObject(program_id);
        MProgramLessonObject mprogramLessonObject = SysMaster.GetProgramLessonObject(program_id, lesson_id);
        string d_Program = SysString.GetD_Program(mprogramObject.program_name_id);
        string d_Lesson = SysString.GetD_Lesson(mprogramLessonObject.lesson_name_id);
        label2.text = string.Format(label, d_Program, d_Lesson);
        this.m_stopLessonDialog.In(null, null);
    }

    /// <summary>
    /// Single-button notice whose button only closes it.
    /// </summary>
    public void InEndEventDialog()
    {
        if (this.m_endEventDialog == null)
        {
            this.m_endEventDialog = UIDialogManager.CreateSimple_LMi(UIDialog.Icon.Caution, SysString.GetActing(3942), SysString.GetActing(3943), SysString.GetCommon(921), delegate(GameObject go)
            {
                this.m_endEventDialog.Out(null, null);
            }, App.UI.Front, "Acting");
        }
        this.m_endEventDialog.In(null, null);
    }

    /// <summary>
    /// The jump callback is stored in a field, so the cached dialog runs the jump passed by the
    /// latest call.
    /// </summary>
    public void InConditionEventDialog(System.Action jump)
    {
        this.m_jumpAction = jump;
        if (this.m_endConditionEventDialog == null)
        {
            this.m_endConditionEventDialog = UIDialogManager.CreateSimple_Ne_Po(UIDialog.Icon.Caution, SysString.GetActing(3944), SysString.GetActing(3945), SysString.GetCommon(921), delegate(GameObject go)
            {
                this.m_endConditionEventDialog.Out(null, null);
            }, SysString.GetCommon(3941), delegate(GameObject go)
            {
                // The jump runs only from the second button and only after the close animation
                // finishes, as Out's finish callback.
                this.m_endConditionEventDialog.Out(delegate(GameObject outGo)
                {
                    if (this.m_jumpAction != null)
                    {
                        this.m_jumpAction();
                    }
                }, null);
            }, App.UI.Front, "Acting");
        }
        this.m_endConditionEventDialog.In(null, null);
    }

    /// <summary>
    /// Same lazy build and reuse as the other notices; its one button only closes it.
    /// </summary>
    public void InClosedLesson()
    {
        if (this.m_closeDialog == null)
        {
            this.m_closeDialog = UIDialogManager.CreateSimple_Mi(UIDialog.Icon.Caution, SysString.GetActing(4364), SysString.GetActing(4365), SysString.Close, delegate(GameObject go)
            {
                this.m_closeDialog.Out(null, null);
            }, App.UI.Front, "Acting");
        }
        this.m_closeDialog.In(null, null);
    }
}

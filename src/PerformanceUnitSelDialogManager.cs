/*
 * Groups the dialogs used by a performance unit selection screen; each builds its UI on first
 * display and reuses it afterwards. Most derive from DialogBase: In() creates the UIDialog through
 * the subclass's Create, hides it, runs InitPrev and Init once, then on every call runs Set and
 * opens it. Closing it runs Out and then the optional finish callback. Values read by Create and
 * Init are captured only at first creation, so configure a dialog with its fluent setters before
 * its first In. DialogMember stands apart, reporting the chosen card unit number through
 * ClickEvent.
 */
using System;
using System.Collections.Generic;

using UnityEngine;


public class PerformanceUnitSelDialogManager
{
    #region DialogClass

    /// <summary>
    /// Wraps a select-actor dialog that is built on the first In and reused. ClickEvent must be
    /// assigned before a selection is made, because the creation lambda invokes it directly.
    /// </summary>
    public class DialogMember
    {
        private UIDialogSelectActor m_dialog;
        private UIDialogScrollView  m_scrollView;
        public Action<long>         ClickEvent;

        public DialogMember()
        {

        }

        /// <summary>
        /// Touch on the scroll view camera is turned off before opening and back on in the
        /// open-completion callback, so the list takes no touch input until the dialog has finished
        /// opening.
        /// </summary>
        public void In(long cardUnitNo_, int eventBoostId_)
        {

            if(m_dialog == null) { create(); }
            m_scrollView.scrollViewCamera.SetTouchEnable(false);
            m_scrollView.scrollViewCamera.Refresh();
            
            var disableCardUnitNo = cardUnitNo_;

            // Values below 1 are normalised to -1 before being passed as the unit to disable; for
            // example 0 becomes -1, while 5 passes through unchanged.
            if(disableCardUnitNo < 1) { disableCardUnitNo = -1; }
            
            // The boost card list is looked up for eventBoostId_ on every call, so it can change
            // between openings even though the dialog object is reused.
            m_dialog.In(disableCardUnitNo, UIDialogMemberChange.UnitType.Theatergoing, 1, (obj_)=> {
                m_scrollView.scrollViewCamera.SetTouchEnable(true);
                m_scrollView.scrollViewCamera.Refresh();
            }, eventBoostCardObjectList:SysMaster.GetBoostCardObjectList( eventBoostId_ ) );
        }

        /// <summary>
        /// In calls this only when m_dialog is null, so the destroy branch runs only if it is
        /// called from elsewhere. The new dialog is deactivated at once so it stays hidden until
        /// m_dialog.In.
        /// </summary>
        private void create()
        {
            if(m_dialog != null) {
                UnityEngine.Object.Destroy(m_dialog.gameObject);
                m_dialog = null;
            }
            
            // The cancel callback is empty; only a selection reaches ClickEvent.
            m_dialog = UIDialogManager.CreateSelectActor( (selectCardUnitNo_) => { ClickEvent(selectCardUnitNo_); }, () => { }, App.UI.Front, TagName);
            m_scrollView = m_dialog.ui.GetComponent<UIDialogScrollView>();
            m_dialog.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Info dialog with a close button. Title and body are literals and Set does nothing, so every
    /// In shows the same content.
    /// </summary>
    public class DialogOriCast : DialogBase
    {
        public DialogOriCast()
        {

        }

        protected override UIDialog Create(GameObjectDelegate finish_)
        {
            return UIDialogManager.Create(UIDialog.Window.Small, UIDialog.Icon.Info, "劇本角色設定完畢", "Prefab/UI/Dialog/DialogContS_Text", UIDialog.Button.L_Mi, SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close),
                                finish_, App.UI.Front, TagName);
        }

        protected override void Init(UIDialog dialog_)
        {
            var uidialogtext = dialog_.ui.GetComponent<UIDialogText>();
            uidialogtext.label.text = "[323232FF]從已擁有的劇團員中\n選出的原創劇本角色設定完畢";
        }

        protected override void Set(UIDialog dialog)
        {

        }
    }

    /// <summary>
    /// Same layout as DialogOriCast but with a caution icon and its own fixed text.
    /// </summary>
    public class DialogOriCastNot : DialogBase
    {
        public DialogOriCastNot()
        {

        }

        protected override UIDialog Create(GameObjectDelegate finish_)
        {
            return UIDialogManager.Create(UIDialog.Window.Small, UIDialog.Icon.Caution, "原創角色設定失敗", "Prefab/UI/Dialog/DialogContS_Text", UIDialog.Button.L_Mi, SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close),
                                finish_, App.UI.Front, TagName);
        }

        protected override void Init(UIDialog dialog_)
        {
            var uidialogtext = dialog_.ui.GetComponent<UIDialogText>();
            uidialogtext.label.text = "[323232FF]未擁有這名\n原創角色成員卡";
        }

        protected override void Set(UIDialog dialog)
        {

        }
    }

    /// <summary>
    /// Yes/no dialog whose title and text come from Set. StartDel must be called before the first
    /// In, since Create hands m_startDel to the dialog only once.
    /// </summary>
    public class DialogStart : DialogBase
    {
        private string m_title;
        private string m_text;

        private GameObjectDelegate m_startDel;

        public DialogStart()
        {

        }

        /// <summary>
        /// Wraps del_. When the dialog's confirm path fires, AppUICollider is switched on and del_
        /// receives a closer. When the caller invokes that closer with a continuation, the dialog
        /// runs Out, AppUICollider.Off(1) is called, and then the continuation runs. The caller
        /// therefore decides when the dialog closes, for example after its own work finishes.
        /// </summary>
        public DialogStart StartDel(Action<Action<Action>> del_)
        {

            m_startDel = (obj1) => {

                AppUICollider.On();

                del_( (out_) => {

                    m_dialog.Out( (obj2) => {

                        AppUICollider.Off(1);
                        out_();
                    }, null);
                } );
            };
            return this;
        }

        protected override UIDialog Create(GameObjectDelegate finish_)
        {
            // Passes both the base close callback finish_ and m_startDel to the No/Yes dialog.
            return UIDialogManager.CreateSimple_NoYes( UIDialog.Icon.Caution, m_title, m_text, finish_, m_startDel, App.UI.Front, TagName);
        }

        protected override void Init(UIDialog dialog_)
        {
        }

        protected override void Set(UIDialog dialog)
        {

        }

        public DialogStart Set(string title_, string text_)
        {
            m_title = title_;
            m_text = text_;
            return this;
        }
    }

    /// <summary>
    /// Shows a reward of a given item type and count. Create does not pass finish_ on, so a
    /// FinishDel set on this dialog is never invoked; use FinishAct instead, before the first In.
    /// </summary>
    public class DialogReward : DialogBase
    {
        private string m_title;

        private int m_itemType;
        /// <summary>
        /// Nullable and forwarded unchanged to CreateReward.
        /// </summary>
        private int? m_optionId;
        private int m_itemNum;

        private Action m_finishAct;

        public DialogReward()
        {
        }

        public DialogReward FinishAct(Action act_)
        {
            m_finishAct = act_;
            return this;
        }

        protected override UIDialog Create(GameObjectDelegate finish_)
        {
            return UIDialogManager.CreateReward( m_title, m_itemType, m_itemNum, m_optionId, m_finishAct, App.UI.Front, TagName);
        }

        protected override void Init(UIDialog dialog_)
        {
        }

        protected override void Set(UIDialog dialog)
        {

        }

        public DialogReward Set(string title_, int itemType_, int? optionId_, int itemNum_)
        {

            m_title = title_;
            m_itemType = itemType_;
            m_optionId = optionId_;
            m_itemNum = itemNum_;

            return this;
        }
    }

    /// <summary>
    /// Large scrolling dialog that lists cast entries, one instance of m_itemPrefab per entry in
    /// the data list.
    /// </summary>
    public class DialogCast : DialogScrollView
    {
        private string m_title;
        private string m_btnName;

        private GameObject m_itemPrefab;
        private List<PerformanceUnitSelManager.CastScrollViewItemData> m_itemDataList;

        public DialogCast()
        {

        }

        protected override UIDialog Create(GameObjectDelegate finish_)
        {
            return UIDialogManager.Create(UIDialog.Window.Large, UIDialog.Icon.Info, m_title, "Prefab/UI/Dialog/DialogContL_Scroll_V", UIDialog.Button.S_Po, m_btnName,
                                  finish_, App.UI.Front, TagName);
        }

        /// <summary>
        /// Runs only on the first In. Later Set calls with a new list do not rebuild the items. A
        /// null list leaves the view empty and skips the final Reposition and Refresh.
        /// </summary>
        protected override void Init(UIDialog dialog_)
        {
            m_scrollView = dialog_.ui.GetComponent<UIDialogScrollView>();

            var itemParent = m_scrollView.linkItem;
            // Sets the layer on the item parent before the items are added; NGUITools.AddChild
            // gives each new child its parent's layer.
            itemParent.SetLayerChildren( LayerMask.NameToLayer("MainScrollView") );

            #region Content

            if(m_itemDataList == null) { return;}

            var i    = 0;
            var max  = m_itemDataList.Count;

            while(i < max){

                var item = NGUITools.AddChild( itemParent, m_itemPrefab );
                var main = item.GetComponent<DialogCastItemMain>();

                // Carriage returns and newlines are stripped so the name stays on one line; for
                // example "A\r\nB" becomes "AB". The body keeps its line breaks.
                main.nameUILabel.text = m_itemDataList[i].title.Replace("\r", string.Empty).Replace("\n", string.Empty);
                main.textUILabel.text = m_itemDataList[i].body;

                i++;
            }

            #endregion Content

            // Repositioning after all items are added makes the layout account for every item.
            m_scrollView.scrollViewCamera.Reposition();
            m_scrollView.scrollViewCamera.Refresh();
        }

        /// <summary>
        /// Runs on every In and re-lays out the items that already exist before the dialog opens.
        /// </summary>
        protected override void Set(UIDialog dialog)
        {
            m_scrollView.scrollViewCamera.Reposition();
        }

        public DialogCast Set(string title_, string btnName_, GameObject itemPrefab_, List<PerformanceUnitSelManager.CastScrollViewItemData> itemDataList_)
        {

            m_title    = title_;
            m_btnName  = btnName_;
            m_itemPrefab = itemPrefab_;
            m_itemDataList = itemDataList_;
            return this;
        }
    }

    /// <summary>
    /// Same as DialogCast, but it uses DialogSynopsisItemMain and leaves titles unmodified.
    /// </summary>
    public class DialogSynopsis : DialogScrollView
    {
        private string m_title;
        private string m_btnName;

        private GameObject m_itemPrefab;
        private List<PerformanceUnitSelManager.SynopsisScrollViewItemData> m_itemDataList;

        public DialogSynopsis()
        {

        }

        protected override UIDialog Create(GameObjectDelegate finish_)
        {
            return UIDialogManager.Create(UIDialog.Window.Large, UIDialog.Icon.Info, m_title, "Prefab/UI/Dialog/DialogContL_Scroll_V", UIDialog.Button.S_Po, m_btnName,
                                  finish_, App.UI.Front, TagName);
        }

        protected override void Init(UIDialog dialog_)
        {
            m_scrollView = dialog_.ui.GetComponent<UIDialogScrollView>();

            var itemParent = m_scrollView.linkItem;
            itemParent.SetLayerChildren( LayerMask.NameToLayer("MainScrollView") );

            #region Content

            if(m_itemDataList == null) { return;}

            var i    = 0;
            var max  = m_itemDataList.Count;

            while(i < max){

                var item = NGUITools.AddChild( itemParent, m_itemPrefab );
                var main = item.GetComponent<DialogSynopsisItemMain>();

                main.titleUILabel.text = m_itemDataList[i].title;
                main.textUILabel.text = m_itemDataList[i].body;

                i++;
            }

            #endregion Content

            m_scrollView.scrollViewCamera.Reposition();
            m_scrollView.scrollViewCamera.Refresh();
        }

        protected override void Set(UIDialog dialog)
        {
            m_scrollView.scrollViewCamera.Reposition();
        }

        public DialogSynopsis Set(string title_, string btnName_, GameObject itemPrefab_, List<PerformanceUnitSelManager.SynopsisScrollViewItemData> itemDataList_)
        {

            m_title    = title_;
            m_btnName  = btnName_;
            m_itemPrefab = itemPrefab_;
            m_itemDataList = itemDataList_;
            return this;
        }
    }

    #endregion DialogClass

    #region BaseClass

    /// <summary>
    /// Template for a lazily created, reusable dialog. Subclasses supply Create (build), Init
    /// (one-time content) and Set (per-opening refresh).
    /// </summary>
    public abstract class DialogBase
    {
        /// <summary>
        /// Null until the first In; the same instance is reused on every later In.
        /// </summary>
        protected UIDialog m_dialog;

        private Action m_inDel;
        private Action m_finishDel;

        protected DialogBase()
        {

        }

        protected virtual void InitPrev( ) { }

        /// <summary>
        /// Passing null clears the callback. The close lambda reads this field when it runs, so
        /// changes made after creation still take effect.
        /// </summary>
        public virtual DialogBase FinishDel(Action del_ = null) {
            m_finishDel = del_;
            return this;
        }

        public virtual DialogBase InDel(Action del_ = null) {
            m_inDel = del_;
            return this;
        }

        protected abstract UIDialog Create(GameObjectDelegate finish_);
        protected abstract void Init(UIDialog dialog);
        protected abstract void Set(UIDialog dialog);

        /// <summary>
        /// m_inDel is also read at open time, so the latest InDel value is used on each opening.
        /// </summary>
        public void In()
        {
            if(m_dialog == null) {

                m_dialog = Create((obj) => {

                    m_dialog.Out((obj_) => {
                        if(m_finishDel != null) { m_finishDel(); }
                    }, null);
                });

                // Hidden before InitPrev and Init so that building the content happens off screen.
                m_dialog.gameObject.SetActive(false);
                InitPrev();
                Init(m_dialog);
            }

            Set(m_dialog);
            m_dialog.In((obj) => { if(m_inDel  != null)  { m_inDel( ) ; } }, null);
        }
    }

    /// <summary>
    /// Makes sure scroll touch is turned back on after the dialog opens, whether or not the caller
    /// supplied an InDel.
    /// </summary>
    public abstract class DialogScrollView : DialogBase
    {
        protected UIDialogScrollView m_scrollView;

        private Action m_del;

        protected DialogScrollView()
        {

        }

        /// <summary>
        /// The wrapper re-enables touch on the scroll camera and refreshes it before calling del_.
        /// It reads m_scrollView when it runs, which is after Init has assigned it.
        /// </summary>
        public override DialogBase InDel(Action del_ = null) {
            m_del = () => { m_scrollView.scrollViewCamera.SetTouchEnable(true); m_scrollView.scrollViewCamera.Refresh(); if(del_ != null) {del_();} };
            base.InDel(m_del);
            return this;
        }

        protected override void InitPrev()
        {
            // Runs just before Init on the first In. If the caller never set InDel, this installs
            // the wrapper with no user delegate.
            if(m_del == null) { InDel(); }
        }
    }

    #endregion BaseClass

    public PerformanceUnitSelDialogManager()
    {
    }

    public DialogMember Member
    {
        get { return m_member; }
    }

    public DialogStart Start
    {
        get { return m_start; }
    }

    public DialogReward Reward
    {
        get { return m_reward; }
    }

    public DialogCast Cast
    {
        get { return m_cast; }
    }

    public DialogSynopsis Synopsis
    {
        get { return m_synopsis; }
    }
    public DialogOriCast OriCast
    {
        get { return m_oriCast; }
    }
    public DialogOriCastNot OriCastNot
    {
        get { return m_oriCastNot; }
    }

    #region privateField

    /// <summary>
    /// Each dialog object exists from construction, but its UI is built only on its first In.
    /// </summary>
    private DialogMember m_member = new DialogMember();

    private DialogStart m_start = new DialogStart();
    private DialogReward m_reward = new DialogReward();
    private DialogCast m_cast = new DialogCast();
    private DialogSynopsis m_synopsis = new DialogSynopsis();
    private DialogOriCast m_oriCast = new DialogOriCast();
    private DialogOriCastNot m_oriCastNot = new DialogOriCastNot();

    #endregion privateField

    /// <summary>
    /// Passed to every dialog creation call above, DialogMember's included.
    /// </summary>
    public const string TagName = "PerformanceUnitSel";
}

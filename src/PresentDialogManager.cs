/*
 * Builds and drives two filter dialogs for a present list. One dialog picks a term filter and a
 * kind filter; the other, for history, picks only a kind. Each dialog is built once by its Create
 * method and hidden, then shown later by the matching In method, which first lights the buttons
 * that match the caller's current filter values. On confirm, the OK handler reads which buttons
 * have their sprite on, maps them back to enum values, runs the dialog's Out and passes the values
 * to the caller's ok_; cancel runs Out and then cancel_. Eight other dialog helpers are created up
 * front and exposed through read-only properties.
 */
using UnityEngine;
using System.Linq;
using System.Text;
using PrideRia;

/// <summary>
/// A plain class with no base type. Both filter dialog fields start null and stay null until their
/// Create methods run.
/// </summary>
public class PresentDialogManager
{
    /// <summary>
    /// Each helper below is created once in the constructor and never reassigned in this class, so
    /// each getter returns the same instance for the manager's lifetime.
    /// </summary>
    private PresentDialogLimitAll m_limitAll;
    public PresentDialogLimitAll LimitAll { get { return m_limitAll; } } 

    private PresentDialogLimitDiamond m_limitDiamond;
    public PresentDialogLimitDiamond LimitDiamond { get { return m_limitDiamond; } }

    private PresentDialogLimitFriendPoint m_limitFriendPoint;
    public PresentDialogLimitFriendPoint LimitFriendPoint { get { return m_limitFriendPoint; } }

    private PresentDialogLimitCard m_limitCard;
    public PresentDialogLimitCard LimitCard { get { return m_limitCard; } }

    private PresentDialogLimitCardStock m_limitCardStock;
    public PresentDialogLimitCardStock LimitCardStock { get { return m_limitCardStock; } }

    private PresentDialogExpired m_expired;
    public PresentDialogExpired Expired { get { return m_expired; } }

    private PresentDialogRewardGet m_rewardGet;
    public PresentDialogRewardGet RewardGet { get { return m_rewardGet; } }

    private PresentDialogRewardAll m_rewardAll;
    public PresentDialogRewardAll RewardAll { get { return m_rewardAll; } }

    /// <summary>
    /// Constructs all eight helpers eagerly, so none of the properties returns null. The two filter
    /// dialogs are not built here.
    /// </summary>
    public PresentDialogManager()
    {
        m_limitAll = new PresentDialogLimitAll();
        m_limitDiamond = new PresentDialogLimitDiamond();
        m_limitFriendPoint = new PresentDialogLimitFriendPoint();
        m_limitCard = new PresentDialogLimitCard();
        m_limitCardStock = new PresentDialogLimitCardStock();
        m_expired = new PresentDialogExpired();
        m_rewardGet = new PresentDialogRewardGet();
        m_rewardAll = new PresentDialogRewardAll();
    }

    /// <summary>
    /// Set by CreateFilterPresentDialog and read by FilterPresentIn and by the dialog's own button
    /// handlers. Calling Create again replaces the reference, so later In calls show only the
    /// newest dialog.
    /// </summary>
    private UIDialog m_filterPresentDialog;

    /// <summary>
    /// Shows the term-and-kind filter dialog with buttons pre-selected to match termType_ and
    /// kindType_. CreateFilterPresentDialog must have run first, since m_filterPresentDialog is
    /// otherwise null. This ok_ is called from the callback handed to In; the user's chosen values
    /// come back through the ok_ given to Create.
    /// </summary>
    public void FilterPresentIn(System.Action ok_, PresentItemManager.FilterType.TypeTerm.Type termType_, PresentItemManager.FilterType.TypeKind.Type kindType_)
    {
        var script = m_filterPresentDialog.ui.GetComponent<UIDialogPresentFilterBtn6Item>();
        // Term mapping is button 1 = All, 2 = Limit, 3 = Infinite. The OK handler in
        // CreateFilterPresentDialog reads the same positions back, so both places must change
        // together. A term value outside these three leaves the grid's current selection
        // untouched.
        if (termType_ == PresentItemManager.FilterType.TypeTerm.Type.All)
        {
            script.gridFilter3.Btn01SpriteOnOtherOff();
        }
        else
            if (termType_ == PresentItemManager.FilterType.TypeTerm.Type.Limit)
            {
                script.gridFilter3.Btn02SpriteOnOtherOff();
            }
            else
                if (termType_ == PresentItemManager.FilterType.TypeTerm.Type.Infinite)
                {
                    script.gridFilter3.Btn03SpriteOnOtherOff();
                }

        // Kind mapping is button 1 = All, 2 = Diamond, 3 = Card, 4 = FriendPoint, 5 = Coin, 6 =
        // Item, matching the labels set at creation. Example: kindType_ Coin falls through four
        // tests, reaches the fifth branch and selects button 5.
        if (kindType_ == PresentItemManager.FilterType.TypeKind.Type.All)
        {
            script.gridFilter6.Btn01SpriteOnOtherOff();
        }
        else
            if (kindType_ == PresentItemManager.FilterType.TypeKind.Type.Diamond)
            {
                script.gridFilter6.Btn02SpriteOnOtherOff();
            }
            else
                if (kindType_ == PresentItemManager.FilterType.TypeKind.Type.Card)
                {
                    script.gridFilter6.Btn03SpriteOnOtherOff();
                }
                else
                    if (kindType_ == PresentItemManager.FilterType.TypeKind.Type.FriendPoint)
                    {
                        script.gridFilter6.Btn04SpriteOnOtherOff();
                    }
                    else
                        if (kindType_ == PresentItemManager.FilterType.TypeKind.Type.Coin)
                        {
                            script.gridFilter6.Btn05SpriteOnOtherOff();
                        }
                        else
                            if (kindType_ == PresentItemManager.FilterType.TypeKind.Type.Item)
                            {
                                script.gridFilter6.Btn06SpriteOnOtherOff();
                            }

        // Only the GameObject callback is supplied to In; the second argument is null.
        m_filterPresentDialog.In((GameObject obj_) => {
            ok_();
            }, null);
    }

    /// <summary>
    /// Builds the large term-and-kind dialog from its prefab, wires the cancel and OK handlers, and
    /// sets labels and click handlers for all nine buttons, then hides it. cancel_ and ok_ are
    /// captured by lambdas and run each time the user closes the dialog, so they must stay usable
    /// for the dialog's lifetime.
    /// </summary>
    public void CreateFilterPresentDialog(System.Action cancel_, System.Action<PresentItemManager.FilterType.TypeTerm.Type, PresentItemManager.FilterType.TypeKind.Type> ok_)
    {
        // The first text and handler after the button layout go to the cancel path, the second
        // pair to the OK path. Both handlers read m_filterPresentDialog, which this same statement
        // assigns before any click can happen.
        m_filterPresentDialog = UIDialogManager.Create(
            UIDialog.Window.Large,
            UIDialog.Icon.None,
            FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Present, 1599),
            "Prefab/UI/Present/DialogContL_FilterBtn3_FilterBtn6",
            UIDialog.Button.L_Ne_Po,
            FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 920),
            (GameObject go) =>
            {
                // cancel_ runs from the callback passed to Out rather than directly from the
                // click, and it receives no filter values.
                m_filterPresentDialog.Out((go2) =>
                {
                    cancel_();
                }, null);
            },
            FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 919),
            (GameObject go) =>
            {
                // Both filters default to All and change only if a later button is lit. So when
                // the first button, or no button, has its sprite on, the result is All.
                PresentItemManager.FilterType.TypeTerm.Type termFilter = PresentItemManager.FilterType.TypeTerm.Type.All;
                PresentItemManager.FilterType.TypeKind.Type kindFilter = PresentItemManager.FilterType.TypeKind.Type.All;
                var item = m_filterPresentDialog.ui.GetComponent<UIDialogPresentFilterBtn6Item>();
                // Button 2 is tested before button 3 and the first lit one wins. If both were lit,
                // the result would be Limit.
                if (item.gridFilter3.btn_02.IsSpriteOn)
                {
                    termFilter = PresentItemManager.FilterType.TypeTerm.Type.Limit;
                }
                else
                    if (item.gridFilter3.btn_03.IsSpriteOn)
                    {
                        termFilter = PresentItemManager.FilterType.TypeTerm.Type.Infinite;
                    }

                // Kind buttons are tested from 2 to 6 and the first lit one wins; button 1 is
                // never read because All is already the default. Example: with button 4 lit and
                // buttons 2 and 3 off, kindFilter becomes FriendPoint.
                if (item.gridFilter6.btn_02.IsSpriteOn)
                {
                    kindFilter = PresentItemManager.FilterType.TypeKind.Type.Diamond;
                }
                else
                    if (item.gridFilter6.btn_03.IsSpriteOn)
                    {
                        kindFilter = PresentItemManager.FilterType.TypeKind.Type.Card;
                    }
                    else
                        if (item.gridFilter6.btn_04.IsSpriteOn)
                        {
                            kindFilter = PresentItemManager.FilterType.TypeKind.Type.FriendPoint;
                        }
                        else
                            if (item.gridFilter6.btn_05.IsSpriteOn)
                            {
                                kindFilter = PresentItemManager.FilterType.TypeKind.Type.Coin;
                            }
                            else
                                if (item.gridFilter6.btn_06.IsSpriteOn)
                                {
                                    kindFilter = PresentItemManager.FilterType.TypeKind.Type.Item;
                                }

                // The locals are captured by the Out callback, so ok_ receives the values read at
                // the moment of the click even though it runs later.
                m_filterPresentDialog.Out((go2) =>
                {
                    ok_(termFilter, kindFilter);
                }, null);
            },
            App.UI.Front,
            "Present"
            );

        // The setup below needs the dialog's content object to carry
        // UIDialogPresentFilterBtn6Item, which comes from the prefab path given above.
        var script = m_filterPresentDialog.ui.GetComponent<UIDialogPresentFilterBtn6Item>();

        // Section headings come from the fixed string table, looked up by category and id.
        script.filter3Label.text = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Present, 1600);
        script.filter6Label.text = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Present, 1507);

        // All three term buttons and all six kind buttons are enabled; none is disabled in this
        // dialog.
        script.EnableFilter3Btn1(true);
        script.EnableFilter3Btn2(true);
        script.EnableFilter3Btn3(true);

        script.EnableFilter6Btn1(true);
        script.EnableFilter6Btn2(true);
        script.EnableFilter6Btn3(true);
        script.EnableFilter6Btn4(true);
        script.EnableFilter6Btn5(true);
        script.EnableFilter6Btn6(true);

        // Button texts come from the present filter's own GetString for each enum value. They
        // follow the same order used by FilterPresentIn and the OK handler, so label, selection
        // and result stay aligned.
        script.SetFilter3Btn1Text(MonoSingleton<PresentItemManager>.Instance.Filter.FilterType.Term.GetString(PresentItemManager.FilterType.TypeTerm.Type.All));
        script.SetFilter3Btn2Text(MonoSingleton<PresentItemManager>.Instance.Filter.FilterType.Term.GetString(PresentItemManager.FilterType.TypeTerm.Type.Limit));
        script.SetFilter3Btn3Text(MonoSingleton<PresentItemManager>.Instance.Filter.FilterType.Term.GetString(PresentItemManager.FilterType.TypeTerm.Type.Infinite));

        script.SetFilter6Btn1Text(MonoSingleton<PresentItemManager>.Instance.Filter.FilterType.Kind.GetString(PresentItemManager.FilterType.TypeKind.Type.All));
        script.SetFilter6Btn2Text(MonoSingleton<PresentItemManager>.Instance.Filter.FilterType.Kind.GetString(PresentItemManager.FilterType.TypeKind.Type.Diamond));
        script.SetFilter6Btn3Text(MonoSingleton<PresentItemManager>.Instance.Filter.FilterType.Kind.GetString(PresentItemManager.FilterType.TypeKind.Type.Card));
        script.SetFilter6Btn4Text(MonoSingleton<PresentItemManager>.Instance.Filter.FilterType.Kind.GetString(PresentItemManager.FilterType.TypeKind.Type.FriendPoint));
        script.SetFilter6Btn5Text(MonoSingleton<PresentItemManager>.Instance.Filter.FilterType.Kind.GetString(PresentItemManager.FilterType.TypeKind.Type.Coin));
        script.SetFilter6Btn6Text(MonoSingleton<PresentItemManager>.Instance.Filter.FilterType.Kind.GetString(PresentItemManager.FilterType.TypeKind.Type.Item));

        // Each click handler only moves the highlight within its grid; no filter is applied until
        // OK is pressed. Handlers are added with +=, once per call to this method, on the
        // component of the dialog just created.
        script.GetFilter3Btn1EListener().onClick += (GameObject go) =>
        {
            script.gridFilter3.Btn01SpriteOnOtherOff();
        };

        script.GetFilter3Btn2EListener().onClick += (GameObject go) =>
        {
            script.gridFilter3.Btn02SpriteOnOtherOff();
        };

        script.GetFilter3Btn3EListener().onClick += (GameObject go) =>
        {
            script.gridFilter3.Btn03SpriteOnOtherOff();
        };

        script.GetFilter6Btn1EListener().onClick += (GameObject go) =>
        {
            script.gridFilter6.Btn01SpriteOnOtherOff();
        };

        script.GetFilter6Btn2EListener().onClick += (GameObject go) =>
        {
            script.gridFilter6.Btn02SpriteOnOtherOff();
        };

        script.GetFilter6Btn3EListener().onClick += (GameObject go) =>
        {
            script.gridFilter6.Btn03SpriteOnOtherOff();
        };

        script.GetFilter6Btn4EListener().onClick += (GameObject go) =>
        {
            script.gridFilter6.Btn04SpriteOnOtherOff();
        };

        script.GetFilter6Btn5EListener().onClick += (GameObject go) =>
        {
            script.gridFilter6.Btn05SpriteOnOtherOff();
        };

        script.GetFilter6Btn6EListener().onClick += (GameObject go) =>
        {
            script.gridFilter6.Btn06SpriteOnOtherOff();
        };

        // The dialog is hidden right after creation; FilterPresentIn shows it later through In.
        m_filterPresentDialog.gameObject.SetActive(false);
    }

    /// <summary>
    /// Set by CreateFilterHistoryDialog; FilterHistoryIn needs it to be non-null.
    /// </summary>
    private UIDialog m_filterHistoryDialog;

    /// <summary>
    /// Shows the history filter dialog with the button for kindType_ lit and the rest off; there is
    /// no term grid. As with the present dialog, this ok_ runs from In's callback, and the user's
    /// choice is delivered by the ok_ passed to CreateFilterHistoryDialog.
    /// </summary>
    public void FilterHistoryIn(System.Action ok_, PresentItemManager.FilterType.TypeKind.Type kindType_)
    {
        // This dialog uses UIDialogSortBtn6Item and sets each of the six buttons directly with
        // SpriteOn, not through a grid helper.
        var script = m_filterHistoryDialog.ui.GetComponent<UIDialogSortBtn6Item>();

        // Each branch lights exactly one of the six buttons. A kind value not listed here skips
        // every branch and leaves the sprites as they were.
        if (kindType_ == PresentItemManager.FilterType.TypeKind.Type.All)
        {
            script.grid.btn_01.SpriteOn(true);
            script.grid.btn_02.SpriteOn(false);
            script.grid.btn_03.SpriteOn(false);
            script.grid.btn_04.SpriteOn(false);
            script.grid.btn_05.SpriteOn(false);
            script.grid.btn_06.SpriteOn(false);
        }
        else
            if (kindType_ == PresentItemManager.FilterType.TypeKind.Type.Diamond)
            {
                script.grid.btn_01.SpriteOn(false);
                script.grid.btn_02.SpriteOn(true);
                script.grid.btn_03.SpriteOn(false);
                script.grid.btn_04.SpriteOn(false);
                script.grid.btn_05.SpriteOn(false);
                script.grid.btn_06.SpriteOn(false);
            }
            else
                if (kindType_ == PresentItemManager.FilterType.TypeKind.Type.Card)
                {
                    script.grid.btn_01.SpriteOn(false);
                    script.grid.btn_02.SpriteOn(false);
                    script.grid.btn_03.SpriteOn(true);
                    script.grid.btn_04.SpriteOn(false);
                    script.grid.btn_05.SpriteOn(false);
                    script.grid.btn_06.SpriteOn(false);
                }
                else
                    if (kindType_ == PresentItemManager.FilterType.TypeKind.Type.FriendPoint)
                    {
                        script.grid.btn_01.SpriteOn(false);
                        script.grid.btn_02.SpriteOn(false);
                        script.grid.btn_03.SpriteOn(false);
                        script.grid.btn_04.SpriteOn(true);
                        script.grid.btn_05.SpriteOn(false);
                        script.grid.btn_06.SpriteOn(false);
                    }
                    else
                        if (kindType_ == PresentItemManager.FilterType.TypeKind.Type.Coin)
                        {
                            script.grid.btn_01.SpriteOn(false);
                            script.grid.btn_02.SpriteOn(false);
                            script.grid.btn_03.SpriteOn(false);
                            script.grid.btn_04.SpriteOn(false);
                            script.grid.btn_05.SpriteOn(true);
                            script.grid.btn_06.SpriteOn(false);
                        }
                        else
                            if (kindType_ == PresentItemManager.FilterType.TypeKind.Type.Item)
                            {
                                script.grid.btn_01.SpriteOn(false);
                                script.grid.btn_02.SpriteOn(false);
                                script.grid.btn_03.SpriteOn(false);
                                script.grid.btn_04.SpriteOn(false);
                                script.grid.btn_05.SpriteOn(false);
                                script.grid.btn_06.SpriteOn(true);
                            }

        // Only the GameObject callback is given to In; its ok_ takes no filter values.
        m_filterHistoryDialog.In((GameObject obj_) =>
        {
            ok_();
        }, null);
    }

    /// <summary>
    /// Builds the medium history filter dialog with a single six-button kind grid. Its ok_ has the
    /// same two-parameter signature as the present dialog's, but the term argument is fixed.
    /// </summary>
    public void CreateFilterHistoryDialog(System.Action cancel_, System.Action<PresentItemManager.FilterType.TypeTerm.Type, PresentItemManager.FilterType.TypeKind.Type> ok_)
    {
        // Cancel and OK text and handlers follow the same argument order as the present dialog,
        // and the handlers read m_filterHistoryDialog after this assignment.
        m_filterHistoryDialog = UIDialogManager.Create(
            UIDialog.Window.Middle,
            UIDialog.Icon.None,
            FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Present, 1599),
            "Prefab/UI/Dialog/DialogContM_FilterBtn6",
            UIDialog.Button.L_Ne_Po,
            FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 920),
            (GameObject go) =>
            {
                // Cancel runs Out and then calls cancel_ with no values, as in the present dialog.
                m_filterHistoryDialog.Out((go2) =>
                {
                    cancel_();
                }, null);
            },
            FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 919),
            (GameObject go) =>
            {
                // The kind defaults to All, and button 1's state is never read.
                PresentItemManager.FilterType.TypeKind.Type kindFilter = PresentItemManager.FilterType.TypeKind.Type.All;
                var item = m_filterHistoryDialog.ui.GetComponent<UIDialogSortBtn6Item>();
                // The first lit button from 2 to 6 decides the kind. Example: with only button 6
                // lit, every earlier test fails and the result is Item.
                if (item.grid.btn_02.IsSpriteOn)
                {
                    kindFilter = PresentItemManager.FilterType.TypeKind.Type.Diamond;
                }
                else
                    if (item.grid.btn_03.IsSpriteOn)
                    {
                        kindFilter = PresentItemManager.FilterType.TypeKind.Type.Card;
                    }
                    else
                        if (item.grid.btn_04.IsSpriteOn)
                        {
                            kindFilter = PresentItemManager.FilterType.TypeKind.Type.FriendPoint;
                        }
                        else
                            if (item.grid.btn_05.IsSpriteOn)
                            {
                                kindFilter = PresentItemManager.FilterType.TypeKind.Type.Coin;
                            }
                            else
                                if (item.grid.btn_06.IsSpriteOn)
                                {
                                    kindFilter = PresentItemManager.FilterType.TypeKind.Type.Item;
                                }

                // kindFilter is captured by the Out callback, so the value read at click time is
                // what reaches ok_.
                m_filterHistoryDialog.Out((go2) =>
                {
                    // The term is always All because this dialog offers no term choice, so callers
                    // sharing one handler with the present dialog receive an unfiltered term.
                    ok_(PresentItemManager.FilterType.TypeTerm.Type.All, kindFilter);
                }, null);
            },
            App.UI.Front,
            "Present"
            );

        // The setup below needs UIDialogSortBtn6Item on the content of the middle-size prefab.
        var script = m_filterHistoryDialog.ui.GetComponent<UIDialogSortBtn6Item>();

        // The single heading uses the same string id as the kind heading of the present dialog.
        script.Label.text = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Present, 1507);

        // All six buttons are enabled.
        script.EnableFilterBtn1(true);
        script.EnableFilterBtn2(true);
        script.EnableFilterBtn3(true);
        script.EnableFilterBtn4(true);
        script.EnableFilterBtn5(true);
        script.EnableFilterBtn6(true);

        // Labels follow the kind order All, Diamond, Card, FriendPoint, Coin, Item, which
        // FilterHistoryIn and the OK handler also use.
        script.SetFilterBtn1Text(MonoSingleton<PresentItemManager>.Instance.Filter.FilterType.Kind.GetString(PresentItemManager.FilterType.TypeKind.Type.All));
        script.SetFilterBtn2Text(MonoSingleton<PresentItemManager>.Instance.Filter.FilterType.Kind.GetString(PresentItemManager.FilterType.TypeKind.Type.Diamond));
        script.SetFilterBtn3Text(MonoSingleton<PresentItemManager>.Instance.Filter.FilterType.Kind.GetString(PresentItemManager.FilterType.TypeKind.Type.Card));
        script.SetFilterBtn4Text(MonoSingleton<PresentItemManager>.Instance.Filter.FilterType.Kind.GetString(PresentItemManager.FilterType.TypeKind.Type.FriendPoint));
        script.SetFilterBtn5Text(MonoSingleton<PresentItemManager>.Instance.Filter.FilterType.Kind.GetString(PresentItemManager.FilterType.TypeKind.Type.Coin));
        script.SetFilterBtn6Text(MonoSingleton<PresentItemManager>.Instance.Filter.FilterType.Kind.GetString(PresentItemManager.FilterType.TypeKind.Type.Item));

        // Each handler sets all six sprites explicitly and lights only the clicked button. This
        // keeps exactly one lit, which the OK handler's first-lit search relies on.
        script.GetFilterBtn1EListener().onClick += (GameObject go) =>
        {
            script.grid.btn_01.SpriteOn(true);
            script.grid.btn_02.SpriteOn(false);
            script.grid.btn_03.SpriteOn(false);
            script.grid.btn_04.SpriteOn(false);
            script.grid.btn_05.SpriteOn(false);
            script.grid.btn_06.SpriteOn(false);
        };

        script.GetFilterBtn2EListener().onClick += (GameObject go) =>
        {
            script.grid.btn_01.SpriteOn(false);
            script.grid.btn_02.SpriteOn(true);
            script.grid.btn_03.SpriteOn(false);
            script.grid.btn_04.SpriteOn(false);
            script.grid.btn_05.SpriteOn(false);
            script.grid.btn_06.SpriteOn(false);
        };

        script.GetFilterBtn3EListener().onClick += (GameObject go) =>
        {
            script.grid.btn_01.SpriteOn(false);
            script.grid.btn_02.SpriteOn(false);
            script.grid.btn_03.SpriteOn(true);
            script.grid.btn_04.SpriteOn(false);
            script.grid.btn_05.SpriteOn(false);
            script.grid.btn_06.SpriteOn(false);
        };

        script.GetFilterBtn4EListener().onClick += (GameObject go) =>
        {
            script.grid.btn_01.SpriteOn(false);
            script.grid.btn_02.SpriteOn(false);
            script.grid.btn_03.SpriteOn(false);
            script.grid.btn_04.SpriteOn(true);
            script.grid.btn_05.SpriteOn(false);
            script.grid.btn_06.SpriteOn(false);
        };

        script.GetFilterBtn5EListener().onClick += (GameObject go) =>
        {
            script.grid.btn_01.SpriteOn(false);
            script.grid.btn_02.SpriteOn(false);
            script.grid.btn_03.SpriteOn(false);
            script.grid.btn_04.SpriteOn(false);
            script.grid.btn_05.SpriteOn(true);
            script.grid.btn_06.SpriteOn(false);
        };

        script.GetFilterBtn6EListener().onClick += (GameObject go) =>
        {
            script.grid.btn_01.SpriteOn(false);
            script.grid.btn_02.SpriteOn(false);
            script.grid.btn_03.SpriteOn(false);
            script.grid.btn_04.SpriteOn(false);
            script.grid.btn_05.SpriteOn(false);
            script.grid.btn_06.SpriteOn(true);
        };

        // The dialog is hidden after setup until FilterHistoryIn shows it.
        m_filterHistoryDialog.gameObject.SetActive(false);
    }
}

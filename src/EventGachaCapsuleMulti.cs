/*
 * Drives the ten-capsule gacha reveal as a chain of coroutines. StartAnimation plays the capsule
 * set's entry, capsuleSetAnimationPlay lights each capsule and gives it its prize,
 * ItemAnimationPlay opens the capsules one by one, and OutAnimation hides the set. Prize data is
 * read by index from the scene's ScoutKamepon result, so entry i of item_event_info belongs to
 * capsule i. Rarity 3 and 4 prizes hand control to the scene's single-capsule view with play type
 * 2, and the set view resumes afterwards. Every wait works the same way: an animation-completion
 * callback or a tap handler on capsuleSetColider clears a local flag, and the coroutine checks
 * that flag once per frame.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Comm.Core.Api.GenericObjects.Others;
using UnityEngine;

public class EventGachaCapsuleMulti : MonoBehaviour
{
  //  10体引き カプセル機
  public Animator capsuleSetAnimation;
  public BoxCollider capsuleSetColider;

  /// <summary>
  /// One slot of the set. capsuleAnimation drives both the capsule clips and the item clips, chosen
  /// by name prefix, while ligthColorAnimation shows the rarity glow.
  /// </summary>
  [Serializable]
  public class KameponCapsule
  {
    public Animator capsuleAnimation;
    public Animator ligthColorAnimation;
    public SpriteTexture imgItem;

    /// <summary>
    /// Plays the glow state for option2_id 1 to 4 (for example 3 plays Rarity_SR), then loads the
    /// prize icon for the type and option id from the EventGacha resource group into imgItem.
    /// Values outside 1 to 4 match no case.
    /// </summary>
    public void itemSetting(int type_, int? optionId_, int option2Id_)
    {

      string ligthColorRarity_ = string.Empty;
      switch (option2Id_)
      {
        case 1:
          ligthColorRarity_ = "Rarity_N";
          break;
        case 2:
          ligthColorRarity_ = "Rarity_R";
          break;
        case 3:
          ligthColorRarity_ = "Rarity_SR";
          break;
        case 4:
          ligthColorRarity_ = "Rarity_SSR";
          break;
      }
      AnimatorHelper.Get(ligthColorAnimation).Play(ligthColorRarity_);
      Texture texture = AppResourceManager.Load<Texture>(SysPath.GetIcon(type_, optionId_), "EventGacha");
      imgItem.Texture = texture;
    }

    //  Capsule が光る
    public void CapsuleSetAnimationPlay(string animStr_)
    {
      // The animStr_ suffix picks the clip, so In, On and Off play Capsule_In, Capsule_On and
      // Capsule_Off.
      AnimatorHelper.Get(capsuleAnimation).Play("Capsule_" + animStr_);
    }

    public void CapsuleSetAnimationStop()
    {
      AnimatorHelper.Get(capsuleAnimation).Stop();
    }

    public void ItemAnimationPlay(string animStr_)
    {
      // Item clips run on the same capsuleAnimation animator as the capsule clips; only the Item_
      // prefix differs.
      AnimatorHelper.Get(capsuleAnimation).Play("Item_" + animStr_);
    }

    public void ItemAnimationStop()
    {
      // Stops the same animator as CapsuleSetAnimationStop.
      AnimatorHelper.Get(capsuleAnimation).Stop();
    }



  }

  public KameponCapsule capsule01;
  public KameponCapsule capsule02;
  public KameponCapsule capsule03;
  public KameponCapsule capsule04;
  public KameponCapsule capsule05;
  public KameponCapsule capsule06;
  public KameponCapsule capsule07;
  public KameponCapsule capsule08;
  public KameponCapsule capsule09;
  public KameponCapsule capsule10;

  /// <summary>
  /// Filled in order from capsule01 to capsule10 on the first StartAnimation call, giving the index
  /// order that matches item_event_info.
  /// </summary>
  private List<KameponCapsule> capsuleList = new List<KameponCapsule>();

  //  カプセル　登場アニメーション 
  public IEnumerator StartAnimation()
  {
    // Runs only while the list is empty, so later calls reuse the ten entries instead of appending
    // duplicates.
    if (capsuleList == null || capsuleList.Count <= 0)
    {
      capsuleList.Add(capsule01);
      capsuleList.Add(capsule02);
      capsuleList.Add(capsule03);
      capsuleList.Add(capsule04);
      capsuleList.Add(capsule05);
      capsuleList.Add(capsule06);
      capsuleList.Add(capsule07);
      capsuleList.Add(capsule08);
      capsuleList.Add(capsule09);
      capsuleList.Add(capsule10);
    }

    bool wait = true;
    // The completion callback clears wait, and the loop below yields one frame at a time until the
    // Set_In clip ends.
    AnimatorHelper.Get(capsuleSetAnimation).Play("Set_In", go => wait = false);
    while (wait)
    {
      yield return null;
    }

    yield return StartCoroutine(capsuleSetAnimationPlay());
  }


  //  カプセル　ひかるアニメーション
  private IEnumerator capsuleSetAnimationPlay()
  {
    bool tapFlag = false;

    ItemEventInfoRoot.ItemEventInfoRootObject kameponItems = AppScene<AppSceneEventGacha>.Instance.ScoutKamepon.body.kamepon;
    int kameponItemLength = capsuleList.Count;

    for (int i = 0; i < kameponItemLength; i++)
    {
      // The tap handler is reassigned on each pass. A tap during a 0.1 second gap sets tapFlag,
      // and the check on the next pass ends the staggered loop early.
      UIEventListener.Get(capsuleSetColider.gameObject).onClick = go => tapFlag = true;
      if (tapFlag) { break; }
      capsuleList[i].CapsuleSetAnimationPlay("In");

      // Indexes item_event_info with the capsule index, so the result needs at least as many
      // entries as there are capsules (ten).
      capsuleList[i].itemSetting(kameponItems.item_event_info[i].type, kameponItems.item_event_info[i].option_id, kameponItems.item_event_info[i].option2_id);
      yield return new WaitForSeconds(0.1f);
    }

    // After a tap, every capsule, including those already lit, jumps to its On state and gets its
    // prize, so the skipped ones match the ones that were lit one by one.
    if (tapFlag)
    {
      for (int i = 0; i < kameponItemLength; i++)
      {
        capsuleList[i].CapsuleSetAnimationStop();
        capsuleList[i].CapsuleSetAnimationPlay("On");
        capsuleList[i].itemSetting(kameponItems.item_event_info[i].type, kameponItems.item_event_info[i].option_id, kameponItems.item_event_info[i].option2_id);
      }
    }

    yield return StartCoroutine(ItemAnimationPlay());
  }

  //  カプセル　光った後の動き
  private IEnumerator ItemAnimationPlay()
  {
    var kameponItems = AppScene<AppSceneEventGacha>.Instance.ScoutKamepon.body.kamepon;
    int kameponItemsLength = capsuleList.Count;
    bool skipFlag = false;

    // One handler serves the whole loop. A tap sets skipFlag, and later capsules keep seeing it
    // until a rare prize resets it.
    UIEventListener.Get(capsuleSetColider.gameObject).onClick = go => skipFlag = true;

    bool wait = false;


    for (int i = 0; i < kameponItemsLength; i++)
    {


      // For rarity 3 and 4 the set view steps aside: Set_Out plays, the single-capsule view runs
      // with play type 2 while its collider is enabled, then this capsule is shown open and Set_In
      // brings the set back.
      if (kameponItems.item_event_info[i].option2_id == 3
       || kameponItems.item_event_info[i].option2_id == 4)
      {
        // Cleared so that a tap made before this prize does not skip the frame wait that follows
        // its reveal.
        skipFlag = false;
        wait = true;
        AnimatorHelper.Get(capsuleSetAnimation).Play("Set_Out", go => wait = false);

        while (wait)
        {
          yield return null;
        }

        AppScene<AppSceneEventGacha>.Instance.capsuleSingle.capsuleColider.enabled = true;
        yield return StartCoroutine(AppScene<AppSceneEventGacha>.Instance.capsuleSingle.StartCapsuleAnimation(i, 2));

        AppScene<AppSceneEventGacha>.Instance.capsuleSingle.capsuleColider.enabled = false;
        wait = true;
        capsuleList[i].ItemAnimationPlay("On");
        AnimatorHelper.Get(capsuleSetAnimation).Stop();
        AnimatorHelper.Get(capsuleSetAnimation).Play("Set_In", go => wait = false);

        while (wait)
        {
          yield return null;
        }

      }
      else
      {
        capsuleList[i].ItemAnimationPlay("In");
      }


      // While skipping, each capsule snaps to its open state and only one frame passes per
      // capsule.
      if (skipFlag)
      {
        capsuleList[i].ItemAnimationStop();
        capsuleList[i].ItemAnimationPlay("On");

        yield return null;
        continue;
      }



      // Sets the wait per capsule: a saved performance value of 0 gives 30 frames, and any other
      // value gives 60.
      int playPerformance = AppSaveDataManager.GetInt(SysOption.localKeyPerformance, 0);
      int frame = (playPerformance == 0 ? 30 : 60);

      // A tap during the wait stops the yields, so the remaining iterations run in the same frame
      // and restart the On state each time.
      for (int repeat = 0; repeat < frame; repeat++)
      {
        if (skipFlag)
        {
          capsuleList[i].ItemAnimationStop();
          capsuleList[i].ItemAnimationPlay("On");
        }
        else
        {
          yield return null;
        }
      }



    }//for


    // After the last capsule, the set stays on screen until a tap on capsuleSetColider. The
    // handler is reassigned every frame.
    wait = true;

    while (wait)
    {
      UIEventListener.Get(capsuleSetColider.gameObject).onClick = go => wait = false;
      yield return null;
    }

    yield return StartCoroutine(OutAnimation());

  }

  private IEnumerator OutAnimation()
  {
    bool wait = true;

    // Capsules switch to Off only once Set_Out finishes, in the same callback that releases the
    // wait.
    AnimatorHelper.Get(capsuleSetAnimation).Play("Set_Out", go =>
    {
      int length = capsuleList.Count;
      for (int i = 0; i < length; i++)
      {
        capsuleList[i].CapsuleSetAnimationPlay("Off");
      }
      wait = false;
    });
    while (wait)
    {
      yield return null;
    }
  }

}

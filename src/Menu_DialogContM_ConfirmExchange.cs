/*
 * Fills an exchange confirmation dialog that shows two "before" items and one "after" item, each
 * as a name label and a quantity label held in a NameAria slot. AutoAttachInHierarchy searches
 * child UILabels, inactive ones included, by exact object name and stores them in the three slots.
 * Setup then writes item text through those stored labels, so the labels have to be attached
 * first, by that method or in the inspector.
 */
using Comm.Core.Api.GenericObjects.Others;
using System;
using UnityEngine;
using UnityEngine.Serialization;

public class Menu_DialogContM_ConfirmExchange : MonoAutoHierarchy
{
    /// <summary>
    /// FormerlySerializedAs lets Unity load values saved under the old field names into these
    /// fields.
    /// </summary>
    [SerializeField] [FormerlySerializedAs("m_iconBf01")] NameAria m_before01;
    [SerializeField] [FormerlySerializedAs("m_iconBf02")] NameAria m_before02;
    [SerializeField] [FormerlySerializedAs("m_iconAf")] NameAria m_after;

    [ContextMenu("AutoAttachInHierarchy")]
    public override void AutoAttachInHierarchy()
    {
        base.AutoAttachInHierarchy();

        // Six passes each match one exact label name: names ending in 01 or 02 go to the first or
        // second before slot, and names without a number go to the after slot.
        this.gameObject.SetComponentsInChildren<UILabel>(true, (UILabel label)=> 
        {
            if(label.name == "Label_ItemName01")
            {
                m_before01.SetNameHierarcy(label);

                return false;
            }
            
            return true;
        });        
        
        this.gameObject.SetComponentsInChildren<UILabel>(true, (UILabel label)=> 
        {
            if(label.name == "Label_ItemNum01")
            {
                m_before01.SetNumHierarcy(label);
    
                return false;
            }

            return true;
        });
        
        this.gameObject.SetComponentsInChildren<UILabel>(true, (UILabel label)=> 
        {
            if(label.name == "Label_ItemName02")
            {
                m_before02.SetNameHierarcy(label);

                return false;
            }
            
            return true;
        });        
        
        this.gameObject.SetComponentsInChildren<UILabel>(true, (UILabel label)=> 
        {
            if(label.name == "Label_ItemNum02")
            {
                m_before02.SetNumHierarcy(label);
    
                return false;
            }

            return true;
        });
        
        this.gameObject.SetComponentsInChildren<UILabel>(true, (UILabel label)=> 
        {
            if(label.name == "Label_ItemName")
            {
                m_after.SetNameHierarcy(label);

                return false;
            }
            
            return true;
        });        
        
        this.gameObject.SetComponentsInChildren<UILabel>(true, (UILabel label)=> 
        {
            if(label.name == "Label_ItemNum")
            {
                m_after.SetNumHierarcy(label);
    
                return false;
            }

            return true;
        });
        
    }

    /// <summary>
    /// Any argument may be null; for example, passing null for bf02 blanks both labels of the
    /// second before slot.
    /// </summary>
    public void Setup(ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject bf01, ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject bf02, ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject af)
    {
        m_before01.Setup(bf01);
        m_before02.Setup(bf02);
        m_after.Setup(af);
    }

    /// <summary>
    /// One item slot, holding the label for the item name and the label for its quantity.
    /// </summary>
    [Serializable]
    public class NameAria
    {
        [SerializeField] [FormerlySerializedAs("m_labelname")]
        UILabel m_labelname;
        [SerializeField] [FormerlySerializedAs("m_labelnum")]
        UILabel m_labelnum;

        public UILabel LabelName { get { return m_labelname; } }
        public UILabel LabelNum { get { return m_labelnum; } }

        public void SetNameHierarcy(UILabel label)
        {
            m_labelname = label;
        }        
        
        public void SetNumHierarcy(UILabel label)
        {
            m_labelnum = label;
        }

        public void Setup(ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject info)
        {
            if(info != null)
            {
                // The name is looked up from the item type cast to int and its option_id, with
                // AppSceneExchange.CardNotation passed in.
                string name = SysString.GetRewardItem((int)info.type,info.option_id,AppSceneExchange.CardNotation);
                m_labelname.text = name;

                string unit = SysString.GetRewardUnit((int)info.type,info.option_id);
                // The quantity and unit are joined with no separator, so num 3 with unit U shows
                // "3U".
                m_labelnum.text = info.num + unit;
            }
            else
            {
                // Clearing the text stops the previous item's text staying on screen when a slot
                // is reused with no item.
                m_labelname.text = string.Empty;
                m_labelnum.text = string.Empty;
            }
        }
    } 
}

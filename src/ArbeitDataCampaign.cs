/*
 * Looks up the arbeit campaign list for the first entry of a given type and turns it into display
 * text. Coin campaigns format their effect value into a common string, item campaigns return a
 * fixed string, and both return an empty string when no matching campaign exists.
 */
using System.Collections.Generic;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Master.MCampaign;
using PrideRia;
using UnityEngine;

public class ArbeitDataCampaign
{
	public enum CampaignType
	{
		CoinUp		= 1,
		ItemUp		= 2,
	}

	public string GetStringBonusCoin()
	{
		MCampaignObject obj = this.getCampaignBonus((int)CampaignType.CoinUp);
		if(obj == null)
		{
			return string.Empty;
		}
		string	format	= SysString.GetCommon(FixedStringAppStringCmn.ID.Campaign012);

		return string.Format(format, obj.campaign_effect);
	}

	public string GetStringBonusItem()
	{
		MCampaignObject obj = this.getCampaignBonus((int)CampaignType.ItemUp);
		if(obj == null)
		{
			return string.Empty;
		}
		return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ArbeitMain, 3520);
	}

	/// <summary>
	/// Scans in list order and returns the first entry whose campaign_type is set and equals type_;
	/// returns null for an empty list or no match.
	/// </summary>
	private MCampaignObject getCampaignBonus(int type_)
	{
		List<MCampaignObject> list = SysMaster.GetCampaignInfoArbeit();
		int max = list.Count;
		if(max < 1)
		{
			return null;
		}
		for(int i=0 ; i<max ; ++i)
		{
			if(list[i].campaign_type != null)
			{
				if((int)list[i].campaign_type == type_)
				{
					return list[i];
				}
			}
		}
		return null;
	}
}

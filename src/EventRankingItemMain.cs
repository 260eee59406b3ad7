/*
 * Fills one row of an event ranking list from an EventRankingData: card icon, name, rank,
 * shortened profile, title textures, plate, ranking position with crown and colour, and points.
 * The nested UI classes hold the serialized widgets, and Set calls their setters in turn. The
 * point title and unit name are static and shared by every row, so SetEventName must run for the
 * event before rows are filled.
 */
using System;

using UnityEngine;

using Comm.Core.Api.GenericObjects.Master.MEvent;

using PrideRia;

public class EventRankingItemMain : MonoBehaviour
{
		#region Serialize
		[SerializeField]
		private UI m_ui;

		[Serializable]
		private class UI
		{
				[Serializable]
				public class BasicInfo
				{
						public GameObject linkIcon;
						public UITexture titleMain;
						public UITexture titleSub;
						public UILabel name;
						public UILabel rankName;
						public UILabel rankNum;
						public UILabel profile;
						public UISprite frameBase;

						public void SetName( string name_ )
						{
								this.name.text = name_;
								return;
						}///SetName()

						public void SetRank( int rank_ )
						{
								this.rankNum.text = rank_.ToString();
								return;
						}///SetRank()

						/// <summary>
						/// Profiles longer than 20 characters keep the first 19 and get the
						/// ellipsis, so a 25-character profile becomes 19 characters plus the
						/// ellipsis.
						/// </summary>
						private const int ProfileWordMax = 20;
						private const string ProfileWordOver = "…";
						public void SetProfile( string profile_ )
						{
								string text = profile_;
								if ( text.Length > ProfileWordMax ) {
										text = text.Substring( 0, 20-1 ) + ProfileWordOver;
								}
								this.profile.text = text;
								return;
						}///SetProfile()

						public void SetTitleMain( Texture texture_ )
						{
								this.titleMain.mainTexture = texture_;
								return;
						}///SetTitleMain()

						public void SetTitleSub( Texture texture_ )
						{
								this.titleSub.mainTexture = texture_;
								return;
						}///SetTitleSub()

						/// <summary>
						/// The player's own row uses a different plate sprite from the other rows.
						/// </summary>
						public void SetBase( bool myself_ )
						{
								if ( myself_ == false ) {
										this.frameBase.spriteName = "Plate06";
								} else {
										this.frameBase.spriteName = "Plate06_01";
								}
								return;
						}///SetBase()
				}

				[Serializable]
				public class RankingInfo
				{
						public UILabel pointTitle;
						public UILabel point;
						public UILabel rankNum;
						public UILabel rankUnit;
						public UISprite crown;
						public PrideRia.WidgetColorContainerMaster color;

						public void SetPoint( long point_ )
						{
								Sys.GetFixedString( this.point );
								// Format "#,0" adds group separators and no decimals, so 1234567
								// becomes 1,234,567 followed by the event's unit name.
								this.point.text = point_.ToString( "#,0" )
										+ EventRankingItemMain.m_unitName;
								return;
						}///SetPoint()

						public void SetTitle()
						{
								Sys.GetFixedString( this.pointTitle );
								this.pointTitle.text = EventRankingItemMain.m_pointName;
								return;
						}///SetTitle()

						
						/// <summary>
						/// The shown rank is capped at 9999999, but the crown and colour test uses
						/// the uncapped value: ranks 0 to 3 show the crown and use the rank as
						/// colour index, and any higher rank hides the crown and uses index 0.
						/// </summary>
						public void SetRank( uint ranking_ = 0 )
						{
								uint trancate = ranking_;
								if ( trancate > 9999999 ) {
										trancate = 9999999;
								}
								this.rankNum.text = trancate.ToString("#,0");
								if ( ranking_ > 3 ) {
										this.color.ApplyColorIndex = 0;
										this.crown.enabled = false;
								} else {
										this.color.ApplyColorIndex = (int)ranking_;
										this.crown.enabled = true;
								}
								return;
						}///SetRank()

				}

				public BasicInfo basic;
				public RankingInfo ranking;

		}

		private UICardIcon m_icon;
		private static string m_unitName;
		private static string m_pointName;

		/// <summary>
		/// Reads the event master record for the unit name and the ranking scene's strings for the
		/// point title, storing both in static fields read by every row.
		/// </summary>
		public static void SetEventName( int eventId_ )
		{
				MEventObject data = SysMaster.GetEventObjectPassEventId( eventId_ );

				m_pointName = AppScene<AppSceneEventRanking>.Instance.StringData.GetUnitTitle();
				m_unitName = SysString.GetEventUnitName( data.unit_name_id );

				return;
		}///SetEventName()

		#endregion Serialize

		#region Method
		public void Set( EventRankingData data_, string tagName_ )
		{
				// The card icon is created under linkIcon only on the first Set and reused
				// afterwards, so refilling a recycled row does not add another icon.
				if ( m_icon == null ) {
						GameObject icon;
						icon = AppResourceManager.Load<GameObject>( "Prefab/UI/CardIcon/CardIcon.prefab",
												 tagName_ );
						icon = NGUITools.AddChild(
										m_ui.basic.linkIcon,
										icon
								);
						this.m_icon = icon.GetComponent<UICardIcon>();
				}
				this.m_icon.SetTexture( data_.favorite.leader.id, true, tagName_ );
				this.m_ui.basic.SetName( data_.name );
				this.m_ui.basic.SetRank( data_.rank );
				this.m_ui.basic.SetProfile( data_.profile );
				this.m_ui.basic.SetTitleMain(
								AppResourceManager.Load<Texture>( data_.title.PathMain, tagName_ )
						);

				// An empty sub title path clears the sub texture, so a reused row does not keep
				// the previous entry's image.
				if ( data_.title.PathSub.Length > 0 ) {
						this.m_ui.basic.SetTitleSub(
										AppResourceManager.Load<Texture>( data_.title.PathSub, tagName_ )
								);
				} else {
						this.m_ui.basic.SetTitleSub( null );
				}
				this.m_ui.basic.SetBase( data_.myself );
				this.m_ui.ranking.SetTitle();
				this.m_ui.ranking.SetRank( data_.ranking );
				this.m_ui.ranking.SetPoint( data_.point );

				return;
		}///Set();

		public void Remove()
		{
				return;
		}///Remove()
		#endregion Method

}

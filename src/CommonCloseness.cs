/*
 * Shows a value out of a maximum as up to three gauges of 100 units each. SetIntimacy first picks
 * which gauges and their bases are visible from the maximum, then splits the value across the
 * gauges in steps of 100 and fills them in order. A full gauge switches to its second color.
 */
using System;
using UnityEngine;
using PrideRia;

public class CommonCloseness : MonoAutoHierarchy
{
	// =========== シリアライズ対象 ==========
	[UnityEngine.Serialization.FormerlySerializedAs( "m_gauge01" )]
	[SerializeField] private UISprite m_gauge01;

	[UnityEngine.Serialization.FormerlySerializedAs( "m_gauge02" )]
	[SerializeField] private UISprite m_gauge02;

	[UnityEngine.Serialization.FormerlySerializedAs( "m_gauge03" )]
	[SerializeField] private UISprite m_gauge03;

	[UnityEngine.Serialization.FormerlySerializedAs( "m_gaugeBase01" )]
	[SerializeField] private UISprite m_gaugeBase01;

	[UnityEngine.Serialization.FormerlySerializedAs( "m_gaugeBase02" )]
	[SerializeField] private UISprite m_gaugeBase02;

	[UnityEngine.Serialization.FormerlySerializedAs( "m_gaugeBase03" )]
	[SerializeField] private UISprite m_gaugeBase03;

	[UnityEngine.Serialization.FormerlySerializedAs( "m_gaugeCont01" )]
	[SerializeField] private WidgetColorContainer m_gaugeCont01;

	[UnityEngine.Serialization.FormerlySerializedAs( "m_gaugeCont02" )]
	[SerializeField] private WidgetColorContainer m_gaugeCont02;

	[UnityEngine.Serialization.FormerlySerializedAs( "m_gaugeCont03" )]
	[SerializeField] private WidgetColorContainer m_gaugeCont03;
	// =====================================



	private const string Gauge01 = "Gauge01";
	private const string Gauge02 = "Gauge02";
	private const string Gauge03 = "Gauge03";

	private const string GaugeBase01 = "Base01";
	private const string GaugeBase02 = "Base02";
	private const string GaugeBase03 = "Base03";

	[Serializable]
	public class Heart
	{
		[SerializeField] private UISprite m_gauge;
		[SerializeField] private WidgetColorContainer m_gaugeCont;
	}

	/// <summary>
	/// Looks up the color container on the sprite at each call rather than using the cached fields.
	/// Index 1 is set only for an exact 1.0 fill and 0 for anything else; a sprite without a
	/// container still gets its fill.
	/// </summary>
	private static Action< UISprite, float > setAmount = ( sprite, amount ) =>
		{
			var cont = sprite.gameObject.GetComponent< WidgetColorContainer >();

			if( amount == 1.0f )
			{
				if( cont != null )
				{
					cont.ApplyColorIndex = 1;
				}
			}
			else
			{
				if( cont != null )
				{
					cont.ApplyColorIndex = 0;
				}
			}

			sprite.fillAmount = amount;
		};

	[ContextMenu( "AutoAttachInHierarchy" )]
	public override void AutoAttachInHierarchy()
	{
		base.AutoAttachInHierarchy();
	
		setHierarchy( out m_gauge01, Gauge01, false );
		setHierarchy( out m_gauge02, Gauge02, false );
		setHierarchy( out m_gauge03, Gauge03, false );

		setHierarchy( out m_gaugeBase01, GaugeBase01, false );
		setHierarchy( out m_gaugeBase02, GaugeBase02, false );
		setHierarchy( out m_gaugeBase03, GaugeBase03, false );

		// Containers are taken from the same objects as the gauges, so each gauge's container must
		// sit on its sprite.
		m_gaugeCont01 = m_gauge01.GetComponent< WidgetColorContainer >();
		m_gaugeCont02 = m_gauge02.GetComponent< WidgetColorContainer >();
		m_gaugeCont03 = m_gauge03.GetComponent< WidgetColorContainer >();
	}
	// 親密度 / 親密度最大の値を元に、ゲージの値を調整
	public void SetIntimacy( int intimacy, int intimacy_max )
	{
		// Any maximum other than 0, 100, 200 or 300 leaves visibility as it was.
		switch( intimacy_max )
		{
			case 100:
			// 親密度最大が100のとき、最初のゲージのみ表示
			setSpriteMax( true, false, false );
			break;

			case 200:
			// 親密度最大が200のとき、最初と二つ目のゲージのみ表示
			setSpriteMax( true, true, false );
			break;

			case 300:
			// 親密度最大が300のとき、すべてのゲージを表示
			setSpriteMax( true, true, true );
			break;

			case 0:
			// 親密度最大が0のとき、すべてのゲージを非表示
			setSpriteMax( false, false, false );
			break;
		}

		// Example: 250 gives 2.5, so gauges 1 and 2 are full and gauge 3 is filled to 0.5; 200
		// gives 2.0, which falls in the middle branch, so gauge 2 is full and gauge 3 empty.
		float amount = intimacy / 100f;

		// A negative value or one above 300 matches no branch, and all fills keep their previous
		// amounts.
		if( amount > 2f && amount <= 3f )
		{
			setAmount( m_gauge01, 1f );
			setAmount( m_gauge02, 1f );

			setAmount( m_gauge03, amount - 2f );
		}
		else if( amount > 1f && amount <= 2f )
		{
			setAmount( m_gauge01, 1f );

			setAmount( m_gauge02, amount - 1f );
			setAmount( m_gauge03, 0f );
		}
		else if( amount >= 0f && amount <= 1f )
		{
			setAmount( m_gauge01, amount );

			setAmount( m_gauge02, 0f );
			setAmount( m_gauge03, 0f );
		}
	}

	// 各ゲージとその背景の表示を切り替え
	private void setSpriteMax( bool is_01, bool is_02, bool is_03 )
	{
		// Each gauge and its base are always switched together, and only when either one differs
		// from the target.
		if( m_gauge01.enabled != is_01 || m_gaugeBase01.enabled != is_01 )
		{
			m_gauge01.enabled = is_01;
			m_gaugeBase01.enabled = is_01;
		}

		if( m_gauge02.enabled != is_02 || m_gaugeBase02.enabled != is_02 )
		{
			m_gauge02.enabled = is_02;
			m_gaugeBase02.enabled = is_02;
		}

		if( m_gauge03.enabled != is_03 || m_gaugeBase03.enabled != is_03 )
		{
			m_gauge03.enabled = is_03;
			m_gaugeBase03.enabled = is_03;
		}
	}
}

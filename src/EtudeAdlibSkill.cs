/*
 * Shows a main and a sub ad-lib skill entry, each made of a label, a texture and a point readout
 * built from digit and comma sprites in a UITable. SetMain and SetSub fill in the label and
 * texture. SetNumPtMain and SetNumPtSub pass the entry's NumPt to setPointSprite, which splits the
 * number's decimal text into sprite names, shows or hides digits and commas, and then re-lays out
 * the table.
 */
using UnityEngine;

/// <summary>
/// アドリブ技
/// </summary>
public class EtudeAdlibSkill : MonoBehaviour
{
	/// <summary>
	/// アドリブ技情報
	/// </summary>
	[System.Serializable]
	public class AdlibSkill
	{
		/// <summary>
		/// スキルラベル
		/// </summary>
		[SerializeField] UILabel m_labelSkill;

		/// <summary>
		/// テクスチャ
		/// </summary>
		[SerializeField] UITexture m_texture;

		/// <summary>
		/// 点数
		/// </summary>
		[SerializeField] public NumPt m_numPt;

		/// <summary>
		/// 技名設定
		/// </summary>
		public void SetLabelSkill( string label )
		{
			m_labelSkill.text = label;
		}

		/// <summary>
		/// テクスチャ設定
		/// </summary>
		public void SetTexture( Texture texture )
		{
			m_texture.mainTexture = texture;
		}
	}

	/// <summary>
	/// ポイント情報
	/// </summary>
	[System.Serializable]
	public class NumPt
	{
		/// <summary>
		/// ナンバーテーブル
		/// </summary>
		[SerializeField] public UITable m_table;

		/// <summary>
		/// ナンバーリスト
		/// </summary>
		[SerializeField] public UISprite[] m_numList;
		
		/// <summary>
		/// コンマリスト
		/// </summary>
		[SerializeField] public UISprite[] m_commaList;

		/// <summary>
		/// コンマの有効フラグ
		/// </summary>
		public void SetActiveComma( int index_, bool enable )
		{
			m_commaList[index_].gameObject.SetActive( enable );
		}

		/// <summary>
		/// 数値の有効フラグ
		/// </summary>
		public void SetActiveNum( int index_, bool enable )
		{
			m_numList[index_].gameObject.SetActive( enable );
		}

		/// <summary>
		/// 数値リストのスプライト名設定
		/// </summary>
		public void SetSpriteName( int index_, string spriteName_ )
		{
			m_numList[index_].spriteName = spriteName_;
		}

		/// <summary>
		/// 整列
		/// </summary>
		public void Reposition()
		{
			m_table.Reposition();
		}

		/// <summary>
		/// テーブルの有効フラグ
		/// </summary>
		public void SetActive( bool enable )
		{
			m_table.gameObject.SetActive( enable );
		}
	}
	
	/// <summary>
	/// メイン
	/// </summary>
	[SerializeField] AdlibSkill m_labelSkillMain;

	/// <summary>
	/// サブ
	/// </summary>
	[SerializeField] AdlibSkill m_labelSkillSub;

	//	---------------------------------------------------------------------------------------------------

	public void SetMain( string label, Texture texture )
	{
		m_labelSkillMain.SetLabelSkill( label );
		m_labelSkillMain.SetTexture( texture );
	}

	public void SetSub( string label, Texture texture )
	{
		m_labelSkillSub.SetLabelSkill( label );
		m_labelSkillSub.SetTexture( texture );
	}

	/// <summary>
	/// ポイント設定
	/// </summary>
	public void SetNumPtMain( long point )
	{
		setPointSprite( m_labelSkillMain.m_numPt, point );
	}

	/// <summary>
	/// ポイント設定
	/// </summary>
	public void SetNumPtSub( long point )
	{
		setPointSprite( m_labelSkillSub.m_numPt, point );
	}

	//	---------------------------------------------------------------------------------------------------

	private void setPointSprite( NumPt numPoint, long point )
	{
		//	数値を一文字ずつに分割
		char[] charArray = point.ToString().ToCharArray();

		int arrayCount = charArray.Length;
		int devideCount = 0;
		int commaMaxCount = numPoint.m_commaList.Length;

		//	3桁ごとに数を増やす
		if ( arrayCount >= 4 ) { devideCount++; }
		if ( arrayCount >= 7 ) { devideCount++; }
		// Adds one comma for each full group of three characters after the first. 1234 has 4
		// characters and gives 1, 1234567 gives 2, and ten or more characters give 3, which is the
		// cap.
		if ( arrayCount >= 10 ) { devideCount++; }

		//	採用できるものだけ採用
		for ( int i = 0; i < commaMaxCount; i++ ) 
		{
			// Comma i is shown only when i is below the needed count. For 1234 with three comma
			// sprites, comma 0 is shown and commas 1 and 2 are hidden.
			if ( i < devideCount ) { numPoint.SetActiveComma( i, true ); }
			else { numPoint.SetActiveComma( i, false ); }
		}
		

		int n = 0;
		int numMaxCount = numPoint.m_numList.Length - 1;
		// Walks the digit sprites from the highest index down while n walks the text from its
		// first character. The leading digit therefore lands on the highest active index and index
		// 0 gets the last digit. For 1234 with six sprites, indices 5 and 4 are hidden and 3, 2,
		// 1, 0 become 1, 2, 3, 4.
		for ( int i = numMaxCount; i >= 0; i-- ) 
		{
			if ( i < arrayCount )
			{
				numPoint.SetActiveNum( i, true );
				numPoint.SetSpriteName( i, "Adlib_" + charArray[n] );
				n++;
			}
			else { numPoint.SetActiveNum( i, false ); }
		}
		
		// Runs after toggling so the table closes the gaps left by hidden digits and commas.
		numPoint.Reposition();
	}
}

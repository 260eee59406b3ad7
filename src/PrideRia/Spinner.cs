/*
 * Builds a ring of Count UISprite objects around this object's origin and animates their grey
 * levels. Each sprite sits Radius away from its own pivot child, and each pivot is turned by an
 * equal share of 360 degrees. Greys start stepped down from ColorUpper toward ColorLower. Every
 * frame each grey drops by Speed and jumps back to ColorUpper once it falls below ColorLower, so
 * the brightness runs around the ring. Building happens in Update whenever MakeFlg is set, after
 * Remove has destroyed the previous set.
 */
using UnityEngine;
using System;

namespace PrideRia
{
	public class Spinner : MonoBehaviour
	{
		public enum EnSpinDir : int
		{
			Clockwise = 0,	// 時計回り
			CounterClockwise = 1,	// 反時計回り
		};
		private UISprite[] m_spriteAry;	// アトラスの画像
		private GameObject[] m_spinObjAry;	// スプライトとして使用するゲームオブジェクトの配列
		private GameObject[] m_parentObjAry;	// 親オブジェクトの配列
		private Color[] m_colorAry;	// カラーを操作する配列
		private Color m_reduceColorPerFrame;	// 毎フレームにおける、スプライトの色が変化する量
		private Color m_initColor;	// カラー情報の初期化時の色
		private bool m_isInit;	// 初期化が行われたかどうかの判定
		private Vector3 m_pos;	// UnityのvecterL3構造体を使った座標情報
		private GameObject m_test;	// テスト用のゲームオブジェクト
		public UIAtlas Atlas;//アトラスのデータ
		public string SpriteName;	// スプライトの名前
		public int Count;//画像の枚数
		private int m_currrentCount;
		public int OneHeight;//１枚あたりの縦の大きさ
		public int OneWidth;//１枚あたりの横の大きさ
		public float Radius;//扇形に表示された画像群の中心からの半径
		public float Rotate;//Z軸の回転角度
		public float Speed;//毎フレームの色の減算量
		public float ColorUpper;	// 実際に色として使用できる値の上限
		public float ColorLower;	// 実際に色として使用できる値の下限
		private float m_colorUpper;	// 色計算に使用する上限の値
		private float m_colorLower;	// 色計算に使用する下限の値
		public int Depth;	// 表示の優先度
		public EnSpinDir SpinDir;	//回転方向
		public bool MakeFlg;

		void Start()
		{

		}

		private void Make()
		{
			// The public settings are copied here, so later edits only take effect on the next
			// rebuild. With Count 0 the arrays are empty and no sprite is made.
			m_currrentCount = Count;
			m_colorUpper = ColorUpper;
			m_colorLower = ColorLower;
			m_spinObjAry = new GameObject[m_currrentCount];
			m_parentObjAry = new GameObject[m_currrentCount];
			m_spriteAry = new UISprite[m_currrentCount];
			m_colorAry = new Color[m_currrentCount];
			m_pos = new Vector3(0, Radius, 0); //初期位置
			// 毎フレームの色減算値
			m_reduceColorPerFrame = new Color(Speed, Speed, Speed, 0);
			// color情報の初期化色
			m_initColor = new Color(m_colorUpper, m_colorUpper, m_colorUpper, 1);
			
			// Example: Count 8, ColorUpper 1 and ColorLower 0.2 give a step of 0.1, so the initial
			// greys are 1.0, 0.9, and so on down to 0.3.
			float reduceValue = (m_colorUpper - m_colorLower) / m_currrentCount;
			// スプライトの生成
			for(int cnt = 0; cnt < m_currrentCount; cnt++)
			{
				// ゲームオブジェクト生成し、コンポーネント追加
				m_spinObjAry[cnt] = new GameObject();
				m_spinObjAry[cnt].AddComponent<UISprite>();
				
				// コンポーネント情報のセット
				m_spriteAry[cnt] = m_spinObjAry[cnt].GetComponent<UISprite>();
				
				m_spriteAry[cnt].atlas = Atlas;
				m_spriteAry[cnt].spriteName = SpriteName;
				m_spriteAry[cnt].width = OneWidth;
				m_spriteAry[cnt].height = OneHeight;
				m_spriteAry[cnt].depth = Depth;
				
				m_parentObjAry[cnt] = new GameObject();
				m_parentObjAry[cnt].transform.parent = gameObject.transform;
				Convenience.InitTransform(m_parentObjAry[cnt].transform);
				
				// Each index turns its pivot by 360/Count degrees. The counter-clockwise setting
				// reverses the index order, so with Count 8 sprite 0 sits at 315 degrees instead
				// of 0.
				if(SpinDir == EnSpinDir.Clockwise)
				{
					m_parentObjAry[cnt].transform.localRotation
						= Quaternion.Euler(0.0f, 0.0f, 360.0f / m_currrentCount * cnt);
				}
				else
				{
					m_parentObjAry[cnt].transform.localRotation
						= Quaternion.Euler(0.0f, 0.0f, 360.0f / m_currrentCount * (m_currrentCount - cnt - 1));
				}
				
				// 親子付けして、転移させる座標の登録
				m_spinObjAry[cnt].transform.parent = m_parentObjAry[cnt].transform;
				// The sprite sits Radius up from its pivot, so the pivot's rotation places it on
				// the ring.
				m_spinObjAry[cnt].transform.localPosition = m_pos;
				m_spinObjAry[cnt].transform.localRotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
				
				m_spinObjAry[cnt].transform.localScale = Vector3.one;
				
				// 色の初期化 
				float cc = m_colorUpper - reduceValue * cnt;
				m_colorAry[cnt] = new Color(cc, cc, cc, 1);
				m_spriteAry[cnt].color = m_colorAry[cnt];

			}
			
			// Rotate turns the whole ring about Z.
			gameObject.transform.localRotation = Quaternion.Euler(0f, 0f, Rotate);
			
		}

		/// <summary>
		/// スピナーを削除する。
		/// </summary>
		public void Remove()
		{
			// Before the first Make, m_currrentCount is 0, so this loop does nothing. Setting the
			// count to zero afterwards stops Update from touching the destroyed sprites.
			for(int cnt = 0; cnt < m_currrentCount; cnt++)
			{
				// ゲームオブジェクト削除
				UnityEngine.Object.Destroy(m_spinObjAry[cnt]);

				UnityEngine.Object.Destroy(m_parentObjAry[cnt]);
				m_spinObjAry[cnt] = null;
				m_parentObjAry[cnt] = null;

			}
			m_currrentCount = 0;
		}


		void Update()
		{
			if(MakeFlg == true)
			{
				// 生成済みのものは削除する
				Remove();
				// 生成
				Make();
				MakeFlg = false;
			}
			
			// 生成したスプライトの色操作
			for(int cnt = 0; cnt < m_currrentCount; cnt++)
			{
				// The step's alpha is 0, so only the grey falls and alpha stays 1. Only r is
				// tested because r, g and b stay equal. The step is applied once per frame, so the
				// speed follows the frame rate.
				m_colorAry[cnt] -= m_reduceColorPerFrame;
				// 設定値より暗くなったら上限値に戻す
				if(m_colorAry[cnt].r < m_colorLower)
				{
					m_colorAry[cnt] = m_initColor;
				}
				m_spriteAry[cnt].color = m_colorAry[cnt];

			}

		}

		public bool IsMakedSpinner()
		{
			// True while this object has any child, including the pivots that Make attaches.
			// Object.Destroy takes effect at the end of the frame, so this can still return true
			// right after Remove.
			return (gameObject.transform.childCount > 0);
		}
	}
}

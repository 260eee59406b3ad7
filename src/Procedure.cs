using System;

/// <summary>
/// 手続を扱うクラス
/// 毎フレーム実行するデリゲートを切り替えることで手続が実装できる
/// </summary>
public class Procedure
{
    /// <summary>
    /// 処理毎に継続的に呼び出される関数ポインタ
    /// </summary>
    Action m_FuncUpdate;

    /// <summary>
    /// 手続を扱うクラス
    /// コンストラクタ
    /// </summary>
    public Procedure()
    {
    }

    /// <summary>
    /// 手続を扱うクラス
    /// コンストラクタ
    /// </summary>
	public Procedure(Action act)
	{
		Func = act;
	}

    /// <summary>
    /// 呼び出し関数
    /// 次のUpdateから実行される
    /// 即実行する場合は FuncUpdate を使用する
    /// </summary>
    public Action Func
    {
        // Func and FuncUpdate share one field. Assigning Func takes effect on the next Update,
        // while FuncUpdate also runs it immediately.
        get { return m_FuncUpdate; }
        set { m_FuncUpdate = value; }
    }

    /// <summary>
    /// 手続動作の切り替え
    /// 切り替えてその場で実行する場合に使う
    /// </summary>
    public Action FuncUpdate
    {
        set
        {
            //更新関数を切り替える
            Func = value;
            //即実行
            Update();
        }
    }

    /// <summary>
    /// MonoBehaviourのUpdateになる関数
    /// </summary>
    public void Update()
    {
        //何か登録されていたら実行
        if (Func != null)
        {
            Func();
        }
    }
}

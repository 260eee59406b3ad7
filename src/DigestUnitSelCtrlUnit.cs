using UnityEngine;
using MsgPack;
using Comm.Core.Api.GenericObjects.Master.MCard;
using Comm.Core.Api.GenericObjects.Master.MChara;
using Comm.Core.Api.GenericObjects.Master.MTitle;
using Comm.Core.Api.GenericObjects.User.UCard;
using Comm.Core.Api.GenericObjects.User.UItem;

public partial class DigestUnitSelCtrlUnit : MonoBehaviour
{
    /// <summary>
    /// スキルの効果対象
    /// </summary>
    public enum SkillTargete : int
    {
        /// <summary>
        /// なし
        /// </summary>
        None = 0,
        /// <summary>
        /// スコア
        /// </summary>
        Score = 1,
        /// <summary>
        /// 経験値
        /// </summary>
        Exp = 2,
        /// <summary>
        /// コイン
        /// </summary>
        Coin = 3
    }

    /// <summary>
    /// 計算に使用する値群
    /// </summary>
    private class CalculationValue
    {
        /// <summary>
        /// チームバランス値
        /// </summary>
        public ProtectionSorceryDouble teamBonus;
        /// <summary>
        /// ユニット値
        /// </summary>
        public ProtectionSorceryDouble totalUnit;
        /// <summary>
        /// サポート値
        /// </summary>
        public ProtectionSorceryDouble totalSupport;
        /// <summary>
        /// サポートボーナス値
        /// </summary>
        public ProtectionSorceryDouble supportBonus;
        /// <summary>
        /// リードのぱすきる 
        /// </summary>
        public ProtectionSorceryDouble skillLead;
        /// <summary>
        /// ゲストのぱすきる 
        /// </summary>
        public ProtectionSorceryDouble skillGuest;
        /// <summary>
        /// リンクのパスきる
        /// </summary>
        public ProtectionSorceryDouble skilllink;
    }

    /// <summary>
    /// アドリブスキル
    /// </summary>
    private class AdlibSkill
    {
        /// <summary>
        /// 発動率
        /// </summary>
        public double rateNum;

        /// <summary>
        /// 効果値
        /// </summary>
        public ProtectionSorceryDouble effectValue;
    }
}

/*
 * Holds one row of stone battle data read from a Bright ByteBuf. The constructor pulls each value
 * in a fixed order, and the static DeserializeStoneBattleData wraps it for the table loader. Every
 * field is an int or a list of ints, so Resolve and TranslateText have nothing to do and stay
 * empty. ToString prints every field for logging.
 */
namespace cfg.Game
{

/// <summary>
/// 巨石战斗数据
/// </summary>
public sealed class StoneBattleData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Reads values strictly in the binary layout's order. Inserting, removing or swapping a read
    /// shifts every later field, so the layout and this sequence must change together.
    /// </summary>
    public StoneBattleData(Bright.Serialization.ByteBuf _buf) 
    {
        BattleStageId = _buf.ReadInt();
        EnemyShowIcon = _buf.ReadInt();
        Atk = _buf.ReadInt();
        Hp = _buf.ReadInt();
        Def = _buf.ReadInt();
        SpeedValue = _buf.ReadInt();
        EffreValue = _buf.ReadInt();
        BattleReadyID = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);FormatList = new System.Collections.Generic.List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); FormatList.Add(_e0);}}
        // RewardLottery is read after the length-prefixed FormatList above. That list's element
        // count is clamped by Math.Min to the buffer's Size, so a prefix of 1000 on a buffer of
        // Size 40 reads at most 40 ints.
        RewardLottery = _buf.ReadInt();
    }

    public static StoneBattleData DeserializeStoneBattleData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.StoneBattleData(_buf);
    }

    /// <summary>
    /// 巨石战斗ID
    /// </summary>
    public int BattleStageId { get; private set; }
    /// <summary>
    /// 主角巨石展示继续
    /// </summary>
    public int EnemyShowIcon { get; private set; }
    /// <summary>
    /// 攻击
    /// </summary>
    public int Atk { get; private set; }
    /// <summary>
    /// 生命
    /// </summary>
    public int Hp { get; private set; }
    /// <summary>
    /// 防御
    /// </summary>
    public int Def { get; private set; }
    /// <summary>
    /// 速度
    /// </summary>
    public int SpeedValue { get; private set; }
    /// <summary>
    /// 效果命中
    /// </summary>
    public int EffreValue { get; private set; }
    /// <summary>
    /// 战斗筹备
    /// </summary>
    public int BattleReadyID { get; private set; }
    /// <summary>
    /// 阵容
    /// </summary>
    public System.Collections.Generic.List<int> FormatList { get; private set; }
    /// <summary>
    /// 随机奖励组
    /// </summary>
    public int RewardLottery { get; private set; }

    public const int __ID__ = 469689547;
    /// <summary>
    /// Returns the fixed __ID__ constant for every instance of this bean type.
    /// </summary>
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Left empty because no field holds a nested bean to pass the table dictionary to.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Left empty because the row carries no text to translate.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        // Produces "{ Name:value," for each field, with a comma after the last field too;
        // FormatList is rendered by StringUtil.CollectionToString.
        return "{ "
        + "BattleStageId:" + BattleStageId + ","
        + "EnemyShowIcon:" + EnemyShowIcon + ","
        + "Atk:" + Atk + ","
        + "Hp:" + Hp + ","
        + "Def:" + Def + ","
        + "SpeedValue:" + SpeedValue + ","
        + "EffreValue:" + EffreValue + ","
        + "BattleReadyID:" + BattleReadyID + ","
        + "FormatList:" + Bright.Common.StringUtil.CollectionToString(FormatList) + ","
        + "RewardLottery:" + RewardLottery + ","
        + "}";
    }
}

}

/*
 * Reads one scoring entry: an id, a score type, a localized name, an unlock value, a rank range,
 * an icon and a grade. The fields are read in a fixed order that must match the serialized layout,
 * with the name's localization key read just before its default text. TranslateText replaces
 * ScoreName with the translator's result for that key. Resolve only runs the PostResolve hook
 * because no field refers to another table.
 */
namespace cfg.Game
{
public sealed partial class BattleScoreData :  Bright.Config.BeanBase 
{
    public BattleScoreData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // The cast keeps any int, including values that have no BattleScoreType member.
        IType = (BattleScoreType)_buf.ReadInt();
        ScoreName_l10n_key =_buf.ReadString();
        ScoreName = _buf.ReadString();
        PassUnlock = _buf.ReadInt();
        RankLow = _buf.ReadInt();
        RankUp = _buf.ReadInt();
        Icon = _buf.ReadString();
        // Grade is read last, and BattleScore pairs it with Id to form the lookup key, so both
        // must be present for a row to be found.
        Grade = _buf.ReadInt();
        PostInit();
    }

    public static BattleScoreData DeserializeBattleScoreData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.BattleScoreData(_buf);
    }

    public int Id {get; private set; }
    /// <summary>
    /// 积分类型
    /// </summary>
    public BattleScoreType IType { get; private set; }

    /// <summary>
    /// 积分名称
    /// </summary>
    public string ScoreName { get; private set; }
    public string ScoreName_l10n_key { get; }

    /// <summary>
    /// 达成关卡解锁
    /// </summary>
    public int PassUnlock { get; private set; }

    /// <summary>
    /// 排名范围1
    /// </summary>
    public int RankLow { get; private set; }

    /// <summary>
    /// 排名范围2
    /// </summary>
    public int RankUp { get; private set; }

    /// <summary>
    /// 图标
    /// </summary>
    public string Icon { get; private set; }

    /// <summary>
    /// 匹配权重0~
    /// </summary>
    public int Grade { get; private set; }

    public const int __ID__ = -1341711992;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        this.PostResolve();
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        ScoreName = translator(ScoreName_l10n_key, ScoreName);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "IType:" + IType + ","
        + "ScoreName:" + ScoreName + ","
        + "PassUnlock:" + PassUnlock + ","
        + "RankLow:" + RankLow + ","
        + "RankUp:" + RankUp + ","
        + "Icon:" + Icon + ","
        + "Grade:" + Grade + ","
        + "}";
    }

    partial void PostInit();
    partial void PostResolve();
}
}

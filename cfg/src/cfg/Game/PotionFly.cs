/*
 * Holds one 药剂飞行 entry: a string Id, a weight, a score and an effect type, read from the buffer in
 * that order. No field is localized or refers to another record, so Resolve and TranslateText do
 * nothing.
 */
namespace cfg.Game
{

/// <summary>
/// 药剂飞行
/// </summary>
public sealed class PotionFly :  Bright.Config.BeanBase 
{
    public PotionFly(Bright.Serialization.ByteBuf _buf) 
    {
        // Id is a string here, unlike the int ids of the other records in this namespace.
        Id = _buf.ReadString();
        Weight = _buf.ReadInt();
        Score = _buf.ReadInt();
        EffectType = _buf.ReadInt();
    }

    public static PotionFly DeserializePotionFly(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.PotionFly(_buf);
    }

    /// <summary>
    /// ID
    /// </summary>
    public string Id { get; private set; }
    /// <summary>
    /// 权重
    /// </summary>
    public int Weight { get; private set; }
    /// <summary>
    /// 星竞分
    /// </summary>
    public int Score { get; private set; }
    /// <summary>
    /// 演示类型
    /// </summary>
    public int EffectType { get; private set; }
   
    public const int __ID__ = 836324;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Weight:" + Weight + ","
        + "Score:" + Score + ","
        + "EffectType:" + EffectType + ","
        + "}";
    }
}

}

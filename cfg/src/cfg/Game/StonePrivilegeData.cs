/*
 * Holds one stone privilege row read from a ByteBuf: an id, a description with its localization
 * key, and three plain int values. Resolve is empty because there are no nested beans.
 * TranslateText only replaces Desc with the translator's result.
 */
namespace cfg.Game
{

/// <summary>
/// 巨石特权
/// </summary>
public sealed class StonePrivilegeData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Reads values in the binary layout's order, with the description key read before the
    /// description text.
    /// </summary>
    public StonePrivilegeData(Bright.Serialization.ByteBuf _buf) 
    {
        PrivilegeId = _buf.ReadInt();
        Desc_l10n_key = _buf.ReadString();
        Desc = _buf.ReadString();
        Value1 = _buf.ReadInt();
        Value2 = _buf.ReadInt();
        Value3 = _buf.ReadInt();
    }

    public static StonePrivilegeData DeserializeStonePrivilegeData(Bright.Serialization.ByteBuf _buf)
    {
        return new StonePrivilegeData(_buf);
    }

    /// <summary>
    /// 特权ID
    /// </summary>
    public int PrivilegeId { get; private set; }
    /// <summary>
    /// 特权描述
    /// </summary>
    public string Desc { get; private set; }
    /// <summary>
    /// Key handed to the translator for Desc; it is set only in the constructor.
    /// </summary>
    public string Desc_l10n_key { get; }
    /// <summary>
    /// 数值1
    /// </summary>
    public int Value1 { get; private set; }
    /// <summary>
    /// 数值2
    /// </summary>
    public int Value2 { get; private set; }
    /// <summary>
    /// 数值3
    /// </summary>
    public int Value3 { get; private set; }

    public const int __ID__ = -379650798;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator receives the key and the current Desc as fallback, and its return value
        // becomes the new Desc.
        Desc = translator(Desc_l10n_key, Desc);
    }

    public override string ToString()
    {
        // Desc_l10n_key is left out of the output.
        return "{ "
        + "PrivilegeId:" + PrivilegeId + ","
        + "Desc:" + Desc + ","
        + "Value1:" + Value1 + ","
        + "Value2:" + Value2 + ","
        + "Value3:" + Value3 + ","
        + "}";
    }
}

}

/*
 * Maps one PassConditionType to a localized description. The constructor reads the enum value,
 * then the text's localization key, then its default text. TranslateText swaps in translated text
 * using that key, and Resolve has nothing to link.
 */
namespace cfg.Game
{

/// <summary>
/// 关卡星级解锁条件表
/// </summary>
public sealed class SixDirectionsStarData :  Bright.Config.BeanBase 
{
    public SixDirectionsStarData(Bright.Serialization.ByteBuf _buf) 
    {
        // The cast does not check the value, so any int from the buffer becomes a
        // PassConditionType.
        Id = (PassConditionType)_buf.ReadInt();
        Startype_l10n_key = _buf.ReadString();
        Startype = _buf.ReadString();
    }

    public static SixDirectionsStarData DeserializeSixDirectionsStarData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.SixDirectionsStarData(_buf);
    }

    public PassConditionType Id { get; private set; }
    /// <summary>
    /// 六向传送限制条件描述
    /// </summary>
    public string Startype { get; private set; }
    /// <summary>
    /// Set only by the constructor and passed as the first argument to the translator.
    /// </summary>
    public string Startype_l10n_key { get; }
    public const int __ID__ = 290868630;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        Startype = translator(Startype_l10n_key, Startype);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Startype:" + Startype + ","
        + "}";
    }
}

}

/*
 * Reads one red dot description row: the Talkid, then the description as a localization key
 * followed by its text. Resolve is empty. TranslateText replaces Desc with the translator's result
 * for the key and current text.
 */
using Bright.Serialization;

namespace cfg.Game
{

/// <summary>
/// 红点描述
/// </summary>
public sealed class RedDotTalkidData :  Bright.Config.BeanBase 
{
    public RedDotTalkidData(ByteBuf _buf) 
    {
        Talkid = _buf.ReadInt();
        // The key is read before the text, and both must stay in this order.
        Desc_l10n_key = _buf.ReadString(); Desc = _buf.ReadString();
    }

    public static RedDotTalkidData DeserializeRedDotTalkidData(ByteBuf _buf)
    {
        return new Game.RedDotTalkidData(_buf);
    }

    /// <summary>
    /// 红点id
    /// </summary>
    public int Talkid { get; private set; }
    /// <summary>
    /// 描述文字
    /// </summary>
    public string Desc { get; private set; }
    public string Desc_l10n_key { get; }
    
    public const int __ID__ = -170949979;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Desc_l10n_key is get-only and unchanged. A second call passes the already translated
        // Desc back in.
        Desc = translator(Desc_l10n_key, Desc);
    }

    public override string ToString()
    {
        return "{ "
        + "Talkid:" + Talkid + ","
        + "Desc:" + Desc + ","
        + "}";
    }
}
}

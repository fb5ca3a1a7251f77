/*
 * Reads one drawcardRewardData record from a ByteBuf as Num, a localization key, the default Text,
 * and one atn value in Reward. TranslateText replaces Text using the key before forwarding to
 * Reward, and Resolve forwards only to Reward. Both skip a null Reward.
 */
using System.Collections.Generic;

namespace cfg.Game
{
public sealed class drawcardRewardData :  Bright.Config.BeanBase 
{
    public drawcardRewardData(Bright.Serialization.ByteBuf _buf) 
    {
        Num = _buf.ReadInt();
        // Key first, then text. Both are strings, so reversing these reads would not fail but
        // would hand TranslateText the text as its key.
        Text_l10n_key = _buf.ReadString();
        Text = _buf.ReadString();
        Reward = atn.Deserializeatn(_buf);
    }

    public static drawcardRewardData DeserializedrawcardRewardData(Bright.Serialization.ByteBuf _buf)
    {
        return new drawcardRewardData(_buf);
    }

    /// <summary>
    /// 次数
    /// </summary>
    public int Num { get; private set; }
    /// <summary>
    /// 文本
    /// </summary>
    public string Text { get; private set; }
    /// <summary>
    /// 奖励
    /// </summary>
    public atn Reward { get; private set; }

    public string Text_l10n_key { get; }

    public const int __ID__ = 1566429257;
    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
        Reward?.Resolve(_tables);
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator receives the key and the current Text, so calling this twice passes
        // already translated text as the second argument.
        Text = translator(Text_l10n_key, Text);
        Reward?.TranslateText(translator);
    }

    public override string ToString()
    {
        return "{ "
        + "Num:" + Num + ","
        + "Text:" + Text + ","
        + "Reward:" + Reward + ","
        + "}";
    }
}
}

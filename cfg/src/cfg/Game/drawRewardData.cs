/*
 * Reads one drawRewardData record: Num, the localization key and default Text, then one atn in
 * Reward. TranslateText rewrites Text from the key first and then forwards to Reward, while
 * Resolve forwards only to Reward. Both calls skip a null Reward.
 */
using System.Collections.Generic;

namespace cfg.Game
{
public sealed class drawRewardData :  Bright.Config.BeanBase 
{
    public drawRewardData(Bright.Serialization.ByteBuf _buf) 
    {
        Num = _buf.ReadInt();
        // The key is read before Text and is get-only, so it stays the same after Text is
        // translated.
        Text_l10n_key = _buf.ReadString();
        Text = _buf.ReadString();
        Reward = atn.Deserializeatn(_buf);
    }

    public static drawRewardData DeserializedrawRewardData(Bright.Serialization.ByteBuf _buf)
    {
        return new drawRewardData(_buf);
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

    public const int __ID__ = 1862777145;
    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
        Reward?.Resolve(_tables);
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator receives the key and the current Text, so a repeat call passes already
        // translated text as the second argument.
        Text = translator(Text_l10n_key, Text);
        Reward?.TranslateText(translator);
    }

    public override string ToString()
    {
        // Text_l10n_key is not printed.
        return "{ "
        + "Num:" + Num + ","
        + "Text:" + Text + ","
        + "Reward:" + Reward + ","
        + "}";
    }
}
}

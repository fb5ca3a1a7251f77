/*
 * Holds one sign-in tier: an id, lower and upper bounds, a localized text with its key, a reward
 * list and a single atn Exp, read in that order. Resolve and TranslateText visit the rewards and
 * then Exp. Their null-conditional calls skip any null entries.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;


public sealed class GuildSignData :  Bright.Config.BeanBase 
{
    public GuildSignData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Down = _buf.ReadInt();
        Up = _buf.ReadInt();
        // The key is read first, then the text it localizes.
        SignInText_l10n_key = _buf.ReadString(); 
        SignInText = _buf.ReadString();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { atn _e0;  _e0 = atn.Deserializeatn(_buf); Reward.Add(_e0);}}
        // Exp is a single value read after the reward list, so it comes last in the row.
        Exp = atn.Deserializeatn(_buf);
    }

    public static GuildSignData DeserializeGuildSignData(ByteBuf _buf)
    {
        return new cfg.Game.GuildSignData(_buf);
    }

    /// <summary>
    /// 签到编号
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 下边界
    /// </summary>
    public int Down { get; private set; }
    /// <summary>
    /// 上边界
    /// </summary>
    public int Up { get; private set; }
    /// <summary>
    /// 不同签到文本
    /// </summary>
    public string SignInText { get; private set; }
    public string SignInText_l10n_key { get; }
    /// <summary>
    /// 奖励
    /// </summary>
    public List<atn> Reward { get; private set; }
    public atn Exp { get; private set; }
   public const int __ID__ = -171525346;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
        Exp?.Resolve(_tables);
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The loaded text is passed as the second argument and is replaced by the translator's
        // result.
        SignInText = translator(SignInText_l10n_key, SignInText);
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
        Exp?.TranslateText(translator);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Down:" + Down + ","
        + "Up:" + Up + ","
        + "SignInText:" + SignInText + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "Exp:" + Exp + ","
        + "}";
    }
}

}

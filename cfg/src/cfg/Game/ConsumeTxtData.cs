/*
 * Holds one row read from a ByteBuf in a fixed order: Id, name key and name, text key and text,
 * then two integers. The localization keys are get-only and stay as read. TranslateText overwrites
 * Name and Txt with the translator's result.
 */
using System;
using System.Collections.Generic;


namespace cfg.Game
{
   
public sealed class ConsumeTxtData :  Bright.Config.BeanBase 
{
    public const int __ID__ = -1407151078;

    public ConsumeTxtData(Bright.Serialization.ByteBuf _buf) 
    {
        // The reads must stay in this order because each one consumes the next bytes of the
        // stream. Swapping two string reads would swap their values.
        Id = _buf.ReadInt();
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        Txt_l10n_key = _buf.ReadString();
        Txt = _buf.ReadString();
        Winningstreak = _buf.ReadInt();
        Rewarddata = _buf.ReadInt();
    }

    public static ConsumeTxtData DeserializeConsumeTxtData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.ConsumeTxtData(_buf);
    }

    /// <summary>
    /// ID
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 构造名
    /// </summary>
    public string Name { get; private set; }
    public string Name_l10n_key { get; }
    /// <summary>
    /// 构造描述
    /// </summary>
    public string Txt { get; private set; }
    public string Txt_l10n_key { get; }
    /// <summary>
    /// 构造对应连胜数
    /// </summary>
    public int Winningstreak { get; private set; }
    /// <summary>
    /// 奖励ID
    /// </summary>
    public int Rewarddata { get; private set; }
   
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator gets the key first and the current text second. Its return value replaces
        // the text, so a second call would receive the already translated text.
        Name = translator.Invoke(Name_l10n_key, Name);
        Txt = translator.Invoke(Txt_l10n_key, Txt);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Name:" + Name + ","
        + "Txt:" + Txt + ","
        + "Winningstreak:" + Winningstreak + ","
        + "Rewarddata:" + Rewarddata + ","
        + "}";
    }
}

}

/*
 * Holds one buff row, all read from a ByteBuf in a fixed sequence: ids for the buff and its group,
 * type, level and quality numbers, an icon, three localized texts and two single atn records.
 * Resolve passes the table map to both atn records. TranslateText replaces the three texts, then
 * lets the atn records translate themselves.
 */
using System;
using Bright.Common;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class StroneBuffData : Bright.Config.BeanBase 
{
    public StroneBuffData(Bright.Serialization.ByteBuf _buf) 
    {
        // Every read advances the buffer, so the order here must match the writer exactly;
        // inserting a field shifts all later ones.
        BuffId = _buf.ReadInt();
        BuffGroupId = _buf.ReadInt();
        Type = _buf.ReadInt();
        BuffLevel = _buf.ReadInt();
        Quality = _buf.ReadInt();
        BuffIcon = _buf.ReadString();
        BuffName_l10n_key = _buf.ReadString();
        BuffName = _buf.ReadString();
        BuffDescription_l10n_key = _buf.ReadString();
        BuffDescription = _buf.ReadString();
        BuffStory_l10n_key = _buf.ReadString();
        BuffStory = _buf.ReadString();
        // Unlike list fields, these two atn values are read directly, with no count in front.
        BuffUpgradeCost = atn.Deserializeatn(_buf);
        BuffSell = atn.Deserializeatn(_buf);
    }

    public static StroneBuffData DeserializeStroneBuffData(Bright.Serialization.ByteBuf _buf)
    {
        return new StroneBuffData(_buf);
    }

    /// <summary>
    /// 加成Id
    /// </summary>
    public int BuffId { get; private set; }
    /// <summary>
    /// 加成组Id
    /// </summary>
    public int BuffGroupId { get; private set; }
    /// <summary>
    /// 加成类型
    /// </summary>
    public int Type { get; private set; }
    /// <summary>
    /// 加成组等级
    /// </summary>
    public int BuffLevel { get; private set; }
    /// <summary>
    /// 加成品质
    /// </summary>
    public int Quality { get; private set; }
    /// <summary>
    /// buff图标
    /// </summary>
    public string BuffIcon { get; private set; }
    /// <summary>
    /// buff名字
    /// </summary>
    public string BuffName { get; private set; }
    public string BuffName_l10n_key { get; private set; }
    /// <summary>
    /// buff描述
    /// </summary>
    public string BuffDescription { get; private set; }
    public string BuffDescription_l10n_key { get; private set; }
    /// <summary>
    /// buff动画
    /// </summary>
    public string BuffStory { get; private set; }
    public string BuffStory_l10n_key { get; private set; }
    /// <summary>
    /// 购买价格
    /// </summary>
    public atn BuffUpgradeCost { get; private set; }
    /// <summary>
    /// 打折
    /// </summary>
    public atn BuffSell { get; private set; }
   
    
    public const int __ID__ = 1812104654;
    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
        // The ?. calls do nothing when a record is null.
        BuffUpgradeCost?.Resolve(_tables);
        BuffSell?.Resolve(_tables);
    }

    public  void TranslateText(Func<string, string, string> translator)
    {
        // Each text is passed with its own key; the keys themselves are not translated.
        BuffName = translator(BuffName_l10n_key, BuffName);
        BuffDescription = translator(BuffDescription_l10n_key, BuffDescription);
        BuffStory = translator(BuffStory_l10n_key, BuffStory);
        BuffUpgradeCost?.TranslateText(translator);
        BuffSell?.TranslateText(translator);
    }

    /// <summary>
    /// The two atn records are concatenated through their own ToString, and a null record prints as
    /// an empty string.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "BuffId:" + BuffId + ","
        + "BuffGroupId:" + BuffGroupId + ","
        + "Type:" + Type + ","
        + "BuffLevel:" + BuffLevel + ","
        + "Quality:" + Quality + ","
        + "BuffIcon:" + BuffIcon + ","
        + "BuffName:" + BuffName + ","
        + "BuffDescription:" + BuffDescription + ","
        + "BuffStory:" + BuffStory + ","
        + "BuffUpgradeCost:" + BuffUpgradeCost + ","
        + "BuffSell:" + BuffSell + ","
        + "}";
    }
}

}

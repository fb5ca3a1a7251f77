/*
 * Holds one stone buff row read from a ByteBuf, including enum fields cast straight from ints and
 * two atn values for upgrade cost and sell result. Resolve hands the table dictionary down to both
 * atn values. TranslateText replaces BuffStory with translated text and then forwards to the same
 * two values. The owning StoneBuff table keys these rows by BuffId.
 */
namespace cfg.Game
{

/// <summary>
/// 巨石buff
/// </summary>
public sealed class StoneBuffData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Reads values in the binary layout's order; a change to the layout has to be mirrored here
    /// read for read.
    /// </summary>
    public StoneBuffData(Bright.Serialization.ByteBuf _buf) 
    {
        BuffId = _buf.ReadInt();
        // The int is cast to the enum without a range check, so a number with no named member
        // still yields an enum value. The same holds for Quality, TargetType, CampType and
        // TakeDataType.
        Type = (cfg.TEnum.EStonehengeBuffType)_buf.ReadInt();
        SkillId = _buf.ReadInt();
        BuffLevel = _buf.ReadInt();
        Quality = (cfg.TEnum.EColor)_buf.ReadInt();
        BuffIcon = _buf.ReadString();
        TargetType = (cfg.TEnum.EStonehengeTargetType)_buf.ReadInt();
        CampType = (cfg.TEnum.ERace)_buf.ReadInt();
        TakeDataType = (cfg.TEnum.EStonehengeDataType)_buf.ReadInt();
        // The localization key is read just before the story text. A get-only property like this
        // one can be assigned only here in the constructor, so the key stays fixed while BuffStory
        // can later be replaced.
        BuffStory_l10n_key = _buf.ReadString();
        BuffStory = _buf.ReadString();
        // The cost and sell values are each read by atn.Deserializeatn, consuming their bytes
        // before DeleteWt.
        BuffUpgradeCost = cfg.Game.atn.Deserializeatn(_buf);
        BuffSell = cfg.Game.atn.Deserializeatn(_buf);
        DeleteWt = _buf.ReadInt();
    }

    public static StoneBuffData DeserializeStoneBuffData(Bright.Serialization.ByteBuf _buf)
    {
        return new StoneBuffData(_buf);
    }

    /// <summary>
    /// buffid
    /// </summary>
    public int BuffId { get; private set; }
    /// <summary>
    /// 巨石buff类型1生命2攻击3防御
    /// </summary>
    public cfg.TEnum.EStonehengeBuffType Type { get; private set; }
    /// <summary>
    /// 技能Id
    /// </summary>
    public int SkillId { get; private set; }
    /// <summary>
    /// buff等级
    /// </summary>
    public int BuffLevel { get; private set; }
    /// <summary>
    /// 品级
    /// </summary>
    public cfg.TEnum.EColor Quality { get; private set; }
    /// <summary>
    /// buff图标
    /// </summary>
    public string BuffIcon { get; private set; }
    /// <summary>
    /// 作用目标类型
    /// </summary>
    public cfg.TEnum.EStonehengeTargetType TargetType { get; private set; }
    /// <summary>
    /// 作用阵营
    /// </summary>
    public cfg.TEnum.ERace CampType { get; private set; }
    /// <summary>
    /// 作用角色数据属性
    /// </summary>
    public cfg.TEnum.EStonehengeDataType TakeDataType { get; private set; }
    /// <summary>
    /// buff简介
    /// </summary>
    public string BuffStory { get; private set; }
    /// <summary>
    /// Key handed to the translator for BuffStory; it is not changed after construction.
    /// </summary>
    public string BuffStory_l10n_key { get; }
    /// <summary>
    /// buff升级消耗
    /// </summary>
    public cfg.Game.atn BuffUpgradeCost { get; private set; }
    /// <summary>
    /// 萌王售卖获取
    /// </summary>
    public cfg.Game.atn BuffSell { get; private set; }
    /// <summary>
    /// 删除权重
    /// </summary>
    public int DeleteWt { get; private set; }

    public const int __ID__ = -1457644250;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // The null-conditional calls skip a null cost or sell value.
        BuffUpgradeCost?.Resolve(_tables);
        BuffSell?.Resolve(_tables);
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator receives the key and the current text, and its result replaces BuffStory.
        // A second call passes the already translated text as the fallback.
        BuffStory = translator(BuffStory_l10n_key, BuffStory);
        BuffUpgradeCost?.TranslateText(translator);
        BuffSell?.TranslateText(translator);
    }

    public override string ToString()
    {
        // BuffStory_l10n_key is left out. The atn values are appended through their own ToString,
        // and a null one adds an empty string.
        return "{ "
        + "BuffId:" + BuffId + ","
        + "Type:" + Type + ","
        + "SkillId:" + SkillId + ","
        + "BuffLevel:" + BuffLevel + ","
        + "Quality:" + Quality + ","
        + "BuffIcon:" + BuffIcon + ","
        + "TargetType:" + TargetType + ","
        + "CampType:" + CampType + ","
        + "TakeDataType:" + TakeDataType + ","
        + "BuffStory:" + BuffStory + ","
        + "BuffUpgradeCost:" + BuffUpgradeCost + ","
        + "BuffSell:" + BuffSell + ","
        + "DeleteWt:" + DeleteWt + ","
        + "}";
    }
}

}

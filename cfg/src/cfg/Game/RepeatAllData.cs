/*
 * Holds one row of the pop-up bounce global config, keyed by Key and read from a ByteBuf. Besides
 * scalar settings, it carries two int lists and an atn list called TriggerTwo. It also has two
 * localized strings, OptionName and CdText, each paired with a get-only l10n key. Resolve forwards
 * to the TriggerTwo elements before PostResolve. TranslateText replaces OptionName and CdText
 * through the translator and forwards it to TriggerTwo.
 */
using System.Collections.Generic;
using Bright.Serialization;
using System;



namespace cfg.Game
{

/// <summary>
/// 弹窗反弹-全局配置
/// </summary>
public sealed partial class RepeatAllData : Bright.Config.BeanBase 
{
    public const int __ID__ = -1975992876;
    public RepeatAllData(Bright.Serialization.ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        // Each l10n key is read just before its text, matching the serialized layout. Swapping the
        // two reads would put the key into the text property and the text into the key.
        OptionName_l10n_key = _buf.ReadString();
        OptionName = _buf.ReadString();
        Model = _buf.ReadString();
        // ActionType is a plain cast of the read int, so a number with no named EEasterEggType
        // member is kept as is.
        ActionType = (cfg.TEnum.EEasterEggType)_buf.ReadInt();
        ActionParam = _buf.ReadString();
        Num = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size); TriggerWeight = new System.Collections.Generic.List<int>(n); for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); TriggerWeight.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size); TriggerOne = new System.Collections.Generic.List<int>(n); for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); TriggerOne.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size); TriggerTwo = new System.Collections.Generic.List<atn>(n); for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); TriggerTwo.Add(_e);}}
        TriggerThree = _buf.ReadInt();
        CdText_l10n_key = _buf.ReadString();
        CdText = _buf.ReadString();
        Cdtime = _buf.ReadInt();
        PostInit();
    }

    public static RepeatAllData DeserializeRepeatAllData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.RepeatAllData(_buf);
    }

    public int Key { get; private set; }
    public string OptionName { get; private set; }
    public string OptionName_l10n_key { get; }
    public string Model { get; private set; }
    /// <summary>
    /// 类型支持 0-弹窗 1-简易引导 2-剧情
    /// </summary>
    public cfg.TEnum.EEasterEggType ActionType { get; private set; }
    /// <summary>
    /// 文件ID或引导参数串：“lvid=id|group=1|task=0”
    /// </summary>
    public string ActionParam { get; private set; }
    /// <summary>
    /// 反弹次数
    /// </summary>
    public int Num { get; private set; }
    /// <summary>
    /// 冷却中权重比（百分比）
    /// </summary>
    public List<int> TriggerWeight { get; private set; }
    /// <summary>
    /// 触发条件（随机选取0-5）{1,2,3,"等级上限"}
    /// </summary>
    public List<int> TriggerOne { get; private set; }
    /// <summary>
    /// 触发条件（固定必选）{"关卡通过数量田陵",10,20,3,10,20,3}
    /// </summary>
    public List<atn> TriggerTwo { get; private set; }
    /// <summary>
    /// 弹窗满足条件的权重比（百分比）
    /// </summary>
    public int TriggerThree { get; private set; }
    /// <summary>
    /// 界面提示文字
    /// </summary>
    public string CdText { get; private set; }
    public string CdText_l10n_key { get; }
    /// <summary>
    /// 玩家遇上广告反弹冷却时间，单位:分钟
    /// </summary>
    public int Cdtime { get; private set; }

    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in TriggerTwo) { _e?.Resolve(_tables); }
        PostResolve();
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // OptionName is translated first, then the TriggerTwo elements, then CdText. Each
        // translator call gets the stored key and the current text, and its result replaces the
        // text.
        OptionName = translator(OptionName_l10n_key, OptionName);
        foreach(var _e in TriggerTwo) { _e?.TranslateText(translator); }
        CdText = translator(CdText_l10n_key, CdText);
    }

    public override string ToString()
    {
        // Leaves out both l10n keys, and prints the translated text if TranslateText has already
        // run.
        return "{ "
        + "Key:" + Key + ","
        + "OptionName:" + OptionName + ","
        + "Model:" + Model + ","
        + "ActionType:" + ActionType + ","
        + "ActionParam:" + ActionParam + ","
        + "Num:" + Num + ","
        + "TriggerWeight:" + Bright.Common.StringUtil.CollectionToString(TriggerWeight) + ","
        + "TriggerOne:" + Bright.Common.StringUtil.CollectionToString(TriggerOne) + ","
        + "TriggerTwo:" + Bright.Common.StringUtil.CollectionToString(TriggerTwo) + ","
        + "TriggerThree:" + TriggerThree + ","
        + "CdText:" + CdText + ","
        + "Cdtime:" + Cdtime + ","
        + "}";
    }
    
    partial void PostInit();
    partial void PostResolve();
}

}

/*
 * One smithy recipe row: a job type, star values, icon strings, two localizable names, scalar
 * costs, four lists of atn beans and two int lists, all read from a ByteBuf in one fixed order.
 * Resolve forwards to each non-null element of the four atn lists. TranslateText first rewrites
 * the two names and then does the same forwarding. The int lists and scalars take part in neither
 * pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace cfg.Game
{
public sealed class NewSmithyData : Bright.Config.BeanBase 
{
    public const int __ID__ = -1249020316;

    public NewSmithyData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // The cast to EJob is unchecked, so an int outside the enum's members is kept as a raw
        // value.
        Type = (cfg.TEnum.EJob)_buf.ReadInt();
        Type2Png = _buf.ReadString();
        Type2Star = _buf.ReadInt();
        // Key then text for both localized names; the properties below are declared in a different
        // order, but only this read order matches the bytes.
        Type3Name_l10n_key = _buf.ReadString();
        Type3Name = _buf.ReadString();
        DrawingName_l10n_key = _buf.ReadString();
        DrawingName = _buf.ReadString();
        Star = _buf.ReadInt();
        DrawingPng = _buf.ReadString();
        // Right after BasicDrop comes BasicCos: a size capped at _buf.Size, then that many atn
        // beans. Each bean is read by Game.atn.Deserializeatn from this same buffer, advancing it
        // past the bean's own bytes. The capped n both reserves list capacity and bounds the loop;
        // a size of 3 with Size 100 reads three beans.
        BasicDrop = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);BasicCos = new System.Collections.Generic.List<Game.atn>(n);for(var i = 0 ; i < n ; i++) { Game.atn _e;  _e = Game.atn.Deserializeatn(_buf); BasicCos.Add(_e);}}
        // TemperatureCos sits between BasicCos and RefineCos in the stream. After it come
        // RefineCos, CustomizedCos1, CustomizedCos2, CustomizedLv and CustomizedLvDistribution in
        // that order, each laid out as size then elements.
        TemperatureCos = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);RefineCos = new System.Collections.Generic.List<Game.atn>(n);for(var i = 0 ; i < n ; i++) { Game.atn _e;  _e = Game.atn.Deserializeatn(_buf); RefineCos.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);CustomizedCos1 = new System.Collections.Generic.List<Game.atn>(n);for(var i = 0 ; i < n ; i++) { Game.atn _e;  _e = Game.atn.Deserializeatn(_buf); CustomizedCos1.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);CustomizedCos2 = new System.Collections.Generic.List<Game.atn>(n);for(var i = 0 ; i < n ; i++) { Game.atn _e;  _e = Game.atn.Deserializeatn(_buf); CustomizedCos2.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);CustomizedLv = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); CustomizedLv.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);CustomizedLvDistribution = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); CustomizedLvDistribution.Add(_e);}}
        // LightVelocity is the final field, so the next row in the table starts right after it.
        LightVelocity = _buf.ReadInt();
    }

    public static NewSmithyData DeserializeNewSmithyData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.NewSmithyData(_buf);
    }

    /// <summary>
    /// ID
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 一级职业
    /// </summary>
    public cfg.TEnum.EJob Type { get; private set; }
    /// <summary>
    /// 二级职业图标
    /// </summary>
    public string Type2Png { get; private set; }
    /// <summary>
    /// 二级星级
    /// </summary>
    public int Type2Star { get; private set; }
    /// <summary>
    /// 三级职业名称
    /// </summary>
    public string Type3Name { get; private set; }
    /// <summary>
    /// 三级职业名称
    /// </summary>
    public string Type3Name_l10n_key { get; private set; }
    /// <summary>
    /// 图样名称
    /// </summary>
    public string DrawingName { get; private set; }
    /// <summary>
    /// 图样名称
    /// </summary>
    public string DrawingName_l10n_key { get; private set; }
    /// <summary>
    /// 图纸星级
    /// </summary>
    public int Star { get; private set; }
    /// <summary>
    /// 图纸图标
    /// </summary>
    public string DrawingPng { get; private set; }
    /// <summary>
    /// 基础锻造器消耗
    /// </summary>
    public int BasicDrop { get; private set; }
    /// <summary>
    /// 少步数使用什么道具 数量
    /// </summary>
    public System.Collections.Generic.List<Game.atn> BasicCos { get; private set; }
    /// <summary>
    /// 维持温度消耗
    /// </summary>
    public int TemperatureCos { get; private set; }
    /// <summary>
    /// 精细锻造器消耗
    /// </summary>
    public System.Collections.Generic.List<Game.atn> RefineCos { get; private set; }
    /// <summary>
    /// 高级锻造器消耗1
    /// </summary>
    public System.Collections.Generic.List<Game.atn> CustomizedCos1 { get; private set; }
    /// <summary>
    /// 高级锻造器消耗2
    /// </summary>
    public System.Collections.Generic.List<Game.atn> CustomizedCos2 { get; private set; }
    /// <summary>
    /// 各步火炉温度
    /// </summary>
    public System.Collections.Generic.List<int> CustomizedLv { get; private set; }
    /// <summary>
    /// 各步火炉品质比重
    /// </summary>
    public System.Collections.Generic.List<int> CustomizedLvDistribution { get; private set; }
    /// <summary>
    /// 锻造器光速
    /// </summary>
    public int LightVelocity { get; private set; }
   
    /// <summary>
    /// Returns the fixed __ID__ constant for every instance.
    /// </summary>
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        // The constructor assigns each of these lists, and ?. skips individual null elements, so
        // only non-null atn beans are resolved.
        foreach(var _e in BasicCos) { _e?.Resolve(_tables); }
        foreach(var _e in RefineCos) { _e?.Resolve(_tables); }
        foreach(var _e in CustomizedCos1) { _e?.Resolve(_tables); }
        foreach(var _e in CustomizedCos2) { _e?.Resolve(_tables); }
    }
    
    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Each name is replaced by the translator's result for (key, current text) before the atn
        // elements are translated in list order.
        Type3Name = translator.Invoke(Type3Name_l10n_key, Type3Name);
        DrawingName = translator.Invoke(DrawingName_l10n_key, DrawingName);
        foreach(var _e in BasicCos) { _e?.TranslateText(translator); }
        foreach(var _e in RefineCos) { _e?.TranslateText(translator); }
        foreach(var _e in CustomizedCos1) { _e?.TranslateText(translator); }
        foreach(var _e in CustomizedCos2) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // Includes every field except the localization keys, with lists formatted by
        // StringUtil.CollectionToString.
        return "{ "
        + "Id:" + Id + ","
        + "Type:" + Type + ","
        + "Type2Png:" + Type2Png + ","
        + "Type2Star:" + Type2Star + ","
        + "Type3Name:" + Type3Name + ","
        + "DrawingName:" + DrawingName + ","
        + "Star:" + Star + ","
        + "DrawingPng:" + DrawingPng + ","
        + "BasicDrop:" + BasicDrop + ","
        + "BasicCos:" + Bright.Common.StringUtil.CollectionToString(BasicCos) + ","
        + "TemperatureCos:" + TemperatureCos + ","
        + "RefineCos:" + Bright.Common.StringUtil.CollectionToString(RefineCos) + ","
        + "CustomizedCos1:" + Bright.Common.StringUtil.CollectionToString(CustomizedCos1) + ","
        + "CustomizedCos2:" + Bright.Common.StringUtil.CollectionToString(CustomizedCos2) + ","
        + "CustomizedLv:" + Bright.Common.StringUtil.CollectionToString(CustomizedLv) + ","
        + "CustomizedLvDistribution:" + Bright.Common.StringUtil.CollectionToString(CustomizedLvDistribution) + ","
        + "LightVelocity:" + LightVelocity + ","
        + "}";
    }
}
}

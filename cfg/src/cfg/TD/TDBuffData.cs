/*
 * Decodes one buff definition from a ByteBuf: scalar settings plus four int lists for effects on
 * adding and on stacking. The reading order is fixed and must match the writer. No field has
 * anything to resolve, and the only translated field is Describe, looked up by Describe_l10n_key.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;



namespace cfg.TD
{
	
public sealed class TDBuffData : Bright.Config.BeanBase 
{
    public TDBuffData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        TriggerPro = _buf.ReadInt();
        // The key comes first, then the source text; TranslateText later swaps Describe using this
        // key.
        Describe_l10n_key = _buf.ReadString(); Describe = _buf.ReadString();
        // Each of the four list reads after this line caps its stored count at _buf.Size, so a
        // stored 4 with a Size of 2 gives 2 elements. The effect lists and the layer lists each
        // read their own count. No code here keeps EffectType the same length as Value, or
        // LayerEffectType the same length as LayerValue.
        OverlayType = _buf.ReadInt();
        { int __n1 = System.Math.Min(_buf.ReadSize(), _buf.Size); EffectType = new List<int>(__n1); for(var __i1 = 0 ; __i1 < __n1 ; __i1++) { int __e1;  __e1 = _buf.ReadInt();  EffectType.Add(__e1);}}
        { int __n2 = System.Math.Min(_buf.ReadSize(), _buf.Size); Value = new List<int>(__n2); for(var __i2 = 0 ; __i2 < __n2 ; __i2++) { int __e2;  __e2 = _buf.ReadInt();  Value.Add(__e2);}}
        EffectRange = _buf.ReadFloat();
        MaxLayer = _buf.ReadInt();
        { int __n3 = System.Math.Min(_buf.ReadSize(), _buf.Size); LayerEffectType = new List<int>(__n3); for(var __i3 = 0 ; __i3 < __n3 ; __i3++) { int __e3;  __e3 = _buf.ReadInt();  LayerEffectType.Add(__e3);}}
        { int __n4 = System.Math.Min(_buf.ReadSize(), _buf.Size); LayerValue = new List<int>(__n4); for(var __i4 = 0 ; __i4 < __n4 ; __i4++) { int __e4;  __e4 = _buf.ReadInt();  LayerValue.Add(__e4);}}
        Duration = _buf.ReadInt();
        DurationLayer = _buf.ReadInt();
        Interval = _buf.ReadInt();
    }

    public static TDBuffData DeserializeTDBuffData(ByteBuf _buf)
    {
        return new TD.TDBuffData(_buf);
    }
    public const int __ID__ = 204820617;
    public override int GetTypeId() => __ID__;
    public int Id { get; private set; }
    /// <summary>
    /// 主动触发概率，在task表中触发type10触发，可以被天赋或卡牌增加概率
    /// </summary>
    public int TriggerPro { get; private set; }
    public string Describe { get; private set; }
    /// <summary>
    /// Get-only and set in the constructor, so it stays the lookup key after Describe is
    /// translated.
    /// </summary>
    public string Describe_l10n_key { get; }
    
    /// <summary>
    /// 特定触发类型，2永久消失不可叠加，3永久叠加替换效果取高
    /// </summary>
    public int OverlayType { get; private set; }
    
    /// <summary>
    /// 添加时的效果类型
    /// </summary>
    public List<int> EffectType { get; private set; }
    
    /// <summary>
    /// 添加时的效果数值
    /// </summary>
    public List<int> Value { get; private set; }
    public float EffectRange { get; private set; }
    public int MaxLayer { get; private set; }
    
    /// <summary>
    /// 叠加时的效果类型
    /// </summary>
    public List<int> LayerEffectType { get; private set; }
    
    /// <summary>
    /// 叠加时的效果
    /// </summary>
    public List<int> LayerValue { get; private set; }
    public int Duration { get; private set; }
    public int DurationLayer { get; private set; }
    public int Interval { get; private set; }

    /// <summary>
    /// Empty because no field is a bean type with its own Resolve.
    /// </summary>
    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Calls translator with the key and the current text and keeps the result; calling it
        // again feeds the translated text back as the second argument.
        Describe = translator(Describe_l10n_key, Describe);
    }

    public override string ToString()
    {
        // Lists print through CollectionToString; Describe_l10n_key is left out.
        return "{ "
        + "Id:" + Id + ","
        + "TriggerPro:" + TriggerPro + ","
        + "Describe:" + Describe + ","
        + "OverlayType:" + OverlayType + ","
        + "EffectType:" + Bright.Common.StringUtil.CollectionToString(EffectType) + ","
        + "Value:" + Bright.Common.StringUtil.CollectionToString(Value) + ","
        + "EffectRange:" + EffectRange + ","
        + "MaxLayer:" + MaxLayer + ","
        + "LayerEffectType:" + Bright.Common.StringUtil.CollectionToString(LayerEffectType) + ","
        + "LayerValue:" + Bright.Common.StringUtil.CollectionToString(LayerValue) + ","
        + "Duration:" + Duration + ","
        + "DurationLayer:" + DurationLayer + ","
        + "Interval:" + Interval + ","
        + "}";
    }
}

} // end of namespace cfg.TD

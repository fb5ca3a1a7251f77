/*
 * Reads one row, keyed by Star, from a ByteBuf: three ints, the UpMaterial list of atn entries,
 * then TitleText after its localization key. Resolve forwards the tables to the list entries.
 * TranslateText forwards the translator to those entries before replacing TitleText with the
 * translator's result.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class SmithyStoveV1Data :  Bright.Config.BeanBase
{
    public SmithyStoveV1Data(ByteBuf _buf) 
    {
        Star = _buf.ReadInt();
        // MaxTemperature and TemperatureRecovery are stored as read, with no bounds checked here.
        MaxTemperature = _buf.ReadInt();
        TemperatureRecovery = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);UpMaterial = new System.Collections.Generic.List<cfg.Game.atn>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; ++__i0) { cfg.Game.atn _e0; _e0 = cfg.Game.atn.Deserializeatn(_buf); UpMaterial.Add(_e0);}}
        // The UpMaterial count above was capped at _buf.Size, and the title key comes only after
        // the whole list.
        TitleText_l10n_key = _buf.ReadString();
        TitleText = _buf.ReadString();
    }

    public static SmithyStoveV1Data DeserializeSmithyStoveV1Data(ByteBuf _buf)
    {
        return new SmithyStoveV1Data(_buf);
    }

    public int Star { get; private set; }
    public int MaxTemperature { get; private set; }
    public int TemperatureRecovery { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> UpMaterial { get; private set; }
    public string TitleText { get; private set; }
    public string TitleText_l10n_key { get; }
   
    public const int __ID__ = -1332837680;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // A null entry is skipped rather than resolved.
        foreach (var _e in UpMaterial) { _e?.Resolve(_tables); }
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        foreach (var _e in UpMaterial) { _e?.TranslateText(translator); }
        // translator(key, text) replaces TitleText, while TitleText_l10n_key is get-only and keeps
        // the value read.
        TitleText = translator(TitleText_l10n_key, TitleText);
    }

    public override string ToString()
    {
        return "{ "
        + "Star:" + Star + ","
        + "MaxTemperature:" + MaxTemperature + ","
        + "TemperatureRecovery:" + TemperatureRecovery + ","
        + "UpMaterial:" + Bright.Common.StringUtil.CollectionToString(UpMaterial) + ","
        + "TitleText:" + TitleText + ","
        + "}";
    }
}

}

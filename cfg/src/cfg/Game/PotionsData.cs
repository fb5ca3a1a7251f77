/*
 * Decodes one potion row from a ByteBuf into properties, then supports two later passes. Resolve
 * hands the table dictionary to every nested PotionFly and atn entry. TranslateText replaces
 * Describe with localized text and passes the translator to the same entries. Both passes walk
 * lists the constructor creates, so construction must come first. The constructor must read fields
 * in the exact order they were written.
 */
using Bright.Serialization;
using Bright.Config;
using cfg.TEnum;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class PotionsData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Reads in a fixed sequence: scalars, the two int lists, the two floats, then five lists of
    /// nested entries. Moving or dropping one read shifts every later field onto the wrong bytes.
    /// </summary>
    public PotionsData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // The localization key is read just before the text it belongs to, and TranslateText later
        // passes the pair to the translator.
        Describe_l10n_key = _buf.ReadString();
        Describe = _buf.ReadString();
        // C# does not range-check an int-to-enum cast, so a stored number with no named ERace
        // member still loads, and ToString prints it as a number.
        Type = (cfg.TEnum.ERace)_buf.ReadInt();
        Quality = (cfg.TEnum.EColor)_buf.ReadInt();
        NormalScore = _buf.ReadInt();
        HighScore = _buf.ReadInt();
        { int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); Countdown = new System.Collections.Generic.List<int>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt();  Countdown.Add(__e0);   }   }
        { int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); GenerateInterval = new System.Collections.Generic.List<int>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt();  GenerateInterval.Add(__e0);   }   }
        // Every list read here takes its length from ReadSize capped by _buf.Size through
        // Math.Min. That capped value sets both the capacity and the loop count. A stored count of
        // 3 with Size 100 reads 3 elements, while a count above Size reads only Size elements.
        FlyMinTime = _buf.ReadFloat();
        FlyMaxTime = _buf.ReadFloat();
        { int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); Pool = new System.Collections.Generic.List<cfg.Game.PotionFly>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { cfg.Game.PotionFly __e0;  __e0 = cfg.Game.PotionFly.DeserializePotionFly(_buf);  Pool.Add(__e0);   }   }
        { int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); Material = new System.Collections.Generic.List<cfg.Game.atn>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { cfg.Game.atn __e0;  __e0 = cfg.Game.atn.Deserializeatn(_buf);  Material.Add(__e0);   }   }
        { int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); StandardYield = new System.Collections.Generic.List<cfg.Game.atn>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { cfg.Game.atn __e0;  __e0 = cfg.Game.atn.Deserializeatn(_buf);  StandardYield.Add(__e0);   }   }
        { int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); LowYield = new System.Collections.Generic.List<cfg.Game.atn>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { cfg.Game.atn __e0;  __e0 = cfg.Game.atn.Deserializeatn(_buf);  LowYield.Add(__e0);   }   }
        { int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); HighYield = new System.Collections.Generic.List<cfg.Game.atn>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { cfg.Game.atn __e0;  __e0 = cfg.Game.atn.Deserializeatn(_buf);  HighYield.Add(__e0);   }   }
    }

    /// <summary>
    /// Static factory that simply calls the constructor, so it consumes the same bytes in the same
    /// order.
    /// </summary>
    public static PotionsData DeserializePotionsData(ByteBuf _buf)
    {
        return new cfg.Game.PotionsData(_buf);
    }

    /// <summary>
    /// 药水ID
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 描述
    /// </summary>
    public string Describe { get; private set; }
    /// <summary>
    /// Get-only and set once in the constructor, so TranslateText always looks up the key read from
    /// the data, even after Describe has been replaced.
    /// </summary>
    public string Describe_l10n_key { get; }
    /// <summary>
    /// 类型
    /// </summary>
    public cfg.TEnum.ERace Type { get; private set; }
    /// <summary>
    /// 品质
    /// </summary>
    public cfg.TEnum.EColor Quality { get; private set; }
    /// <summary>
    /// 普通真心话得分
    /// </summary>
    public int NormalScore { get; private set; }
    /// <summary>
    /// 高分真心话得分
    /// </summary>
    public int HighScore { get; private set; }
    /// <summary>
    /// 倒计时
    /// </summary>
    public System.Collections.Generic.List<int> Countdown { get; private set; }
    /// <summary>
    /// 生成时间
    /// </summary>
    public System.Collections.Generic.List<int> GenerateInterval { get; private set; }
    /// <summary>
    /// 飞行时间最小值
    /// </summary>
    public float FlyMinTime { get; private set; }
    /// <summary>
    /// 飞行时间最大值
    /// </summary>
    public float FlyMaxTime { get; private set; }
    /// <summary>
    /// 生成规则池
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.PotionFly> Pool { get; private set; }
    /// <summary>
    /// 所需材料
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Material { get; private set; }
    /// <summary>
    /// 正常产出
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> StandardYield { get; private set; }
    /// <summary>
    /// 低产出
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> LowYield { get; private set; }
    /// <summary>
    /// 高产出
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> HighYield { get; private set; }

    public const int __ID__ = 844054798;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Passes the table dictionary to each element of the five nested lists. Countdown and
    /// GenerateInterval hold plain ints and are skipped. The ?. operator skips null elements, and
    /// the lists themselves are always created by the constructor.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e in Pool) { _e?.Resolve(_tables); }
        foreach(var _e in Material) { _e?.Resolve(_tables); }
        foreach(var _e in StandardYield) { _e?.Resolve(_tables); }
        foreach(var _e in LowYield) { _e?.Resolve(_tables); }
        foreach(var _e in HighYield) { _e?.Resolve(_tables); }
    }

    /// <summary>
    /// Sets Describe to translator(key, current text), then forwards the translator to the nested
    /// lists. A second call passes the already translated text as the second argument with the
    /// original key.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
    Describe = translator(Describe_l10n_key, Describe);
        foreach(var _e in Pool) { _e?.TranslateText(translator); }
        foreach(var _e in Material) { _e?.TranslateText(translator); }
        foreach(var _e in StandardYield) { _e?.TranslateText(translator); }
        foreach(var _e in LowYield) { _e?.TranslateText(translator); }
        foreach(var _e in HighYield) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Debug string with every field except Describe_l10n_key. List fields go through
    /// StringUtil.CollectionToString, and every field, the last included, ends with a comma.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Describe:" + Describe + ","
        + "Type:" + Type + ","
        + "Quality:" + Quality + ","
        + "NormalScore:" + NormalScore + ","
        + "HighScore:" + HighScore + ","
        + "Countdown:" + Bright.Common.StringUtil.CollectionToString(Countdown) + ","
        + "GenerateInterval:" + Bright.Common.StringUtil.CollectionToString(GenerateInterval) + ","
        + "FlyMinTime:" + FlyMinTime + ","
        + "FlyMaxTime:" + FlyMaxTime + ","
        + "Pool:" + Bright.Common.StringUtil.CollectionToString(Pool) + ","
        + "Material:" + Bright.Common.StringUtil.CollectionToString(Material) + ","
        + "StandardYield:" + Bright.Common.StringUtil.CollectionToString(StandardYield) + ","
        + "LowYield:" + Bright.Common.StringUtil.CollectionToString(LowYield) + ","
        + "HighYield:" + Bright.Common.StringUtil.CollectionToString(HighYield) + ","
        + "}";
    }
}
}

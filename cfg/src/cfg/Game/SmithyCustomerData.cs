/*
 * Builds one customer record whose properties have only private setters, reading its fields from a
 * ByteBuf in a fixed order: id, type, the speech key and text, the Goods and Reword lists of atn
 * entries, then Weight. After loading, Resolve and TranslateText pass the table dictionary and the
 * translator down to every non-null list element. TranslateText also replaces CustomerSpeak with
 * the translator's result for its key.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class SmithyCustomerData :  Bright.Config.BeanBase
{
    public SmithyCustomerData(ByteBuf _buf) 
    {
        // The reads must keep this exact order and these types, because the stream carries no
        // field tags; swapping or skipping one read shifts every later field.
        CustomerId = _buf.ReadInt();
        // The int is cast to ECustomerType without a range check, so a value with no matching
        // member is stored as it is.
        CustomerType = (cfg.TEnum.ECustomerType)_buf.ReadInt();
        // The key is read before the text. The key property is get-only and can be set only here,
        // while CustomerSpeak can be replaced later by TranslateText.
        CustomerSpeak_l10n_key = _buf.ReadString();
        CustomerSpeak = _buf.ReadString();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Goods = new System.Collections.Generic.List<cfg.Game.atn>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; ++__i0) { cfg.Game.atn _e0; _e0 = cfg.Game.atn.Deserializeatn(_buf); Goods.Add(_e0);}}
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Reword = new System.Collections.Generic.List<cfg.Game.atn>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; ++__i0) { cfg.Game.atn _e0;_e0 = cfg.Game.atn.Deserializeatn(_buf); Reword.Add(_e0);}}
        // Weight is read only after both lists. Each list's stored count was capped at _buf.Size
        // before its loop, so a stored count of 50 with a Size of 12 yields at most 12 elements.
        Weight = _buf.ReadInt();
    }

    public static SmithyCustomerData DeserializeSmithyCustomerData(ByteBuf _buf)
    {
        return new SmithyCustomerData(_buf);
    }

    public int CustomerId { get; private set; }
    public cfg.TEnum.ECustomerType CustomerType { get; private set; }
    public string CustomerSpeak { get; private set; }
    public string CustomerSpeak_l10n_key { get; }
    public System.Collections.Generic.List<cfg.Game.atn> Goods { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Reword { get; private set; }
    public int Weight { get; private set; }
   
    public const int __ID__ = 1314583578;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // Null elements are skipped by the ?. operator; the lists themselves are always created in
        // the constructor.
        foreach (var _e in Goods) { _e?.Resolve(_tables); }
        foreach (var _e in Reword) { _e?.Resolve(_tables); }
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // translator gets (key, current text) and its return value replaces CustomerSpeak, so a
        // second call passes the already translated text as the second argument.
        CustomerSpeak = translator(CustomerSpeak_l10n_key, CustomerSpeak);
        foreach (var _e in Goods) { _e?.TranslateText(translator); }
        foreach (var _e in Reword) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // Leaves out CustomerSpeak_l10n_key, and every field is followed by a comma, the last one
        // included.
        return "{ "
        + "CustomerId:" + CustomerId + ","
        + "CustomerType:" + CustomerType + ","
        + "CustomerSpeak:" + CustomerSpeak + ","
        + "Goods:" + Bright.Common.StringUtil.CollectionToString(Goods) + ","
        + "Reword:" + Bright.Common.StringUtil.CollectionToString(Reword) + ","
        + "Weight:" + Weight + ","
        + "}";
    }
}

}

/*
 * Holds one row decoded from a ByteBuf: an Id, an EPassCheckType, an int Parameter, a localizable
 * UnlockText and two atn lists, FreeReward and PayReward. Resolve walks both lists and skips null
 * entries. TranslateText first replaces UnlockText with the translator's result and then walks
 * both lists the same way.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;
using cfg;



namespace cfg.Game
{ 
public sealed class PassCheckData : Bright.Config.BeanBase 
{
    public const int __ID__ = -880679227;

    public PassCheckData(ByteBuf _buf) 
    {
        // Reads follow the binary layout. The l10n key precedes its text, and FreeReward is read
        // completely before PayReward. Each list count is the smaller of the encoded count and
        // _buf.Size; for example, an encoded 3 with Size 40 reads 3 entries.
        Id = _buf.ReadInt();
        PasscheckType = (cfg.TEnum.EPassCheckType)_buf.ReadInt();
        Parameter = _buf.ReadInt();
        UnlockText_l10n_key = _buf.ReadString();
        UnlockText = _buf.ReadString();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);FreeReward = new List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); FreeReward.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);PayReward = new List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); PayReward.Add(_e);}}
        
    }

    public static PassCheckData DeserializePassCheckData(ByteBuf _buf)
    {
          return new PassCheckData(_buf);
    }

    public int Id { get; private set; }
    public cfg.TEnum.EPassCheckType PasscheckType { get; private set; }
    public int Parameter { get; private set; }
    public string UnlockText { get; private set; }
    public string UnlockText_l10n_key { get; }
    public List<atn> FreeReward { get; private set; }
    public List<atn> PayReward { get; private set; }
    
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach (var _v in FreeReward) { _v?.Resolve(_tables); }
        foreach (var _v in PayReward) { _v?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // UnlockText becomes translator(UnlockText_l10n_key, UnlockText). The reward entries are
        // then translated, FreeReward first and PayReward second.
        UnlockText = translator(UnlockText_l10n_key, UnlockText);
        foreach (var _v in FreeReward) { _v?.TranslateText(translator); }
        foreach (var _v in PayReward) { _v?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "PasscheckType:" + PasscheckType + ","
        + "Parameter:" + Parameter + ","
        + "UnlockText:" + UnlockText + ","
        + "FreeReward:" + Bright.Common.StringUtil.CollectionToString(FreeReward) + ","
        + "PayReward:" + Bright.Common.StringUtil.CollectionToString(PayReward) + ","
        + "}";
    }
}
}

/*
 * Holds one row read from a ByteBuf: an EPassCheckType followed by three strings, PayId, PayproId
 * and PaymidId. None of the strings has an l10n key, so TranslateText is empty, and Resolve is
 * empty as well.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;
using cfg;



namespace cfg.Game
{ 
public sealed class PassCheckPriceData : Bright.Config.BeanBase 
{
    public const int __ID__ = -1538880936;

    public PassCheckPriceData(ByteBuf _buf) 
    {
        // The type is read first and serves as the PassCheckPrice key; the three strings follow in
        // layout order.
        PasscheckType = (cfg.TEnum.EPassCheckType)_buf.ReadInt();
        PayId = _buf.ReadString();
        PayproId = _buf.ReadString();
        PaymidId = _buf.ReadString();
    }

    public static PassCheckPriceData DeserializePassCheckPriceData(ByteBuf _buf)
    {
          return new PassCheckPriceData(_buf);
    }

    public cfg.TEnum.EPassCheckType PasscheckType { get; private set; }
    public string PayId { get; private set; }
    public string PayproId { get; private set; }
    public string PaymidId { get; private set; }
    
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        // Each field is followed by a comma, including the last one before the closing brace.
        return "{ "
        + "PasscheckType:" + PasscheckType + ","
        + "PayId:" + PayId + ","
        + "PayproId:" + PayproId + ","
        + "PaymidId:" + PaymidId + ","
        + "}";
    }
}
}

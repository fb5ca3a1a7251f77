/*
 * Holds one event row read from a ByteBuf: an id, a localized title, an integer type, four string
 * values, and two ints named PostEvent and Probability. Only the title is translated; every other
 * field stays as read.
 */
using System;
using Bright.Common;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class StroneEventData : Bright.Config.BeanBase 
{
    public StroneEventData(Bright.Serialization.ByteBuf _buf) 
    {
        // The sequence of reads fixes the layout: the title's key comes before its text, and
        // Value1 to Value4 are four consecutive strings.
        EventId = _buf.ReadInt();
        EventTitle_l10n_key = _buf.ReadString();
        EventTitle = _buf.ReadString();
        EventType = _buf.ReadInt();
        Value1 = _buf.ReadString();
        Value2 = _buf.ReadString();
        Value3 = _buf.ReadString();
        Value4 = _buf.ReadString();
        PostEvent = _buf.ReadInt();
        Probability = _buf.ReadInt();
    }

    public static StroneEventData DeserializeStroneEventData(Bright.Serialization.ByteBuf _buf)
    {
        return new StroneEventData(_buf);
    }

    public int EventId { get; private set; }
    public string EventTitle { get; private set; }
    public string EventTitle_l10n_key { get; private set; }
    public int EventType { get; private set; }
    public string Value1 { get; private set; }
    public string Value2 { get; private set; }
    public string Value3 { get; private set; }
    public string Value4 { get; private set; }
    public int PostEvent { get; private set; }
    public int Probability { get; private set; }
   
    
    public const int __ID__ = 341060691;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// No field references another table, so there is nothing to resolve.
    /// </summary>
    public  void Resolve(Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(Func<string, string, string> translator)
    {
        // EventTitle_l10n_key selects the translation and the current EventTitle is passed as the
        // second argument; the return value overwrites EventTitle.
        EventTitle = translator(EventTitle_l10n_key, EventTitle);
    }

    public override string ToString()
    {
        return "{ "
        + "EventId:" + EventId + ","
        + "EventTitle:" + EventTitle + ","
        + "EventType:" + EventType + ","
        + "Value1:" + Value1 + ","
        + "Value2:" + Value2 + ","
        + "Value3:" + Value3 + ","
        + "Value4:" + Value4 + ","
        + "PostEvent:" + PostEvent + ","
        + "Probability:" + Probability + ","
        + "}";
    }
}

}

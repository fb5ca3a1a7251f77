/*
 * Reads one talent row from a ByteBuf: twelve scalar fields, an atr list, an enum value and an atn
 * list, in that order. Resolve and TranslateText forward only to the two lists' elements, since
 * the row has no localized strings of its own.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;

public sealed class TalentData : Bright.Config.BeanBase 
{
    public TalentData(ByteBuf _buf) 
    {
        // Read order is the buffer layout, so inserting, removing or swapping a read shifts every
        // later field, including the lists.
        Id = _buf.ReadInt();
        Type = _buf.ReadInt();
        Node = _buf.ReadInt();
        PreNode = _buf.ReadInt();
        NodeLv = _buf.ReadInt();
        PreNodeLv = _buf.ReadInt();
        NodeDirection = _buf.ReadInt();
        NodeLong = _buf.ReadInt();
        NodePng = _buf.ReadString();
        NodeType = _buf.ReadInt();
        DiscPng = _buf.ReadString();
        DiscPos = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size); Attribute = new System.Collections.Generic.List<cfg.Game.atr>(n); for(var i = 0 ; i < n ; i++) { cfg.Game.atr _e0;  _e0 = cfg.Game.atr.Deserializeatr(_buf); Attribute.Add(_e0);}}
        // The Attribute list above is read as a count capped at _buf.Size, followed by that many
        // atr values. Range is a plain int cast to ERace, which C# does not range-check, so any
        // int in the buffer becomes a value even if no named member matches.
        Range = (cfg.TEnum.ERace)_buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size); IconCos = new System.Collections.Generic.List<cfg.Game.atn>(n); for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); IconCos.Add(_e0);}}
    }

    public static TalentData DeserializeTalentData(ByteBuf _buf)
    {
        return new Game.TalentData(_buf);
    }

    public int Id { get; private set; }
    public int Type { get; private set; }
    public int Node { get; private set; }
    public int PreNode { get; private set; }
    public int NodeLv { get; private set; }
    public int PreNodeLv { get; private set; }
    public int NodeDirection { get; private set; }
    public int NodeLong { get; private set; }
    public string NodePng { get; private set; }
    public int NodeType { get; private set; }
    public string DiscPng { get; private set; }
    public int DiscPos { get; private set; }
    public List<cfg.Game.atr> Attribute { get; private set; }
    public cfg.TEnum.ERace Range { get; private set; }
    public List<cfg.Game.atn> IconCos { get; private set; }

    public const int __ID__ = -1561355726;
    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
        // Both lists are always created by the constructor, so only null elements need guarding.
        foreach(var _e in Attribute) { _e?.Resolve(_tables);}
        foreach(var _e in IconCos) { _e?.Resolve(_tables);}
    }

    public  void TranslateText(Func<string, string, string> translator)
    {
        foreach(var _e in Attribute) { _e?.TranslateText(translator); }
        foreach(var _e in IconCos) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // Range prints via the enum's ToString, which shows the member name or, for an unnamed
        // value, the number.
        return "{ "
        + "Id:" + Id + ","
        + "Type:" + Type + ","
        + "Node:" + Node + ","
        + "PreNode:" + PreNode + ","
        + "NodeLv:" + NodeLv + ","
        + "PreNodeLv:" + PreNodeLv + ","
        + "NodeDirection:" + NodeDirection + ","
        + "NodeLong:" + NodeLong + ","
        + "NodePng:" + NodePng + ","
        + "NodeType:" + NodeType + ","
        + "DiscPng:" + DiscPng + ","
        + "DiscPos:" + DiscPos + ","
        + "Attribute:" + Bright.Common.StringUtil.CollectionToString(Attribute) + ","
        + "Range:" + Range + ","
        + "IconCos:" + Bright.Common.StringUtil.CollectionToString(IconCos) + ","
        + "}";
    }
}
}

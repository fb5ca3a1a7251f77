/*
 * Holds one talent node: its type, icon, sort index, prerequisite node ids, a list of cost
 * entries, a privilege id, a description and a list of attribute entries. The constructor reads
 * these from a ByteBuf in a fixed order. Resolve and TranslateText then walk the two nested lists,
 * and TranslateText also replaces the description.
 */
using System;
using Bright.Common;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class StoneTalentData : Bright.Config.BeanBase 
{
    public StoneTalentData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // The int is cast to the enum without a check, so a number with no named member is kept as
        // an unnamed enum value.
        NodeType = (cfg.TEnum.EStonehengeNodeType)_buf.ReadInt();
        NodeIcon = _buf.ReadString();
        ListIndex = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Front = new List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Front.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);CostItem = new List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); CostItem.Add(_e);}}
        // The three lists read just before this line each read a size first, cap it at _buf.Size
        // with Math.Min, then read that many elements: ints for Front, and atn and atr records
        // through their own deserializers for CostItem and Attribute.
        PrivilegeId = _buf.ReadInt();
        AttributeDesc_l10n_key = _buf.ReadString();
        AttributeDesc = _buf.ReadString();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Attribute = new List<atr>(n);for(var i = 0 ; i < n ; i++) { atr _e;  _e = atr.Deserializeatr(_buf); Attribute.Add(_e);}}
    }

    public static StoneTalentData DeserializeStoneTalentData(Bright.Serialization.ByteBuf _buf)
    {
        return new StoneTalentData(_buf);
    }

    /// <summary>
    /// 自增ID
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 节点类型
    /// </summary>
    public cfg.TEnum.EStonehengeNodeType NodeType { get; private set; }
    /// <summary>
    ///  节点图标路径
    /// </summary>
    public string NodeIcon { get; private set; }
    /// <summary>
    /// 节点排序
    /// </summary>
    public int ListIndex { get; private set; }
    /// <summary>
    /// 前置节点
    /// </summary>
    public List<int> Front { get; private set; }
    /// <summary>
    /// 点亮消耗道具
    /// </summary>
    public List<atn> CostItem { get; private set; }
    /// <summary>
    /// 特权加成id
    /// </summary>
    public int PrivilegeId { get; private set; }
    /// <summary>
    /// 描述
    /// </summary>
    public string AttributeDesc { get; private set; }
    public string AttributeDesc_l10n_key { get; private set; }
    /// <summary>
    /// 属性加成
    /// </summary>
    public List<atr> Attribute { get; private set; }
   
    
    public const int __ID__ = -186709249;
    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
        // Elements are called through ?., so a null entry in either list is skipped.
        foreach(var _e in CostItem) { _e?.Resolve(_tables); }
        foreach(var _e in Attribute) { _e?.Resolve(_tables); }
    }

    public  void TranslateText(Func<string, string, string> translator)
    {
        // Nested entries translate themselves; only the description is translated here by key.
        foreach (var _e in CostItem) { _e?.TranslateText(translator); }
        AttributeDesc = translator(AttributeDesc_l10n_key, AttributeDesc);
        foreach (var _e in Attribute) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "NodeType:" + NodeType + ","
        + "NodeIcon:" + NodeIcon + ","
        + "ListIndex:" + ListIndex + ","
        + "Front:" + Bright.Common.StringUtil.CollectionToString(Front) + ","
        + "CostItem:" + Bright.Common.StringUtil.CollectionToString(CostItem) + ","
        + "PrivilegeId:" + PrivilegeId + ","
        + "AttributeDesc:" + AttributeDesc + ","
        + "Attribute:" + Bright.Common.StringUtil.CollectionToString(Attribute) + ","
        + "}";
    }
}

}

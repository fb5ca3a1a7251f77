/*
 * Reads one row from a ByteBuf in a fixed order: an integer Key, a string Id, a string list
 * Attribute, an integer Lv, an integer list Num, an atn list Item and an integer Uplv. Each list
 * count is capped at the buffer's Size before reading. Only Item takes part in Resolve and
 * TranslateText; the other fields stay as read.
 */
using System;
using System.Collections.Generic;


namespace cfg.Game
{
   
public sealed class DragonLvItemData :  Bright.Config.BeanBase 
{
    public const int __ID__ = -767946250;

    public DragonLvItemData(Bright.Serialization.ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        Id = _buf.ReadString();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Attribute = new System.Collections.Generic.List<string>(n);for(var i = 0 ; i < n ; i++) { string _e;  _e = _buf.ReadString(); Attribute.Add(_e);}}
        // Lv sits between two counted lists, so Attribute's count and strings must be fully
        // consumed before Lv is read.
        Lv = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Num = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Num.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Item = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf); Item.Add(_e);}}
        // Num and Item are read as separate lists with their own counts, so their lengths come
        // from the data and are not compared here. Uplv is the last read of the row.
        Uplv = _buf.ReadInt();
    }

    public static DragonLvItemData DeserializeDragonLvItemData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.DragonLvItemData(_buf);
    }

    /// <summary>
    /// 增益主ID
    /// </summary>
    public int Key { get; private set; }
    /// <summary>
    /// 增益自ID
    /// </summary>
    public string Id { get; private set; }
    /// <summary>
    /// 增益类型
    /// </summary>
    public System.Collections.Generic.List<string> Attribute { get; private set; }
    /// <summary>
    /// 调度官等级达到
    /// </summary>
    public int Lv { get; private set; }
    /// <summary>
    /// 每个道具需要的数量
    /// </summary>
    public System.Collections.Generic.List<int> Num { get; private set; }
    /// <summary>
    /// 需要道具
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Item { get; private set; }
    /// <summary>
    /// 升级前置Id无则填0
    /// </summary>
    public int Uplv { get; private set; }
   
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        // The null-conditional call skips null Item entries.
        foreach(var _e in Item) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Item) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Lists are printed through StringUtil.CollectionToString.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Id:" + Id + ","
        + "Attribute:" + Bright.Common.StringUtil.CollectionToString(Attribute) + ","
        + "Lv:" + Lv + ","
        + "Num:" + Bright.Common.StringUtil.CollectionToString(Num) + ","
        + "Item:" + Bright.Common.StringUtil.CollectionToString(Item) + ","
        + "Uplv:" + Uplv + ","
        + "}";
    }
}

}

/*
 * Holds one row of the store-event table, read field by field from a ByteBuf in a fixed order. The
 * display text is paired with a localization key, and TranslateText replaces the text with
 * whatever the translator returns.
 */
using System;
using Bright.Common;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class StoneStoreData : Bright.Config.BeanBase 
{
    public StoneStoreData(Bright.Serialization.ByteBuf _buf) 
    {
        // Fields are read sequentially, so this order must match the order they were written;
        // moving one read shifts every later field.
        Id = _buf.ReadInt();
        EventId = _buf.ReadInt();
        EventDesc_l10n_key = _buf.ReadString();
        EventDesc = _buf.ReadString();
        LimitTime = _buf.ReadInt();
        PrivilegeId = _buf.ReadInt();
    }

    public static StoneStoreData DeserializeStoneStoreData(Bright.Serialization.ByteBuf _buf)
    {
        return new StoneStoreData(_buf);
    }

    /// <summary>
    /// 店铺事件Id
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 事件内容
    /// </summary>
    public int EventId { get; private set; }
    /// <summary>
    /// 事件内容
    /// </summary>
    public string EventDesc { get; private set; }
    public string EventDesc_l10n_key { get; private set; }
    /// <summary>
    /// 截至时间
    /// </summary>
    public int LimitTime { get; private set; }
    /// <summary>
    /// 特权加成id
    /// </summary>
    public int PrivilegeId { get; private set; }
   
    
    public const int __ID__ = -576353598;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Nothing in this row refers to another table, so this method does nothing.
    /// </summary>
    public  void Resolve(Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(Func<string, string, string> translator)
    {
        // The translator receives the key and the current text, and its return replaces EventDesc,
        // so a second call passes already translated text as the second argument.
        EventDesc = translator(EventDesc_l10n_key, EventDesc);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "EventId:" + EventId + ","
        + "EventDesc:" + EventDesc + ","
        + "LimitTime:" + LimitTime + ","
        + "PrivilegeId:" + PrivilegeId + ","
        + "}";
    }
}

}

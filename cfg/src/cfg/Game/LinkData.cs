/*
 * Reads one link row from a ByteBuf as four strings followed by three ints, in a fixed order, and
 * exposes them as read-only properties. Resolve and TranslateText have empty bodies, so the calls
 * Link makes on each row change nothing. ToString prints all seven values in read order.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;

namespace cfg.Game
{
public sealed class LinkData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Fixed type id for this record class, reported through GetTypeId.
    /// </summary>
    public const int __ID__ = -968027840;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Each read must match the position the value was written at; any reorder misreads every later
    /// field.
    /// </summary>
    public LinkData(ByteBuf _buf) 
    {
        // This Id becomes the dictionary key in Link, so it must be unique within the table.
        Id = _buf.ReadString();
        Uistore = _buf.ReadString();
        Scene = _buf.ReadString();
        Des = _buf.ReadString();
        Option = _buf.ReadInt();
        Preid = _buf.ReadInt();
        Presid = _buf.ReadInt();
    }

    public static LinkData DeserializeLinkData(ByteBuf _buf)
    {
        return new cfg.Game.LinkData(_buf);
    }

    /// <summary>
    /// 连锁ID
    /// </summary>
    public string Id { get; private set; }
    /// <summary>
    /// 界面名字
    /// </summary>
    public string Uistore { get; private set; }
    /// <summary>
    /// 场景
    /// </summary>
    public string Scene { get; private set; }
    public string Des { get; private set; }
    /// <summary>
    /// 选择那段文本连续
    /// </summary>
    public int Option { get; private set; }
    public int Preid { get; private set; }
    public int Presid { get; private set; }
   

    /// <summary>
    /// Has an empty body; Link.Resolve still calls it once per row.
    /// </summary>
    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    /// <summary>
    /// Output keeps a trailing comma before the brace, for example "{
    /// Id:a,Uistore:b,Scene:c,Des:d,Option:1,Preid:0,Presid:0,}".
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Uistore:" + Uistore + ","
        + "Scene:" + Scene + ","
        + "Des:" + Des + ","
        + "Option:" + Option + ","
        + "Preid:" + Preid + ","
        + "Presid:" + Presid + ","
        + "}";
    }
}

}

/*
 * Reads one notice row of five ints and a list of ints from a ByteBuf. The row has no localized
 * strings and no nested beans, so Resolve and TranslateText are empty.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;

public sealed class SystemNoticeData : Bright.Config.BeanBase 
{
    public SystemNoticeData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Redid = _buf.ReadInt();
        Priority = _buf.ReadInt();
        Systemtype = _buf.ReadInt();
        // After Jumpid a count-prefixed int list follows. The count is capped at _buf.Size via
        // Math.Min, so a count of 4 with a Size of 2 reads only two ints into Noticetext.
        Jumpid = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size); Noticetext = new System.Collections.Generic.List<int>(n); for(var i = 0 ; i < n ; i++) { int _e0;  _e0 = _buf.ReadInt(); Noticetext.Add(_e0);}}
    }

    public static SystemNoticeData DeserializeSystemNoticeData(ByteBuf _buf)
    {
        return new Game.SystemNoticeData(_buf);
    }

    public int Id { get; private set; }
    public int Redid { get; private set; }
    public int Priority { get; private set; }
    public int Systemtype { get; private set; }
    public int Jumpid { get; private set; }
    public List<int> Noticetext { get; private set; }

    public const int __ID__ = -1627931475;
    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        // Noticetext is printed through StringUtil.CollectionToString, and every field ends with a
        // comma, including the last.
        return "{ "
        + "Id:" + Id + ","
        + "Redid:" + Redid + ","
        + "Priority:" + Priority + ","
        + "Systemtype:" + Systemtype + ","
        + "Jumpid:" + Jumpid + ","
        + "Noticetext:" + Bright.Common.StringUtil.CollectionToString(Noticetext) + ","
        + "}";
    }
}
}

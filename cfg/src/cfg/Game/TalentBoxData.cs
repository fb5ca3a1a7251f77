/*
 * Reads one row of two strings from a ByteBuf, Heroid first and Itemid second. The row has nothing
 * to link or localize, so Resolve and TranslateText do nothing.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;

/// <summary>
/// 主角天赋箱子通用宝箱
/// </summary>
public sealed class TalentBoxData : Bright.Config.BeanBase 
{
    public TalentBoxData(ByteBuf _buf) 
    {
        // Heroid serves as the dictionary key in the owning table, so its value must be unique and
        // non-null across rows.
        Heroid = _buf.ReadString();
        Itemid = _buf.ReadString();
    }

    public static TalentBoxData DeserializeTalentBoxData(ByteBuf _buf)
    {
        return new Game.TalentBoxData(_buf);
    }

    public string Heroid { get; private set; }
    public string Itemid { get; private set; }

    public const int __ID__ = -1223889779;
    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        return "{ "
        + "Heroid:" + Heroid + ","
        + "Itemid:" + Itemid + ","
        + "}";
    }
}
}

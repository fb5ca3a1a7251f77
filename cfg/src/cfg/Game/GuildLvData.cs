/*
 * Holds one guild level row of four integers read in order: Lv, Exp, MemberMax and
 * GuildExpedition. With no strings or nested values, Resolve and TranslateText have nothing to do.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;


public sealed class GuildLvData :  Bright.Config.BeanBase 
{
    public GuildLvData(ByteBuf _buf) 
    {
        // The field order here must match the writer, because each ReadInt consumes the next value
        // from the buffer.
        Lv = _buf.ReadInt();
        Exp = _buf.ReadInt();
        MemberMax = _buf.ReadInt();
        GuildExpedition = _buf.ReadInt();
    }

    public static GuildLvData DeserializeGuildLvData(ByteBuf _buf)
    {
        return new cfg.Game.GuildLvData(_buf);
    }

    /// <summary>
    /// 公会当前等级
    /// </summary>
    public int Lv { get; private set; }
    /// <summary>
    /// 升到下一级需要的经验
    /// </summary>
    public int Exp { get; private set; }
    /// <summary>
    /// 公会人数上限
    /// </summary>
    public int MemberMax { get; private set; }
    /// <summary>
    /// 公会远征次数
    /// </summary>
    public int GuildExpedition { get; private set; }
   public const int __ID__ = 150033963;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        // For example, a row with Lv 2 prints as "{
        // Lv:2,Exp:100,MemberMax:30,GuildExpedition:1,}", with a trailing comma.
        return "{ "
        + "Lv:" + Lv + ","
        + "Exp:" + Exp + ","
        + "MemberMax:" + MemberMax + ","
        + "GuildExpedition:" + GuildExpedition + ","
        + "}";
    }
}

}

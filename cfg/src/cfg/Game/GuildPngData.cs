/*
 * Holds one image row: an integer Id and a resource name string, read in that order. It has no
 * keys to translate and no references to resolve, so both hooks are empty.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;


public sealed class GuildPngData :  Bright.Config.BeanBase 
{
    public GuildPngData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Png = _buf.ReadString();
    }

    public static GuildPngData DeserializeGuildPngData(ByteBuf _buf)
    {
        return new cfg.Game.GuildPngData(_buf);
    }

    /// <summary>
    /// 图片id
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 公会旗帜资源名
    /// </summary>
    public string Png { get; private set; }
   public const int __ID__ = -586458500;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        // Produces text such as "{ Id:1,Png:abc,}", with Png printed exactly as read.
        return "{ "
        + "Id:" + Id + ","
        + "Png:" + Png + ","
        + "}";
    }
}

}

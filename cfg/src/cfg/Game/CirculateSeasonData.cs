/*
 * Deserializes one row from a ByteBuf in fixed order: an int Id, an int Time, then the key and
 * default text of Skilldec. TranslateText replaces Skilldec with translator(Skilldec_l10n_key,
 * Skilldec). Resolve has nothing to link.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;



namespace cfg.Game
{

public sealed class CirculateSeasonData :  Bright.Config.BeanBase 
{
    public CirculateSeasonData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Time = _buf.ReadInt();
        Skilldec_l10n_key = _buf.ReadString();
        Skilldec = _buf.ReadString();
        
        
    }

    public static CirculateSeasonData DeserializeCirculateSeasonData(ByteBuf _buf)
    {
        return new Game.CirculateSeasonData(_buf);
    }

    /// <summary>
    /// 主键
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 多少层以上开启
    /// </summary>
    public int Time { get; private set; }
    /// <summary>
    /// 技能描述
    /// </summary>
    public string Skilldec { get; private set; }
    public string Skilldec_l10n_key { get; }
    

    public const int __ID__ = 91263541;
    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        Skilldec = translator(Skilldec_l10n_key, Skilldec);
    }

    public override string ToString()
    {
        // Example: Id 3, Time 10 and Skilldec "x" give "{ Id:3,Time:10,Skilldec:x,}", with the key
        // omitted.
        return "{ "
        + "Id:" + Id + ","
        + "Time:" + Time + ","
        + "Skilldec:" + Skilldec + ","
        + "}";
    }
}

}

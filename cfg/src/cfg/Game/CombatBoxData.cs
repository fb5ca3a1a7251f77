/*
 * Reads a three-field row from a ByteBuf in order: an int Id, an int Drop and a string Boxname.
 * Resolve and TranslateText do nothing, so Boxname keeps the text read from the buffer.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;



namespace cfg.Game
{

public sealed class CombatBoxData :  Bright.Config.BeanBase 
{
    public CombatBoxData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Drop = _buf.ReadInt();
        Boxname = _buf.ReadString();
        
        
    }

    public static CombatBoxData DeserializeCombatBoxData(ByteBuf _buf)
    {
        return new Game.CombatBoxData(_buf);
    }

    public int Id { get; private set; }
    /// <summary>
    /// 掉落
    /// </summary>
    public int Drop { get; private set; }
    /// <summary>
    /// 名称
    /// </summary>
    public string Boxname { get; private set; }
    

    /// <summary>
    /// Constant type identifier reported by GetTypeId. It is not part of the row data.
    /// </summary>
    public const int __ID__ = 2090812805;
    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Drop:" + Drop + ","
        + "Boxname:" + Boxname + ","
        + "}";
    }
}

}

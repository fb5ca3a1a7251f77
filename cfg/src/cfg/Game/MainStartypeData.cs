/*
 * Holds one row made of an int Id and a localized name, read as key then default text.
 * TranslateText replaces StarName with translator(StarName_l10n_key, StarName) while the key stays
 * as read, and Resolve has nothing to link.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;



public sealed class MainStartypeData :  Bright.Config.BeanBase 
{
    public MainStartypeData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // Key is read before text; swapping the two assignments would store each string in the
        // other property.
        StarName_l10n_key = _buf.ReadString(); StarName = _buf.ReadString();
    }

    public static MainStartypeData DeserializeMainStartypeData(ByteBuf _buf)
    {
        return new Game.MainStartypeData(_buf);
    }

    /// <summary>
    /// Id{^}}
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 成就名称{^}}
    /// </summary>
    public string StarName { get; private set; } 
    public string StarName_l10n_key { get; }
   
    /// <summary>
    /// Constant returned by GetTypeId for every instance of this type.
    /// </summary>
    public const int __ID__ = 1238709547;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        StarName = translator(StarName_l10n_key, StarName);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "StarName:" + StarName + ","
        + "}";
    }
}
}

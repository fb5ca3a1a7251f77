/*
 * Holds one routing row read from a ByteBuf: an id string, an enabled flag, a rules string and a
 * description. No field holds a localization key or a reference, so Resolve and TranslateText have
 * nothing to do.
 */
using System;
using System.Collections.Generic;

namespace cfg.Game
{
public sealed class MsgdistribData : Bright.Config.BeanBase 
{
    public const int __ID__ = 2119439946;

    public MsgdistribData(Bright.Serialization.ByteBuf _buf) 
    {
        // These four reads must keep this order because the buffer carries no field names.
        // Swapping two would misread every later field.
        Msgid = _buf.ReadString();
        Open = _buf.ReadBool();
        Routrules = _buf.ReadString();
        Describe = _buf.ReadString();
    }

    public static MsgdistribData DeserializeMsgdistribData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.MsgdistribData(_buf);
    }

    public string Msgid { get; private set; }
    /// <summary>
    /// 是否启用此路由
    /// </summary>
    public bool Open { get; private set; }
    /// <summary>
    /// 路由数组
    /// </summary>
    public string Routrules { get; private set; }
    /// <summary>
    /// 路由描述
    /// </summary>
    public string Describe { get; private set; }
   
    /// <summary>
    /// Returns the __ID__ constant declared above, the same value for every instance.
    /// </summary>
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }
    
    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        return "{ "
        + "Msgid:" + Msgid + ","
        + "Open:" + Open + ","
        + "Routrules:" + Routrules + ","
        + "Describe:" + Describe + ","
        + "}";
    }
}
}

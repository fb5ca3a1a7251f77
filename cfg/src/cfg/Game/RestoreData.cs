/*
 * Holds one row of the package rebate config, read from a ByteBuf in this order: a Key, an
 * ERestoreType value, a Cycle int and a list of atn entries in Maximums. Resolve and TranslateText
 * only forward to the Maximums elements, and Resolve then runs PostResolve.
 */
using System.Collections.Generic;
using Bright.Serialization;
using System;



namespace cfg.Game
{

/// <summary>
/// 封包返利配置
/// </summary>
public sealed partial class RestoreData : Bright.Config.BeanBase 
{
    public const int __ID__ = -1179593892;
    public RestoreData(Bright.Serialization.ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        // The read int is cast straight to ERestoreType, so a value with no named member is kept
        // rather than rejected.
        Tpye = (cfg.TEnum.ERestoreType)_buf.ReadInt();
        Cycle = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size); Maximums = new System.Collections.Generic.List<atn>(n); for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); Maximums.Add(_e);}}
        PostInit();
    }

    public static RestoreData DeserializeRestoreData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.RestoreData(_buf);
    }

    /// <summary>
    /// 标识Key
    /// </summary>
    public int Key { get; private set; }
    /// <summary>
    /// 类型
    /// </summary>
    public cfg.TEnum.ERestoreType Tpye { get; private set; }
    /// <summary>
    /// 周期
    /// </summary>
    public int Cycle { get; private set; }
    /// <summary>
    /// 最大值 20=血,30=钻石
    /// </summary>
    public List<atn> Maximums { get; private set; }

    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in Maximums) { _e?.Resolve(_tables); }
        PostResolve();
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Maximums) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Tpye:" + Tpye + ","
        + "Cycle:" + Cycle + ","
        + "Maximums:" + Bright.Common.StringUtil.CollectionToString(Maximums) + ","
        + "}";
    }
    
    partial void PostInit();
    partial void PostResolve();
}

}

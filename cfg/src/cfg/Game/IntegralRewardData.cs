/*
 * One reward row: Id, Hdid, an EIntegralRewardType, a Val int and a count-prefixed list of atn
 * prize beans, read in that order. Resolve and TranslateText have no own fields to handle and only
 * forward to the non-null Prize entries.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;

namespace cfg.Game
{
public sealed class IntegralRewardData :  Bright.Config.BeanBase 
{
    public IntegralRewardData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Hdid = _buf.ReadInt();
        // The cast keeps whatever int was read, including values that match no declared
        // EIntegralRewardType member.
        Type = (cfg.TEnum.EIntegralRewardType)_buf.ReadInt();
        Val = _buf.ReadInt();
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size); Prize = new System.Collections.Generic.List<cfg.Game.atn>(n); for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf); Prize.Add(_e);} }
    }

    public static IntegralRewardData DeserializeIntegralRewardData(ByteBuf _buf)
    {
        return new Game.IntegralRewardData(_buf);
    }

    public int Id { get; private set; }
    public int Hdid { get; private set; }
    public cfg.TEnum.EIntegralRewardType Type { get; private set; }
    public int Val { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Prize { get; private set; }
   
    /// <summary>
    /// Constant type id that GetTypeId reports for this bean type.
    /// </summary>
    public const int __ID__ = 1312665025;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e in Prize) { _e?.Resolve(_tables); }
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Prize) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Hdid:" + Hdid + ","
        + "Type:" + Type + ","
        + "Val:" + Val + ","
        + "Prize:" + Bright.Common.StringUtil.CollectionToString(Prize) + ","
        + "}";
    }

}

}

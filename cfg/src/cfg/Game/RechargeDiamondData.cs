/*
 * Holds one row of the diamond recharge reward table: an int Id, two atn lists named Award and
 * DiamondAward, and the Image and Bpoint strings. The constructor reads them in that order from a
 * ByteBuf. Resolve and TranslateText forward to the elements of Award and then DiamondAward, and
 * Resolve ends with the PostResolve hook.
 */
using System.Collections.Generic;
using Bright.Serialization;
using System;



namespace cfg.Game
{

/// <summary>
/// 充值钻石返奖
/// </summary>
public sealed partial class RechargeDiamondData : Bright.Config.BeanBase 
{
    public const int __ID__ = -1674029573;
    public RechargeDiamondData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size); Award = new System.Collections.Generic.List<atn>(n); for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); Award.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size); DiamondAward = new System.Collections.Generic.List<atn>(n); for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); DiamondAward.Add(_e);}}
        Image = _buf.ReadString();
        Bpoint = _buf.ReadString();
        // PostInit runs once all five fields are set.
        PostInit();
    }

    public static RechargeDiamondData DeserializeRechargeDiamondData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.RechargeDiamondData(_buf);
    }

    /// <summary>
    /// 钻石
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 奖励 [ 30 , 1001 , 始锁定0=可领 ],[ 20 , 1001 , 始锁定0=可领 ]
    /// </summary>
    public List<atn> Award { get; private set; }
    /// <summary>
    /// 奖励 [ 30 , 1001 , 始锁定0=可领 ],[ 20 , 1001 , 始锁定0=可领 ]
    /// </summary>
    public List<atn> DiamondAward { get; private set; }
    /// <summary>
    /// 投放视频资源编号
    /// </summary>
    public string Image { get; private set; }
    /// <summary>
    /// 打点统一
    /// </summary>
    public string Bpoint { get; private set; }

    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
        // The ?. operator skips null elements. PostResolve is called only after both lists are
        // resolved.
        foreach(var _e in Award) { _e?.Resolve(_tables); }
        foreach(var _e in DiamondAward) { _e?.Resolve(_tables); }
        PostResolve();
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // Image and Bpoint are plain strings and are never passed to the translator.
        foreach(var _e in Award) { _e?.TranslateText(translator); }
        foreach(var _e in DiamondAward) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Award:" + Bright.Common.StringUtil.CollectionToString(Award) + ","
        + "DiamondAward:" + Bright.Common.StringUtil.CollectionToString(DiamondAward) + ","
        + "Image:" + Image + ","
        + "Bpoint:" + Bpoint + ","
        + "}";
    }
    
    partial void PostInit();
    partial void PostResolve();
}

}

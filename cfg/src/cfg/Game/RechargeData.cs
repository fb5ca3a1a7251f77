/*
 * Holds one row of the recharge table, keyed by the string Id. It carries price, channel and
 * display strings plus two lists of atn entries, all read from a ByteBuf. Resolve and
 * TranslateText forward to each atn entry in Vipexp and then in DiamondNumDouble, and Resolve
 * finishes with the PostResolve hook. None of this row's own strings go through the translator.
 */
using System.Collections.Generic;
using Bright.Serialization;
using System;



namespace cfg.Game
{

/// <summary>
/// 充值
/// </summary>
public sealed partial class RechargeData : Bright.Config.BeanBase 
{
    public const int __ID__ = -1686494355;
    public RechargeData(Bright.Serialization.ByteBuf _buf) 
    {
        // The reads follow the serialized order, so moving one misaligns every later field.
        Id = _buf.ReadString();
        Pid = _buf.ReadInt();
        Editionid = _buf.ReadString();
        Monetaryunit = _buf.ReadString();
        Amount = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size); Vipexp = new System.Collections.Generic.List<atn>(n); for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); Vipexp.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size); DiamondNumDouble = new System.Collections.Generic.List<atn>(n); for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); DiamondNumDouble.Add(_e);}}
        Channel = _buf.ReadString();
        Text = _buf.ReadString();
        Show = _buf.ReadString();
        Image = _buf.ReadString();
        Integral = _buf.ReadInt();
        PostInit();
    }

    public static RechargeData DeserializeRechargeData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.RechargeData(_buf);
    }

    /// <summary>
    /// id
    /// </summary>
    public string Id { get; private set; }
    /// <summary>
    /// ChargePointTable 配置档位参数
    /// </summary>
    public int Pid { get; private set; }
    /// <summary>
    /// 商城编辑Excle编号
    /// </summary>
    public string Editionid { get; private set; }
    /// <summary>
    /// 货币单位
    /// </summary>
    public string Monetaryunit { get; private set; }
    /// <summary>
    /// 充值金额
    /// </summary>
    public int Amount { get; private set; }
    /// <summary>
    /// VIP 奖励 10经验，30：钻石数量
    /// </summary>
    public List<atn> Vipexp { get; private set; }
    /// <summary>
    /// 钻石数量加倍 10经验，30：钻石数量
    /// </summary>
    public List<atn> DiamondNumDouble { get; private set; }
    /// <summary>
    /// 渠道
    /// </summary>
    public string Channel { get; private set; }
    /// <summary>
    /// 首发描述  text编号的值
    /// </summary>
    public string Text { get; private set; }
    /// <summary>
    /// 标签  text编号的值
    /// </summary>
    public string Show { get; private set; }
    /// <summary>
    /// 商品图  text编号的值
    /// </summary>
    public string Image { get; private set; }
    /// <summary>
    /// 考点
    /// </summary>
    public int Integral { get; private set; }

    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
        // The ?. operator skips null elements. Vipexp is resolved before DiamondNumDouble, and
        // PostResolve runs only after both lists.
        foreach(var _e in Vipexp) { _e?.Resolve(_tables); }
        foreach(var _e in DiamondNumDouble) { _e?.Resolve(_tables); }
        PostResolve();
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // Text, Show and Image are not translated here; only the atn elements receive the
        // translator.
        foreach(var _e in Vipexp) { _e?.TranslateText(translator); }
        foreach(var _e in DiamondNumDouble) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Pid:" + Pid + ","
        + "Editionid:" + Editionid + ","
        + "Monetaryunit:" + Monetaryunit + ","
        + "Amount:" + Amount + ","
        + "Vipexp:" + Bright.Common.StringUtil.CollectionToString(Vipexp) + ","
        + "DiamondNumDouble:" + Bright.Common.StringUtil.CollectionToString(DiamondNumDouble) + ","
        + "Channel:" + Channel + ","
        + "Text:" + Text + ","
        + "Show:" + Show + ","
        + "Image:" + Image + ","
        + "Integral:" + Integral + ","
        + "}";
    }
    
    partial void PostInit();
    partial void PostResolve();
}

}

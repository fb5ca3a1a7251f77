/*
 * Holds one row of the red-dot table, read from a ByteBuf in this order: an Id, three enum
 * settings, an open-condition id string with an int list, a UI path and a header string. Resolve
 * only runs PostResolve and TranslateText does nothing, so rows keep their read values.
 */
using System.Collections.Generic;
using Bright.Serialization;
using System;



namespace cfg.Game
{

/// <summary>
/// 红点表
/// </summary>
public sealed partial class RedDotData : Bright.Config.BeanBase 
{
    public const int __ID__ = -60014018;
    public RedDotData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // The three enums are plain casts of the read ints. C# keeps a value that matches no named
        // member instead of rejecting it, so an unknown number appears in ToString as that number.
        MsgType = (cfg.TEnum.ERedMsgType)_buf.ReadInt();
        ShowType = (cfg.TEnum.ERedShowType)_buf.ReadInt();
        CountType = (cfg.TEnum.ERedCountType)_buf.ReadInt();
        OpencondId = _buf.ReadString();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size); Opencond = new System.Collections.Generic.List<int>(n); for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Opencond.Add(_e);}}
        Path = _buf.ReadString();
        Header = _buf.ReadString();
        PostInit();
    }

    public static RedDotData DeserializeRedDotData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.RedDotData(_buf);
    }

    public int Id { get; private set; }
    public cfg.TEnum.ERedMsgType MsgType { get; private set; }
    /// <summary>
    /// 0：不显示 ，1：数字红点，2：文本红点  ， 3：图片红点
    /// </summary>
    public cfg.TEnum.ERedShowType ShowType { get; private set; }
    /// <summary>
    /// 0：累加，1：替换 2,文本替换
    /// </summary>
    public cfg.TEnum.ERedCountType CountType { get; private set; }
    /// <summary>
    /// CountType 参数对应Id 0可能没有，没有参数都是1次
    /// </summary>
    public string OpencondId { get; private set; }
    public List<int> Opencond { get; private set; }
    /// <summary>
    /// 红点显示位置 如:EntryModule/EntryWindow/AdvIntegralPanel
    /// </summary>
    public string Path { get; private set; }
    /// <summary>
    /// 消息码需要的消息头
    /// </summary>
    public string Header { get; private set; }

    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
        PostResolve();
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "MsgType:" + MsgType + ","
        + "ShowType:" + ShowType + ","
        + "CountType:" + CountType + ","
        + "OpencondId:" + OpencondId + ","
        + "Opencond:" + Bright.Common.StringUtil.CollectionToString(Opencond) + ","
        + "Path:" + Path + ","
        + "Header:" + Header + ","
        + "}";
    }
    
    partial void PostInit();
    partial void PostResolve();
}

}

/*
 * Reads, in this order, a level integer, a counted list of integer Probability values and an
 * Upgrade integer from a ByteBuf. It has nothing to resolve or translate.
 */
using System;
using System.Collections.Generic;


namespace cfg.Game
{
   
public sealed class Dispatch_LvData :  Bright.Config.BeanBase 
{
    public const int __ID__ = 222107101;

    public Dispatch_LvData(Bright.Serialization.ByteBuf _buf) 
    {
        // The Probability list is read between Lv and Upgrade, so its count and items must be
        // consumed before Upgrade. The count is capped at the buffer's Size; for example, a count
        // of 4 with Size 200 reads four integers.
        Lv = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Probability = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Probability.Add(_e);}}
        Upgrade = _buf.ReadInt();
    }

    public static Dispatch_LvData DeserializeDispatch_LvData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.Dispatch_LvData(_buf);
    }

    /// <summary>
    /// 调度官等级
    /// </summary>
    public int Lv { get; private set; }
    /// <summary>
    /// 成功概率
    /// </summary>
    public System.Collections.Generic.List<int> Probability { get; private set; }
    /// <summary>
    /// 升级代价
    /// </summary>
    public int Upgrade { get; private set; }
   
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
        + "Lv:" + Lv + ","
        + "Probability:" + Bright.Common.StringUtil.CollectionToString(Probability) + ","
        + "Upgrade:" + Upgrade + ","
        + "}";
    }
}

}

/*
 * Decodes one card entry from a ByteBuf in a fixed field order, reading Type as an int and casting
 * it to ECardEventType. There are no nested beans or localised text, so Resolve and TranslateText
 * do nothing.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;



namespace cfg.TD
{
	
public sealed class TDCardData : Bright.Config.BeanBase 
{
    public TDCardData(ByteBuf _buf) 
    {
        Eventid = _buf.ReadInt();
        // The cast does no range check: an int with no matching ECardEventType member is kept as
        // it is, and ToString then prints it as the number.
        Type = (cfg.TD.ECardEventType)_buf.ReadInt();
        // The Andcondition list read after Preevent caps its stored count at _buf.Size, so a count
        // of 6 with a Size of 4 yields 4 ints.
        Preevent = _buf.ReadInt();
        { int __n1 = System.Math.Min(_buf.ReadSize(), _buf.Size); Andcondition = new List<int>(__n1); for(var __i1 = 0 ; __i1 < __n1 ; __i1++) { int __e1;  __e1 = _buf.ReadInt();  Andcondition.Add(__e1);}}
        Must = _buf.ReadInt();
        Maxnum = _buf.ReadInt();
        Weight = _buf.ReadInt();
    }

    public static TDCardData DeserializeTDCardData(ByteBuf _buf)
    {
        return new TD.TDCardData(_buf);
    }
    public const int __ID__ = 1719129286;
    public override int GetTypeId() => __ID__;
    public int Eventid { get; private set; }
    public cfg.TD.ECardEventType Type { get; private set; }
    public int Preevent { get; private set; }
    public List<int> Andcondition { get; private set; }
    
    /// <summary>
    /// 刷卡池时 优先随机此类卡
    /// </summary>
    public int Must { get; private set; }
    
    /// <summary>
    /// 卡牌达到上限则不扣入池
    /// </summary>
    public int Maxnum { get; private set; }
    public int Weight { get; private set; }

    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        return "{ "
        + "Eventid:" + Eventid + ","
        + "Type:" + Type + ","
        + "Preevent:" + Preevent + ","
        + "Andcondition:" + Bright.Common.StringUtil.CollectionToString(Andcondition) + ","
        + "Must:" + Must + ","
        + "Maxnum:" + Maxnum + ","
        + "Weight:" + Weight + ","
        + "}";
    }
}

} // end of namespace cfg.TD

/*
 * Builds one reward row from a ByteBuf, consuming bytes in a fixed order. The owning table then
 * hands the row the tables dictionary and a translator, which it forwards to each atn in Reward.
 * Resolve and TranslateText touch nothing but that list.
 */
using Bright.Serialization;

namespace cfg.Game
{
public sealed class PagodaTaskRewardData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Reads Key, PagodaType and LayerNum, then the Reward list. The list count is clamped with
    /// Math.Min to _buf.Size, so a declared count of 500 with a Size of 40 runs the loop 40 times.
    /// </summary>
    public PagodaTaskRewardData(ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        PagodaType = (cfg.TEnum.EPagodaType)_buf.ReadInt();
        LayerNum = _buf.ReadInt();
        {int n11 = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<atn>(n11);for(var i11 = 0 ; i11 < n11 ; i11++) { atn _e11;  _e11 = atn.Deserializeatn(_buf); Reward.Add(_e11);}}
    }

    public static PagodaTaskRewardData DeserializePagodaTaskRewardData(ByteBuf _buf)
    {
        return new Game.PagodaTaskRewardData(_buf);
    }

    public int Key { get; private set; }
    public cfg.TEnum.EPagodaType PagodaType { get; private set; }
    public int LayerNum { get; private set; }
    public System.Collections.Generic.List<atn> Reward { get; private set; }

    public const int __ID__ = -1520783920;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "PagodaType:" + PagodaType + ","
        + "LayerNum:" + LayerNum + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "}";
    }
}

}

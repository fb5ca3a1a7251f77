/*
 * Reads one reward row made of a Key, a reward type, a Condition value and a list of atn entries,
 * and forwards resolving and translating to each atn in that list.
 */
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class GColorRewardData :  Bright.Config.BeanBase 
{
    public GColorRewardData(ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        // The int is cast to EGameRewardType without a range check, so unnamed values are kept as
        // numbers.
        Type = (TEnum.EGameRewardType)_buf.ReadInt();
        Condition = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); Reward.Add(_e);}}
    }

    public static GColorRewardData DeserializeGColorRewardData(ByteBuf _buf)
    {
        return new Game.GColorRewardData(_buf);
    }

    public int Key { get; private set; }
    public TEnum.EGameRewardType Type { get; private set; }
    public int Condition { get; private set; }
    public System.Collections.Generic.List<atn> Reward { get; private set; }

    public const int __ID__ = 36125265;
    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Type:" + Type + ","
        + "Condition:" + Condition + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "}";
    }
}
}

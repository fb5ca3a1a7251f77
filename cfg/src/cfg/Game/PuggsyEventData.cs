/*
 * Decodes one event row from a ByteBuf in fixed order: Event, NodeId, an EIsLandEventType value,
 * Value, and a Reward list of atn entries. Resolve and TranslateText forward only to the Reward
 * entries. ToString prints all five fields.
 */
using Bright.Serialization;
using Bright.Config;
using cfg.TEnum;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class PuggsyEventData :  Bright.Config.BeanBase 
{
    public PuggsyEventData(ByteBuf _buf) 
    {
        Event = _buf.ReadInt();
        NodeId = _buf.ReadInt();
        // C# does not range-check the cast, so any stored int loads as an EIsLandEventType value.
        Type = (cfg.TEnum.EIsLandEventType)_buf.ReadInt();
        // After Value, the Reward list takes its count from ReadSize capped by _buf.Size.
        Value = _buf.ReadInt();
        { int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); Reward = new System.Collections.Generic.List<cfg.Game.atn>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { cfg.Game.atn __e0;  __e0 = cfg.Game.atn.Deserializeatn(_buf);  Reward.Add(__e0);   }   }
    }

    public static PuggsyEventData DeserializePuggsyEventData(ByteBuf _buf)
    {
        return new cfg.Game.PuggsyEventData(_buf);
    }

    /// <summary>
    /// 事件ID
    /// </summary>
    public int Event { get; private set; }
    /// <summary>
    /// 节点id
    /// </summary>
    public int NodeId { get; private set; }
    /// <summary>
    /// 事件类型
    /// </summary>
    public cfg.TEnum.EIsLandEventType Type { get; private set; }
    /// <summary>
    /// 类型对应的奖励ID
    /// </summary>
    public int Value { get; private set; }
    /// <summary>
    /// 奖励组
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Reward { get; private set; }

    public const int __ID__ = 1772460253;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // ?. skips null Reward entries, and the list itself is always created by the constructor.
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The row has no text of its own, so only the Reward entries receive the translator.
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Event:" + Event + ","
        + "NodeId:" + NodeId + ","
        + "Type:" + Type + ","
        + "Value:" + Value + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "}";
    }
}
}

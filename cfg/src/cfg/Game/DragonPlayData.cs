/*
 * Reads one DragonPlayData record field by field from a ByteBuf. Each read advances the same
 * buffer, so the order of reads has to match the byte layout. Deplete is the only field with
 * nested atn values, so Resolve and TranslateText touch nothing else.
 */
using System.Collections.Generic;

namespace cfg.Game
{
public sealed class DragonPlayData :  Bright.Config.BeanBase 
{
    public DragonPlayData(Bright.Serialization.ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        Id = _buf.ReadString();
        // The raw int is cast to EMountType without a range check, so an unknown number loads as
        // an undefined enum value instead of failing.
        Type = (cfg.TEnum.EMountType)_buf.ReadInt();
        Interact = _buf.ReadInt();
        Exp = _buf.ReadInt();
        Time = _buf.ReadInt();
        // Cd is followed by the Deplete list, whose count is capped at _buf.Size: a count of 5
        // with Size 100 reads 5 elements, and a count of 500 with Size 100 reads 100.
        Cd = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); Deplete = new List<atn>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { atn __e0;  __e0 = atn.Deserializeatn(_buf);  Deplete.Add(__e0); }}
        Bubble = _buf.ReadInt();
        Group = _buf.ReadInt();
    }

    public static DragonPlayData DeserializeDragonPlayData(Bright.Serialization.ByteBuf _buf)
    {
        return new DragonPlayData(_buf);
    }

    /// <summary>
    /// 地块Id
    /// </summary>
    public int Key { get; private set; }
    /// <summary>
    /// 表链接ground关联
    /// </summary>
    public string Id { get; private set; }
    /// <summary>
    /// 类型
    /// </summary>
    public cfg.TEnum.EMountType Type { get; private set; }
    /// <summary>
    /// 互动
    /// </summary>
    public int Interact { get; private set; }
    /// <summary>
    /// 仙龙经验获得量
    /// </summary>
    public int Exp { get; private set; }
    /// <summary>
    /// 仙龙可驻留时间
    /// </summary>
    public int Time { get; private set; }
    /// <summary>
    /// 仙龙再次触发时间冷却
    /// </summary>
    public int Cd { get; private set; }
    /// <summary>
    /// 仙龙离开触发的事件
    /// </summary>
    public List<atn> Deplete { get; private set; }
    /// <summary>
    /// UI表externalId关联
    /// </summary>
    public int Bubble { get; private set; }
    /// <summary>
    /// 表格1的总分组
    /// </summary>
    public int Group { get; private set; }

    public const int __ID__ = 511267245;
    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
        // The constructor always assigns Deplete, so only its elements can be null, and the ?.
        // operator skips those.
        foreach(var _e in Deplete) { _e?.Resolve(_tables); }
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Deplete) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Every field, the last included, is followed by a comma before the closing brace.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Id:" + Id + ","
        + "Type:" + Type + ","
        + "Interact:" + Interact + ","
        + "Exp:" + Exp + ","
        + "Time:" + Time + ","
        + "Cd:" + Cd + ","
        + "Deplete:" + Bright.Common.StringUtil.CollectionToString(Deplete) + ","
        + "Bubble:" + Bubble + ","
        + "Group:" + Group + ","
        + "}";
    }
}
}

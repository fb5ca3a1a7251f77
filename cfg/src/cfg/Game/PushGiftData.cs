/*
 * Reads one gift record from a ByteBuf: an Id, two localizable texts with their keys, a resource
 * string, two int lists, an atn list Lbid, the ints Time and Rebate, an EDayRepeatType, a bool and
 * a string. The constructor reads them in a single fixed order. TranslateText replaces Name and
 * Title and then forwards to the Lbid entries; Resolve forwards to the Lbid entries only.
 */
namespace cfg.Game {

using System;
using Bright.Serialization;
using System.Collections.Generic;



public sealed class PushGiftData : Bright.Config.BeanBase 
{
    public PushGiftData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // The read order is the key and text for Name, the key and text for Title, Resource, the
        // Condition list, the ConditionOr list, the Lbid list and then Time. Each list count is
        // capped at _buf.Size, so a stored count of 2 with a larger Size reads two elements.
        Name_l10n_key = _buf.ReadString(); Name = _buf.ReadString(); Title_l10n_key = _buf.ReadString(); Title = _buf.ReadString(); Resource = _buf.ReadString(); {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Condition = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e0;  _e0 = _buf.ReadInt();  Condition.Add(_e0); }}{int n = System.Math.Min(_buf.ReadSize(), _buf.Size);ConditionOr = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e0;  _e0 = _buf.ReadInt();  ConditionOr.Add(_e0); }}{int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Lbid = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf);  Lbid.Add(_e0); }}Time = _buf.ReadInt();
        Rebate = _buf.ReadInt();
        // The cast accepts any int, whether or not it matches a named member.
        Isdayrepeat = (cfg.TEnum.EDayRepeatType)_buf.ReadInt();
        // Read with ReadBool between the enum and Recharge, so moving it would misalign both of
        // them.
        Force = _buf.ReadBool();
        // Recharge is not localized, so TranslateText leaves it as read.
        Recharge = _buf.ReadString();
    }

    public static PushGiftData DeserializePushGiftData(ByteBuf _buf)
    {
        return new cfg.Game.PushGiftData(_buf);
    }

    /// <summary>
    /// 主键ID
    /// </summary>
    public int Id { get; private set; }

    /// <summary>
    /// 礼包名字
    /// </summary>
    public string Name { get; private set; }
    public string Name_l10n_key { get; }

    /// <summary>
    /// 限购字段
    /// </summary>
    public string Title { get; private set; }
    public string Title_l10n_key { get; }

    /// <summary>
    /// 资源
    /// </summary>
    public string Resource { get; private set; }

    /// <summary>
    /// 触发条件1
    /// </summary>
    public System.Collections.Generic.List<int> Condition { get; private set; }

    /// <summary>
    /// 触发条件2
    /// </summary>
    public System.Collections.Generic.List<int> ConditionOr { get; private set; }

    /// <summary>
    /// 运营活动项参数:礼包ID
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Lbid { get; private set; }

    /// <summary>
    /// 运营活动项参数:持续时间（分钟因客户端的时间戳是分）
    /// </summary>
    public int Time { get; private set; }

    /// <summary>
    /// 折让百分比
    /// </summary>
    public int Rebate { get; private set; }

    /// <summary>
    /// 是否每日重置
    /// </summary>
    public cfg.TEnum.EDayRepeatType Isdayrepeat { get; private set; }

    /// <summary>
    /// 是否在登陆的时候强制弹出
    /// </summary>
    public bool Force { get; private set; }

    /// <summary>
    /// 游戏中购买所需的参数
    /// </summary>
    public string Recharge { get; private set; }
    
    public const int __ID__ = -1256129872;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        // Only Lbid holds nested beans; Condition and ConditionOr are plain ints and need no
        // resolving, and null Lbid entries are skipped.
        foreach(var _e in Lbid) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Name and then Title become translator(key, current text); Resource and Recharge are left
        // untouched.
        Name = translator(Name_l10n_key, Name);
        Title = translator(Title_l10n_key, Title);
        foreach(var _e in Lbid) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // Keys are left out, and the lists are printed through StringUtil.CollectionToString.
        return "{ "
        + "Id:" + Id + ","
        + "Name:" + Name + ","
        + "Title:" + Title + ","
        + "Resource:" + Resource + ","
        + "Condition:" + Bright.Common.StringUtil.CollectionToString(Condition) + ","
        + "ConditionOr:" + Bright.Common.StringUtil.CollectionToString(ConditionOr) + ","
        + "Lbid:" + Bright.Common.StringUtil.CollectionToString(Lbid) + ","
        + "Time:" + Time + ","
        + "Rebate:" + Rebate + ","
        + "Isdayrepeat:" + Isdayrepeat + ","
        + "Force:" + Force + ","
        + "Recharge:" + Recharge + ","
        + "}";
    }
}

}

/*
 * Decodes one privilege-card row from a ByteBuf. It reads four scalars, then two atn lists and an
 * int list, each capped by _buf.Size, then a string Id last. Resolve and TranslateText forward
 * only to the two atn lists. Name and the PrivilegeId ints are left as read.
 */
using Bright.Serialization;
using Bright.Config;
using cfg.TEnum;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class PrivilegeCardData :  Bright.Config.BeanBase 
{
    public PrivilegeCardData(ByteBuf _buf) 
    {
        PType = _buf.ReadInt();
        // Name has no localization key here, so TranslateText never changes it.
        Name = _buf.ReadString();
        AssertDay = _buf.ReadInt();
        RenewDay = _buf.ReadInt();
        { int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); DayReward = new System.Collections.Generic.List<cfg.Game.atn>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { cfg.Game.atn __e0;  __e0 = cfg.Game.atn.Deserializeatn(_buf);  DayReward.Add(__e0);   }   }
        { int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); DisposableReward = new System.Collections.Generic.List<cfg.Game.atn>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { cfg.Game.atn __e0;  __e0 = cfg.Game.atn.Deserializeatn(_buf);  DisposableReward.Add(__e0);   }   }
        { int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); PrivilegeId = new System.Collections.Generic.List<int>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt();  PrivilegeId.Add(__e0);   }   }
        // Id is the final read, after all three lists, so any change in how those lists are read
        // shifts it.
        Id = _buf.ReadString();
    }

    public static PrivilegeCardData DeserializePrivilegeCardData(ByteBuf _buf)
    {
        return new cfg.Game.PrivilegeCardData(_buf);
    }

    /// <summary>
    /// This int is the key the PrivilegeCard table indexes rows by.
    /// </summary>
    public int PType { get; private set; }
    public string Name { get; private set; }
    public int AssertDay { get; private set; }
    public int RenewDay { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> DayReward { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> DisposableReward { get; private set; }
    /// <summary>
    /// Plain ints that stay as read, because neither Resolve nor TranslateText touches them.
    /// </summary>
    public System.Collections.Generic.List<int> PrivilegeId { get; private set; }
    public string Id { get; private set; }

    public const int __ID__ = 1735553455;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// ?. skips null reward entries, and both lists are always created by the constructor.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e in DayReward) { _e?.Resolve(_tables); }
        foreach(var _e in DisposableReward) { _e?.Resolve(_tables); }
    }

    /// <summary>
    /// Only the nested reward entries receive the translator, and Name stays as read.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in DayReward) { _e?.TranslateText(translator); }
        foreach(var _e in DisposableReward) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Prints all eight fields in declaration order, each followed by a comma, with lists rendered
    /// by StringUtil.CollectionToString.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "PType:" + PType + ","
        + "Name:" + Name + ","
        + "AssertDay:" + AssertDay + ","
        + "RenewDay:" + RenewDay + ","
        + "DayReward:" + Bright.Common.StringUtil.CollectionToString(DayReward) + ","
        + "DisposableReward:" + Bright.Common.StringUtil.CollectionToString(DisposableReward) + ","
        + "PrivilegeId:" + Bright.Common.StringUtil.CollectionToString(PrivilegeId) + ","
        + "Id:" + Id + ","
        + "}";
    }
}
}

/*
 * One condition row: an id, a localized Condition text, a TaskId, an ECheckType, a Jumpto int, a
 * count-prefixed Skillid list and a localized Des text. The fields must be read in exactly this
 * order. TranslateText swaps Condition and Des for the translator's result, and Resolve is empty.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;

namespace cfg.Game
{
public sealed class IntegralConditionData :  Bright.Config.BeanBase 
{
    public IntegralConditionData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // Each localized text is stored as a key and then a default text. Only the text is later
        // overwritten by TranslateText.
        Condition_l10n_key = _buf.ReadString(); Condition = _buf.ReadString();
        TaskId = _buf.ReadInt();
        // The cast does not check the value against the declared ECheckType members.
        IType = (cfg.TEnum.ECheckType)_buf.ReadInt();
        Jumpto = _buf.ReadInt();
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size); Skillid = new System.Collections.Generic.List<int>(n); for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Skillid.Add(_e);} }
        Des_l10n_key = _buf.ReadString(); Des = _buf.ReadString();
    }

    public static IntegralConditionData DeserializeIntegralConditionData(ByteBuf _buf)
    {
        return new Game.IntegralConditionData(_buf);
    }

    public int Id { get; private set; }
    public string Condition { get; private set; }
    public string Condition_l10n_key {get;}
    public int TaskId { get; private set; }
    public cfg.TEnum.ECheckType IType { get; private set; }
    public int Jumpto { get; private set; }
    public System.Collections.Generic.List<int> Skillid { get; private set; }
    public string Des { get; private set; }
    public string Des_l10n_key {get;}
   
    /// <summary>
    /// Constant type id that GetTypeId reports for this bean type.
    /// </summary>
    public const int __ID__ = -198632419;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        Condition = translator(Condition_l10n_key, Condition);
        Des = translator(Des_l10n_key, Des);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Condition:" + Condition + ","
        + "TaskId:" + TaskId + ","
        + "IType:" + IType + ","
        + "Jumpto:" + Jumpto + ","
        + "Skillid:" + Bright.Common.StringUtil.CollectionToString(Skillid) + ","
        + "Des:" + Des + ","
        + "}";
    }

}

}

/*
 * One group row: a Skillgroup int followed by a count-prefixed list of Skillid ints. The count is
 * clamped to _buf.Size, and with a count of zero the list is empty. Resolve and TranslateText do
 * nothing, because the row has no nested beans or localized text.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;

namespace cfg.Game
{
public sealed class IntegralBuffGroupData :  Bright.Config.BeanBase 
{
    public IntegralBuffGroupData(ByteBuf _buf) 
    {
        Skillgroup = _buf.ReadInt();
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size); Skillid = new System.Collections.Generic.List<int>(n); for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Skillid.Add(_e);} }
    }

    public static IntegralBuffGroupData DeserializeIntegralBuffGroupData(ByteBuf _buf)
    {
        return new Game.IntegralBuffGroupData(_buf);
    }

    public int Skillgroup { get; private set; }
    public System.Collections.Generic.List<int> Skillid { get; private set; }
   
    /// <summary>
    /// Constant type id that GetTypeId returns for this bean type.
    /// </summary>
    public const int __ID__ = 1008914542;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        return "{ "
        + "Skillgroup:" + Skillgroup + ","
        + "Skillid:" + Bright.Common.StringUtil.CollectionToString(Skillid) + ","
        + "}";
    }

}

}

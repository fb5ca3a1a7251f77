/*
 * One buff row read from a ByteBuf: five ints, a count-prefixed Incompatibility list of ints, an
 * icon string, and two localized texts each stored as a key plus a default text. TranslateText
 * replaces Name and Des with the translator's result for (key, text). Resolve has nothing to link,
 * because this bean holds no nested beans.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;

namespace cfg.Game
{
public sealed class IntegralBuffData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// The read order must match the written layout, since moving any line misaligns every later
    /// field. The Incompatibility count is clamped to _buf.Size before the loop, so for example a
    /// stored 4 with Size 2 reads two ints.
    /// </summary>
    public IntegralBuffData(ByteBuf _buf) 
    {
        Skillid = _buf.ReadInt();
        ShowGroup = _buf.ReadInt();
        Type = _buf.ReadInt();
        Val = _buf.ReadInt();
        Show = _buf.ReadInt();
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size); Incompatibility = new System.Collections.Generic.List<int>(n); for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Incompatibility.Add(_e);} }
        // Only the text half is overwritten later by TranslateText, and the key stays as read.
        Name_l10n_key = _buf.ReadString(); Name = _buf.ReadString();
        Icon = _buf.ReadString();
        Des_l10n_key = _buf.ReadString(); Des = _buf.ReadString();
    }

    public static IntegralBuffData DeserializeIntegralBuffData(ByteBuf _buf)
    {
        return new Game.IntegralBuffData(_buf);
    }

    public int Skillid { get; private set; }
    public int ShowGroup { get; private set; }
    public int Type { get; private set; }
    public int Val { get; private set; }
    public int Show { get; private set; }
    public System.Collections.Generic.List<int> Incompatibility { get; private set; }
    public string Name { get; private set; }
    public string Name_l10n_key {get;}
    public string Icon { get; private set; }
    public string Des { get; private set; }
    public string Des_l10n_key {get;}
   
    /// <summary>
    /// Constant type id that GetTypeId returns for this bean type.
    /// </summary>
    public const int __ID__ = 1837461221;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        Name = translator(Name_l10n_key, Name);
        Des = translator(Des_l10n_key, Des);
    }

    public override string ToString()
    {
        return "{ "
        + "Skillid:" + Skillid + ","
        + "ShowGroup:" + ShowGroup + ","
        + "Type:" + Type + ","
        + "Val:" + Val + ","
        + "Show:" + Show + ","
        + "Incompatibility:" + Bright.Common.StringUtil.CollectionToString(Incompatibility) + ","
        + "Name:" + Name + ","
        + "Icon:" + Icon + ","
        + "Des:" + Des + ","
        + "}";
    }

}

}

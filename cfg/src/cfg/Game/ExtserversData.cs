/*
 * Deserializes one row of Index, a localizable Name, an Ips string, a Debug flag and a Sid string,
 * read in that fixed order.
 */
namespace cfg.Game
{
using System;

public sealed class ExtserversData : Bright.Config.BeanBase 
{
    public ExtserversData(Bright.Serialization.ByteBuf _buf) 
    {
        Index = _buf.ReadInt();
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        Ips = _buf.ReadString();
        // Debug is read with ReadBool, unlike the int and string fields around it.
        Debug = _buf.ReadBool();
        Sid = _buf.ReadString();
    }

    public static ExtserversData DeserializeExtserversData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.ExtserversData(_buf);
    }

    public int Index { get; private set; }
    public string Name { get; private set; }
    public  string Name_l10n_key {get; private set;}
    public string Ips { get; private set; }
    public bool Debug { get; private set; }
    public string Sid { get; private set; }
    
    public const int __ID__ = 5446165;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// The row has no nested entries, so Resolve has nothing to do.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Only Name is translated; Ips and Sid keep their loaded values.
        Name = translator(Name_l10n_key, Name);
    }

    public override string ToString()
    {
        return "{ "
        + "Index:" + Index + ","
        + "Name:" + Name + ","
        + "Ips:" + Ips + ","
        + "Debug:" + Debug + ","
        + "Sid:" + Sid + ","
        + "}";
    }
}

}

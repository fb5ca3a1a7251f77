/*
 * Holds one sign row: Id, Day and Group, followed by two atn lists, Loopgift and Gamegift. Resolve
 * and TranslateText pass through to the entries of both lists, Loopgift first.
 */
namespace cfg.Game
{

public sealed class SignData : Bright.Config.BeanBase 
{
    public const int __ID__ = -1850890877;

    /// <summary>
    /// Day and Group are read right after Id and together form the key the Sign table indexes by.
    /// The two lists come last, each as a count capped at _buf.Size followed by that many atn
    /// entries.
    /// </summary>
    public SignData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Day = _buf.ReadInt();
        Group = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Loopgift = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn __e;  __e = atn.Deserializeatn(_buf);Loopgift.Add(__e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Gamegift = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn __e;  __e = atn.Deserializeatn(_buf);Gamegift.Add(__e);}}
    }

    public static SignData DeserializeSignData(Bright.Serialization.ByteBuf _buf)
    {
        return new SignData(_buf);
    }

    public int Id { get; private set; }
    public int Day { get; private set; }
    public int Group { get; private set; }
    public System.Collections.Generic.List<atn> Loopgift { get; private set; }
    public System.Collections.Generic.List<atn> Gamegift { get; private set; }

    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Null entries are skipped by the null-conditional call; the lists themselves are always
    /// assigned by the constructor.
    /// </summary>
    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e0 in Loopgift) { _e0?.Resolve(_tables); }
        foreach(var _e0 in Gamegift) { _e0?.Resolve(_tables); }
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e0 in Loopgift) { _e0?.TranslateText(translator); }
        foreach(var _e0 in Gamegift) { _e0?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Day:" + Day + ","
        + "Group:" + Group + ","
        + "Loopgift:" + Bright.Common.StringUtil.CollectionToString(Loopgift) + ","
        + "Gamegift:" + Bright.Common.StringUtil.CollectionToString(Gamegift) + ","
        + "}";
    }
}
}

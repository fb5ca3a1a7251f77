/*
 * Reads one LinestoryTimeLineData record: Group, a string Order, NodeIndex, the counted int list
 * Cond, a key/text pair for Name, Img, and a counted list of atn elements in Reward. Resolve and
 * TranslateText both pass their argument to each non-null Reward element. TranslateText also
 * rewrites Name.
 */
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class LinestoryTimeLineData : Bright.Config.BeanBase 
{
    public LinestoryTimeLineData(ByteBuf _buf) 
    {
        // Group is read first and is the key LinestoryTimeLine indexes records by, so it must be
        // unique across the table.
        Group = _buf.ReadInt();
        Order = _buf.ReadString();
        NodeIndex = _buf.ReadInt();
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Cond = new List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Cond.Add(_e);}}
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        Img = _buf.ReadString();
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = atn.Deserializeatn(_buf); Reward.Add(_e);}}
    }

    public static LinestoryTimeLineData DeserializeLinestoryTimeLineData(ByteBuf _buf)
    {
        return new cfg.Game.LinestoryTimeLineData(_buf);
    }

    public int Group { get; private set; }
    public string Order { get; private set; }
    public int NodeIndex { get; private set; }
    public List<int> Cond { get; private set; }
    public string Name { get; private set; }
    public string Name_l10n_key { get; }
    public string Img { get; private set; }
    /// <summary>
    /// The constructor always sets this list, possibly empty, so Resolve and TranslateText iterate
    /// it without checking it for null.
    /// </summary>
    public List<cfg.Game.atn> Reward { get; private set; }
    public const int __ID__ = 564735696;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach (var _e in Reward) { _e?.Resolve(_tables); }
    }

    /// <summary>
    /// Name becomes translator(Name_l10n_key, Name). Img and Order are never translated.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        Name = translator(Name_l10n_key, Name);
        foreach (var _e in Reward) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Group:" + Group + ","
        + "Order:" + Order + ","
        + "NodeIndex:" + NodeIndex + ","
        + "Cond:" + Bright.Common.StringUtil.CollectionToString(Cond) + ","
        + "Name:" + Name + ","
        + "Img:" + Img + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "}";
    }
}

}

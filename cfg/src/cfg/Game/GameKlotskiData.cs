/*
 * Reads one row made of an Id, a single kv value, Start, a list of kv values and Finish, in that
 * buffer order. Resolve and TranslateText forward to Chequer and to each Blockstype element,
 * skipping nulls.
 */
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class GameKlotskiData :  Bright.Config.BeanBase 
{
    public GameKlotskiData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // Chequer is read between Id and Start, so its own reads consume bytes before Start is
        // read.
        Chequer = kv.Deserializekv(_buf);
        Start = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Blockstype = new System.Collections.Generic.List<kv>(n);for(var i = 0 ; i < n ; i++) { kv _e;  _e = kv.Deserializekv(_buf); Blockstype.Add(_e);}}
        Finish = _buf.ReadInt();
    }

    public static GameKlotskiData DeserializeGameKlotskiData(ByteBuf _buf)
    {
        return new Game.GameKlotskiData(_buf);
    }

    public int Id { get; private set; }
    public kv Chequer { get; private set; }
    public int Start { get; private set; }
    public System.Collections.Generic.List<kv> Blockstype { get; private set; }
    public int Finish { get; private set; }

    public const int __ID__ = -634857145;
    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
        Chequer?.Resolve(_tables);
        foreach(var _e in Blockstype) { _e?.Resolve(_tables); }
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        Chequer?.TranslateText(translator);
        foreach(var _e in Blockstype) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Chequer:" + Chequer + ","
        + "Start:" + Start + ","
        + "Blockstype:" + Bright.Common.StringUtil.CollectionToString(Blockstype) + ","
        + "Finish:" + Finish + ","
        + "}";
    }
}
}

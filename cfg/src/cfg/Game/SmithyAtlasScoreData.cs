/*
 * Holds one atlas score row of four ints, read in the order Id, InitLv, EntryNum, Score. Resolve
 * and TranslateText have empty bodies, so the row never changes after construction.
 */
namespace cfg.Game {
public sealed class SmithyAtlasScoreData :  Bright.Config.BeanBase 
{
    public SmithyAtlasScoreData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        InitLv = _buf.ReadInt();
        EntryNum = _buf.ReadInt();
        Score = _buf.ReadInt();
    }

    public static SmithyAtlasScoreData DeserializeSmithyAtlasScoreData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.SmithyAtlasScoreData(_buf);
    }

    public int Id { get; private set; }
    public int InitLv { get; private set; }
    public int EntryNum { get; private set; }
    public int Score { get; private set; }
    public const int __ID__ = -793121789;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    /// <summary>
    /// For example, Id 3, InitLv 1, EntryNum 5 and Score 100 print as "{
    /// Id:3,InitLv:1,EntryNum:5,Score:100,}".
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "InitLv:" + InitLv + ","
        + "EntryNum:" + EntryNum + ","
        + "Score:" + Score + ","
        + "}";
    }
}
}

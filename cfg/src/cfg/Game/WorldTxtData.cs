/*
 * One text row: an Id and a Name, read in that order from a ByteBuf. Resolve and TranslateText are
 * empty, so Name keeps its loaded text even when the table is translated.
 */
namespace cfg.Game
{

public sealed class WorldTxtData :  Bright.Config.BeanBase 
{
    public WorldTxtData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Name = _buf.ReadString();
    }

    public static WorldTxtData DeserializeWorldTxtData(Bright.Serialization.ByteBuf _buf)
    {
        return new WorldTxtData(_buf);
    }

    public int Id { get; private set; }
    public string Name { get; private set; }
   
    /// <summary>
    /// Type id handed back by GetTypeId.
    /// </summary>
    public const int __ID__ = 1455361732;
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
        + "Id:" + Id + ","
        + "Name:" + Name + ","
        + "}";
    }
}
}

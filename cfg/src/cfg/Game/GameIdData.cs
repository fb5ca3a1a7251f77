/*
 * Maps an Id to an EGameType read as an int, and has nothing to resolve or translate.
 */
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class GameIdData :  Bright.Config.BeanBase 
{
    public GameIdData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // The cast keeps any int, including values with no named EGameType member.
        Type = (TEnum.EGameType)_buf.ReadInt();
    }

    public static GameIdData DeserializeGameIdData(ByteBuf _buf)
    {
        return new Game.GameIdData(_buf);
    }

    public int Id { get; private set; }
    public TEnum.EGameType Type { get; private set; }

    public const int __ID__ = 1662075251;
    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        // An Id of 3 gives "{ Id:3,Type:" followed by the enum text and ",}".
        return "{ "
        + "Id:" + Id + ","
        + "Type:" + Type + ","
        + "}";
    }
}
}

/*
 * Holds one win-streak row, read from a ByteBuf in a fixed order: an Id, a localized Name, a
 * single nested reward object Txt and the Winningstreak count. Resolve and TranslateText reach Txt
 * only when it is non-null. TranslateText also replaces Name using its key.
 */
using cfg.Game;

namespace cfg.Game
{
public sealed class ArenaActiveWinData : Bright.Config.BeanBase 
{
    public const int __ID__ = 2135234421;

    public ArenaActiveWinData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // The key is read before the text, and the pair must stay in this order to match the
        // stream.
        Name_l10n_key = _buf.ReadString(); Name = _buf.ReadString();
        // Txt is one object decoded inline rather than a counted list, so the bytes it consumes
        // decide where Winningstreak starts.
        Txt = atn.Deserializeatn(_buf);
        Winningstreak = _buf.ReadInt();
    }

    public static ArenaActiveWinData DeserializeArenaActiveWinData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.ArenaActiveWinData(_buf);
    }

    /// <summary>
    /// Id
    /// </summary>
    public int Id { get; private set; }
    public string Name { get; private set; }
    /// <summary>
    /// This property is get-only and is assigned only in the constructor, so it still holds the key
    /// after translation.
    /// </summary>
    public string Name_l10n_key { get;}
    /// <summary>
    /// 奖励
    /// </summary>
    public atn Txt { get; private set; }
    /// <summary>
    /// 连胜次数
    /// </summary>
    public int Winningstreak { get; private set; }

   public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        Txt?.Resolve(_tables);
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
    // Name becomes whatever the translator returns for the key, with the current Name passed as
    // the second argument.
    Name = translator(Name_l10n_key, Name);
    Txt?.TranslateText(translator);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Name:" + Name + ","
        + "Txt:" + Txt + ","
        + "Winningstreak:" + Winningstreak + ","
        + "}";
    }
}

}

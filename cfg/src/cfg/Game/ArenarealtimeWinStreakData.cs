/*
 * Reads one win-streak row: Id, a localization key with default Name text, WinStreakScore, and
 * Winningstreak. The row has no nested beans, so Resolve is empty. TranslateText only replaces
 * Name. ToString prints every field except the key.
 */
namespace cfg.Game
{
public sealed class ArenarealtimeWinStreakData : Bright.Config.BeanBase 
{
    public ArenarealtimeWinStreakData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // The key comes before the default Name text in the stream, and reversing these two reads
        // would swap them.
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        WinStreakScore = _buf.ReadInt();
        Winningstreak = _buf.ReadInt();
    }

    public static ArenarealtimeWinStreakData DeserializeArenarealtimeWinStreakData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.ArenarealtimeWinStreakData(_buf);
    }

    public int Id { get; private set; }
    public string Name { get; private set; }
    public string Name_l10n_key { get; }
    public int WinStreakScore { get; private set; }
    public int Winningstreak { get; private set; }
   
    public const int __ID__ = 993938542;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator receives the key and the current Name, and its return value becomes the
        // new Name.
        Name = translator(Name_l10n_key, Name);
    }    

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Name:" + Name + ","
        + "WinStreakScore:" + WinStreakScore + ","
        + "Winningstreak:" + Winningstreak + ","
        + "}";
    }
}

}

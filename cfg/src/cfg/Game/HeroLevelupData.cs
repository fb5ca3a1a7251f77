/*
 * Holds one hero level row read from a ByteBuf: the int Level, the int Heroexp, then Hp, Atk and
 * Def as floats. Resolve and TranslateText are empty, since nothing is nested or localized.
 */
namespace cfg.Game
{
/// <summary>
/// 英雄升级表
/// </summary>
public sealed class HeroLevelupData :  Bright.Config.BeanBase 
{
    public HeroLevelupData(Bright.Serialization.ByteBuf _buf) 
    {
        Level = _buf.ReadInt();
        Heroexp = _buf.ReadInt();
        // The three stats are read as floats, unlike the two ints before them, and their order
        // must match the stream.
        Hp = _buf.ReadFloat();
        Atk = _buf.ReadFloat();
        Def = _buf.ReadFloat();
    }

    public static HeroLevelupData DeserializeHeroLevelupData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.HeroLevelupData(_buf);
    }

    public int Level { get; private set; }
    public int Heroexp { get; private set; }
    public float Hp { get; private set; }
    public float Atk { get; private set; }
    public float Def { get; private set; }

   /// <summary>
   /// GetTypeId returns this fixed constant for every HeroLevelupData.
   /// </summary>
   public const int __ID__ = 783449875;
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
        + "Level:" + Level + ","
        + "Heroexp:" + Heroexp + ","
        + "Hp:" + Hp + ","
        + "Atk:" + Atk + ","
        + "Def:" + Def + ","
        + "}";
    }
}
}

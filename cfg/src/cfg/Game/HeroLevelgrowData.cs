/*
 * Holds one row of hero growth coefficients read from a ByteBuf: a string Id, fifteen int stats,
 * then four growth values. The constructor's read order is the binary layout, so changing it
 * misreads every later field. Resolve and TranslateText are empty because no field is nested or
 * localized.
 */
namespace cfg.Game
{
/// <summary>
/// 英雄成长系数
/// </summary>
public sealed class HeroLevelgrowData :  Bright.Config.BeanBase 
{
    public HeroLevelgrowData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadString();
        // Hp through Suckblood are fifteen consecutive ints, stored as read without scaling.
        Hp = _buf.ReadInt();
        Atk = _buf.ReadInt();
        Def = _buf.ReadInt();
        Speed = _buf.ReadInt();
        Cri = _buf.ReadInt();
        Cridam = _buf.ReadInt();
        Effhit = _buf.ReadInt();
        Effre = _buf.ReadInt();
        Losthold = _buf.ReadInt();
        Understand = _buf.ReadInt();
        Damre = _buf.ReadInt();
        Causedam = _buf.ReadInt();
        Treadd = _buf.ReadInt();
        Betreadd = _buf.ReadInt();
        Suckblood = _buf.ReadInt();
        // Hpgrow, Atkgrow and Defgrow are floats, but Speedgrow is read with ReadInt. The stream
        // therefore holds an int in that slot, and the property is typed int to match.
        Hpgrow = _buf.ReadFloat();
        Atkgrow = _buf.ReadFloat();
        Defgrow = _buf.ReadFloat();
        Speedgrow = _buf.ReadInt();
    }

    public static HeroLevelgrowData DeserializeHeroLevelgrowData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.HeroLevelgrowData(_buf);
    }

    public string Id { get; private set; }
    public int Hp { get; private set; }
    public int Atk { get; private set; }
    public int Def { get; private set; }
    public int Speed { get; private set; }
    public int Cri { get; private set; }
    public int Cridam { get; private set; }
    public int Effhit { get; private set; }
    public int Effre { get; private set; }
    public int Losthold { get; private set; }
    public int Understand { get; private set; }
    public int Damre { get; private set; }
    public int Causedam { get; private set; }
    public int Treadd { get; private set; }
    public int Betreadd { get; private set; }
    public int Suckblood { get; private set; }
    public float Hpgrow { get; private set; }
    public float Atkgrow { get; private set; }
    public float Defgrow { get; private set; }
    public int Speedgrow { get; private set; }

   /// <summary>
   /// GetTypeId returns this fixed constant for every HeroLevelgrowData.
   /// </summary>
   public const int __ID__ = 1376496907;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
    }

    /// <summary>
    /// Prints all twenty fields in the order they are read.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Hp:" + Hp + ","
        + "Atk:" + Atk + ","
        + "Def:" + Def + ","
        + "Speed:" + Speed + ","
        + "Cri:" + Cri + ","
        + "Cridam:" + Cridam + ","
        + "Effhit:" + Effhit + ","
        + "Effre:" + Effre + ","
        + "Losthold:" + Losthold + ","
        + "Understand:" + Understand + ","
        + "Damre:" + Damre + ","
        + "Causedam:" + Causedam + ","
        + "Treadd:" + Treadd + ","
        + "Betreadd:" + Betreadd + ","
        + "Suckblood:" + Suckblood + ","
        + "Hpgrow:" + Hpgrow + ","
        + "Atkgrow:" + Atkgrow + ","
        + "Defgrow:" + Defgrow + ","
        + "Speedgrow:" + Speedgrow + ","
        + "}";
    }
}
}

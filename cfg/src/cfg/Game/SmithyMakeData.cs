/*
 * Reads one row from a ByteBuf in this order: MakeTake, a localized MakeText with its key, and
 * Probability. TranslateText is the only step that changes the row afterwards, swapping MakeText
 * for the translator's result.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class SmithyMakeData :  Bright.Config.BeanBase
{
    public SmithyMakeData(ByteBuf _buf) 
    {
        MakeTake = _buf.ReadInt();
        MakeText_l10n_key = _buf.ReadString();
        MakeText = _buf.ReadString();
        // Probability is stored as the raw int read; no range is enforced here.
        Probability = _buf.ReadInt();
    }

    public static SmithyMakeData DeserializeSmithyMakeData(ByteBuf _buf)
    {
        return new SmithyMakeData(_buf);
    }

    public int MakeTake { get; private set; }
    public string MakeText { get; private set; }
    public string MakeText_l10n_key { get; }
    public int Probability { get; private set; }
   
    public const int __ID__ = -1032815830;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Empty because no field of this row holds entries to resolve.
    /// </summary>
    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        MakeText = translator(MakeText_l10n_key, MakeText);
    }

    public override string ToString()
    {
        // For MakeTake 3, text "a" and Probability 10, this returns "{
        // MakeTake:3,MakeText:a,Probability:10,}".
        return "{ "
        + "MakeTake:" + MakeTake + ","
        + "MakeText:" + MakeText + ","
        + "Probability:" + Probability + ","
        + "}";
    }
}

}

/*
 * Decodes one row of two ints from a ByteBuf, TdLv then Exp, an order that must match the
 * writer's. With no beans or text, Resolve and TranslateText do nothing.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;



namespace cfg.TD
{
	
public sealed class TDLvData : Bright.Config.BeanBase 
{
    public TDLvData(ByteBuf _buf) 
    {
        TdLv = _buf.ReadInt();
        Exp = _buf.ReadInt();
    }

    public static TDLvData DeserializeTDLvData(ByteBuf _buf)
    {
        return new TD.TDLvData(_buf);
    }
    public const int __ID__ = 648422720;
    public override int GetTypeId() => __ID__;
    public int TdLv { get; private set; }
    public int Exp { get; private set; }

    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        // Yields "{ TdLv:3,Exp:120,}" for a TdLv of 3 and an Exp of 120.
        return "{ "
        + "TdLv:" + TdLv + ","
        + "Exp:" + Exp + ","
        + "}";
    }
}

} // end of namespace cfg.TD

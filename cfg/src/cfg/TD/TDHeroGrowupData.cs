/*
 * Decodes one growth row from a ByteBuf: five ints and then a Need list of atn entries, in that
 * fixed order. Resolve and TranslateText act only on Need.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;



namespace cfg.TD
{
	
public sealed class TDHeroGrowupData : Bright.Config.BeanBase 
{
    public TDHeroGrowupData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // Here Job is a plain int and is not cast to an enum, so any stored value is kept as it
        // is.
        Job = _buf.ReadInt();
        Lv = _buf.ReadInt();
        Hp = _buf.ReadInt();
        // The Need list read after Atk caps its stored count at _buf.Size, so a stored 2 with a
        // Size of 1 gives one atn.
        Atk = _buf.ReadInt();
        { int __n1 = System.Math.Min(_buf.ReadSize(), _buf.Size); Need = new List<cfg.Game.atn>(__n1); for(var __i1 = 0 ; __i1 < __n1 ; __i1++) { cfg.Game.atn __e1;  __e1 = cfg.Game.atn.Deserializeatn(_buf);  Need.Add(__e1);}}
    }

    public static TDHeroGrowupData DeserializeTDHeroGrowupData(ByteBuf _buf)
    {
        return new TD.TDHeroGrowupData(_buf);
    }
    public const int __ID__ = -1790183618;
    public override int GetTypeId() => __ID__;
    public int Id { get; private set; }
    public int Job { get; private set; }
    public int Lv { get; private set; }
    public int Hp { get; private set; }
    public int Atk { get; private set; }
    public List<cfg.Game.atn> Need { get; private set; }

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in Need) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // There are no text fields of its own, so only the non-null Need entries receive the
        // translator.
        foreach(var _e in Need) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Job:" + Job + ","
        + "Lv:" + Lv + ","
        + "Hp:" + Hp + ","
        + "Atk:" + Atk + ","
        + "Need:" + Bright.Common.StringUtil.CollectionToString(Need) + ","
        + "}";
    }
}

} // end of namespace cfg.TD

/*
 * Reads one record: a star value cast from an int, followed by a list of atn entries that
 * atn.Deserializeatn reads one by one. Resolve and TranslateText hold no text of their own and
 * only pass through to every non-null entry in Need.
 */
namespace cfg.Game {

using System;
using Bright.Serialization;
using System.Collections.Generic;



public sealed class PuggsyRecruitData : Bright.Config.BeanBase 
{
    public PuggsyRecruitData(ByteBuf _buf) 
    {
        // The cast accepts any int, including one that matches no named EHeroStar member.
        Star = (cfg.TEnum.EHeroStar)_buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Need = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf);  Need.Add(_e0); }}
    }

    public static PuggsyRecruitData DeserializePuggsyRecruitData(ByteBuf _buf)
    {
        return new cfg.Game.PuggsyRecruitData(_buf);
    }

    /// <summary>
    /// 英雄星级
    /// </summary>
    public cfg.TEnum.EHeroStar Star { get; private set; }

    /// <summary>
    /// 雇佣所需英雄
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Need { get; private set; }
    
    public const int __ID__ = -648363711;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        // The null-conditional call skips null entries, and Need itself is never null because the
        // constructor always creates it.
        foreach(var _e in Need) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Need) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Star:" + Star + ","
        + "Need:" + Bright.Common.StringUtil.CollectionToString(Need) + ","
        + "}";
    }
}

}

/*
 * Reads one record: a MakeId that PuggsyStar keys on, three localizable texts each with its key,
 * an image string, four ints and a Drop list of atn entries. The constructor reads them in one
 * fixed order that must match the writer. TranslateText replaces the three texts and then forwards
 * to each Drop entry; Resolve forwards to the Drop entries only.
 */
namespace cfg.Game {

using System;
using Bright.Serialization;
using System.Collections.Generic;



public sealed class PuggsyStarData : Bright.Config.BeanBase 
{
    public PuggsyStarData(ByteBuf _buf) 
    {
        MakeId = _buf.ReadInt();
        // Each text's key comes right before its text, then Png, Star, Score, Fire and Value are
        // read, then Drop. The Drop count is capped at _buf.Size, so a stored count of 4 reads
        // four entries, but a count above Size reads only Size of them.
        MakeTitle_l10n_key = _buf.ReadString(); MakeTitle = _buf.ReadString(); MakeText_l10n_key = _buf.ReadString(); MakeText = _buf.ReadString(); ConditionText_l10n_key = _buf.ReadString(); ConditionText = _buf.ReadString(); Png = _buf.ReadString(); Star = _buf.ReadInt(); Score = _buf.ReadInt(); Fire = _buf.ReadInt(); Value = _buf.ReadInt(); {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Drop = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf);  Drop.Add(_e0); }}
    }

    public static PuggsyStarData DeserializePuggsyStarData(ByteBuf _buf)
    {
        return new cfg.Game.PuggsyStarData(_buf);
    }

    /// <summary>
    /// 关联升级的制作 ID
    /// </summary>
    public int MakeId { get; private set; }

    /// <summary>
    /// 标题
    /// </summary>
    public string MakeTitle { get; private set; }
    /// <summary>
    /// Getter-only like the other key properties, so it keeps the value read from the buffer after
    /// translation; ToString leaves all the keys out.
    /// </summary>
    public string MakeTitle_l10n_key { get; }

    /// <summary>
    /// 描述
    /// </summary>
    public string MakeText { get; private set; }
    public string MakeText_l10n_key { get; }

    /// <summary>
    /// 条件文本
    /// </summary>
    public string ConditionText { get; private set; }
    public string ConditionText_l10n_key { get; }

    /// <summary>
    /// 贴图
    /// </summary>
    public string Png { get; private set; }

    /// <summary>
    /// 制作所需材料 - 星
    /// </summary>
    public int Star { get; private set; }

    /// <summary>
    /// 制作所需材料 - 积分
    /// </summary>
    public int Score { get; private set; }

    /// <summary>
    /// 制作所需材料 - 彩虹贝奈
    /// </summary>
    public int Fire { get; private set; }

    /// <summary>
    /// 制作值
    /// </summary>
    public int Value { get; private set; }

    /// <summary>
    /// 制作后可获得的材料 - 掉落物PS玩法Boss-积分-木板
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Drop { get; private set; }
    
    public const int __ID__ = -1122304381;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        // Null Drop entries are skipped; the ints and Png need no resolving.
        foreach(var _e in Drop) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The three texts are translated before the Drop entries, each one becoming
        // translator(key, current text); Png is not touched.
        MakeTitle = translator(MakeTitle_l10n_key, MakeTitle);
        MakeText = translator(MakeText_l10n_key, MakeText);
        ConditionText = translator(ConditionText_l10n_key, ConditionText);
        foreach(var _e in Drop) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "MakeId:" + MakeId + ","
        + "MakeTitle:" + MakeTitle + ","
        + "MakeText:" + MakeText + ","
        + "ConditionText:" + ConditionText + ","
        + "Png:" + Png + ","
        + "Star:" + Star + ","
        + "Score:" + Score + ","
        + "Fire:" + Fire + ","
        + "Value:" + Value + ","
        + "Drop:" + Bright.Common.StringUtil.CollectionToString(Drop) + ","
        + "}";
    }
}

}

/*
 * Holds one score tier row: an id, a localized name with its key, two integers and a grade string,
 * read in that order. It holds no references to resolve, so Resolve does nothing and TranslateText
 * only rewrites the name.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;


public sealed class GuildBossScoreData :  Bright.Config.BeanBase 
{
    public GuildBossScoreData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // The key comes before the text it localizes. Reading them in the other order would swap
        // the two strings.
        ScoreName_l10n_key = _buf.ReadString(); 
        ScoreName = _buf.ReadString();
        Hp = _buf.ReadInt();
        Drop = _buf.ReadInt();
        Grade = _buf.ReadString();
    }

    public static GuildBossScoreData DeserializeGuildBossScoreData(ByteBuf _buf)
    {
        return new cfg.Game.GuildBossScoreData(_buf);
    }

    public int Id { get; private set; }
    public string ScoreName { get; private set; }
    public string ScoreName_l10n_key { get; }
    /// <summary>
    /// 血量倍率
    /// </summary>
    public int Hp { get; private set; }
    /// <summary>
    /// 掉落
    /// </summary>
    public int Drop { get; private set; }
    /// <summary>
    /// 评分等级
    /// </summary>
    public string Grade { get; private set; }
   public const int __ID__ = -1258467656;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator receives the key and the loaded name, and its return value replaces
        // ScoreName. ScoreName_l10n_key has no setter, so it keeps its loaded value.
        ScoreName = translator(ScoreName_l10n_key, ScoreName);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "ScoreName:" + ScoreName + ","
        + "Hp:" + Hp + ","
        + "Drop:" + Drop + ","
        + "Grade:" + Grade + ","
        + "}";
    }
}

}

/*
 * Reads one hero row from a ByteBuf: ints, plain strings, eight localized strings stored as key
 * and text pairs, and three lists. TranslateText replaces the eight localized texts and then
 * passes the translator to each Consume element. Resolve touches only Consume, because Division
 * and Lost hold plain strings and ints. The constructor's order of reads fixes the byte layout, so
 * changing it misreads every later field.
 */
using Bright.Serialization;
using System.Collections.Generic;
using System;



namespace cfg.Game
{
public sealed class ConsumeHeroData :  Bright.Config.BeanBase 
{
    public ConsumeHeroData(ByteBuf _buf) 
    {
        // The key is read as a string, unlike the int ids of the other tables.
        Key = _buf.ReadString();
        Type = _buf.ReadInt();
        Herocolor = _buf.ReadInt();
        Skilldestructiontype = _buf.ReadInt();
            // Each localized field is read as a key followed by its default text. Herotitel is the
            // first of eight such pairs.
            Herotitel_l10n_key = _buf.ReadString();
            Herotitel = _buf.ReadString();
        Hero = _buf.ReadInt();
        Iconimg = _buf.ReadString();
        Img = _buf.ReadString();
            Name_l10n_key = _buf.ReadString();
            Name = _buf.ReadString();
            Intr_l10n_key = _buf.ReadString();
            Intr = _buf.ReadString();
            Skillname_l10n_key = _buf.ReadString();
            Skillname = _buf.ReadString();
            Skilltxt_l10n_key = _buf.ReadString();
            Skilltxt = _buf.ReadString();
            Failtxt_l10n_key = _buf.ReadString();
            Failtxt = _buf.ReadString();
            Disappear_l10n_key = _buf.ReadString();
            Disappear = _buf.ReadString();
            Survival_l10n_key = _buf.ReadString();
            Survival = _buf.ReadString();
        // These four big-skill fields are plain values with no localization key, so TranslateText
        // leaves them as read.
        Bigskillname = _buf.ReadString();
        Bigskillhero = _buf.ReadString();
        Bigskillcolor = _buf.ReadInt();
        // Bigskilleffect is followed by Division (a counted list of strings), Get, Consume (a
        // counted list of atn elements), the four skill ints and Lost (a counted list of ints).
        // Each count is capped by _buf.Size before its elements are read.
        Bigskilleffect = _buf.ReadString();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Division = new System.Collections.Generic.List<string>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { string _e0;  _e0 = _buf.ReadString(); Division.Add(_e0);}}
        Get = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Consume = new System.Collections.Generic.List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); Consume.Add(_e0);}}
        // These four ints are read as they are, and nothing here checks their range.
        Skilltype = _buf.ReadInt();
        Skillload = _buf.ReadInt();
        Skilleffect = _buf.ReadInt();
        Skillvalue = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Lost = new System.Collections.Generic.List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); Lost.Add(_e0);}}
    }

    public static ConsumeHeroData DeserializeConsumeHeroData(ByteBuf _buf)
    {
        return new ConsumeHeroData(_buf);
    }

    /// <summary>
    /// 时分秒的key值
    /// </summary>
    public string Key { get; private set; }
    /// <summary>
    /// 类型  1时 2分 3秒
    /// </summary>
    public int Type { get; private set; }
    /// <summary>
    /// 1英雄 2炮筒 3尾炮
    /// </summary>
    public int Herocolor { get; private set; }
    /// <summary>
    /// 技能清除方式  0无  1全屏清除 2只秒杀命中战士
    /// </summary>
    public int Skilldestructiontype { get; private set; }
    /// <summary>
    /// 英雄或炮筒的名称
    /// </summary>
    public string Herotitel { get; private set; }
    /// <summary>
    /// Get-only and set once in the constructor. It keeps the lookup key after Herotitel has been
    /// replaced.
    /// </summary>
    public string Herotitel_l10n_key { get; }
    /// <summary>
    /// 英雄或炮筒的图片id
    /// </summary>
    public int Hero { get; private set; }
    /// <summary>
    /// 飞途客系列皮肤icon
    /// </summary>
    public string Iconimg { get; private set; }
    /// <summary>
    /// 时间显示中 时分秒的UI图显示
    /// </summary>
    public string Img { get; private set; }
    /// <summary>
    /// 技能名称
    /// </summary>
    public string Name { get; private set; }
    public string Name_l10n_key { get; }
    /// <summary>
    /// 技能介绍描述
    /// </summary>
    public string Intr { get; private set; }
    public string Intr_l10n_key { get; }
    /// <summary>
    /// 飞途客系列皮肤名称
    /// </summary>
    public string Skillname { get; private set; }
    public string Skillname_l10n_key { get; }
    /// <summary>
    /// 飞途客检测到时漂浮文字
    /// </summary>
    public string Skilltxt { get; private set; }
    public string Skilltxt_l10n_key { get; }
    /// <summary>
    /// 飞途客未能检测到爆炸时漂浮文字
    /// </summary>
    public string Failtxt { get; private set; }
    public string Failtxt_l10n_key { get; }
    /// <summary>
    /// 飞途客使用后的漂浮文字
    /// </summary>
    public string Disappear { get; private set; }
    public string Disappear_l10n_key { get; }
    /// <summary>
    /// 飞途客检测时未爆炸未检测时的漂浮文字
    /// </summary>
    public string Survival { get; private set; }
    public string Survival_l10n_key { get; }
    /// <summary>
    /// 彩蛋技 私有，如果是游戏中不存在的技能需要在行内单独写，如玩家能力转换或兑换奖励
    /// </summary>
    public string Bigskillname { get; private set; }
    /// <summary>
    /// 彩蛋技 描述的飞机名称
    /// </summary>
    public string Bigskillhero { get; private set; }
    /// <summary>
    /// 彩蛋技 描述颜色
    /// </summary>
    public int Bigskillcolor { get; private set; }
    /// <summary>
    /// 彩蛋技效果
    /// </summary>
    public string Bigskilleffect { get; private set; }
    /// <summary>
    /// 玩家使用了技能后的漂浮文字
    /// </summary>
    public System.Collections.Generic.List<string> Division { get; private set; }
    /// <summary>
    /// 期望玩家使用技能的类型 0基础 1冰冻 2弹射 3全屏炸弹 4隐身 5激光 6能量炮 7超级激光 8超级引爆 9超级增幅 10反杀激光 11反杀能量弹 12反杀弹射
    /// </summary>
    public int Get { get; private set; }
    /// <summary>
    /// Consume is the only field whose elements Resolve and TranslateText visit.
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Consume { get; private set; }
    /// <summary>
    /// 1技能牌 2奖池 3皮肤
    /// </summary>
    public int Skilltype { get; private set; }
    /// <summary>
    /// 技能装填时间
    /// </summary>
    public int Skillload { get; private set; }
    /// <summary>
    /// 技能持续生效时间
    /// </summary>
    public int Skilleffect { get; private set; }
    /// <summary>
    /// 技能装填值 共100
    /// </summary>
    public int Skillvalue { get; private set; }
    /// <summary>
    /// 背包容纳上限 0表示无上限
    /// </summary>
    public System.Collections.Generic.List<int> Lost { get; private set; }
   
    public const int __ID__ = 187972836;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        // The ?. skips null elements. Division and Lost are not visited, because their elements
        // are plain values.
        foreach(var _e0 in Consume) { _e0?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    // Each line passes a key and the current text, and the result replaces the text. Calling this
    // twice looks up the same keys again, with the translated text as the second argument.
    Herotitel = translator(Herotitel_l10n_key, Herotitel);
    Name = translator(Name_l10n_key, Name);
    Intr = translator(Intr_l10n_key, Intr);
    Skillname = translator(Skillname_l10n_key, Skillname);
    Skilltxt = translator(Skilltxt_l10n_key, Skilltxt);
    Failtxt = translator(Failtxt_l10n_key, Failtxt);
    Disappear = translator(Disappear_l10n_key, Disappear);
    Survival = translator(Survival_l10n_key, Survival);
        // The Consume elements are translated after the row's own strings.
        foreach(var _e0 in Consume) { _e0?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // Prints every field in read order, lists through CollectionToString, with a comma after
        // each field.
        return "{ "
        + "Key:" + Key + ","
        + "Type:" + Type + ","
        + "Herocolor:" + Herocolor + ","
        + "Skilldestructiontype:" + Skilldestructiontype + ","
        + "Herotitel:" + Herotitel + ","
        + "Hero:" + Hero + ","
        + "Iconimg:" + Iconimg + ","
        + "Img:" + Img + ","
        + "Name:" + Name + ","
        + "Intr:" + Intr + ","
        + "Skillname:" + Skillname + ","
        + "Skilltxt:" + Skilltxt + ","
        + "Failtxt:" + Failtxt + ","
        + "Disappear:" + Disappear + ","
        + "Survival:" + Survival + ","
        + "Bigskillname:" + Bigskillname + ","
        + "Bigskillhero:" + Bigskillhero + ","
        + "Bigskillcolor:" + Bigskillcolor + ","
        + "Bigskilleffect:" + Bigskilleffect + ","
        + "Division:" + Bright.Common.StringUtil.CollectionToString(Division) + ","
        + "Get:" + Get + ","
        + "Consume:" + Bright.Common.StringUtil.CollectionToString(Consume) + ","
        + "Skilltype:" + Skilltype + ","
        + "Skillload:" + Skillload + ","
        + "Skilleffect:" + Skilleffect + ","
        + "Skillvalue:" + Skillvalue + ","
        + "Lost:" + Bright.Common.StringUtil.CollectionToString(Lost) + ","
        + "}";
    }
}

}

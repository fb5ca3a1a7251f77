/*
 * Holds one hero definition read field by field from a ByteBuf. It covers enums for star, faction,
 * race, job and similar attributes, model and display settings, seven skill ids, cost lists and
 * several localized strings. The constructor's read order is the binary layout and must match it
 * exactly. Afterwards, Resolve forwards the tables dictionary to the atn entries in Herofrag and
 * Expitem. TranslateText replaces Name, Intr, Txt and Herointr with translated text while keeping
 * their keys.
 */
namespace cfg.Game
{
/// <summary>
/// 英雄数据
/// </summary>
public sealed class HeroData :  Bright.Config.BeanBase 
{
    public HeroData(Bright.Serialization.ByteBuf _buf) 
    {
        // In the stream, each localized string comes right after its key, for example
        // Name_l10n_key then Name, and Intr_l10n_key then Intr.
        Hid = _buf.ReadString();
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        // These seven enum casts do not validate the int, so a value outside the defined members
        // is kept as an unnamed enum value rather than rejected.
        Star = (cfg.TEnum.EHeroStar)_buf.ReadInt();
        Color = (cfg.TEnum.EColor)_buf.ReadInt();
        Race = (cfg.TEnum.ERace)_buf.ReadInt();
        Job = (cfg.TEnum.EJob)_buf.ReadInt();
        Type = (cfg.TEnum.EHeroType)_buf.ReadInt();
        Ip = (cfg.TEnum.EHeroIp)_buf.ReadInt();
        Sd = (cfg.TEnum.ESex)_buf.ReadInt();
        // Handbook is read with ReadBool, so the 0 and 1 in its summary map to false and true.
        Handbook = _buf.ReadBool();
        Prefab = _buf.ReadString();
        Rotation = _buf.ReadString();
        // Scale follows as a size-prefixed list of floats. Like every list here, its element count
        // is the smaller of the prefix and _buf.Size, so a prefix of 3 with a larger Size reads
        // exactly 3 floats.
        Revolve = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Scale = new System.Collections.Generic.List<float>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { float __v0;   __v0 = _buf.ReadFloat();  Scale.Add(__v0);}}
        Icon = _buf.ReadString();
        // Tujing follows as a capped list of ints.
        Vocal = _buf.ReadString();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Tujing = new System.Collections.Generic.List<int>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __v0;   __v0 = _buf.ReadInt();  Tujing.Add(__v0);}}
        Detailwindow = _buf.ReadString();
        Intr_l10n_key = _buf.ReadString();
        Intr = _buf.ReadString();
        Events = _buf.ReadString();
        // Effectstay follows as a capped list of strings.
        Cite = _buf.ReadString();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Effectstay = new System.Collections.Generic.List<string>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { string __v0;   __v0 = _buf.ReadString();  Effectstay.Add(__v0);}}
        // Hpspace is a System.Numerics.Vector3, which is a struct, so readers of the property get
        // a copy.
        Hpspace = _buf.ReadVector3();
        Capskillrule = _buf.ReadInt();
        // Skill through Skill6 are seven consecutive ints. Capskillrule, read just before them, is
        // a separate int.
        Skill = _buf.ReadInt();
        Skill1 = _buf.ReadInt();
        Skill2 = _buf.ReadInt();
        Skill3 = _buf.ReadInt();
        Skill4 = _buf.ReadInt();
        Skill5 = _buf.ReadInt();
        Skill6 = _buf.ReadInt();
        Txt_l10n_key = _buf.ReadString();
        Txt = _buf.ReadString();
        Enteranivalue = _buf.ReadInt();
        // Equiprcom follows as a capped list of ints.
        Camerainterval = _buf.ReadFloat();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Equiprcom = new System.Collections.Generic.List<int>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __v0;   __v0 = _buf.ReadInt();  Equiprcom.Add(__v0);}}
        Angle = _buf.ReadInt();
        Deviation = _buf.ReadInt();
        // Herofrag follows as a capped list of atn entries, and then Herofragnum is read as a
        // separate int.
        Show = (cfg.TEnum.EHeroShowType)_buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Herofrag = new System.Collections.Generic.List<cfg.Game.atn>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { cfg.Game.atn __v0;   __v0 = cfg.Game.atn.Deserializeatn(_buf);  Herofrag.Add(__v0);}}
        // Next come Heroskillup as a capped string list and Expitem as a capped atn list, both
        // before Expitemnum.
        Herofragnum = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Heroskillup = new System.Collections.Generic.List<string>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { string __v0;   __v0 = _buf.ReadString();  Heroskillup.Add(__v0);}}
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Expitem = new System.Collections.Generic.List<cfg.Game.atn>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { cfg.Game.atn __v0;   __v0 = cfg.Game.atn.Deserializeatn(_buf);  Expitem.Add(__v0);}}
        Expitemnum = _buf.ReadInt();
        Herointr_l10n_key = _buf.ReadString();
        Herointr = _buf.ReadString();
        // Engraving is the last field read, so it ends this row in the stream.
        Engraving = _buf.ReadBool();
    }

    public static HeroData DeserializeHeroData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.HeroData(_buf);
    }

    public string Hid { get; private set; }
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; private set; }
    /// <summary>
    /// This get-only key is set once in the constructor. TranslateText uses it as the lookup key
    /// for Name.
    /// </summary>
    public string Name_l10n_key { get; }
    /// <summary>
    /// 星级
    /// </summary>
    public cfg.TEnum.EHeroStar Star { get; private set; }
    /// <summary>
    /// 阵营
    /// </summary>
    public cfg.TEnum.EColor Color { get; private set; }
    /// <summary>
    /// 种族
    /// </summary>
    public cfg.TEnum.ERace Race { get; private set; }
    /// <summary>
    /// 职业
    /// </summary>
    public cfg.TEnum.EJob Job { get; private set; }
    /// <summary>
    /// 属性
    /// </summary>
    public cfg.TEnum.EHeroType Type { get; private set; }
    /// <summary>
    /// IP
    /// </summary>
    public cfg.TEnum.EHeroIp Ip { get; private set; }
    /// <summary>
    /// 性别
    /// </summary>
    public cfg.TEnum.ESex Sd { get; private set; }
    /// <summary>
    /// 是否展示（0：不展示 1：展示）
    /// </summary>
    public bool Handbook { get; private set; }
    /// <summary>
    /// 模型替换
    /// </summary>
    public string Prefab { get; private set; }
    /// <summary>
    /// 模型根节点旋转
    /// </summary>
    public string Rotation { get; private set; }
    /// <summary>
    /// 首次公转角度
    /// </summary>
    public int Revolve { get; private set; }
    /// <summary>
    /// 模型缩放
    /// </summary>
    public System.Collections.Generic.List<float> Scale { get; private set; }
    /// <summary>
    /// 头像图标
    /// </summary>
    public string Icon { get; private set; }
    /// <summary>
    /// 英雄台词语音
    /// </summary>
    public string Vocal { get; private set; }
    /// <summary>
    /// 图鉴奖励
    /// </summary>
    public System.Collections.Generic.List<int> Tujing { get; private set; }
    /// <summary>
    /// 详情窗口替换
    /// </summary>
    public string Detailwindow { get; private set; }
    /// <summary>
    /// 简介
    /// </summary>
    public string Intr { get; private set; }
    /// <summary>
    /// This key is passed to the translator for Intr.
    /// </summary>
    public string Intr_l10n_key { get; }
    /// <summary>
    /// 亲密事件id
    /// </summary>
    public string Events { get; private set; }
    /// <summary>
    /// 引用
    /// </summary>
    public string Cite { get; private set; }
    /// <summary>
    /// 驻场特效列表
    /// </summary>
    public System.Collections.Generic.List<string> Effectstay { get; private set; }
    /// <summary>
    /// 血条位置
    /// </summary>
    public System.Numerics.Vector3 Hpspace { get; private set; }
    /// <summary>
    /// 技能释放序列
    /// </summary>
    public int Capskillrule { get; private set; }
    /// <summary>
    /// 普通攻击
    /// </summary>
    public int Skill { get; private set; }
    /// <summary>
    /// 技能1
    /// </summary>
    public int Skill1 { get; private set; }
    /// <summary>
    /// 技能2
    /// </summary>
    public int Skill2 { get; private set; }
    /// <summary>
    /// 技能3
    /// </summary>
    public int Skill3 { get; private set; }
    /// <summary>
    /// 技能4
    /// </summary>
    public int Skill4 { get; private set; }
    /// <summary>
    /// 技能5
    /// </summary>
    public int Skill5 { get; private set; }
    /// <summary>
    /// 技能6
    /// </summary>
    public int Skill6 { get; private set; }
    /// <summary>
    /// 台词
    /// </summary>
    public string Txt { get; private set; }
    /// <summary>
    /// This key is passed to the translator for Txt.
    /// </summary>
    public string Txt_l10n_key { get; }
    /// <summary>
    /// 入场动画数值
    /// </summary>
    public int Enteranivalue { get; private set; }
    /// <summary>
    /// 镜头偏移（预留）
    /// </summary>
    public float Camerainterval { get; private set; }
    /// <summary>
    /// Equiprcom is read as a capped list of ints, between Camerainterval and Angle.
    /// </summary>
    public System.Collections.Generic.List<int> Equiprcom { get; private set; }
    /// <summary>
    /// 模型初始朝向
    /// </summary>
    public int Angle { get; private set; }
    /// <summary>
    /// 固定方向（1：跟随屏幕 2：固定 3：水平 4：垂直 5：跟随敌人方）
    /// </summary>
    public int Deviation { get; private set; }
    /// <summary>
    /// 英雄隐藏规则（0：显示 1：隐藏）
    /// </summary>
    public cfg.TEnum.EHeroShowType Show { get; private set; }
    /// <summary>
    /// 进阶消耗碎片
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Herofrag { get; private set; }
    /// <summary>
    /// 进阶消耗的碎片数量
    /// </summary>
    public int Herofragnum { get; private set; }
    /// <summary>
    /// 技能升级消耗经验丹
    /// </summary>
    public System.Collections.Generic.List<string> Heroskillup { get; private set; }
    /// <summary>
    /// 升级消耗的经验丹
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Expitem { get; private set; }
    /// <summary>
    /// 升级消耗的经验丹数量
    /// </summary>
    public int Expitemnum { get; private set; }
    /// <summary>
    /// TranslateText replaces this text using Herointr_l10n_key, which the constructor reads just
    /// before it.
    /// </summary>
    public string Herointr { get; private set; }
    public string Herointr_l10n_key { get; }
    /// <summary>
    /// 可镌刻铭文
    /// </summary>
    public bool Engraving { get; private set; }

   /// <summary>
   /// GetTypeId returns this fixed constant for every HeroData.
   /// </summary>
   public const int __ID__ = 1513828672;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Only Herofrag and Expitem hold nested beans, so they are the only fields resolved. Null
    /// elements are skipped.
    /// </summary>
    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e in Herofrag) { _e?.Resolve(_tables); }
        foreach(var _e in Expitem) { _e?.Resolve(_tables); }
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // Each translator call gets the key and the current text, and its return value replaces
        // the text. A translator that returns its second argument therefore leaves the text
        // unchanged.
        Name = translator(Name_l10n_key, Name);
        Intr = translator(Intr_l10n_key, Intr);
        Txt = translator(Txt_l10n_key, Txt);
        // Nested atn entries translate themselves, and null entries are skipped.
        foreach(var _e in Herofrag) { _e?.TranslateText(translator); }
        foreach(var _e in Expitem) { _e?.TranslateText(translator); }
        Herointr = translator(Herointr_l10n_key, Herointr);
    }

    /// <summary>
    /// Lists are formatted with StringUtil.CollectionToString, and the four l10n keys are not
    /// printed.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Hid:" + Hid + ","
        + "Name:" + Name + ","
        + "Star:" + Star + ","
        + "Color:" + Color + ","
        + "Race:" + Race + ","
        + "Job:" + Job + ","
        + "Type:" + Type + ","
        + "Ip:" + Ip + ","
        + "Sd:" + Sd + ","
        + "Handbook:" + Handbook + ","
        + "Prefab:" + Prefab + ","
        + "Rotation:" + Rotation + ","
        + "Revolve:" + Revolve + ","
        + "Scale:" + Bright.Common.StringUtil.CollectionToString(Scale) + ","
        + "Icon:" + Icon + ","
        + "Vocal:" + Vocal + ","
        + "Tujing:" + Bright.Common.StringUtil.CollectionToString(Tujing) + ","
        + "Detailwindow:" + Detailwindow + ","
        + "Intr:" + Intr + ","
        + "Events:" + Events + ","
        + "Cite:" + Cite + ","
        + "Effectstay:" + Bright.Common.StringUtil.CollectionToString(Effectstay) + ","
        + "Hpspace:" + Hpspace + ","
        + "Capskillrule:" + Capskillrule + ","
        + "Skill:" + Skill + ","
        + "Skill1:" + Skill1 + ","
        + "Skill2:" + Skill2 + ","
        + "Skill3:" + Skill3 + ","
        + "Skill4:" + Skill4 + ","
        + "Skill5:" + Skill5 + ","
        + "Skill6:" + Skill6 + ","
        + "Txt:" + Txt + ","
        + "Enteranivalue:" + Enteranivalue + ","
        + "Camerainterval:" + Camerainterval + ","
        + "Equiprcom:" + Bright.Common.StringUtil.CollectionToString(Equiprcom) + ","
        + "Angle:" + Angle + ","
        + "Deviation:" + Deviation + ","
        + "Show:" + Show + ","
        + "Herofrag:" + Bright.Common.StringUtil.CollectionToString(Herofrag) + ","
        + "Herofragnum:" + Herofragnum + ","
        + "Heroskillup:" + Bright.Common.StringUtil.CollectionToString(Heroskillup) + ","
        + "Expitem:" + Bright.Common.StringUtil.CollectionToString(Expitem) + ","
        + "Expitemnum:" + Expitemnum + ","
        + "Herointr:" + Herointr + ","
        + "Engraving:" + Engraving + ","
        + "}";
    }
}
}

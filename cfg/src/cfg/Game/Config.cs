/*
 * Loads game configuration tables from a Bright ByteBuf: an enchant shop, equipment, equipment
 * atlases, equipment attributes, two attribute libraries and equipment composition. Each table
 * class reads a row count and then deserializes that many rows in sequence. It keeps the rows in a
 * list and indexes them in a dictionary, either by one field or by a tuple of two fields, and its
 * lookups either throw or return null on a miss. Every row constructor reads its fields in a fixed
 * order that must match the byte layout, because each read advances the same buffer. After
 * loading, Resolve passes one shared table dictionary down to nested values, and TranslateText
 * replaces text fields in place using their stored keys, so a row reached through the list or
 * through the dictionary shows the same changes.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;
using System.Text.Json;



namespace cfg.Game
{
/// <summary>
/// 附魔商店
/// </summary>
public class EnchantShop 
{
    /// <summary>
    /// Index from Buynum to row, holding the same row objects as _dataList rather than copies.
    /// </summary>
    private readonly Dictionary<int, EnchantShopData> _dataMap;
    private readonly List<EnchantShopData> _dataList;
    
    /// <summary>
    /// Reads a size prefix and then that many rows; a prefix of zero leaves both collections empty.
    /// </summary>
    public EnchantShop(ByteBuf _buf) 
    {
        _dataMap = new Dictionary<int, EnchantShopData>();
        _dataList = new List<EnchantShopData>();
        
        // Rows are read strictly one after another, because each row consumes its bytes from the
        // shared buffer and the next row starts where the previous one ended.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = EnchantShopData.DeserializeEnchantShopData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws ArgumentException when a Buynum repeats, so one duplicate key
            // aborts loading of the whole table.
            _dataMap.Add(_v.Buynum, _v);
        }
    }

    /// <summary>
    /// Returns the internal dictionary itself, so changes made through it also affect Get,
    /// GetOrDefault and the indexer.
    /// </summary>
    public Dictionary<int, EnchantShopData> DataMap => _dataMap;
    public List<EnchantShopData> DataList => _dataList;

    /// <summary>
    /// Tolerates a miss: GetOrDefault(7) on a table without Buynum 7 returns null instead of
    /// throwing.
    /// </summary>
    public EnchantShopData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    /// <summary>
    /// Get and the indexer both go through _Get and throw on a missing key.
    /// </summary>
    public EnchantShopData Get(int key) => _Get(key);
    public EnchantShopData this[int key] => _Get(key);

    /// <summary>
    /// Passes the same table dictionary to every row in list order; each row handles its own nested
    /// values.
    /// </summary>
    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    /// <summary>
    /// The translator takes a text key and the current text and returns the replacement; each row
    /// applies it to its own fields.
    /// </summary>
    public void TranslateText(Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    private EnchantShopData _Get(int key)
    {
        // Throws KeyNotFoundException with a message such as "EnchantShop --->7". On a hit, the
        // ContainsKey check and the indexer make two lookups.
        if(!_dataMap.ContainsKey(key)) throw new KeyNotFoundException($"EnchantShop --->{key}");
        return _dataMap[key];
    }
}


/// <summary>
/// 附魔商店
/// </summary>
public sealed class EnchantShopData :  Bright.Config.BeanBase 
{
    public EnchantShopData(ByteBuf _buf) 
    {
        // Buynum is read first, then a count-prefixed list of atn values for Need. The count is
        // clamped to _buf.Size: a prefix of 3 with Size 40 reads three elements, while a prefix of
        // 500 with Size 40 runs the loop only 40 times and caps the list's initial capacity at 40.
        Buynum = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Need = new List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf);Need.Add(_e0);}}
    }

    /// <summary>
    /// Static factory used by the table loop; it simply runs the constructor.
    /// </summary>
    public static EnchantShopData DeserializeEnchantShopData(ByteBuf _buf)
    {
        return new Game.EnchantShopData(_buf);
    }

	/// <summary>
    /// 购买数量
    /// </summary>
    public int Buynum { get; private set; }
	/// <summary>
	/// The constructor always creates Need, though it may be empty, so Resolve and TranslateText
	/// iterate it without a null check; each element is still guarded with ?.
	/// </summary>
	public List<cfg.Game.atn> Need { get; private set; }

    /// <summary>
    /// Type identifier constant returned by GetTypeId.
    /// </summary>
    public const int __ID__ = 1535577405;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        // Resolves each non-null element of Need against the shared table dictionary.
        foreach(var _e in Need) { _e?.Resolve(_tables); }
    }

    public void TranslateText(Func<string, string, string> translator)
    {
        foreach(var _e in Need) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Builds a debug string such as "{ Buynum:3,Need:...,}". Every field is followed by a comma,
    /// including the last, and Need is formatted by StringUtil.CollectionToString.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Buynum:" + Buynum + ","
        + "Need:" + Bright.Common.StringUtil.CollectionToString(Need) + ","
        + "}";
    }
}

/// <summary>
/// 装备
/// </summary>
public class Equip 
{
    /// <summary>
    /// Rows are indexed by their string Id. The default string comparer makes lookups ordinal and
    /// case-sensitive.
    /// </summary>
    private readonly Dictionary<string, EquipData> _dataMap;
    private readonly List<EquipData> _dataList;
    
    /// <summary>
    /// Uses the same loading pattern as the enchant shop table: a size prefix, then each row is
    /// appended to the list before it is added to the dictionary, and a repeated Id throws
    /// ArgumentException.
    /// </summary>
    public Equip(ByteBuf _buf) 
    {
        _dataMap = new Dictionary<string, EquipData>();
        _dataList = new List<EquipData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = EquipData.DeserializeEquipData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<string, EquipData> DataMap => _dataMap;
    public List<EquipData> DataList => _dataList;

    /// <summary>
    /// Returns null when no row has this exact Id.
    /// </summary>
    public EquipData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public EquipData Get(string key) => _Get(key);
    /// <summary>
    /// Throws KeyNotFoundException on a missing Id, just as Get does.
    /// </summary>
    public EquipData this[string key] => _Get(key);

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    private EquipData _Get(string key)
    {
        // The exception message embeds the requested Id after "Equip --->".
        if(!_dataMap.ContainsKey(key)) throw new KeyNotFoundException($"Equip --->{key}");
        return _dataMap[key];
    }
}


/// <summary>
/// 装备套装图鉴
/// </summary>
public class EquipAtlas 
{
    /// <summary>
    /// There is no single-field index here; rows are reached through the list or through the
    /// two-part key below.
    /// </summary>
    private readonly List<EquipAtlasData> _dataList;
    /// <summary>
    /// Keyed by the pair (AtlasId, InitLv); it is assigned in the constructor once every row has
    /// been read.
    /// </summary>
    private Dictionary<(string,int), EquipAtlasData> _dataMapUnion;
    
    public EquipAtlas(ByteBuf _buf) 
    {
        _dataList = new List<EquipAtlasData>();
        
        // All rows are read first and the composite index is built in a second pass, so a
        // duplicate (AtlasId, InitLv) pair throws only after the whole table has been consumed
        // from the buffer.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = EquipAtlasData.DeserializeEquipAtlasData(_buf);
            _dataList.Add(_v);
        }
        _dataMapUnion = new Dictionary<(string,int), EquipAtlasData>();
        foreach(var _v in _dataList)
        {
            _dataMapUnion.Add((_v.AtlasId, _v.InitLv), _v);
        }
    }

    public List<EquipAtlasData> DataList => _dataList;

    /// <summary>
    /// The only keyed lookup for this table, and it never throws: a missing pair returns null. Both
    /// parts must match, so the same AtlasId at a different InitLv is a separate entry.
    /// </summary>
    public EquipAtlasData Get(string atlas_id, int initLv) => _dataMapUnion.TryGetValue((atlas_id, initLv), out var v) ? v : null;

    /// <summary>
    /// Resolves every row in list order with the same table dictionary.
    /// </summary>
    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }
}


/// <summary>
/// 装备套装图鉴
/// </summary>
public sealed class EquipAtlasData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Reads Id first, then the equipment type as an int, then each translatable text as its key
    /// followed by its default text.
    /// </summary>
    public EquipAtlasData(ByteBuf _buf) 
    {
        Id = _buf.ReadString();
        // The enum cast does not check its range, so an int with no named EEquipType member is
        // kept as it is; Pos, Job, Race and Color below are read the same way.
        EquipId = (cfg.TEnum.EEquipType)_buf.ReadInt();
        // The key is read before the text; swapping these two reads would put the key into Name.
        Name_l10n_key = _buf.ReadString();Name = _buf.ReadString();
        AtlasId = _buf.ReadString();
        Suittype = _buf.ReadInt();
        Suitintr_l10n_key = _buf.ReadString();Suitintr = _buf.ReadString();
        Pos = (cfg.TEnum.EEquipPos)_buf.ReadInt();
        Job = (cfg.TEnum.EJob)_buf.ReadInt();
        Race = (cfg.TEnum.ERace)_buf.ReadInt();
        InitLv = _buf.ReadInt();
        Color = (cfg.TEnum.EColor)_buf.ReadInt();
        Effects = _buf.ReadString();
        // Leadlibrary is followed by two count-prefixed int lists, Addattrnum and then
        // Addattrnump, each clamped to _buf.Size like every list in this file.
        Leadlibrary = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Addattrnum = new List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt();Addattrnum.Add(_e0);}}
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Addattrnump = new List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt();Addattrnump.Add(_e0);}}
        Addlibrary = _buf.ReadInt();
        Ico = _buf.ReadString();
        // UseSkip is followed by the Sale and SmithySale lists of atn values, which use the same
        // clamped count loop.
        UseSkip = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Sale = new List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf);Sale.Add(_e0);}}
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);SmithySale = new List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf);SmithySale.Add(_e0);}}
        // Salecoef is read as a float, the only non-integer number in this row.
        Salecoef = _buf.ReadFloat();
        // EngravingBonus comes before the EngravingNeed and ResetNeed lists, which end the row, so
        // the next row starts right after the last ResetNeed element.
        EngravingBonus = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);EngravingNeed = new List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf);EngravingNeed.Add(_e0);}}
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);ResetNeed = new List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf);ResetNeed.Add(_e0);}}
    }

    public static EquipAtlasData DeserializeEquipAtlasData(ByteBuf _buf)
    {
        return new Game.EquipAtlasData(_buf);
    }

	/// <summary>
    /// 唯一标识
    /// </summary>
    public string Id { get; private set; }
	/// <summary>
    /// 装备类型
    /// </summary>
    public cfg.TEnum.EEquipType EquipId { get; private set; }
	/// <summary>
    /// 名称
    /// </summary>
    public string Name { get; private set; }
    /// <summary>
    /// Get-only and set once in the constructor; TranslateText reads it as the lookup key but never
    /// changes it, so repeated translation uses the same key each time.
    /// </summary>
    public string Name_l10n_key { get; }
	/// <summary>
    /// 图谱ID
    /// </summary>
    public string AtlasId { get; private set; }
	/// <summary>
    /// 图谱卡槽
    /// </summary>
    public int Suittype { get; private set; }
	/// <summary>
    /// 说明
    /// </summary>
    public string Suitintr { get; private set; }
    /// <summary>
    /// Translation key for Suitintr, fixed at construction just like Name_l10n_key.
    /// </summary>
    public string Suitintr_l10n_key { get; }
	/// <summary>
    /// 部位
    /// </summary>
    public cfg.TEnum.EEquipPos Pos { get; private set; }
	public cfg.TEnum.EJob Job { get; private set; }
	/// <summary>
    /// 种族
    /// </summary>
    public cfg.TEnum.ERace Race { get; private set; }
	/// <summary>
    /// 等级
    /// </summary>
    public int InitLv { get; private set; }
	/// <summary>
    /// 品质
    /// </summary>
    public cfg.TEnum.EColor Color { get; private set; }
	/// <summary>
    /// 特效
    /// </summary>
    public string Effects { get; private set; }
	/// <summary>
    /// 额外属性库
    /// </summary>
    public int Leadlibrary { get; private set; }
	/// <summary>
    /// 额外属性池
    /// </summary>
    public List<int> Addattrnum { get; private set; }
	/// <summary>
    /// 额外属性数量
    /// </summary>
    public List<int> Addattrnump { get; private set; }
	/// <summary>
    /// 额外属性库
    /// </summary>
    public int Addlibrary { get; private set; }
	/// <summary>
    /// 图标
    /// </summary>
    public string Ico { get; private set; }
	/// <summary>
    /// 跳转类型
    /// </summary>
    public int UseSkip { get; private set; }
	/// <summary>
    /// 出售获得材料
    /// </summary>
    public List<cfg.Game.atn> Sale { get; private set; }
	/// <summary>
    /// 铁匠铺出售
    /// </summary>
    public List<cfg.Game.atn> SmithySale { get; private set; }
	/// <summary>
    /// 装备分解产出概率系数
    /// </summary>
    public float Salecoef { get; private set; }
	/// <summary>
    /// 铭文日志加成
    /// </summary>
    public int EngravingBonus { get; private set; }
	/// <summary>
    /// 铭文所需材料
    /// </summary>
    public List<cfg.Game.atn> EngravingNeed { get; private set; }
	/// <summary>
    /// 刷新所需材料
    /// </summary>
    public List<cfg.Game.atn> ResetNeed { get; private set; }

    /// <summary>
    /// Type identifier constant returned by GetTypeId.
    /// </summary>
    public const int __ID__ = 1427510785;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Resolves the four atn lists in a fixed order. The constructor creates all four, so none of
    /// the lists is null here.
    /// </summary>
    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in Sale) { _e?.Resolve(_tables); }
        foreach(var _e in SmithySale) { _e?.Resolve(_tables); }
        foreach(var _e in EngravingNeed) { _e?.Resolve(_tables); }
        foreach(var _e in ResetNeed) { _e?.Resolve(_tables); }
    }

    /// <summary>
    /// Name and Suitintr are replaced by the translator's result for their keys, with the current
    /// text passed as the second argument. After a first call, that second argument is already the
    /// translated text.
    /// </summary>
    public void TranslateText(Func<string, string, string> translator)
    {
        Name = translator(Name_l10n_key, Name);
        Suitintr = translator(Suitintr_l10n_key, Suitintr);
        foreach(var _e in Sale) { _e?.TranslateText(translator); }
        foreach(var _e in SmithySale) { _e?.TranslateText(translator); }
        foreach(var _e in EngravingNeed) { _e?.TranslateText(translator); }
        foreach(var _e in ResetNeed) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Prints every field except the two translation keys; list fields go through
    /// StringUtil.CollectionToString.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "EquipId:" + EquipId + ","
        + "Name:" + Name + ","
        + "AtlasId:" + AtlasId + ","
        + "Suittype:" + Suittype + ","
        + "Suitintr:" + Suitintr + ","
        + "Pos:" + Pos + ","
        + "Job:" + Job + ","
        + "Race:" + Race + ","
        + "InitLv:" + InitLv + ","
        + "Color:" + Color + ","
        + "Effects:" + Effects + ","
        + "Leadlibrary:" + Leadlibrary + ","
        + "Addattrnum:" + Bright.Common.StringUtil.CollectionToString(Addattrnum) + ","
        + "Addattrnump:" + Bright.Common.StringUtil.CollectionToString(Addattrnump) + ","
        + "Addlibrary:" + Addlibrary + ","
        + "Ico:" + Ico + ","
        + "UseSkip:" + UseSkip + ","
        + "Sale:" + Bright.Common.StringUtil.CollectionToString(Sale) + ","
        + "SmithySale:" + Bright.Common.StringUtil.CollectionToString(SmithySale) + ","
        + "Salecoef:" + Salecoef + ","
        + "EngravingBonus:" + EngravingBonus + ","
        + "EngravingNeed:" + Bright.Common.StringUtil.CollectionToString(EngravingNeed) + ","
        + "ResetNeed:" + Bright.Common.StringUtil.CollectionToString(ResetNeed) + ","
        + "}";
    }
}

/// <summary>
/// 装备属性
/// </summary>
public class EquipAttribute 
{
    /// <summary>
    /// Rows are indexed by their int Key field.
    /// </summary>
    private readonly Dictionary<int, EquipAttributeData> _dataMap;
    private readonly List<EquipAttributeData> _dataList;
    
    /// <summary>
    /// A size prefix followed by that many rows; a repeated Key throws ArgumentException during
    /// loading.
    /// </summary>
    public EquipAttribute(ByteBuf _buf) 
    {
        _dataMap = new Dictionary<int, EquipAttributeData>();
        _dataList = new List<EquipAttributeData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = EquipAttributeData.DeserializeEquipAttributeData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Key, _v);
        }
    }

    public Dictionary<int, EquipAttributeData> DataMap => _dataMap;
    public List<EquipAttributeData> DataList => _dataList;

    /// <summary>
    /// Returns null on a missing Key instead of throwing.
    /// </summary>
    public EquipAttributeData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public EquipAttributeData Get(int key) => _Get(key);
    public EquipAttributeData this[int key] => _Get(key);

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    private EquipAttributeData _Get(int key)
    {
        // Throws KeyNotFoundException with a message such as "EquipAttribute --->12".
        if(!_dataMap.ContainsKey(key)) throw new KeyNotFoundException($"EquipAttribute --->{key}");
        return _dataMap[key];
    }
}


/// <summary>
/// 装备属性
/// </summary>
public sealed class EquipAttributeData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Reads Key and SkillId, then two key/text pairs for the descriptions, and finally a
    /// count-prefixed list of strings for SkillParameter.
    /// </summary>
    public EquipAttributeData(ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        SkillId = _buf.ReadInt();
        // Each description's translation key is read right before its default text.
        AttributeText_l10n_key = _buf.ReadString();AttributeText = _buf.ReadString();
        AttributeTextNovalue_l10n_key = _buf.ReadString();AttributeTextNovalue = _buf.ReadString();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);SkillParameter = new List<string>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { string _e0;  _e0 = _buf.ReadString();SkillParameter.Add(_e0);}}
    }

    public static EquipAttributeData DeserializeEquipAttributeData(ByteBuf _buf)
    {
        return new Game.EquipAttributeData(_buf);
    }

	/// <summary>
    /// 角色属性key
    /// </summary>
    public int Key { get; private set; }
	/// <summary>
    /// 技能Id
    /// </summary>
    public int SkillId { get; private set; }
	/// <summary>
    /// 描述1
    /// </summary>
    public string AttributeText { get; private set; }
    /// <summary>
    /// Read-only key used by TranslateText to look up AttributeText.
    /// </summary>
    public string AttributeText_l10n_key { get; }
	/// <summary>
    /// 描述2
    /// </summary>
    public string AttributeTextNovalue { get; private set; }
    /// <summary>
    /// Read-only key used by TranslateText to look up AttributeTextNovalue.
    /// </summary>
    public string AttributeTextNovalue_l10n_key { get; }
	/// <summary>
    /// 技能参数
    /// </summary>
    public List<string> SkillParameter { get; private set; }

    public const int __ID__ = 1950061970;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Empty, because this row holds only ints, strings and a string list.
    /// </summary>
    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Only the two description texts are translated; the SkillParameter strings stay unchanged.
    /// </summary>
    public void TranslateText(Func<string, string, string> translator)
    {
        AttributeText = translator(AttributeText_l10n_key, AttributeText);
        AttributeTextNovalue = translator(AttributeTextNovalue_l10n_key, AttributeTextNovalue);
    }

    /// <summary>
    /// Lists every field except the translation keys, with a comma after each one.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "SkillId:" + SkillId + ","
        + "AttributeText:" + AttributeText + ","
        + "AttributeTextNovalue:" + AttributeTextNovalue + ","
        + "SkillParameter:" + Bright.Common.StringUtil.CollectionToString(SkillParameter) + ","
        + "}";
    }
}

/// <summary>
/// 装备库（插表 Server）
/// </summary>
public class EquipAttrlibrary 
{
    private readonly List<EquipAttrlibraryData> _dataList;
    /// <summary>
    /// Keyed by the pair (Libraryid, Attrkey).
    /// </summary>
    private Dictionary<(int,string), EquipAttrlibraryData> _dataMapUnion;
    
    /// <summary>
    /// Rows are read first and indexed in a second pass, so a repeated (Libraryid, Attrkey) pair
    /// throws only after the whole table has been read.
    /// </summary>
    public EquipAttrlibrary(ByteBuf _buf) 
    {
        _dataList = new List<EquipAttrlibraryData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = EquipAttrlibraryData.DeserializeEquipAttrlibraryData(_buf);
            _dataList.Add(_v);
        }
        _dataMapUnion = new Dictionary<(int,string), EquipAttrlibraryData>();
        foreach(var _v in _dataList)
        {
            // Key is read but not used for indexing, so two rows with the same Key but different
            // pairs are both kept, while rows with equal pairs make Add throw.
            _dataMapUnion.Add((_v.Libraryid, _v.Attrkey), _v);
        }
    }

    public List<EquipAttrlibraryData> DataList => _dataList;

    /// <summary>
    /// Returns null on a miss; Attrkey must match exactly, including case.
    /// </summary>
    public EquipAttrlibraryData Get(int libraryid, string attrkey) => _dataMapUnion.TryGetValue((libraryid, attrkey), out var v) ? v : null;

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }
}


/// <summary>
/// 装备库（插表 Server）
/// </summary>
public sealed class EquipAttrlibraryData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Reads six ints and one string in a fixed order (Key, Libraryid, Attrkey, Attrvar,
    /// AttrvarCorrect, Probability), then a count-prefixed int list for Addition.
    /// </summary>
    public EquipAttrlibraryData(ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        Libraryid = _buf.ReadInt();
        Attrkey = _buf.ReadString();
        Attrvar = _buf.ReadInt();
        AttrvarCorrect = _buf.ReadInt();
        Probability = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Addition = new List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt();Addition.Add(_e0);}}
    }

    public static EquipAttrlibraryData DeserializeEquipAttrlibraryData(ByteBuf _buf)
    {
        return new Game.EquipAttrlibraryData(_buf);
    }

	/// <summary>
    /// 顺序
    /// </summary>
    public int Key { get; private set; }
	/// <summary>
    /// 库ID
    /// </summary>
    public int Libraryid { get; private set; }
	/// <summary>
    /// 属性类型
    /// </summary>
    public string Attrkey { get; private set; }
	/// <summary>
    /// 属性值
    /// </summary>
    public int Attrvar { get; private set; }
	/// <summary>
    /// 属性修正
    /// </summary>
    public int AttrvarCorrect { get; private set; }
	/// <summary>
    /// 概率
    /// </summary>
    public int Probability { get; private set; }
	/// <summary>
    /// 附加属性
    /// </summary>
    public List<int> Addition { get; private set; }

    public const int __ID__ = 1806205600;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Empty, because the row holds only ints, a string and an int list.
    /// </summary>
    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Empty, because this row has no translation keys.
    /// </summary>
    public void TranslateText(Func<string, string, string> translator)
    {
    }

    /// <summary>
    /// Prints every field in read order; Addition goes through StringUtil.CollectionToString.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Libraryid:" + Libraryid + ","
        + "Attrkey:" + Attrkey + ","
        + "Attrvar:" + Attrvar + ","
        + "AttrvarCorrect:" + AttrvarCorrect + ","
        + "Probability:" + Probability + ","
        + "Addition:" + Bright.Common.StringUtil.CollectionToString(Addition) + ","
        + "}";
    }
}

/// <summary>
/// 装备库（插表 Server）
/// </summary>
public class EquipAttrlibraryS 
{
    /// <summary>
    /// Unlike the composite index above, this table indexes rows by their single Key field, so rows
    /// that share a Libraryid stay separate entries.
    /// </summary>
    private readonly Dictionary<int, EquipAttrlibrarySData> _dataMap;
    private readonly List<EquipAttrlibrarySData> _dataList;
    
    /// <summary>
    /// A repeated Key throws ArgumentException while the rows are loading.
    /// </summary>
    public EquipAttrlibraryS(ByteBuf _buf) 
    {
        _dataMap = new Dictionary<int, EquipAttrlibrarySData>();
        _dataList = new List<EquipAttrlibrarySData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = EquipAttrlibrarySData.DeserializeEquipAttrlibrarySData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Key, _v);
        }
    }

    public Dictionary<int, EquipAttrlibrarySData> DataMap => _dataMap;
    public List<EquipAttrlibrarySData> DataList => _dataList;

    /// <summary>
    /// Returns null when no row has this Key.
    /// </summary>
    public EquipAttrlibrarySData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public EquipAttrlibrarySData Get(int key) => _Get(key);
    public EquipAttrlibrarySData this[int key] => _Get(key);

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    private EquipAttrlibrarySData _Get(int key)
    {
        // Throws KeyNotFoundException with a message such as "EquipAttrlibraryS --->4".
        if(!_dataMap.ContainsKey(key)) throw new KeyNotFoundException($"EquipAttrlibraryS --->{key}");
        return _dataMap[key];
    }
}


/// <summary>
/// 装备库（插表 Server）
/// </summary>
public sealed class EquipAttrlibrarySData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Reads the same way as EquipAttrlibraryData up to Libraryid; then, instead of a string and an
    /// int, it reads an atr value and an int Skill.
    /// </summary>
    public EquipAttrlibrarySData(ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        Libraryid = _buf.ReadInt();
        // Attr consumes however many bytes atr.Deserializeatr reads, and Skill is read immediately
        // after it.
        Attr = cfg.Game.atr.Deserializeatr(_buf);
        Skill = _buf.ReadInt();
        AttrvarCorrect = _buf.ReadInt();
        Probability = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Addition = new List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt();Addition.Add(_e0);}}
    }

    public static EquipAttrlibrarySData DeserializeEquipAttrlibrarySData(ByteBuf _buf)
    {
        return new Game.EquipAttrlibrarySData(_buf);
    }

	/// <summary>
    /// 顺序
    /// </summary>
    public int Key { get; private set; }
	/// <summary>
    /// 库ID
    /// </summary>
    public int Libraryid { get; private set; }
	/// <summary>
    /// 角色属性
    /// </summary>
    public cfg.Game.atr Attr { get; private set; }
	/// <summary>
    /// 技能ID
    /// </summary>
    public int Skill { get; private set; }
	/// <summary>
    /// 属性修正
    /// </summary>
    public int AttrvarCorrect { get; private set; }
	/// <summary>
    /// 概率
    /// </summary>
    public int Probability { get; private set; }
	/// <summary>
    /// 附加属性
    /// </summary>
    public List<int> Addition { get; private set; }

    /// <summary>
    /// Type identifier constant returned by GetTypeId.
    /// </summary>
    public const int __ID__ = 170770055;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        // A null Attr is skipped by the ?. operator.
        Attr?.Resolve(_tables);
    }

    /// <summary>
    /// Translation is left to Attr; this row has no text of its own.
    /// </summary>
    public void TranslateText(Func<string, string, string> translator)
    {
        Attr?.TranslateText(translator);
    }

    /// <summary>
    /// Attr is printed through its own ToString inside the concatenation.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Libraryid:" + Libraryid + ","
        + "Attr:" + Attr + ","
        + "Skill:" + Skill + ","
        + "AttrvarCorrect:" + AttrvarCorrect + ","
        + "Probability:" + Probability + ","
        + "Addition:" + Bright.Common.StringUtil.CollectionToString(Addition) + ","
        + "}";
    }
}

/// <summary>
/// 装备合成
/// </summary>
public class EquipCompose 
{
    private readonly List<EquipComposeData> _dataList;
    /// <summary>
    /// Keyed by the pair (Suittype, Star), where Star is an EColor value.
    /// </summary>
    private Dictionary<(int,cfg.TEnum.EColor), EquipComposeData> _dataMapUnion;
    
    /// <summary>
    /// Rows are read in full first and then indexed, so a duplicate (Suittype, Star) pair throws
    /// only after every row has been read.
    /// </summary>
    public EquipCompose(ByteBuf _buf) 
    {
        _dataList = new List<EquipComposeData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = EquipComposeData.DeserializeEquipComposeData(_buf);
            _dataList.Add(_v);
        }
        _dataMapUnion = new Dictionary<(int,cfg.TEnum.EColor), EquipComposeData>();
        foreach(var _v in _dataList)
        {
            _dataMapUnion.Add((_v.Suittype, _v.Star), _v);
        }
    }

    public List<EquipComposeData> DataList => _dataList;

    /// <summary>
    /// Returns null on a miss; because Star is an enum cast from an int, any int value cast to
    /// EColor works as part of the key.
    /// </summary>
    public EquipComposeData Get(int suittype, cfg.TEnum.EColor star) => _dataMapUnion.TryGetValue((suittype, star), out var v) ? v : null;

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }
}


/// <summary>
/// 装备合成
/// </summary>
public sealed class EquipComposeData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Reads Key, Suittype and Star, then the Skillintr key followed by its text, the Need list,
    /// Ico, the Equip string list and the Probability int list.
    /// </summary>
    public EquipComposeData(ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        Suittype = _buf.ReadInt();
        // Star is cast without a range check, so undefined EColor values are kept as read.
        Star = (cfg.TEnum.EColor)_buf.ReadInt();
        Skillintr_l10n_key = _buf.ReadString();Skillintr = _buf.ReadString();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Need = new List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf);Need.Add(_e0);}}
        // Ico sits between the Need list and the Equip list in the byte stream, so every element
        // count before it must be read correctly for it to line up.
        Ico = _buf.ReadString();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Equip = new List<string>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { string _e0;  _e0 = _buf.ReadString();Equip.Add(_e0);}}
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Probability = new List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt();Probability.Add(_e0);}}
    }

    public static EquipComposeData DeserializeEquipComposeData(ByteBuf _buf)
    {
        return new Game.EquipComposeData(_buf);
    }

	/// <summary>
    /// 唯一标识
    /// </summary>
    public int Key { get; private set; }
	/// <summary>
    /// 卡槽
    /// </summary>
    public int Suittype { get; private set; }
	/// <summary>
    /// 最终品级
    /// </summary>
    public cfg.TEnum.EColor Star { get; private set; }
	/// <summary>
    /// 图谱说明
    /// </summary>
    public string Skillintr { get; private set; }
    public string Skillintr_l10n_key { get; }
	/// <summary>
    /// 消耗类型
    /// </summary>
    public List<cfg.Game.atn> Need { get; private set; }
	/// <summary>
    /// 图标
    /// </summary>
    public string Ico { get; private set; }
	/// <summary>
    /// 装备携带技能
    /// </summary>
    public List<string> Equip { get; private set; }
	/// <summary>
	/// Probability has its own count prefix, separate from Equip's, so the two lists can differ in
	/// length.
	/// </summary>
	public List<int> Probability { get; private set; }

    /// <summary>
    /// Type identifier constant returned by GetTypeId.
    /// </summary>
    public const int __ID__ = -210350968;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Only Need holds nested values; Equip and Probability are plain strings and ints.
    /// </summary>
    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in Need) { _e?.Resolve(_tables); }
    }

    /// <summary>
    /// Skillintr is replaced by the translator's result for its key before the Need elements are
    /// translated.
    /// </summary>
    public void TranslateText(Func<string, string, string> translator)
    {
        Skillintr = translator(Skillintr_l10n_key, Skillintr);
        foreach(var _e in Need) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Prints every field except Skillintr_l10n_key, with a comma after each one.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Suittype:" + Suittype + ","
        + "Star:" + Star + ","
        + "Skillintr:" + Skillintr + ","
        + "Need:" + Bright.Common.StringUtil.CollectionToString(Need) + ","
        + "Ico:" + Ico + ","
        + "Equip:" + Bright.Common.StringUtil.CollectionToString(Equip) + ","
        + "Probability:" + Bright.Common.StringUtil.CollectionToString(Probability) + ","
        + "}";
    }
}

}

/*
 * Loads game configuration tables and their row types from a Bright ByteBuf. Each table class
 * reads a row count, builds that many rows through the row type's static Deserialize method, and
 * keeps them both in a list in read order and in a dictionary keyed by one row field; Circulate is
 * keyed by a pair of fields instead. After loading, callers run Resolve with a string-keyed
 * dictionary and TranslateText with a translator; tables forward each call to every row in list
 * order, and rows forward it to nested values. Every row reads its fields in a fixed sequence, so
 * that sequence must match the byte layout.
 */
namespace cfg.Game
{
/// <summary>
/// Row with a kv value, several int lists, two localized texts and a Consume list. Only Stagedetail
/// and Stageskill change after construction, through TranslateText; their _l10n_key partners stay
/// as read.
/// </summary>
public sealed class CatchbugStageData : Bright.Config.BeanBase 
{
    /// <summary>
    /// Fixed type id returned by GetTypeId; do not decode or change it.
    /// </summary>
    public const int __ID__ = -494646541;
    /// <summary>
    /// Consumes the buffer strictly in this order. Adding, removing or reordering a read shifts
    /// every later field and misreads all data after it, including the next rows of any table that
    /// reads these rows back to back.
    /// </summary>
    public CatchbugStageData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // kv's own static reader consumes its bytes here, before Stagetime is read.
        Cardnum = kv.Deserializekv(_buf);
        // Four int lists follow Stagetime. Each has a count prefix that is clamped with Math.Min
        // to _buf.Size, which is read after the count because C# evaluates arguments left to
        // right; a count of 4 with a Size of 2 gives a capacity of 2 and two reads. A count of 0
        // leaves an empty list, never null.
        Stagetime = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Skill = new System.Collections.Generic.List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); Skill.Add(_e0);}}
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Skilltime = new System.Collections.Generic.List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); Skilltime.Add(_e0);}}
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Deducttime = new System.Collections.Generic.List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); Deducttime.Add(_e0);}}
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Rewardtime = new System.Collections.Generic.List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); Rewardtime.Add(_e0);}}
        // Each localized text is stored as its key followed by its default text, so the key is
        // read first.
        Stagedetail_l10n_key = _buf.ReadString();
        Stagedetail = _buf.ReadString();
        Stageskill_l10n_key = _buf.ReadString();
        Stageskill = _buf.ReadString();
        // Points comes before Consume, the last list, whose elements are read by atn's static
        // reader using the same clamped count.
        Points = _buf.ReadInt();
        {int n1 = System.Math.Min(_buf.ReadSize(), _buf.Size);Consume = new System.Collections.Generic.List<cfg.Game.atn>(n1);for(var i1 = 0 ; i1 < n1 ; i1++) { cfg.Game.atn _e1;  _e1 = cfg.Game.atn.Deserializeatn(_buf); Consume.Add(_e1);}}
    }

    /// <summary>
    /// Forwards to the constructor and adds no checks of its own.
    /// </summary>
    public static CatchbugStageData DeserializeCatchbugStageData(Bright.Serialization.ByteBuf _buf)
    {
        return new CatchbugStageData(_buf);
    }

    /// <summary>
    /// 阶段
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 兔子卡牌数量配置的ID
    /// </summary>
    public cfg.Game.kv Cardnum { get; private set; }
    /// <summary>
    /// 阶段答题剩余时间
    /// </summary>
    public int Stagetime { get; private set; }
    /// <summary>
    /// 出现的技能池
    /// </summary>
    public System.Collections.Generic.List<int> Skill { get; private set; }
    /// <summary>
    /// 变色兔子技能剩余时间
    /// </summary>
    public System.Collections.Generic.List<int> Skilltime { get; private set; }
    /// <summary>
    /// 捣蛋兔子技能剩余时间
    /// </summary>
    public System.Collections.Generic.List<int> Deducttime { get; private set; }
    /// <summary>
    /// 幸运倍率兔子技能剩余时间
    /// </summary>
    public System.Collections.Generic.List<int> Rewardtime { get; private set; }
    /// <summary>
    /// 阶段说明
    /// </summary>
    public string Stagedetail { get; private set; }
    /// <summary>
    /// Get-only, so only the constructor sets it; TranslateText passes it as the lookup key while
    /// Stagedetail holds the text that is replaced.
    /// </summary>
    public string Stagedetail_l10n_key { get; }
    /// <summary>
    /// 阶段解锁内容
    /// </summary>
    public string Stageskill { get; private set; }
    /// <summary>
    /// Lookup key for Stageskill, fixed after construction just like Stagedetail_l10n_key.
    /// </summary>
    public string Stageskill_l10n_key { get; }
    /// <summary>
    /// 阶段获得积分
    /// </summary>
    public int Points { get; private set; }
    /// <summary>
    /// 再次挑战消耗
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Consume { get; private set; }
   
    /// <summary>
    /// Returns the class constant, so every instance of this type reports the same id.
    /// </summary>
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Passes _tables to Cardnum only when it is not null and to each non-null Consume element. The
    /// constructor always assigns a new Consume list, so the loop does not check the list itself
    /// for null.
    /// </summary>
    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        Cardnum?.Resolve(_tables);
        foreach(var _e in Consume) { _e?.Resolve(_tables); }
    }

    /// <summary>
    /// The translator gets (key, current text) and its result replaces the text. A second call
    /// passes the already translated text as the second argument with the same key. Nested values
    /// are translated before and after the two local texts.
    /// </summary>
    public  void TranslateText(System.Func<string, string, string> translator)
    {
        Cardnum?.TranslateText(translator);
        Stagedetail = translator(Stagedetail_l10n_key, Stagedetail);
        Stageskill = translator(Stageskill_l10n_key, Stageskill);
        foreach(var _e in Consume) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Produces text such as "{ Id:1,Cardnum:...,Stagetime:30,...,Consume:...,}", with a comma
    /// after every field including the last. Lists go through CollectionToString, a null Cardnum
    /// adds nothing because string concatenation treats null as empty, and the _l10n_key fields are
    /// left out.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Cardnum:" + Cardnum + ","
        + "Stagetime:" + Stagetime + ","
        + "Skill:" + Bright.Common.StringUtil.CollectionToString(Skill) + ","
        + "Skilltime:" + Bright.Common.StringUtil.CollectionToString(Skilltime) + ","
        + "Deducttime:" + Bright.Common.StringUtil.CollectionToString(Deducttime) + ","
        + "Rewardtime:" + Bright.Common.StringUtil.CollectionToString(Rewardtime) + ","
        + "Stagedetail:" + Stagedetail + ","
        + "Stageskill:" + Stageskill + ","
        + "Points:" + Points + ","
        + "Consume:" + Bright.Common.StringUtil.CollectionToString(Consume) + ","
        + "}";
    }
}

}


namespace cfg.Game
{
/// <summary>
/// Table of CatchrabbitData rows, held in file order in _dataList and by Key in _dataMap; both are
/// filled together and not replaced afterwards.
/// </summary>
public class Catchrabbit
{
    /// <summary>
    /// Keys are unique because Dictionary.Add rejects duplicates during load.
    /// </summary>
    private readonly System.Collections.Generic.Dictionary<int, CatchrabbitData> _dataMap;
    private readonly System.Collections.Generic.List<CatchrabbitData> _dataList;
    
    /// <summary>
    /// Reads a row count and then that many rows. A count of zero or less leaves both collections
    /// empty, and a repeated Key makes Add throw ArgumentException, which fails the whole
    /// constructor.
    /// </summary>
    public Catchrabbit(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, CatchrabbitData>();
        _dataList = new System.Collections.Generic.List<CatchrabbitData>();
        
        // This count is not clamped, unlike the lists inside rows, and each pass consumes one full
        // row.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = cfg.Game.CatchrabbitData.DeserializeCatchrabbitData(_buf);
            // The row is appended to the list before the map, so list order matches read order.
            _dataList.Add(_v);
            _dataMap.Add(_v.Key, _v);
        }
    }

    /// <summary>
    /// Returns the dictionary instance itself, not a copy, so Get and callers see the same entries.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, CatchrabbitData> DataMap => _dataMap; 
    public System.Collections.Generic.List<CatchrabbitData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing key instead of throwing.
    /// </summary>
    public CatchrabbitData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    /// <summary>
    /// Get and the indexer both go through _Get, so each throws KeyNotFoundException for a missing
    /// key.
    /// </summary>
    public CatchrabbitData Get(int key) => _Get(key);
    public CatchrabbitData this[int key] => _Get(key);

    /// <summary>
    /// Forwards _tables to each row in list order; rows skip their own null nested values.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    /// <summary>
    /// Forwards the translator to each row in list order, so a row's texts change in place.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    /// <summary>
    /// Checks ContainsKey and then indexes. For a missing key 7 the message reads "Catchrabbit
    /// ---&gt;7".
    /// </summary>
    private CatchrabbitData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Catchrabbit --->" + key.ToString());
        return _dataMap[key];
    }
}

}


namespace cfg.Game
{
/// <summary>
/// Row holding Key, Type and Condition ints plus a Reward list, read in that order.
/// </summary>
public sealed class CatchrabbitData : Bright.Config.BeanBase 
{
    public const int __ID__ = -1864228381;
    public CatchrabbitData(Bright.Serialization.ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        Type = _buf.ReadInt();
        // Condition is followed by the Reward list, whose count is clamped to _buf.Size the same
        // way as in the other rows.
        Condition = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); Reward.Add(_e0);}}
    }

    /// <summary>
    /// Static reader that Catchrabbit calls for each row; it only forwards to the constructor.
    /// </summary>
    public static CatchrabbitData DeserializeCatchrabbitData(Bright.Serialization.ByteBuf _buf)
    {
        return new CatchrabbitData(_buf);
    }

    public int Key { get; private set; }
    public int Type { get; private set; }
    public int Condition { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Reward { get; private set; }
   
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Reward is the only field with nested values, so both Resolve and TranslateText just visit
    /// its non-null elements.
    /// </summary>
    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// For Key 3, Type 1 and Condition 10 the text starts "{ Key:3,Type:1,Condition:10,Reward:",
    /// then the CollectionToString output, then ",}".
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Type:" + Type + ","
        + "Condition:" + Condition + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "}";
    }
}

}


namespace cfg.Game
{
/// <summary>
/// Table of CelebrationData rows keyed by ID, with the same load and lookup rules as the other
/// int-keyed tables.
/// </summary>
public class Celebration
{
    private readonly System.Collections.Generic.Dictionary<int, CelebrationData> _dataMap;
    private readonly System.Collections.Generic.List<CelebrationData> _dataList;
    
    /// <summary>
    /// A repeated ID makes Add throw ArgumentException. A count of zero or less leaves the table
    /// empty.
    /// </summary>
    public Celebration(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, CelebrationData>();
        _dataList = new System.Collections.Generic.List<CelebrationData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = cfg.Game.CelebrationData.DeserializeCelebrationData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.ID, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, CelebrationData> DataMap => _dataMap; 
    public System.Collections.Generic.List<CelebrationData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing ID instead of throwing.
    /// </summary>
    public CelebrationData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public CelebrationData Get(int key) => _Get(key);
    public CelebrationData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    /// <summary>
    /// For a missing key 12 the KeyNotFoundException message reads "Celebration ---&gt;12".
    /// </summary>
    private CelebrationData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Celebration --->" + key.ToString());
        return _dataMap[key];
    }
}

}


namespace cfg.Game
{
/// <summary>
/// Row with two separate int lists, Bosstype and Num. They are read one after the other, and
/// nothing here pairs them or checks that their lengths match.
/// </summary>
public sealed class CelebrationData : Bright.Config.BeanBase 
{
    public const int __ID__ = 5340088;
    /// <summary>
    /// Fields are read as ID, Systemtype, Bosstype, Num, Pic, Days, then the Tipstxt key and text.
    /// </summary>
    public CelebrationData(Bright.Serialization.ByteBuf _buf) 
    {
        ID = _buf.ReadInt();
        Systemtype = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Bosstype = new System.Collections.Generic.List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); Bosstype.Add(_e0);}}
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Num = new System.Collections.Generic.List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); Num.Add(_e0);}}
        // Pic is read as a plain string, and TranslateText does not touch it.
        Pic = _buf.ReadString();
        Days = _buf.ReadInt();
        // The key comes before the default text, matching the other localized fields in this file.
        Tipstxt_l10n_key = _buf.ReadString();
        Tipstxt = _buf.ReadString();
    }

    public static CelebrationData DeserializeCelebrationData(Bright.Serialization.ByteBuf _buf)
    {
        return new CelebrationData(_buf);
    }

    public int ID { get; private set; }
    public int Systemtype { get; private set; }
    public System.Collections.Generic.List<int> Bosstype { get; private set; }
    public System.Collections.Generic.List<int> Num { get; private set; }
    /// <summary>
    /// 图标
    /// </summary>
    public string Pic { get; private set; }
    /// <summary>
    /// 从 开始 持续 天
    /// </summary>
    public int Days { get; private set; }
    /// <summary>
    /// 提示文字
    /// </summary>
    public string Tipstxt { get; private set; }
    public string Tipstxt_l10n_key { get; }
   
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Has no nested values, so the body is empty, yet Celebration still calls it for every row.
    /// </summary>
    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        
    }

    /// <summary>
    /// Only Tipstxt is translated, using its fixed key.
    /// </summary>
    public  void TranslateText(System.Func<string, string, string> translator)
    {
        Tipstxt = translator(Tipstxt_l10n_key, Tipstxt);
    }

    /// <summary>
    /// Leaves out Tipstxt_l10n_key and ends with a trailing comma before the closing brace.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "ID:" + ID + ","
        + "Systemtype:" + Systemtype + ","
        + "Bosstype:" + Bright.Common.StringUtil.CollectionToString(Bosstype) + ","
        + "Num:" + Bright.Common.StringUtil.CollectionToString(Num) + ","
        + "Pic:" + Pic + ","
        + "Days:" + Days + ","
        + "Tipstxt:" + Tipstxt + ","
        + "}";
    }
}

}


namespace cfg.Game
{
/// <summary>
/// Table of ChatChannelData rows keyed by their string Key. Lookups use the default string
/// comparer, which is ordinal and case-sensitive.
/// </summary>
public class ChatChannel
{
    private readonly System.Collections.Generic.Dictionary<string, ChatChannelData> _dataMap;
    private readonly System.Collections.Generic.List<ChatChannelData> _dataList;
    
    /// <summary>
    /// A repeated Key throws ArgumentException, and a null Key makes Add throw
    /// ArgumentNullException; either one fails the whole load.
    /// </summary>
    public ChatChannel(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<string, ChatChannelData>();
        _dataList = new System.Collections.Generic.List<ChatChannelData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = cfg.Game.ChatChannelData.DeserializeChatChannelData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<string, ChatChannelData> DataMap => _dataMap; 
    public System.Collections.Generic.List<ChatChannelData> DataList => _dataList;

    /// <summary>
    /// A null key is not treated as missing: TryGetValue throws ArgumentNullException.
    /// </summary>
    public ChatChannelData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public ChatChannelData Get(string key) => _Get(key);
    public ChatChannelData this[string key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    /// <summary>
    /// ContainsKey throws ArgumentNullException for a null key before the message is built, so
    /// key.ToString() only runs on non-null keys.
    /// </summary>
    private ChatChannelData _Get(string key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("ChatChannel --->" + key.ToString());
        return _dataMap[key];
    }
}

}


namespace cfg.Game
{
/// <summary>
/// Table of ChatChannelComData rows keyed by string Key, with the same duplicate and null key rules
/// as ChatChannel.
/// </summary>
public class ChatChannelCom
{
    private readonly System.Collections.Generic.Dictionary<string, ChatChannelComData> _dataMap;
    private readonly System.Collections.Generic.List<ChatChannelComData> _dataList;
    
    public ChatChannelCom(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<string, ChatChannelComData>();
        _dataList = new System.Collections.Generic.List<ChatChannelComData>();
        
        // Each row reads a string, an int and a string, so a row's byte length varies with its
        // strings.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = cfg.Game.ChatChannelComData.DeserializeChatChannelComData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<string, ChatChannelComData> DataMap => _dataMap; 
    public System.Collections.Generic.List<ChatChannelComData> DataList => _dataList;

    /// <summary>
    /// Returns null for an absent key and throws ArgumentNullException for a null key.
    /// </summary>
    public ChatChannelComData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public ChatChannelComData Get(string key) => _Get(key);
    public ChatChannelComData this[string key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    /// <summary>
    /// For a missing key "abc" the message reads "ChatChannelCom ---&gt;abc".
    /// </summary>
    private ChatChannelComData _Get(string key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("ChatChannelCom --->" + key.ToString());
        return _dataMap[key];
    }
}

}


namespace cfg.Game
{
/// <summary>
/// Row of Key, Value and Dec. None of them is localized, so Resolve and TranslateText do nothing.
/// </summary>
public sealed class ChatChannelComData : Bright.Config.BeanBase 
{
    public const int __ID__ = 1947894588;
    /// <summary>
    /// Reads in the order Key, Value, Dec; Dec is a plain string with no l10n key.
    /// </summary>
    public ChatChannelComData(Bright.Serialization.ByteBuf _buf) 
    {
        Key = _buf.ReadString();
        Value = _buf.ReadInt();
        Dec = _buf.ReadString();
    }

    public static ChatChannelComData DeserializeChatChannelComData(Bright.Serialization.ByteBuf _buf)
    {
        return new ChatChannelComData(_buf);
    }

    public string Key { get; private set; }
    public int Value { get; private set; }
    public string Dec { get; private set; }
   
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        
    }

    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Value:" + Value + ","
        + "Dec:" + Dec + ","
        + "}";
    }
}

}


namespace cfg.Game
{
/// <summary>
/// Row of a string Key and two ints. TagList is a single int, not a list.
/// </summary>
public sealed class ChatChannelData : Bright.Config.BeanBase 
{
    public const int __ID__ = -819091751;
    /// <summary>
    /// Reads the string Key first, then the TagList and SpeakCd ints.
    /// </summary>
    public ChatChannelData(Bright.Serialization.ByteBuf _buf) 
    {
        Key = _buf.ReadString();
        TagList = _buf.ReadInt();
        SpeakCd = _buf.ReadInt();
    }

    public static ChatChannelData DeserializeChatChannelData(Bright.Serialization.ByteBuf _buf)
    {
        return new ChatChannelData(_buf);
    }

    /// <summary>
    /// 频道
    /// </summary>
    public string Key { get; private set; }
    /// <summary>
    /// 标签列表 0=大标签 1=军团(真)
    /// </summary>
    public int TagList { get; private set; }
    /// <summary>
    /// 发言CD
    /// </summary>
    public int SpeakCd { get; private set; }
   
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Has no nested values or localized texts, so both Resolve and TranslateText are empty.
    /// </summary>
    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        
    }

    /// <summary>
    /// For Key "world", TagList 0 and SpeakCd 5 the text reads "{ Key:world,TagList:0,SpeakCd:5,}".
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "TagList:" + TagList + ","
        + "SpeakCd:" + SpeakCd + ","
        + "}";
    }
}

}


namespace cfg.Game
{
/// <summary>
/// Table of ChatExpressionData rows keyed by the int Key.
/// </summary>
public class ChatExpression
{
    private readonly System.Collections.Generic.Dictionary<int, ChatExpressionData> _dataMap;
    private readonly System.Collections.Generic.List<ChatExpressionData> _dataList;
    
    public ChatExpression(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, ChatExpressionData>();
        _dataList = new System.Collections.Generic.List<ChatExpressionData>();
        
        // A count of zero or less gives an empty table, and a repeated Key throws
        // ArgumentException.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = cfg.Game.ChatExpressionData.DeserializeChatExpressionData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, ChatExpressionData> DataMap => _dataMap; 
    public System.Collections.Generic.List<ChatExpressionData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing key, while Get and the indexer throw.
    /// </summary>
    public ChatExpressionData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public ChatExpressionData Get(int key) => _Get(key);
    public ChatExpressionData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    private ChatExpressionData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("ChatExpression --->" + key.ToString());
        return _dataMap[key];
    }
}

}


namespace cfg.Game
{
/// <summary>
/// Row whose two strings, ExpressionCode and ExpressionIcon, have no l10n key and are never
/// translated.
/// </summary>
public sealed class ChatExpressionData : Bright.Config.BeanBase 
{
    public const int __ID__ = 495857494;
    /// <summary>
    /// Strings and ints alternate in the read order, so a row's size depends on its string lengths.
    /// </summary>
    public ChatExpressionData(Bright.Serialization.ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        ExpressionCode = _buf.ReadString();
        ExpressionType = _buf.ReadInt();
        ExpressionIcon = _buf.ReadString();
    }

    public static ChatExpressionData DeserializeChatExpressionData(Bright.Serialization.ByteBuf _buf)
    {
        return new ChatExpressionData(_buf);
    }

    /// <summary>
    /// 序号
    /// </summary>
    public int Key { get; private set; }
    /// <summary>
    /// 表情代码
    /// </summary>
    public string ExpressionCode { get; private set; }
    /// <summary>
    /// 表情类型 0=常规 1=表情章等其他来源
    /// </summary>
    public int ExpressionType { get; private set; }
    /// <summary>
    /// 表情图标
    /// </summary>
    public string ExpressionIcon { get; private set; }
   
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        
    }

    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "ExpressionCode:" + ExpressionCode + ","
        + "ExpressionType:" + ExpressionType + ","
        + "ExpressionIcon:" + ExpressionIcon + ","
        + "}";
    }
}

}


namespace cfg.Game
{
/// <summary>
/// Table of ChatServerGroupData rows keyed by the Server string, compared ordinally and
/// case-sensitively.
/// </summary>
public class ChatServerGroup
{
    private readonly System.Collections.Generic.Dictionary<string, ChatServerGroupData> _dataMap;
    private readonly System.Collections.Generic.List<ChatServerGroupData> _dataList;
    
    public ChatServerGroup(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<string, ChatServerGroupData>();
        _dataList = new System.Collections.Generic.List<ChatServerGroupData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = cfg.Game.ChatServerGroupData.DeserializeChatServerGroupData(_buf);
            _dataList.Add(_v);
            // A repeated Server value throws ArgumentException, and a null Server throws
            // ArgumentNullException.
            _dataMap.Add(_v.Server, _v);
        }
    }

    public System.Collections.Generic.Dictionary<string, ChatServerGroupData> DataMap => _dataMap; 
    public System.Collections.Generic.List<ChatServerGroupData> DataList => _dataList;

    /// <summary>
    /// A null server name throws ArgumentNullException rather than returning null.
    /// </summary>
    public ChatServerGroupData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public ChatServerGroupData Get(string key) => _Get(key);
    public ChatServerGroupData this[string key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    private ChatServerGroupData _Get(string key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("ChatServerGroup --->" + key.ToString());
        return _dataMap[key];
    }
}

}


namespace cfg.Game
{
/// <summary>
/// Row pairing a Server string with a Group int; it has no nested or localized fields.
/// </summary>
public sealed class ChatServerGroupData : Bright.Config.BeanBase 
{
    public const int __ID__ = -71514030;
    public ChatServerGroupData(Bright.Serialization.ByteBuf _buf) 
    {
        Server = _buf.ReadString();
        Group = _buf.ReadInt();
    }

    public static ChatServerGroupData DeserializeChatServerGroupData(Bright.Serialization.ByteBuf _buf)
    {
        return new ChatServerGroupData(_buf);
    }

    public string Server { get; private set; }
    public int Group { get; private set; }
   
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        
    }

    /// <summary>
    /// For Server "s1" and Group 2 the text reads "{ Server:s1,Group:2,}".
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Server:" + Server + ","
        + "Group:" + Group + ","
        + "}";
    }
}

}


namespace cfg.Game
{
/// <summary>
/// Table of ChatSystemData rows keyed by the int Key.
/// </summary>
public class ChatSystem
{
    private readonly System.Collections.Generic.Dictionary<int, ChatSystemData> _dataMap;
    private readonly System.Collections.Generic.List<ChatSystemData> _dataList;
    
    public ChatSystem(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, ChatSystemData>();
        _dataList = new System.Collections.Generic.List<ChatSystemData>();
        
        // Rows are added in read order, and a repeated Key stops the load with ArgumentException.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = cfg.Game.ChatSystemData.DeserializeChatSystemData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, ChatSystemData> DataMap => _dataMap; 
    public System.Collections.Generic.List<ChatSystemData> DataList => _dataList;

    public ChatSystemData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public ChatSystemData Get(int key) => _Get(key);
    public ChatSystemData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    private ChatSystemData _Get(int key)
    {
        // For a missing key 4 the message reads "ChatSystem --->4".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("ChatSystem --->" + key.ToString());
        return _dataMap[key];
    }
}

}


namespace cfg.Game
{
/// <summary>
/// Row with a bool, an enum read from an int, one localized text, a Week list and TimeH and TimeM
/// ints, which have no range checks here.
/// </summary>
public sealed class ChatSystemData : Bright.Config.BeanBase 
{
    public const int __ID__ = 52954477;
    public ChatSystemData(Bright.Serialization.ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        // Display is read with ReadBool, between two int reads.
        Display = _buf.ReadBool();
        Type = _buf.ReadInt();
        // The cast accepts any int, including values that EChatDataType does not define; such a
        // value prints as its number in ToString.
        Datatype = (cfg.TEnum.EChatDataType)_buf.ReadInt();
        // The key is read before Text, so TranslateText can look it up later.
        Text_l10n_key = _buf.ReadString();
        Text = _buf.ReadString();
        Data = _buf.ReadInt();
        // Data2 is followed by the Week int list, with its count clamped to _buf.Size, then TimeH
        // and TimeM.
        Data2 = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Week = new System.Collections.Generic.List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); Week.Add(_e0);}}
        TimeH = _buf.ReadInt();
        TimeM = _buf.ReadInt();
    }

    public static ChatSystemData DeserializeChatSystemData(Bright.Serialization.ByteBuf _buf)
    {
        return new ChatSystemData(_buf);
    }

    /// <summary>
    /// ID
    /// </summary>
    public int Key { get; private set; }
    /// <summary>
    /// 是否显示 
    /// </summary>
    public bool Display { get; private set; }
    /// <summary>
    /// 公告类型
    /// </summary>
    public int Type { get; private set; }
    /// <summary>
    /// 时间类型
    /// </summary>
    public cfg.TEnum.EChatDataType Datatype { get; private set; }
    /// <summary>
    /// 公告文本 
    /// </summary>
    public string Text { get; private set; }
    public string Text_l10n_key { get; }
    /// <summary>
    /// 开启时间/开服正整数
    /// </summary>
    public int Data { get; private set; }
    /// <summary>
    /// 被选中次数/开服负整数
    /// </summary>
    public int Data2 { get; private set; }
    /// <summary>
    /// 天
    /// </summary>
    public System.Collections.Generic.List<int> Week { get; private set; }
    /// <summary>
    /// 时
    /// </summary>
    public int TimeH { get; private set; }
    /// <summary>
    /// 分
    /// </summary>
    public int TimeM { get; private set; }
   
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        
    }

    /// <summary>
    /// Replaces Text with the translator's result for (Text_l10n_key, Text); no other field
    /// changes.
    /// </summary>
    public  void TranslateText(System.Func<string, string, string> translator)
    {
        Text = translator(Text_l10n_key, Text);
    }

    /// <summary>
    /// Lists Week through CollectionToString, prints Datatype through the enum's ToString, and
    /// leaves out Text_l10n_key.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Display:" + Display + ","
        + "Type:" + Type + ","
        + "Datatype:" + Datatype + ","
        + "Text:" + Text + ","
        + "Data:" + Data + ","
        + "Data2:" + Data2 + ","
        + "Week:" + Bright.Common.StringUtil.CollectionToString(Week) + ","
        + "TimeH:" + TimeH + ","
        + "TimeM:" + TimeM + ","
        + "}";
    }
}

}


namespace cfg.Game
{
/// <summary>
/// Row holding only one int list, Id, whose count is clamped to _buf.Size.
/// </summary>
public sealed class ChildSkills : Bright.Config.BeanBase 
{
    public const int __ID__ = 1493938306;
    /// <summary>
    /// An empty buffer list yields an empty Id list rather than null.
    /// </summary>
    public ChildSkills(Bright.Serialization.ByteBuf _buf) 
    {
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Id = new System.Collections.Generic.List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); Id.Add(_e0);}}
    }

    public static ChildSkills DeserializeChildSkills(Bright.Serialization.ByteBuf _buf)
    {
        return new ChildSkills(_buf);
    }

    public System.Collections.Generic.List<int> Id { get; private set; }
   
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Bright.Common.StringUtil.CollectionToString(Id) + ","
        + "}";
    }
}

}


namespace cfg.Game
{
/// <summary>
/// Table keyed by the pair (Itype, Floors) rather than by one field. It exposes only the list and a
/// null-returning Get.
/// </summary>
public class Circulate
{
    private readonly System.Collections.Generic.List<CirculateData> _dataList;
    
    /// <summary>
    /// Not readonly, but it is assigned only in the constructor.
    /// </summary>
    private System.Collections.Generic.Dictionary<(int,int), CirculateData> _dataMapUnion;
    /// <summary>
    /// Works in two passes: it reads every row first, then builds the pair map. A duplicate pair
    /// throws ArgumentException only after all rows have been read.
    /// </summary>
    public Circulate(Bright.Serialization.ByteBuf _buf)
    {
        _dataList = new System.Collections.Generic.List<CirculateData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = cfg.Game.CirculateData.DeserializeCirculateData(_buf);
            _dataList.Add(_v);
        }
        
        _dataMapUnion = new System.Collections.Generic.Dictionary<(int,int), CirculateData>();
        foreach (var _v in _dataList)
        {
            // Tuple keys are ordered, so (2,5) and (5,2) are different entries.
            _dataMapUnion.Add((_v.Itype,_v.Floors), _v);
        }
        
    }

    public System.Collections.Generic.List<CirculateData> DataList => _dataList;

    /// <summary>
    /// Unlike the other tables' Get, this returns null when no row matches; for example, Get(1,3)
    /// gives null if no row has Itype 1 and Floors 3.
    /// </summary>
    public CirculateData Get(int itype,int floors) => _dataMapUnion.TryGetValue((itype,floors), out var v) ? v : null;

    /// <summary>
    /// Forwards _tables to each row in list order, the same as the other tables.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }
}

}

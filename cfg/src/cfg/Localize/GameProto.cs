/*
 * Decodes game configuration tables from a Bright.Serialization.ByteBuf and indexes their rows.
 * Each table class reads a row count, decodes that many rows in sequence, and stores every row
 * both in a list kept in read order and in a dictionary keyed by one field of the row. The three
 * localization tables use string keys and the game tables use int keys. Lookups return null
 * through GetOrDefault, or throw KeyNotFoundException through Get and the indexer. Resolve and
 * TranslateText pass from each table to each row, then on to the atn elements in reward lists. The
 * constructors must consume fields in exactly the order they are stored.
 */
namespace cfg.Localize {
/// <summary>LocalizeConfig_CN本地化翻译表</summary>
public class LocalizeConfig_CNCategory {
    /// <summary>
    /// Maps each row's Key to that row. It holds the same row objects as _dataList, so both
    /// collections describe one set of rows.
    /// </summary>
    private readonly System.Collections.Generic.Dictionary<string, LocalizeConfig_CN> _dataMap;
    /// <summary>
    /// Rows are kept in the order they were decoded, which is the order DataList, Resolve and
    /// TranslateText walk them.
    /// </summary>
    private readonly System.Collections.Generic.List<LocalizeConfig_CN> _dataList;
    
    /// <summary>
    /// Consumes the buffer from its current position: one size value, then that many rows back to
    /// back. The buffer is left just past the last row, ready for whatever the caller reads next.
    /// </summary>
    public LocalizeConfig_CNCategory(Bright.Serialization.ByteBuf _buf) {
        _dataMap = new System.Collections.Generic.Dictionary<string, LocalizeConfig_CN>();
        _dataList = new System.Collections.Generic.List<LocalizeConfig_CN>();
        
        // The loop counts down from the stored size. A size of zero, or anything below one, skips
        // the loop and leaves an empty list and an empty map.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = LocalizeConfig_CN.DeserializeLocalizeConfig_CN(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws ArgumentException on a repeated key. Two rows sharing a Key
            // stop construction, and by then the second row is already in _dataList.
            _dataMap.Add(_v.Key, _v);
        }
    }

    /// <summary>
    /// Returns the live dictionary itself, not a copy. An entry added or removed through it changes
    /// what Get and GetOrDefault see, but DataList does not change.
    /// </summary>
    public System.Collections.Generic.Dictionary<string, LocalizeConfig_CN> DataMap => _dataMap;
    /// <summary>
    /// Returns the live list in read order. Changing it does not update DataMap, so the two can
    /// drift apart.
    /// </summary>
    public System.Collections.Generic.List<LocalizeConfig_CN> DataList => _dataList;

    /// <summary>
    /// A missing key gives null rather than an exception. A null key makes TryGetValue throw
    /// ArgumentNullException.
    /// </summary>
    public LocalizeConfig_CN GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    /// <summary>
    /// Get and the indexer behave the same way: both go through _Get and throw when the key is
    /// absent.
    /// </summary>
    public LocalizeConfig_CN Get(string key) => _Get(key);
    public LocalizeConfig_CN this[string key] => _Get(key);

    /// <summary>
    /// Hands the shared table dictionary to every row in list order. Each row uses it for any
    /// cross-table lookups of its own.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables) {
        foreach(var v in _dataList) {
            v.Resolve(_tables);
        }
    }

    /// <summary>
    /// The translator is called as translator(l10nKey, currentText) inside each row. Rows with
    /// translatable fields store whatever it returns.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList) {
            v.TranslateText(translator);
        }
    }

    private LocalizeConfig_CN _Get(string key) {
        // ContainsKey and then the indexer make two lookups. The message joins the table name and
        // the key, so key "abc" gives "LocalizeConfig_CNCategory --->abc".
        if(!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("LocalizeConfig_CNCategory --->" + key.ToString());
        return _dataMap[key];
    }

}

}

namespace cfg.Localize {
/// <summary>LocalizeConfig_EN本地化翻译表</summary>
public class LocalizeConfig_ENCategory {
    private readonly System.Collections.Generic.Dictionary<string, LocalizeConfig_EN> _dataMap;
    private readonly System.Collections.Generic.List<LocalizeConfig_EN> _dataList;
    
    /// <summary>
    /// Same layout as the CN table, but each row is decoded by LocalizeConfig_EN, so the EN rows
    /// must be next in the buffer when this runs.
    /// </summary>
    public LocalizeConfig_ENCategory(Bright.Serialization.ByteBuf _buf) {
        _dataMap = new System.Collections.Generic.Dictionary<string, LocalizeConfig_EN>();
        _dataList = new System.Collections.Generic.List<LocalizeConfig_EN>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = LocalizeConfig_EN.DeserializeLocalizeConfig_EN(_buf);
            _dataList.Add(_v);
            // Indexed by the string Key, so a repeated Key throws ArgumentException here.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<string, LocalizeConfig_EN> DataMap => _dataMap;
    public System.Collections.Generic.List<LocalizeConfig_EN> DataList => _dataList;

    /// <summary>
    /// Returns null for an absent key. Get and the indexer below throw instead.
    /// </summary>
    public LocalizeConfig_EN GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public LocalizeConfig_EN Get(string key) => _Get(key);
    public LocalizeConfig_EN this[string key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables) {
        foreach(var v in _dataList) {
            v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList) {
            v.TranslateText(translator);
        }
    }

    private LocalizeConfig_EN _Get(string key) {
        if(!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("LocalizeConfig_ENCategory --->" + key.ToString());
        return _dataMap[key];
    }

}

}

namespace cfg.Localize {
/// <summary>LocalizeConfig_TW本地化翻译表</summary>
public class LocalizeConfig_TWCategory {
    private readonly System.Collections.Generic.Dictionary<string, LocalizeConfig_TW> _dataMap;
    private readonly System.Collections.Generic.List<LocalizeConfig_TW> _dataList;
    
    /// <summary>
    /// Same layout as the other two localization tables, with rows decoded by LocalizeConfig_TW.
    /// </summary>
    public LocalizeConfig_TWCategory(Bright.Serialization.ByteBuf _buf) {
        _dataMap = new System.Collections.Generic.Dictionary<string, LocalizeConfig_TW>();
        _dataList = new System.Collections.Generic.List<LocalizeConfig_TW>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = LocalizeConfig_TW.DeserializeLocalizeConfig_TW(_buf);
            _dataList.Add(_v);
            // A repeated string Key throws ArgumentException here, after the row has already been
            // added to the list.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<string, LocalizeConfig_TW> DataMap => _dataMap;
    public System.Collections.Generic.List<LocalizeConfig_TW> DataList => _dataList;

    public LocalizeConfig_TW GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public LocalizeConfig_TW Get(string key) => _Get(key);
    public LocalizeConfig_TW this[string key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables) {
        foreach(var v in _dataList) {
            v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList) {
            v.TranslateText(translator);
        }
    }

    private LocalizeConfig_TW _Get(string key) {
        if(!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("LocalizeConfig_TWCategory --->" + key.ToString());
        return _dataMap[key];
    }

}

}
namespace cfg.Game {
/// <summary>Accumulate累积签到</summary>
public class Accumulate {
    private readonly System.Collections.Generic.Dictionary<int, AccumulateData> _dataMap;
    private readonly System.Collections.Generic.List<AccumulateData> _dataList;
    
    /// <summary>
    /// Rows in this table are indexed by their Integral value, not by an Id field.
    /// </summary>
    public Accumulate(Bright.Serialization.ByteBuf _buf) {
        _dataMap = new System.Collections.Generic.Dictionary<int, AccumulateData>();
        _dataList = new System.Collections.Generic.List<AccumulateData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = AccumulateData.DeserializeAccumulateData(_buf);
            _dataList.Add(_v);
            // Two rows with the same Integral make Dictionary.Add throw, which aborts loading the
            // whole table.
            _dataMap.Add(_v.Integral, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, AccumulateData> DataMap => _dataMap;
    public System.Collections.Generic.List<AccumulateData> DataList => _dataList;

    /// <summary>
    /// Returns null when no row has this Integral.
    /// </summary>
    public AccumulateData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public AccumulateData Get(int key) => _Get(key);
    public AccumulateData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables) {
        foreach(var v in _dataList) {
            v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList) {
            v.TranslateText(translator);
        }
    }

    private AccumulateData _Get(int key) {
        // A missing key 7 gives the message "Accumulate --->7".
        if(!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Accumulate --->" + key.ToString());
        return _dataMap[key];
    }

}
}

namespace cfg.Game {
/// <summary>Accumulate累积签到</summary>
public sealed class AccumulateData : Bright.Config.BeanBase {
    public AccumulateData(Bright.Serialization.ByteBuf _buf) {
        // Integral is read first, then a count and that many atn rewards. The count is capped at
        // _buf.Size: a stored count of 10 with _buf.Size of 4 creates a list of capacity 4 and
        // reads only 4 elements.
        Integral = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { atn _e0; _e0 = atn.Deserializeatn(_buf); Reward.Add(_e0);}}
    }

    /// <summary>
    /// Static entry point used by the Accumulate table. It only runs the constructor on the same
    /// buffer.
    /// </summary>
    public static AccumulateData DeserializeAccumulateData(Bright.Serialization.ByteBuf _buf) {
        return new cfg.Game.AccumulateData(_buf);
    }

    /// <summary>第几次签到</summary>
    public int Integral { get; private set; }
    /// <summary>奖励</summary>
    public System.Collections.Generic.List<atn> Reward { get; private set; }

    /// <summary>
    /// Fixed identifier that GetTypeId returns for every AccumulateData instance.
    /// </summary>
    public const int __ID__ = 242378152;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables) {
        // Reward is always assigned in the constructor, so the loop never sees a null list. The ?.
        // only skips null elements.
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // AccumulateData has no text fields of its own, so translation reaches only the reward
        // elements.
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Every field is followed by a comma, including the last one. With Integral 3 the result is "{
    /// Integral:3,Reward:" followed by the reward list text and ",}".
    /// </summary>
    public override string ToString() {
        return "{ "
        + "Integral:" + Integral + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "}";
    }
}
}

namespace cfg.Game {
/// <summary>AchieveGroup成就列表</summary>
public class AchieveGroup {
    private readonly System.Collections.Generic.Dictionary<int, AchieveGroupData> _dataMap;
    private readonly System.Collections.Generic.List<AchieveGroupData> _dataList;
    
    /// <summary>
    /// Decodes the achievement group rows, each of which is read by AchieveGroupData.
    /// </summary>
    public AchieveGroup(Bright.Serialization.ByteBuf _buf) {
        _dataMap = new System.Collections.Generic.Dictionary<int, AchieveGroupData>();
        _dataList = new System.Collections.Generic.List<AchieveGroupData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = AchieveGroupData.DeserializeAchieveGroupData(_buf);
            _dataList.Add(_v);
            // Rows are indexed by Id, so a repeated Id throws ArgumentException while loading.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, AchieveGroupData> DataMap => _dataMap;
    public System.Collections.Generic.List<AchieveGroupData> DataList => _dataList;

    public AchieveGroupData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public AchieveGroupData Get(int key) => _Get(key);
    public AchieveGroupData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables) {
        foreach(var v in _dataList) {
            v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList) {
            v.TranslateText(translator);
        }
    }

    private AchieveGroupData _Get(int key) {
        // A missing Id gives the message "AchieveGroup --->" followed by the number.
        if(!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("AchieveGroup --->" + key.ToString());
        return _dataMap[key];
    }

}
}

namespace cfg.Game {
/// <summary>AchieveGroup成就列表</summary>
public sealed class AchieveGroupData : Bright.Config.BeanBase {
    /// <summary>
    /// Four fields are read in this fixed order: Id, the localization key, the display text, then
    /// the icon. Swapping any two would misread every later field and row.
    /// </summary>
    public AchieveGroupData(Bright.Serialization.ByteBuf _buf) {
        Id = _buf.ReadInt();
        // The localization key is stored just before the text it belongs to, and is read first.
        AchieveGroupId_l10n_key = _buf.ReadString();
            AchieveGroupId = _buf.ReadString();
        AchieveGroupIcon = _buf.ReadString();
    }

    public static AchieveGroupData DeserializeAchieveGroupData(Bright.Serialization.ByteBuf _buf) {
        return new cfg.Game.AchieveGroupData(_buf);
    }

    /// <summary>成就组id</summary>
    public int Id { get; private set; }
    /// <summary>成就组名</summary>
    public string AchieveGroupId { get; private set; }
    /// <summary>
    /// Has no setter, so it can be assigned only in the constructor. It keeps its value through
    /// translation and is what the translator receives as the lookup key.
    /// </summary>
    public string AchieveGroupId_l10n_key { get; }
    /// <summary>成就组图标</summary>
    public string AchieveGroupIcon { get; private set; }

    public const int __ID__ = -1499893260;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Has no body because this row holds no references to other tables.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables) {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The key goes first and the current text second. If the translator returns its second
        // argument when the key is unknown, the text stays the same. Whatever it returns replaces
        // AchieveGroupId, so a second call passes the already translated text as the second
        // argument.
        AchieveGroupId = translator(AchieveGroupId_l10n_key, AchieveGroupId);
    }

    /// <summary>
    /// AchieveGroupId_l10n_key is left out of this text. Only the translated name appears.
    /// </summary>
    public override string ToString() {
        return "{ "
        + "Id:" + Id + ","
        + "AchieveGroupId:" + AchieveGroupId + ","
        + "AchieveGroupIcon:" + AchieveGroupIcon + ","
        + "}";
    }
}
}

namespace cfg.Game {
/// <summary>AchieveTask成就任务表</summary>
public class AchieveTask {
    private readonly System.Collections.Generic.Dictionary<int, AchieveTaskData> _dataMap;
    private readonly System.Collections.Generic.List<AchieveTaskData> _dataList;
    
    /// <summary>
    /// Decodes achievement task rows, each of which is read by AchieveTaskData.
    /// </summary>
    public AchieveTask(Bright.Serialization.ByteBuf _buf) {
        _dataMap = new System.Collections.Generic.Dictionary<int, AchieveTaskData>();
        _dataList = new System.Collections.Generic.List<AchieveTaskData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = AchieveTaskData.DeserializeAchieveTaskData(_buf);
            _dataList.Add(_v);
            // Rows are indexed by Key. A repeated Key throws ArgumentException and aborts loading.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, AchieveTaskData> DataMap => _dataMap;
    public System.Collections.Generic.List<AchieveTaskData> DataList => _dataList;

    public AchieveTaskData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public AchieveTaskData Get(int key) => _Get(key);
    public AchieveTaskData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables) {
        foreach(var v in _dataList) {
            v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList) {
            v.TranslateText(translator);
        }
    }

    private AchieveTaskData _Get(int key) {
        // A missing key gives the message "AchieveTask --->" followed by the number.
        if(!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("AchieveTask --->" + key.ToString());
        return _dataMap[key];
    }

}
}

namespace cfg.Game {
/// <summary>AchieveTask成就任务表</summary>
public sealed class AchieveTaskData : Bright.Config.BeanBase {
    /// <summary>
    /// Eleven values are read in order, including two key and text pairs and one reward list. Jump
    /// comes after the reward list, so the list must be read completely before it.
    /// </summary>
    public AchieveTaskData(Bright.Serialization.ByteBuf _buf) {
        Key = _buf.ReadInt();
        TaskGroupFrom = _buf.ReadInt();
        // For both text fields the localization key is read first, then the display text it
        // translates.
        TaskName_l10n_key = _buf.ReadString();
            TaskName = _buf.ReadString();
        TaskDesc_l10n_key = _buf.ReadString();
            TaskDesc = _buf.ReadString();
        TaskBuried = _buf.ReadInt();
        TaskIcon = _buf.ReadString();
        // The int is cast straight to ETaskQuality. A C# enum cast does not check range, so a
        // value with no named member is kept as it is.
        TaskQuality = (cfg.TEnum.ETaskQuality) _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);TaskReward = new System.Collections.Generic.List<atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { atn _e0;  _e0 = atn.Deserializeatn(_buf);  TaskReward.Add(_e0);}}
        // Jump is read only after every TaskReward element has been read.
        Jump = _buf.ReadInt();
    }

    public static AchieveTaskData DeserializeAchieveTaskData(Bright.Serialization.ByteBuf _buf) {
        return new cfg.Game.AchieveTaskData(_buf);
    }

    /// <summary>成就任务id</summary>
    public int Key { get; private set; }
    /// <summary>成就组id</summary>
    public int TaskGroupFrom { get; private set; }
    /// <summary>成就名</summary>
    public string TaskName { get; private set; }
    /// <summary>
    /// Set only in the constructor. It keeps the lookup key for TaskName after the name itself has
    /// been replaced.
    /// </summary>
    public string TaskName_l10n_key { get; }
    /// <summary>成就描述</summary>
    public string TaskDesc { get; private set; }
    /// <summary>
    /// Set only in the constructor. It keeps the lookup key for TaskDesc.
    /// </summary>
    public string TaskDesc_l10n_key { get; }
    /// <summary>统计界面埋点ID关联</summary>
    public int TaskBuried { get; private set; }
    /// <summary>成就图标</summary>
    public string TaskIcon { get; private set; }
    /// <summary>成就品质</summary>
    public cfg.TEnum.ETaskQuality TaskQuality { get; private set; }
    /// <summary>奖励</summary>
    public System.Collections.Generic.List<atn> TaskReward { get; private set; }
    /// <summary>跳转界面</summary>
    public int Jump { get; private set; }

    public const int __ID__ = 835767876;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables) {
        // TaskReward is always assigned by the constructor. Null elements are skipped by ?.
        foreach(var _e in TaskReward) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Each text field is replaced by the translator's result for its own key. The reward
        // elements are then given the same translator.
        TaskName = translator(TaskName_l10n_key, TaskName);
        TaskDesc = translator(TaskDesc_l10n_key, TaskDesc);
        foreach(var _e in TaskReward) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Prints the translated TaskName and TaskDesc, not their keys. Every field, the last included,
    /// is followed by a comma.
    /// </summary>
    public override string ToString() {
        return "{ "
        + "Key:" + Key + ","
        + "TaskGroupFrom:" + TaskGroupFrom + ","
        + "TaskName:" + TaskName + ","
        + "TaskDesc:" + TaskDesc + ","
        + "TaskBuried:" + TaskBuried + ","
        + "TaskIcon:" + TaskIcon + ","
        + "TaskQuality:" + TaskQuality + ","
        + "TaskReward:" + Bright.Common.StringUtil.CollectionToString(TaskReward) + ","
        + "Jump:" + Jump + ","
        + "}";
    }
}
}

namespace cfg.Game {
/// <summary>ActiveReward每日活跃奖励表</summary>
public class ActiveReward {
    private readonly System.Collections.Generic.Dictionary<int, ActiveRewardData> _dataMap;
    private readonly System.Collections.Generic.List<ActiveRewardData> _dataList;
    
    /// <summary>
    /// Decodes the daily activity reward rows, each of which is read by ActiveRewardData.
    /// </summary>
    public ActiveReward(Bright.Serialization.ByteBuf _buf) {
        _dataMap = new System.Collections.Generic.Dictionary<int, ActiveRewardData>();
        _dataList = new System.Collections.Generic.List<ActiveRewardData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = ActiveRewardData.DeserializeActiveRewardData(_buf);
            _dataList.Add(_v);
            // Rows are indexed by Key, so a repeated Key throws ArgumentException during loading.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, ActiveRewardData> DataMap => _dataMap;
    public System.Collections.Generic.List<ActiveRewardData> DataList => _dataList;

    public ActiveRewardData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public ActiveRewardData Get(int key) => _Get(key);
    public ActiveRewardData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables) {
        foreach(var v in _dataList) {
            v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList) {
            v.TranslateText(translator);
        }
    }

    private ActiveRewardData _Get(int key) {
        // A missing key gives the message "ActiveReward --->" followed by the number.
        if(!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("ActiveReward --->" + key.ToString());
        return _dataMap[key];
    }

}
}

namespace cfg.Game {
/// <summary>ActiveReward每日活跃奖励表</summary>
public sealed class ActiveRewardData : Bright.Config.BeanBase {
    /// <summary>
    /// The read order is Key, Active, a capped-count list of atn rewards, Action, then Stage.
    /// Action and Stage are only read after the whole list.
    /// </summary>
    public ActiveRewardData(Bright.Serialization.ByteBuf _buf) {
        Key = _buf.ReadInt();
        Active = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Reword = new System.Collections.Generic.List<atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { atn _e0; _e0 = atn.Deserializeatn(_buf); Reword.Add(_e0);}}
        // Action is a plain string with no localization key. TranslateText leaves it unchanged.
        Action = _buf.ReadString();
        Stage = _buf.ReadInt();
    }

    public static ActiveRewardData DeserializeActiveRewardData(Bright.Serialization.ByteBuf _buf) {
        return new cfg.Game.ActiveRewardData(_buf);
    }

    public int Key { get; private set; }
    public int Active { get; private set; }
    /// <summary>
    /// Reword is spelled this way in the property, in Resolve, in TranslateText and in the ToString
    /// label.
    /// </summary>
    public System.Collections.Generic.List<atn> Reword { get; private set; }
    public string Action { get; private set; }
    public int Stage { get; private set; }

    public const int __ID__ = 942906779;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables) {
        // Only the reward elements take part in resolving. The int and string fields are left as
        // they are.
        foreach(var _e in Reword) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Translation reaches only the reward elements. Action keeps the value it was loaded with.
        foreach(var _e in Reword) { _e?.TranslateText(translator); }
    }

    public override string ToString() {
        // Produces "{ Key:…,Active:…,Reword:…,Action:…,Stage:…,}", using CollectionToString for
        // the list.
        return "{ "
        + "Key:" + Key + ","
        + "Active:" + Active + ","
        + "Reword:" + Bright.Common.StringUtil.CollectionToString(Reword) + ","
        + "Action:" + Action + ","
        + "Stage:" + Stage + ","
        + "}";
    }
}
}

namespace cfg.Game {
/// <summary>AnnulartaskAll限时任务</summary>
public class AnnulartaskAll {
    private readonly System.Collections.Generic.Dictionary<int, AnnulartaskAllData> _dataMap;
    private readonly System.Collections.Generic.List<AnnulartaskAllData> _dataList;
    
    /// <summary>
    /// Decodes the rows of this task table, each of which is read by AnnulartaskAllData.
    /// </summary>
    public AnnulartaskAll(Bright.Serialization.ByteBuf _buf) {
        _dataMap = new System.Collections.Generic.Dictionary<int, AnnulartaskAllData>();
        _dataList = new System.Collections.Generic.List<AnnulartaskAllData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = AnnulartaskAllData.DeserializeAnnulartaskAllData(_buf);
            _dataList.Add(_v);
            // Rows are indexed by Taskgroup, so each group value may appear only once in the data.
            _dataMap.Add(_v.Taskgroup, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, AnnulartaskAllData> DataMap => _dataMap;
    public System.Collections.Generic.List<AnnulartaskAllData> DataList => _dataList;

    public AnnulartaskAllData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public AnnulartaskAllData Get(int key) => _Get(key);
    public AnnulartaskAllData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables) {
        foreach(var v in _dataList) {
            v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList) {
            v.TranslateText(translator);
        }
    }

    private AnnulartaskAllData _Get(int key) {
        // A missing Taskgroup gives the message "AnnulartaskAll --->" followed by the number.
        if(!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("AnnulartaskAll --->" + key.ToString());
        return _dataMap[key];
    }

}
}

namespace cfg.Game {
/// <summary>AnnulartaskAll限时任务</summary>
public sealed class AnnulartaskAllData : Bright.Config.BeanBase {
    /// <summary>
    /// The read order is Taskgroup, an int list, Weight, then an atn list. Both lists cap their
    /// stored count at _buf.Size before reading.
    /// </summary>
    public AnnulartaskAllData(Bright.Serialization.ByteBuf _buf) {
        Taskgroup = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Taskdetail = new System.Collections.Generic.List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0; _e0 = _buf.ReadInt(); Taskdetail.Add(_e0);}}
        // Weight sits between the two lists, so it can only be read after every Taskdetail entry
        // has been consumed.
        Weight = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { atn _e0; _e0 = atn.Deserializeatn(_buf); Reward.Add(_e0);}}
    }

    public static AnnulartaskAllData DeserializeAnnulartaskAllData(Bright.Serialization.ByteBuf _buf) {
        return new cfg.Game.AnnulartaskAllData(_buf);
    }

    /// <summary>组ID</summary>
    public int Taskgroup { get; private set; }
    /// <summary>任务类型</summary>
    public System.Collections.Generic.List<int> Taskdetail { get; private set; }
    /// <summary>权重</summary>
    public int Weight { get; private set; }
    /// <summary>奖励数据</summary>
    public System.Collections.Generic.List<atn> Reward { get; private set; }

    public const int __ID__ = 561445145;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables) {
        // Taskdetail holds plain ints, so only the atn elements in Reward are resolved.
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Only the Reward elements get the translator. Taskdetail and Weight are numbers and are
        // left alone.
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
    }

    public override string ToString() {
        return "{ "
        + "Taskgroup:" + Taskgroup + ","
        + "Taskdetail:" + Bright.Common.StringUtil.CollectionToString(Taskdetail) + ","
        + "Weight:" + Weight + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "}";
    }
}
}

namespace cfg.Game {
/// <summary>Annulartask_Library限时任务可接表</summary>
public class Annulartask_Library {
    private readonly System.Collections.Generic.Dictionary<int, Annulartask_LibraryData> _dataMap;
    private readonly System.Collections.Generic.List<Annulartask_LibraryData> _dataList;
    
    /// <summary>
    /// Decodes the rows of this task table, each of which is read by Annulartask_LibraryData.
    /// </summary>
    public Annulartask_Library(Bright.Serialization.ByteBuf _buf) {
        _dataMap = new System.Collections.Generic.Dictionary<int, Annulartask_LibraryData>();
        _dataList = new System.Collections.Generic.List<Annulartask_LibraryData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = Annulartask_LibraryData.DeserializeAnnulartask_LibraryData(_buf);
            _dataList.Add(_v);
            // Rows are indexed by Id. A repeated Id throws ArgumentException while loading.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, Annulartask_LibraryData> DataMap => _dataMap;
    public System.Collections.Generic.List<Annulartask_LibraryData> DataList => _dataList;

    public Annulartask_LibraryData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Annulartask_LibraryData Get(int key) => _Get(key);
    public Annulartask_LibraryData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables) {
        foreach(var v in _dataList) {
            v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList) {
            v.TranslateText(translator);
        }
    }

    private Annulartask_LibraryData _Get(int key) {
        // A missing Id gives the message "Annulartask_Library --->" followed by the number.
        if(!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Annulartask_Library --->" + key.ToString());
        return _dataMap[key];
    }

}
}

namespace cfg.Game {
/// <summary>Annulartask_Library限时任务可接表</summary>
public sealed class Annulartask_LibraryData : Bright.Config.BeanBase {
    /// <summary>
    /// Reads seven ints in a fixed order with no lists or strings, so each row takes exactly seven
    /// int reads.
    /// </summary>
    public Annulartask_LibraryData(Bright.Serialization.ByteBuf _buf) {
        Id = _buf.ReadInt();
        Assembleid = _buf.ReadInt();
        Lvstart = _buf.ReadInt();
        Lvend = _buf.ReadInt();
        Itemid = _buf.ReadInt();
        Itemwt = _buf.ReadInt();
        Min = _buf.ReadInt();
    }

    public static Annulartask_LibraryData DeserializeAnnulartask_LibraryData(Bright.Serialization.ByteBuf _buf) {
        return new cfg.Game.Annulartask_LibraryData(_buf);
    }

    public int Id { get; private set; }
    public int Assembleid { get; private set; }
    public int Lvstart { get; private set; }
    public int Lvend { get; private set; }
    public int Itemid { get; private set; }
    public int Itemwt { get; private set; }
    public int Min { get; private set; }

    public const int __ID__ = 1404239256;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Empty because the row holds only ints and refers to no other table.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables) {
    }

    /// <summary>
    /// Empty because the row has no text to translate.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    /// <summary>
    /// Prints all seven ints in read order, each followed by a comma.
    /// </summary>
    public override string ToString() {
        return "{ "
        + "Id:" + Id + ","
        + "Assembleid:" + Assembleid + ","
        + "Lvstart:" + Lvstart + ","
        + "Lvend:" + Lvend + ","
        + "Itemid:" + Itemid + ","
        + "Itemwt:" + Itemwt + ","
        + "Min:" + Min + ","
        + "}";
    }
}
}

namespace cfg.Game {
/// <summary>竞技场相关</summary>
public class ArenaActiveKing {
    private readonly System.Collections.Generic.Dictionary<int, ArenaActiveKingData> _dataMap;
    private readonly System.Collections.Generic.List<ArenaActiveKingData> _dataList;
    
    /// <summary>
    /// Decodes the rows of this arena table, each of which is read by ArenaActiveKingData.
    /// </summary>
    public ArenaActiveKing(Bright.Serialization.ByteBuf _buf) {
        _dataMap = new System.Collections.Generic.Dictionary<int, ArenaActiveKingData>();
        _dataList = new System.Collections.Generic.List<ArenaActiveKingData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = ArenaActiveKingData.DeserializeArenaActiveKingData(_buf);
            _dataList.Add(_v);
            // Rows are indexed by LvId, so a repeated LvId throws ArgumentException during
            // loading.
            _dataMap.Add(_v.LvId, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, ArenaActiveKingData> DataMap => _dataMap;
    public System.Collections.Generic.List<ArenaActiveKingData> DataList => _dataList;

    public ArenaActiveKingData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public ArenaActiveKingData Get(int key) => _Get(key);
    public ArenaActiveKingData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables) {
        foreach(var v in _dataList) {
            v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList) {
            v.TranslateText(translator);
        }
    }

    private ArenaActiveKingData _Get(int key) {
        // A missing LvId gives the message "ArenaActiveKing --->" followed by the number.
        if(!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("ArenaActiveKing --->" + key.ToString());
        return _dataMap[key];
    }

}
}

namespace cfg.Game {
/// <summary>竞技场相关</summary>
public sealed class ArenaActiveKingData : Bright.Config.BeanBase {
    /// <summary>
    /// The read order is LvId, Place, the name key, the name text, Png, then a capped-count atn
    /// list.
    /// </summary>
    public ArenaActiveKingData(Bright.Serialization.ByteBuf _buf) {
        LvId = _buf.ReadInt();
        Place = _buf.ReadInt();
        // The key is read before the name it translates, so the two string reads must stay in this
        // order.
        Name_l10n_key = _buf.ReadString();
            Name = _buf.ReadString();
        Png = _buf.ReadString();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);RewardWeek = new System.Collections.Generic.List<atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { atn _e0;  _e0 = atn.Deserializeatn(_buf);  RewardWeek.Add(_e0);}}
    }

    public static ArenaActiveKingData DeserializeArenaActiveKingData(Bright.Serialization.ByteBuf _buf) {
        return new cfg.Game.ArenaActiveKingData(_buf);
    }

    /// <summary>等级id</summary>
    public int LvId { get; private set; }
    /// <summary>段位</summary>
    public int Place { get; private set; }
    /// <summary>段位名字</summary>
    public string Name { get; private set; }
    /// <summary>
    /// Set only in the constructor. It stays the lookup key after Name has been translated.
    /// </summary>
    public string Name_l10n_key { get; }
    /// <summary>段位图标</summary>
    public string Png { get; private set; }
    /// <summary>段位奖励（周结算）用;段位奖励点内配置</summary>
    public System.Collections.Generic.List<atn> RewardWeek { get; private set; }

    public const int __ID__ = -1934655502;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables) {
        // RewardWeek is always assigned by the constructor. The ?. skips only null elements.
        foreach(var _e in RewardWeek) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Name is replaced by translator(Name_l10n_key, Name), and then the weekly reward elements
        // are translated. Png is not passed to the translator.
        Name = translator(Name_l10n_key, Name);
        foreach(var _e in RewardWeek) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Prints the translated Name and leaves out Name_l10n_key. Every field is followed by a comma.
    /// </summary>
    public override string ToString() {
        return "{ "
        + "LvId:" + LvId + ","
        + "Place:" + Place + ","
        + "Name:" + Name + ","
        + "Png:" + Png + ","
        + "RewardWeek:" + Bright.Common.StringUtil.CollectionToString(RewardWeek) + ","
        + "}";
    }
}
}

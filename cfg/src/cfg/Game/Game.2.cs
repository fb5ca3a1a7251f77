/*
 * Turns binary configuration data read from a Bright ByteBuf into row objects and keyed tables for
 * several game features. Each table class reads a row count, then builds that many rows in
 * sequence, and keeps every row both in a list in buffer order and in a dictionary keyed by one of
 * the row's fields. Each row constructor reads its fields by position, so the order of reads must
 * match the order in which the data was written. After construction, Resolve hands a shared
 * string-keyed dictionary of tables down to each row and its nested atn or kv entries, and then
 * runs the PostResolve hook. TranslateText walks the same rows with a callback that can replace
 * text. Lookups come in two forms: one returns null for a missing key and the other throws.
 */
namespace cfg.Game
{

/// <summary>
/// 趋势选择表
/// </summary>
public sealed partial class TrendChoseData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Type identifier that GetTypeId returns so a caller can tell this row type apart from other
    /// BeanBase types; it is an opaque constant and should be kept exactly as it is.
    /// </summary>
    public const int __ID__ = -2145177947;
    /// <summary>
    /// Reads the fields in a fixed order, each read moving the buffer forward. For each list field,
    /// a size is read first and then capped at _buf.Size with Math.Min. That capped value is used
    /// both as the list capacity and as the loop count, so a declared size of 1000 against a buffer
    /// whose Size is 40 builds at most 40 elements. Every list comes out non-null, though it may be
    /// empty.
    /// </summary>
    public TrendChoseData(Bright.Serialization.ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        TaskstarID = _buf.ReadInt();
        Lv = _buf.ReadInt();
        TaskendID = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Npc = new System.Collections.Generic.List<string>(n);for(var i = 0 ; i < n ; i++) { string _e;  _e = _buf.ReadString(); Npc.Add(_e);}}
        // Reads the localisation key before the default text. The two strings sit next to each
        // other in the stream, and TranslateText later uses the key to look up a replacement for
        // Chosetxt.
        Chosetxt_l10n_key = _buf.ReadString(); Chosetxt = _buf.ReadString();
        // The int is cast to the enum without any check, so a value that no enum member defines is
        // still stored as it is, and ToString prints it as a number.
        Chosetype = (cfg.TEnum.ETrendChoseType)_buf.ReadInt();
        Chosenum = _buf.ReadInt();
        Startstory = _buf.ReadInt();
        Constory = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Get = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Get.Add(_e);}}
        Aginstory = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Lose = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf); Lose.Add(_e);}}
        Jump = _buf.ReadInt();
        Num = _buf.ReadInt();
        // Runs only after every field has been assigned, so a PostInit body written in another
        // part of this partial class can read all of the fields. If no body exists, the compiler
        // removes the call.
        PostInit();
    }

    /// <summary>
    /// Static factory that table constructors and other rows call to read one record. It simply
    /// forwards to the constructor, so it moves the buffer forward by the same amount.
    /// </summary>
    public static TrendChoseData DeserializeTrendChoseData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.TrendChoseData(_buf);
    }

    /// <summary>
    /// 事件KeyID
    /// </summary>
    public int Key { get; private set; }
    /// <summary>
    /// 事件开始任务ID
    /// </summary>
    public int TaskstarID { get; private set; }
    /// <summary>
    /// 玩家等级选择
    /// </summary>
    public int Lv { get; private set; }
    /// <summary>
    /// 事件结束任务ID
    /// </summary>
    public int TaskendID { get; private set; }
    /// <summary>
    /// 出现的NPC
    /// </summary>
    public System.Collections.Generic.List<string> Npc { get; private set; }
    /// <summary>
    /// 日志内容
    /// </summary>
    public string Chosetxt { get; private set; }
    /// <summary>
    /// This is a get-only auto-property, so it can be set only in the constructor. It keeps the
    /// original key after TranslateText has overwritten Chosetxt, which means translating a second
    /// time looks up the same key again.
    /// </summary>
    public string Chosetxt_l10n_key { get; }
    /// <summary>
    /// 日志类型
    /// </summary>
    public cfg.TEnum.ETrendChoseType Chosetype { get; private set; }
    /// <summary>
    /// 日志数量
    /// </summary>
    public int Chosenum { get; private set; }
    /// <summary>
    /// 出现条件事件开始后，增加对应星级事件
    /// </summary>
    public int Startstory { get; private set; }
    /// <summary>
    /// 事件结算后，消耗对应前置星级事件
    /// </summary>
    public int Constory { get; private set; }
    /// <summary>
    /// 结算趋势增加
    /// </summary>
    public System.Collections.Generic.List<int> Get { get; private set; }
    /// <summary>
    /// 结算开始事件增加
    /// </summary>
    public int Aginstory { get; private set; }
    /// <summary>
    /// 结算奖励
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Lose { get; private set; }
    /// <summary>
    /// 结算章节跳过
    /// </summary>
    public int Jump { get; private set; }
    /// <summary>
    /// NPC性格数
    /// </summary>
    public int Num { get; private set; }

    /// <summary>
    /// Returns the constant __ID__ defined above, which overrides the BeanBase member.
    /// </summary>
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Only the Lose entries contain anything to resolve. Null entries are skipped with ?., and
    /// PostResolve runs once after all entries have been processed.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e in Lose) { _e?.Resolve(_tables); }
        // Is called last so that a PostResolve body can rely on the nested atn entries already
        // being resolved.
        PostResolve();
    }

    /// <summary>
    /// The translator receives (key, current text) and its result replaces the stored text. For
    /// example, translator("k1", "hello") returning "bonjour" sets Chosetxt to "bonjour". Nested
    /// Lose entries are translated in the same pass, and a null entry is skipped.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        Chosetxt = translator(Chosetxt_l10n_key, Chosetxt);
        foreach(var _e in Lose) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Lists every field as Name:value followed by a comma, including the last field, so the string
    /// ends with ",}". Lists are formatted through Bright.Common.StringUtil.CollectionToString, and
    /// Chosetxt_l10n_key is left out of the output.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "TaskstarID:" + TaskstarID + ","
        + "Lv:" + Lv + ","
        + "TaskendID:" + TaskendID + ","
        + "Npc:" + Bright.Common.StringUtil.CollectionToString(Npc) + ","
        + "Chosetxt:" + Chosetxt + ","
        + "Chosetype:" + Chosetype + ","
        + "Chosenum:" + Chosenum + ","
        + "Startstory:" + Startstory + ","
        + "Constory:" + Constory + ","
        + "Get:" + Bright.Common.StringUtil.CollectionToString(Get) + ","
        + "Aginstory:" + Aginstory + ","
        + "Lose:" + Bright.Common.StringUtil.CollectionToString(Lose) + ","
        + "Jump:" + Jump + ","
        + "Num:" + Num + ","
        + "}";
    }
    /// <summary>
    /// Partial hooks with no body here. A call to a hook that is never implemented is removed at
    /// compile time, so both hooks are optional.
    /// </summary>
    partial void PostInit();
    partial void PostResolve();
}

/// <summary>
/// Table of UiData rows keyed by the string Id. It is built entirely in the constructor and holds
/// no other state.
/// </summary>
public class Ui
{
    /// <summary>
    /// Used for lookup by Id. It holds exactly the same row objects as _dataList.
    /// </summary>
    private readonly System.Collections.Generic.Dictionary<string, cfg.Game.UiData> _dataMap;
    /// <summary>
    /// Keeps rows in the order they were read. Resolve and TranslateText iterate over this list, so
    /// they visit rows in buffer order.
    /// </summary>
    private readonly System.Collections.Generic.List<cfg.Game.UiData> _dataList;
    
    /// <summary>
    /// Both collections are created before the loop, so an empty table (count 0) still gives empty,
    /// non-null DataMap and DataList.
    /// </summary>
    public Ui(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<string, cfg.Game.UiData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.UiData>();
        
        // The count is read once. The loop then calls DeserializeUiData that many times, and each
        // call moves the buffer past one row.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.UiData _v;
            _v = cfg.Game.UiData.DeserializeUiData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws ArgumentException on a duplicate Id and ArgumentNullException
            // on a null Id. The row has already been added to _dataList at that point, but the
            // constructor fails, so the table object is never returned.
            _dataMap.Add(_v.Id, _v);
        }
    }

    /// <summary>
    /// Returns the internal dictionary itself rather than a copy, so changes made through it affect
    /// later Get calls.
    /// </summary>
    public System.Collections.Generic.Dictionary<string, cfg.Game.UiData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.UiData> DataList => _dataList;

    /// <summary>
    /// Returns null when the key is missing and throws nothing for that case. A null key still
    /// throws ArgumentNullException from the Dictionary.
    /// </summary>
    public cfg.Game.UiData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    /// <summary>
    /// Get and the indexer share _Get, so both throw when the key is missing.
    /// </summary>
    public cfg.Game.UiData Get(string key) => _Get(key);
    public cfg.Game.UiData this[string key] => _Get(key);

    /// <summary>
    /// Resolves every row in list order. Each UiData.Resolve only runs its PostResolve hook,
    /// because UiData has no nested references.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var v in _dataList)
        {
            v.Resolve(_tables);
        }
    }

    /// <summary>
    /// Calls TranslateText on each row. For UiData this does nothing, so the table's strings stay
    /// exactly as they were read.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList)
        {
            v.TranslateText(translator);
        }
    }

    /// <summary>
    /// Checks the key and then reads it, which means two dictionary lookups. On a miss it throws
    /// KeyNotFoundException with the message "Ui ---&gt;" followed by the key, for example "Ui
    /// ---&gt;MainPanel".
    /// </summary>
    private cfg.Game.UiData _Get(string key) 
    { 
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Ui --->" + key);
        return _dataMap[key];
    }
}

/// <summary>
/// UI
/// </summary>
public sealed partial class UiData :  Bright.Config.BeanBase 
{
    public const int __ID__ = 277742042;
    /// <summary>
    /// Reads thirteen fields in the order shown, mixing strings, bools, ints and enum casts. Since
    /// nothing in the stream marks the fields, adding or removing a read would shift every later
    /// field.
    /// </summary>
    public UiData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadString();
        File = _buf.ReadString();
        Main = _buf.ReadBool();
        // Unchecked cast from int to enum, just like Full below.
        Type = (cfg.TEnum.EUIType)_buf.ReadInt();
        Unloadpkg = _buf.ReadBool();
        Loadtype = _buf.ReadBool();
        Full = (cfg.TEnum.EUIFullType)_buf.ReadInt();
        Blur = _buf.ReadBool();
        BlackScreen = _buf.ReadBool();
        Package = _buf.ReadString();
        Packagename = _buf.ReadString();
        Comname = _buf.ReadString();
        RuleId = _buf.ReadInt();
        // PostInit runs once all thirteen fields are set.
        PostInit();
    }

    public static UiData DeserializeUiData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.UiData(_buf);
    }

    /// <summary>
    /// 标识
    /// </summary>
    public string Id { get; private set; }
    /// <summary>
    /// 文件名
    /// </summary>
    public string File { get; private set; }
    /// <summary>
    /// 是否主界面
    /// </summary>
    public bool Main { get; private set; }
    /// <summary>
    /// 界面类型
    /// </summary>
    public cfg.TEnum.EUIType Type { get; private set; }
    /// <summary>
    /// 关闭时是否释放所有打开的Resource包和Asset Bundle
    /// </summary>
    public bool Unloadpkg { get; private set; }
    /// <summary>
    /// 加载是否转圈
    /// </summary>
    public bool Loadtype { get; private set; }
    /// <summary>
    /// 全屏穿透
    /// </summary>
    public cfg.TEnum.EUIFullType Full { get; private set; }
    /// <summary>
    /// 界面模糊
    /// </summary>
    public bool Blur { get; private set; }
    /// <summary>
    /// 是否黑屏
    /// </summary>
    public bool BlackScreen { get; private set; }
    /// <summary>
    /// 包，使用Package包的界面不可打开相同的Package界面
    /// </summary>
    public string Package { get; private set; }
    /// <summary>
    /// 是否是小游戏
    /// </summary>
    public string Packagename { get; private set; }
    /// <summary>
    /// 小游戏标识
    /// </summary>
    public string Comname { get; private set; }
    /// <summary>
    /// 功能
    /// </summary>
    public int RuleId { get; private set; }
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Only calls the PostResolve hook, since none of this row's fields hold nested objects that
    /// could be resolved.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        PostResolve();
    }

    /// <summary>
    /// Left empty, so calling it has no effect on this row.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    /// <summary>
    /// Formats the fields as Name:value with a trailing comma after each one. A null string shows
    /// up as nothing after the colon, for example "Package:,".
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "File:" + File + ","
        + "Main:" + Main + ","
        + "Type:" + Type + ","
        + "Unloadpkg:" + Unloadpkg + ","
        + "Loadtype:" + Loadtype + ","
        + "Full:" + Full + ","
        + "Blur:" + Blur + ","
        + "BlackScreen:" + BlackScreen + ","
        + "Package:" + Package + ","
        + "Packagename:" + Packagename + ","
        + "Comname:" + Comname + ","
        + "RuleId:" + RuleId + ","
        + "}";
    }
    partial void PostInit();
    partial void PostResolve();
}

/// <summary>
/// Table of UiGameConsumData rows keyed by the int Gameid. It has the same structure as Ui: a list
/// in buffer order plus a dictionary for lookup.
/// </summary>
public class UiGameConsum
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.UiGameConsumData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.UiGameConsumData> _dataList;
    
    public UiGameConsum(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.UiGameConsumData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.UiGameConsumData>();
        
        // Reads the row count, then that many rows one after another.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.UiGameConsumData _v;
            _v = cfg.Game.UiGameConsumData.DeserializeUiGameConsumData(_buf);
            _dataList.Add(_v);
            // A repeated Gameid makes Add throw ArgumentException, which stops the table from
            // being built.
            _dataMap.Add(_v.Gameid, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.UiGameConsumData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.UiGameConsumData> DataList => _dataList;

    /// <summary>
    /// For a missing key, returns null rather than throwing. Because the key is an int, there is no
    /// null-key case here.
    /// </summary>
    public cfg.Game.UiGameConsumData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.UiGameConsumData Get(int key) => _Get(key);
    public cfg.Game.UiGameConsumData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var v in _dataList)
        {
            v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList)
        {
            v.TranslateText(translator);
        }
    }

    private cfg.Game.UiGameConsumData _Get(int key) 
    { 
        // On a miss, the message is built from the table name and the key, for example
        // "UiGameConsum --->7".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("UiGameConsum --->" + key);
        return _dataMap[key];
    }
}

/// <summary>
/// UI
/// </summary>
public sealed partial class UiGameConsumData :  Bright.Config.BeanBase 
{
    public const int __ID__ = 380347541;
    /// <summary>
    /// Reads the fields in this order: two ints, an atn, an int, another atn, then two atn lists.
    /// Each list is read with a size prefix that is capped at _buf.Size.
    /// </summary>
    public UiGameConsumData(Bright.Serialization.ByteBuf _buf) 
    {
        Gameid = _buf.ReadInt();
        Usepawer = _buf.ReadInt();
        // A single atn record is read in place from the stream. Its own reads must finish before
        // Getmax can be read.
        Itemget = cfg.Game.atn.Deserializeatn(_buf);
        Getmax = _buf.ReadInt();
        // The second single atn record. It comes after Getmax and before the two lists.
        Cost = cfg.Game.atn.Deserializeatn(_buf);
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Costget = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf); Costget.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf); Reward.Add(_e);}}
        PostInit();
    }

    public static UiGameConsumData DeserializeUiGameConsumData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.UiGameConsumData(_buf);
    }

    /// <summary>
    /// 关卡ID
    /// </summary>
    public int Gameid { get; private set; }
    /// <summary>
    /// 同时使用体力数
    /// </summary>
    public int Usepawer { get; private set; }
    /// <summary>
    /// 单个消耗
    /// </summary>
    public cfg.Game.atn Itemget { get; private set; }
    /// <summary>
    /// 单次获得最大数量
    /// </summary>
    public int Getmax { get; private set; }
    /// <summary>
    /// 开始消耗
    /// </summary>
    public cfg.Game.atn Cost { get; private set; }
    /// <summary>
    /// 结束消耗增加机制
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Costget { get; private set; }
    /// <summary>
    /// 结束后额外奖励
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Reward { get; private set; }
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Resolves both single atn fields and every entry in both lists, skipping any that are null,
    /// and then calls PostResolve once.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // The ?. guards cover single fields that could be null. The lists need no guard because
        // the constructor always creates them.
        Itemget?.Resolve(_tables);
        Cost?.Resolve(_tables);
        foreach(var _e in Costget) { _e?.Resolve(_tables); }
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
        PostResolve();
    }

    /// <summary>
    /// Visits the atn fields in the same order as Resolve and passes the translator on to each one.
    /// This row has no text of its own.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        Itemget?.TranslateText(translator);
        Cost?.TranslateText(translator);
        foreach(var _e in Costget) { _e?.TranslateText(translator); }
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Single atn fields are formatted with their own ToString, and a null one prints as an empty
    /// value. Lists go through CollectionToString.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Gameid:" + Gameid + ","
        + "Usepawer:" + Usepawer + ","
        + "Itemget:" + Itemget + ","
        + "Getmax:" + Getmax + ","
        + "Cost:" + Cost + ","
        + "Costget:" + Bright.Common.StringUtil.CollectionToString(Costget) + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "}";
    }
    partial void PostInit();
    partial void PostResolve();
}

/// <summary>
/// Table of UiGameLatticeData rows keyed by Latticekey.
/// </summary>
public class UiGameLattice
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.UiGameLatticeData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.UiGameLatticeData> _dataList;
    
    public UiGameLattice(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.UiGameLatticeData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.UiGameLatticeData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.UiGameLatticeData _v;
            _v = cfg.Game.UiGameLatticeData.DeserializeUiGameLatticeData(_buf);
            _dataList.Add(_v);
            // The dictionary key is Latticekey, so two rows with the same Latticekey stop
            // construction with ArgumentException.
            _dataMap.Add(_v.Latticekey, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.UiGameLatticeData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.UiGameLatticeData> DataList => _dataList;

    /// <summary>
    /// Returns null when no row has the given key.
    /// </summary>
    public cfg.Game.UiGameLatticeData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.UiGameLatticeData Get(int key) => _Get(key);
    public cfg.Game.UiGameLatticeData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var v in _dataList)
        {
            v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList)
        {
            v.TranslateText(translator);
        }
    }

    private cfg.Game.UiGameLatticeData _Get(int key) 
    { 
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("UiGameLattice --->" + key);
        return _dataMap[key];
    }
}

/// <summary>
/// UI
/// </summary>
public sealed partial class UiGameLatticeData :  Bright.Config.BeanBase 
{
    public const int __ID__ = -164420354;
    /// <summary>
    /// Reads Latticekey, Layers, Bornpos, the Chestspos int list, Outpos, then the two atn lists,
    /// in that order. Each list size is capped at _buf.Size.
    /// </summary>
    public UiGameLatticeData(Bright.Serialization.ByteBuf _buf) 
    {
        // The first int in each record becomes the table key, because UiGameLattice indexes rows
        // by this property.
        Latticekey = _buf.ReadInt();
        Layers = _buf.ReadInt();
        Bornpos = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Chestspos = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Chestspos.Add(_e);}}
        Outpos = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Chestsward = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf); Chestsward.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Openward = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf); Openward.Add(_e);}}
        PostInit();
    }

    public static UiGameLatticeData DeserializeUiGameLatticeData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.UiGameLatticeData(_buf);
    }

    /// <summary>
    /// /决定Key
    /// </summary>
    public int Latticekey { get; private set; }
    /// <summary>
    /// 层数
    /// </summary>
    public int Layers { get; private set; }
    /// <summary>
    /// 初始出生点
    /// </summary>
    public int Bornpos { get; private set; }
    /// <summary>
    /// 点击掉落点
    /// </summary>
    public System.Collections.Generic.List<int> Chestspos { get; private set; }
    /// <summary>
    /// 达成目标点
    /// </summary>
    public int Outpos { get; private set; }
    /// <summary>
    /// 掉落奖励
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Chestsward { get; private set; }
    /// <summary>
    /// 结束各类奖励
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Openward { get; private set; }
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Resolves the Chestsward entries first and then the Openward entries, skipping nulls. The int
    /// lists need no resolving.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e in Chestsward) { _e?.Resolve(_tables); }
        foreach(var _e in Openward) { _e?.Resolve(_tables); }
        PostResolve();
    }

    /// <summary>
    /// Passes the translator on to every non-null entry in both atn lists.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Chestsward) { _e?.TranslateText(translator); }
        foreach(var _e in Openward) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Latticekey:" + Latticekey + ","
        + "Layers:" + Layers + ","
        + "Bornpos:" + Bornpos + ","
        + "Chestspos:" + Bright.Common.StringUtil.CollectionToString(Chestspos) + ","
        + "Outpos:" + Outpos + ","
        + "Chestsward:" + Bright.Common.StringUtil.CollectionToString(Chestsward) + ","
        + "Openward:" + Bright.Common.StringUtil.CollectionToString(Openward) + ","
        + "}";
    }
    partial void PostInit();
    partial void PostResolve();
}

/// <summary>
/// Table of UiGameMinerData rows keyed by Minerkey.
/// </summary>
public class UiGameMiner
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.UiGameMinerData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.UiGameMinerData> _dataList;
    
    public UiGameMiner(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.UiGameMinerData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.UiGameMinerData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.UiGameMinerData _v;
            _v = cfg.Game.UiGameMinerData.DeserializeUiGameMinerData(_buf);
            _dataList.Add(_v);
            // Keys by Minerkey rather than Mineid, so several rows may share a Mineid but each
            // Minerkey must be unique.
            _dataMap.Add(_v.Minerkey, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.UiGameMinerData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.UiGameMinerData> DataList => _dataList;

    public cfg.Game.UiGameMinerData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.UiGameMinerData Get(int key) => _Get(key);
    public cfg.Game.UiGameMinerData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var v in _dataList)
        {
            v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList)
        {
            v.TranslateText(translator);
        }
    }

    private cfg.Game.UiGameMinerData _Get(int key) 
    { 
        // On a miss, throws KeyNotFoundException with the message "UiGameMiner --->" followed by
        // the key.
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("UiGameMiner --->" + key);
        return _dataMap[key];
    }
}

/// <summary>
/// UI
/// </summary>
public sealed partial class UiGameMinerData :  Bright.Config.BeanBase 
{
    public const int __ID__ = 725220039;
    /// <summary>
    /// Reads two ints, an atn, a Vector2 and a string. ReadVector2 takes up however many bytes
    /// ByteBuf uses for one vector, and Itemjpg is read from the position after that.
    /// </summary>
    public UiGameMinerData(Bright.Serialization.ByteBuf _buf) 
    {
        Minerkey = _buf.ReadInt();
        Mineid = _buf.ReadInt();
        Itemid = cfg.Game.atn.Deserializeatn(_buf);
        // Stored as System.Numerics.Vector2, whose ToString uses angle brackets and
        // current-culture formatting for the two components.
        Itempos = _buf.ReadVector2();
        Itemjpg = _buf.ReadString();
        PostInit();
    }

    public static UiGameMinerData DeserializeUiGameMinerData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.UiGameMinerData(_buf);
    }

    /// <summary>
    /// 矿ID
    /// </summary>
    public int Minerkey { get; private set; }
    /// <summary>
    /// 矿脉KEY
    /// </summary>
    public int Mineid { get; private set; }
    /// <summary>
    /// 矿东西
    /// </summary>
    public cfg.Game.atn Itemid { get; private set; }
    /// <summary>
    /// 图片位置
    /// </summary>
    public System.Numerics.Vector2 Itempos { get; private set; }
    /// <summary>
    /// 图片地址
    /// </summary>
    public string Itemjpg { get; private set; }
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Only Itemid contains anything to resolve. It is skipped if it is null, and PostResolve runs
    /// afterwards.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        Itemid?.Resolve(_tables);
        PostResolve();
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        Itemid?.TranslateText(translator);
    }

    /// <summary>
    /// Itempos is formatted through Vector2.ToString, so the text depends on the current culture.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Minerkey:" + Minerkey + ","
        + "Mineid:" + Mineid + ","
        + "Itemid:" + Itemid + ","
        + "Itempos:" + Itempos + ","
        + "Itemjpg:" + Itemjpg + ","
        + "}";
    }
    partial void PostInit();
    partial void PostResolve();
}

/// <summary>
/// Table of UiGamePuzzleData rows keyed by Puzzlekey.
/// </summary>
public class UiGamePuzzle
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.UiGamePuzzleData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.UiGamePuzzleData> _dataList;
    
    public UiGamePuzzle(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.UiGamePuzzleData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.UiGamePuzzleData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.UiGamePuzzleData _v;
            _v = cfg.Game.UiGamePuzzleData.DeserializeUiGamePuzzleData(_buf);
            _dataList.Add(_v);
            // A repeated Puzzlekey throws during Add, so the table is never created.
            _dataMap.Add(_v.Puzzlekey, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.UiGamePuzzleData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.UiGamePuzzleData> DataList => _dataList;

    /// <summary>
    /// Returns null when there is no row for the given key.
    /// </summary>
    public cfg.Game.UiGamePuzzleData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.UiGamePuzzleData Get(int key) => _Get(key);
    public cfg.Game.UiGamePuzzleData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var v in _dataList)
        {
            v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList)
        {
            v.TranslateText(translator);
        }
    }

    private cfg.Game.UiGamePuzzleData _Get(int key) 
    { 
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("UiGamePuzzle --->" + key);
        return _dataMap[key];
    }
}

/// <summary>
/// UI
/// </summary>
public sealed partial class UiGamePuzzleData :  Bright.Config.BeanBase 
{
    public const int __ID__ = 957242570;
    /// <summary>
    /// Reads one int key and then one atn list, whose size is capped at _buf.Size.
    /// </summary>
    public UiGamePuzzleData(Bright.Serialization.ByteBuf _buf) 
    {
        Puzzlekey = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Puzzleward = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf); Puzzleward.Add(_e);}}
        PostInit();
    }

    public static UiGamePuzzleData DeserializeUiGamePuzzleData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.UiGamePuzzleData(_buf);
    }

    /// <summary>
    /// /决定Key
    /// </summary>
    public int Puzzlekey { get; private set; }
    /// <summary>
    /// Created in the constructor, so it is never null, although it may be empty.
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Puzzleward { get; private set; }
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Resolves each non-null Puzzleward entry and then calls PostResolve.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e in Puzzleward) { _e?.Resolve(_tables); }
        PostResolve();
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Puzzleward) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Output looks like "{ Puzzlekey:5,Puzzleward:...,}", with a comma after the last field too.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Puzzlekey:" + Puzzlekey + ","
        + "Puzzleward:" + Bright.Common.StringUtil.CollectionToString(Puzzleward) + ","
        + "}";
    }
    partial void PostInit();
    partial void PostResolve();
}

/// <summary>
/// Table of UnblankingData rows keyed by Id. Key is a separate field and is not used for lookup.
/// </summary>
public class Unblanking
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.UnblankingData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.UnblankingData> _dataList;
    
    public Unblanking(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.UnblankingData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.UnblankingData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.UnblankingData _v;
            _v = cfg.Game.UnblankingData.DeserializeUnblankingData(_buf);
            _dataList.Add(_v);
            // Indexed by Id, so two rows with the same Id stop construction. Rows that share a Key
            // value are allowed.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.UnblankingData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.UnblankingData> DataList => _dataList;

    public cfg.Game.UnblankingData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.UnblankingData Get(int key) => _Get(key);
    public cfg.Game.UnblankingData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // Calls Resolve on every row in list order, which in turn resolves that row's kv entries.
        foreach(var v in _dataList)
        {
            v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList)
        {
            v.TranslateText(translator);
        }
    }

    private cfg.Game.UnblankingData _Get(int key) 
    { 
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Unblanking --->" + key);
        return _dataMap[key];
    }
}

/// <summary>
/// UI
/// </summary>
public sealed partial class UnblankingData :  Bright.Config.BeanBase 
{
    public const int __ID__ = 1670050157;
    /// <summary>
    /// Reads Id, Key, an enum, a string, two kv lists, an int list and Time. Each list size is
    /// capped at _buf.Size, and the lists are read in the same order they are declared.
    /// </summary>
    public UnblankingData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Key = _buf.ReadInt();
        // The raw int is cast to EUnlockingType without checking that it is in range.
        Type = (cfg.TEnum.EUnlockingType)_buf.ReadInt();
        Pic = _buf.ReadString();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Left = new System.Collections.Generic.List<cfg.Game.kv>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.kv _e;  _e = cfg.Game.kv.Deserializekv(_buf); Left.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Right = new System.Collections.Generic.List<cfg.Game.kv>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.kv _e;  _e = cfg.Game.kv.Deserializekv(_buf); Right.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Picangle = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Picangle.Add(_e);}}
        // The last field read. Because reads are positional, anything added after it has to be
        // added here as well.
        Time = _buf.ReadInt();
        PostInit();
    }

    public static UnblankingData DeserializeUnblankingData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.UnblankingData(_buf);
    }

    /// <summary>
    /// 类型ID
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// /决定Key
    /// </summary>
    public int Key { get; private set; }
    /// <summary>
    /// 拼图类型
    /// </summary>
    public cfg.TEnum.EUnlockingType Type { get; private set; }
    /// <summary>
    /// 拼图图片
    /// </summary>
    public string Pic { get; private set; }
    /// <summary>
    /// 左边
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.kv> Left { get; private set; }
    /// <summary>
    /// 右边
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.kv> Right { get; private set; }
    /// <summary>
    /// 拼图角度
    /// </summary>
    public System.Collections.Generic.List<int> Picangle { get; private set; }
    /// <summary>
    /// 拼图时间限制
    /// </summary>
    public int Time { get; private set; }
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Resolves non-null kv entries in Left and then in Right, then calls PostResolve. Picangle
    /// holds plain ints, so it needs nothing.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e in Left) { _e?.Resolve(_tables); }
        foreach(var _e in Right) { _e?.Resolve(_tables); }
        PostResolve();
    }

    /// <summary>
    /// Only the two kv lists receive the translator. Pic has no key alongside it and is left
    /// unchanged.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Left) { _e?.TranslateText(translator); }
        foreach(var _e in Right) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Key:" + Key + ","
        + "Type:" + Type + ","
        + "Pic:" + Pic + ","
        + "Left:" + Bright.Common.StringUtil.CollectionToString(Left) + ","
        + "Right:" + Bright.Common.StringUtil.CollectionToString(Right) + ","
        + "Picangle:" + Bright.Common.StringUtil.CollectionToString(Picangle) + ","
        + "Time:" + Time + ","
        + "}";
    }
    partial void PostInit();
    partial void PostResolve();
}

/// <summary>
/// Table of VenturegiftsDrawData rows keyed by Drawkey.
/// </summary>
public class VenturegiftsDraw
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.VenturegiftsDrawData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.VenturegiftsDrawData> _dataList;
    
    public VenturegiftsDraw(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.VenturegiftsDrawData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.VenturegiftsDrawData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.VenturegiftsDrawData _v;
            _v = cfg.Game.VenturegiftsDrawData.DeserializeVenturegiftsDrawData(_buf);
            _dataList.Add(_v);
            // Uses Drawkey as the dictionary key, so every row must have a distinct Drawkey, even
            // when rows share a DrawType or Type.
            _dataMap.Add(_v.Drawkey, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.VenturegiftsDrawData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.VenturegiftsDrawData> DataList => _dataList;

    /// <summary>
    /// Returns null when no row has the given Drawkey.
    /// </summary>
    public cfg.Game.VenturegiftsDrawData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.VenturegiftsDrawData Get(int key) => _Get(key);
    public cfg.Game.VenturegiftsDrawData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var v in _dataList)
        {
            v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList)
        {
            v.TranslateText(translator);
        }
    }

    private cfg.Game.VenturegiftsDrawData _Get(int key) 
    { 
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("VenturegiftsDraw --->" + key);
        return _dataMap[key];
    }
}

/// <summary>
/// UI
/// </summary>
public sealed partial class VenturegiftsDrawData :  Bright.Config.BeanBase 
{
    public const int __ID__ = -742747078;
    /// <summary>
    /// Reads an int, a string, an atn, then two ints. Id here is an atn record, not an int.
    /// </summary>
    public VenturegiftsDrawData(Bright.Serialization.ByteBuf _buf) 
    {
        Drawkey = _buf.ReadInt();
        DrawType = _buf.ReadString();
        // The atn record is read in full before Weight, so its size determines where Weight
        // starts.
        Id = cfg.Game.atn.Deserializeatn(_buf);
        Weight = _buf.ReadInt();
        Type = _buf.ReadInt();
        PostInit();
    }

    public static VenturegiftsDrawData DeserializeVenturegiftsDrawData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.VenturegiftsDrawData(_buf);
    }

    /// <summary>
    /// 抽奖标识
    /// </summary>
    public int Drawkey { get; private set; }
    /// <summary>
    /// 奖励标识
    /// </summary>
    public string DrawType { get; private set; }
    /// <summary>
    /// 物品编号
    /// </summary>
    public cfg.Game.atn Id { get; private set; }
    /// <summary>
    /// 权重
    /// </summary>
    public int Weight { get; private set; }
    /// <summary>
    /// 奖励类型（0为免费奖励，1一抽奖励，2十抽奖励）
    /// </summary>
    public int Type { get; private set; }
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Resolves the single atn field if it is not null, then calls PostResolve.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        Id?.Resolve(_tables);
        PostResolve();
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        Id?.TranslateText(translator);
    }

    /// <summary>
    /// For example, Drawkey 3, DrawType "a", a null Id, Weight 10 and Type 1 give "{
    /// Drawkey:3,DrawType:a,Id:,Weight:10,Type:1,}".
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Drawkey:" + Drawkey + ","
        + "DrawType:" + DrawType + ","
        + "Id:" + Id + ","
        + "Weight:" + Weight + ","
        + "Type:" + Type + ","
        + "}";
    }
    /// <summary>
    /// Optional partial hooks. They are called at the end of the constructor and at the end of
    /// Resolve.
    /// </summary>
    partial void PostInit();
    partial void PostResolve();
}

}

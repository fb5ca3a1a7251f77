/*
 * Holds one tutorial guide step read from a ByteBuf. A step carries its group and type, trigger
 * and condition strings, finger target paths with on-screen offsets and sizes, text and sound,
 * display and lock flags, skip settings, and a reward list of atn entries. After construction only
 * the atn rewards are touched, by Resolve and TranslateText; every other property keeps the value
 * read from the buffer.
 */
namespace cfg.Game
{/// <summary>
///新手引导
/// </summary>
public sealed class GuideData :  Bright.Config.BeanBase 
{
    public const int __ID__ = -371227190;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// The buffer layout fixes this read order: twenty-six values, including two length-prefixed
    /// lists. Finger is read between Followguide and Offset, and Reward is read last. Both list
    /// counts are capped with Math.Min at _buf.Size, so the allocation and loop stay within that
    /// value, and a count of 0 gives an empty list, never null.
    /// </summary>
    public GuideData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Group = _buf.ReadInt();
        // The int is cast to EGuideType without a range check, so a number with no named member is
        // stored as is.
        Type = (cfg.TEnum.EGuideType)_buf.ReadInt();
        Trigger = _buf.ReadBool();
        StartPar = _buf.ReadString();
        Parameter = _buf.ReadString();
        Interface = _buf.ReadString();
        Condition = _buf.ReadString();
        Followtj = _buf.ReadString();
        // Followguide is a raw integer; no lookup into the Guide table happens here.
        Followguide = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Finger = new System.Collections.Generic.List<string>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { string _e0;  _e0 = _buf.ReadString();  Finger.Add(_e0);}}
        // Offset, ObjSize, ObjOffset and Txtoffset all come from ReadVector2 into
        // System.Numerics.Vector2. ToString prints them with Vector2's own formatting.
        Offset = _buf.ReadVector2();
        // FingerTime is read as a float, while Skiptime further down is an integer.
        FingerTime = _buf.ReadFloat();
        ObjSize = _buf.ReadVector2();
        ObjOffset = _buf.ReadVector2();
        Txt = _buf.ReadString();
        Txtoffset = _buf.ReadVector2();
        // Per its comment, 0 means no speaker; the value is stored without any check.
        Speakerface = _buf.ReadInt();
        Sound = _buf.ReadString();
        Mask = _buf.ReadBool();
        Lock = _buf.ReadBool();
        Uishow = _buf.ReadBool();
        Skiptime = _buf.ReadInt();
        // Skip holds a step id as a plain integer and is not checked against the table.
        Skip = _buf.ReadInt();
        Skipgroup = _buf.ReadBool();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf);  Reward.Add(_e0);}}
    }

    public static GuideData DeserializeGuideData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.GuideData(_buf);
    }

    /// <summary>
    ///编号
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    ///分组
    /// </summary>
    public int Group { get; private set; }
    /// <summary>
    ///类型
    /// </summary>
    public cfg.TEnum.EGuideType Type { get; private set; }
    /// <summary>
    ///是否触发引导||拿到新英雄后的自动触发，不需要前置引导。前置条件为当前界面没有引导，且引导结束之后，到设定界面再触发
    /// </summary>
    public bool Trigger { get; private set; }
    /// <summary>
    ///触发检索参数
    /// </summary>
    public string StartPar { get; private set; }
    /// <summary>
    ///参数
    /// </summary>
    public string Parameter { get; private set; }
    /// <summary>
    ///指定的UI或其他界面||界面匹配采用键值索引的方式，不需要匹配路径，只需要匹配界面的名字。*开头表示匹配脚本，##表示匹配最上层界面，##UIMain这种表示匹配最上层界面名字为UIMain的，如果第一位不是*，则为匹配
    /// </summary>
    public string Interface { get; private set; }
    /// <summary>
    ///引导前置条件
    /// </summary>
    public string Condition { get; private set; }
    /// <summary>
    ///前置引导条件
    /// </summary>
    public string Followtj { get; private set; }
    /// <summary>
    ///前置引导目标
    /// </summary>
    public int Followguide { get; private set; }
    /// <summary>
    ///指定手指||如果没有特别标记的话，就是一定模式：UIStage/Mask/Effect/Finger
    /// </summary>
    public System.Collections.Generic.List<string> Finger { get; private set; }
    /// <summary>
    ///指定手指的的偏移量，基于手指本身的偏移，如果不属于手指则无视此参数
    /// </summary>
    public System.Numerics.Vector2 Offset { get; private set; }
    /// <summary>
    ///手指动画/语音等时间
    /// </summary>
    public float FingerTime { get; private set; }
    /// <summary>
    ///选择器指定虚线框大小
    /// </summary>
    public System.Numerics.Vector2 ObjSize { get; private set; }
    /// <summary>
    ///虚线框偏移
    /// </summary>
    public System.Numerics.Vector2 ObjOffset { get; private set; }
    /// <summary>
    ///引导文字
    /// </summary>
    public string Txt { get; private set; }
    /// <summary>
    ///引导文字偏移
    /// </summary>
    public System.Numerics.Vector2 Txtoffset { get; private set; }
    /// <summary>
    ///说话人默认为0，没有对话
    /// </summary>
    public int Speakerface { get; private set; }
    /// <summary>
    ///声音地址
    /// </summary>
    public string Sound { get; private set; }
    /// <summary>
    ///剧情引导时显示全屏遮罩剧情&非剧情引导挖空遮罩
    /// </summary>
    public bool Mask { get; private set; }
    /// <summary>
    ///上下滑动锁定，注意，这里是锁定滑动，不需要隐藏
    /// </summary>
    public bool Lock { get; private set; }
    /// <summary>
    ///是否显示UI
    /// </summary>
    public bool Uishow { get; private set; }
    /// <summary>
    ///秒
    /// </summary>
    public int Skiptime { get; private set; }
    /// <summary>
    ///直接跳过步骤id
    /// </summary>
    public int Skip { get; private set; }
    /// <summary>
    ///是否在该组全部完成后可跳过
    /// </summary>
    public bool Skipgroup { get; private set; }
    /// <summary>
    ///奖励
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Reward { get; private set; }
   
    /// <summary>
    /// Only Reward needs resolving; Finger holds plain strings. Null reward entries are skipped.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
    }

    /// <summary>
    /// Only the atn rewards are passed to the translator. Txt has no key property here, so it keeps
    /// the text read from the buffer.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Prints every field in read order, formatting Finger and Reward through CollectionToString
    /// and ending with ",}".
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Group:" + Group + ","
        + "Type:" + Type + ","
        + "Trigger:" + Trigger + ","
        + "StartPar:" + StartPar + ","
        + "Parameter:" + Parameter + ","
        + "Interface:" + Interface + ","
        + "Condition:" + Condition + ","
        + "Followtj:" + Followtj + ","
        + "Followguide:" + Followguide + ","
        + "Finger:" + Bright.Common.StringUtil.CollectionToString(Finger) + ","
        + "Offset:" + Offset + ","
        + "FingerTime:" + FingerTime + ","
        + "ObjSize:" + ObjSize + ","
        + "ObjOffset:" + ObjOffset + ","
        + "Txt:" + Txt + ","
        + "Txtoffset:" + Txtoffset + ","
        + "Speakerface:" + Speakerface + ","
        + "Sound:" + Sound + ","
        + "Mask:" + Mask + ","
        + "Lock:" + Lock + ","
        + "Uishow:" + Uishow + ","
        + "Skiptime:" + Skiptime + ","
        + "Skip:" + Skip + ","
        + "Skipgroup:" + Skipgroup + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "}";
    }
}
}

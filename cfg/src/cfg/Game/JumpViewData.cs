/*
 * Reads one JumpViewData record from the buffer: Id, the Mainkey and Subkey string lists, key/text
 * pairs for Txt and Explain, several plain strings, the NpcName list, then Npcid and ReddotId.
 * Only Txt and Explain are ever passed to the translator. Getserouce, Icon, Opencondid, Scene and
 * the three string lists stay as read. Resolve is empty.
 */
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class JumpViewData : Bright.Config.BeanBase 
{
    public JumpViewData(ByteBuf _buf) 
    {
        // Id is read first and becomes the JumpView dictionary key. The two list blocks after it
        // each read a count, cap it at _buf.Size with Math.Min, and read that many strings. A
        // count of 2 with Size 50 gives two entries, and a count of 0 gives an empty list.
        Id = _buf.ReadInt();
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Mainkey = new List<string>(n);for(var i = 0 ; i < n ; i++) { string _e;  _e = _buf.ReadString(); Mainkey.Add(_e);}}
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Subkey = new List<string>(n);for(var i = 0 ; i < n ; i++) { string _e;  _e = _buf.ReadString(); Subkey.Add(_e);}}
        Txt_l10n_key = _buf.ReadString();
        Txt = _buf.ReadString();
        Getserouce = _buf.ReadString();
        Icon = _buf.ReadString();
        Explain_l10n_key = _buf.ReadString();
        Explain = _buf.ReadString();
        // Opencondid is read with ReadString, not ReadInt, and must stay that way to match the
        // bytes that follow.
        Opencondid = _buf.ReadString();
        Scene = _buf.ReadString();
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size);NpcName = new List<string>(n);for(var i = 0 ; i < n ; i++) { string _e;  _e = _buf.ReadString(); NpcName.Add(_e);}}
        // Npcid and ReddotId are read after the NpcName list, so their position depends on how
        // many names that list consumed.
        Npcid = _buf.ReadInt();
        ReddotId = _buf.ReadInt();
    }

    public static JumpViewData DeserializeJumpViewData(ByteBuf _buf)
    {
        return new cfg.Game.JumpViewData(_buf);
    }

    /// <summary>
    /// ID号，最好是从10000开始增长
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 一级大类
    /// </summary>
    public List<string> Mainkey { get; private set; }
    /// <summary>
    /// 二级小类
    /// </summary>
    public List<string> Subkey { get; private set; }
    /// <summary>
    /// 下拉列表文字
    /// </summary>
    public string Txt { get; private set; }
    public string Txt_l10n_key { get; }
    /// <summary>
    /// 小类标题
    /// </summary>
    public string Getserouce { get; private set; }
    /// <summary>
    /// 图标
    /// </summary>
    public string Icon { get; private set; }
    /// <summary>
    /// 小类说明
    /// </summary>
    public string Explain { get; private set; }
    public string Explain_l10n_key { get; }
    /// <summary>
    /// 开放条件ID
    /// </summary>
    public string Opencondid { get; private set; }
    /// <summary>
    /// 影响场景名字
    /// </summary>
    public string Scene { get; private set; }
    /// <summary>
    /// NPC名字，数组可以填多个名字
    /// </summary>
    public List<string> NpcName { get; private set; }
    /// <summary>
    /// Npcid
    /// </summary>
    public int Npcid { get; private set; }
    /// <summary>
    /// 红点类型
    /// </summary>
    public int ReddotId { get; private set; }
    public const int __ID__ = -2079786311;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Each call overwrites Txt and Explain with translator(key, current text). The keys themselves
    /// never change.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        Txt = translator(Txt_l10n_key, Txt);
        Explain = translator(Explain_l10n_key, Explain);
    }

    /// <summary>
    /// Lists go through StringUtil.CollectionToString, and the key fields are not part of the dump.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Mainkey:" + Bright.Common.StringUtil.CollectionToString(Mainkey) + ","
        + "Subkey:" + Bright.Common.StringUtil.CollectionToString(Subkey) + ","
        + "Txt:" + Txt + ","
        + "Getserouce:" + Getserouce + ","
        + "Icon:" + Icon + ","
        + "Explain:" + Explain + ","
        + "Opencondid:" + Opencondid + ","
        + "Scene:" + Scene + ","
        + "NpcName:" + Bright.Common.StringUtil.CollectionToString(NpcName) + ","
        + "Npcid:" + Npcid + ","
        + "ReddotId:" + ReddotId + ","
        + "}";
    }
}

}

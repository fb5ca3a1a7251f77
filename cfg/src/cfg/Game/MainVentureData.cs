/*
 * Deserializes one venture row: Chapterid, Pos, a localized text read as key plus default, then a
 * size-prefixed list of ints. MainVenture keys rows by the Chapterid and Pos pair. TranslateText
 * replaces Venturetext, and Resolve has nothing to link.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;
using Bright.Common;



public sealed class MainVentureData :  Bright.Config.BeanBase 
{
    public MainVentureData(ByteBuf _buf) 
    {
        Chapterid = _buf.ReadInt();
        Pos = _buf.ReadInt();
        // Key is read before text, and the jump list that follows is capped with Math.Min against
        // _buf.Size; a size of 0 gives an empty list.
        Venturetext_l10n_key = _buf.ReadString(); Venturetext = _buf.ReadString();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);JumpidList = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e0;  _e0 = _buf.ReadInt(); JumpidList.Add(_e0);}}
    }

    public static MainVentureData DeserializeMainVentureData(ByteBuf _buf)
    {
        return new Game.MainVentureData(_buf);
    }

    /// <summary>
    /// ID{^}}
    /// </summary>
    public int Chapterid { get; private set; }
    /// <summary>
    /// Pos{^}}
    /// </summary>
    public int Pos { get; private set; }
    /// <summary>
    /// 探险界面 - 文字描述{^}}
    /// </summary>
    public string Venturetext { get; private set; } 
    public string Venturetext_l10n_key { get; }
    /// <summary>
    /// 探险界面 - 选项跳转的Stageid eg:10012|10022{^}}
    /// </summary>
    public System.Collections.Generic.List<int> JumpidList { get; private set; }
   
    /// <summary>
    /// Constant returned by GetTypeId for every instance of this type.
    /// </summary>
    public const int __ID__ = 429078888;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        Venturetext = translator(Venturetext_l10n_key, Venturetext);
    }

    /// <summary>
    /// Prints the current Venturetext, not its key, and formats JumpidList through
    /// StringUtil.CollectionToString.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Chapterid:" + Chapterid + ","
        + "Pos:" + Pos + ","
        + "Venturetext:" + Venturetext + ","
        + "JumpidList:" + StringUtil.CollectionToString(JumpidList) + ","
        + "}";
    }
}
}

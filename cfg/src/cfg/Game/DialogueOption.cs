/*
 * Reads a title string and two integers, Action and Param, from a ByteBuf in that order. Resolve
 * and TranslateText do nothing, so the title stays as read.
 */
using System;
using System.Collections.Generic;


namespace cfg.Game
{
   
public sealed class DialogueOption :  Bright.Config.BeanBase 
{
    public const int __ID__ = 144067049;

    public DialogueOption(Bright.Serialization.ByteBuf _buf) 
    {
        Title = _buf.ReadString();
        Action = _buf.ReadInt();
        Param = _buf.ReadInt();
    }

    public static DialogueOption DeserializeDialogueOption(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.DialogueOption(_buf);
    }

    public string Title { get; private set; }
    public int Action { get; private set; }
    public int Param { get; private set; }
   
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    /// <summary>
    /// Formats the three fields inside braces with a comma after each one, the last included.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Title:" + Title + ","
        + "Action:" + Action + ","
        + "Param:" + Param + ","
        + "}";
    }
}

}

/*
 * One row holding an int id and a text with its localization key, read in that order.
 * TranslateText replaces the text with whatever the translator returns for the key and the current
 * text.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;



public sealed class HeroMethodCommentData :  Bright.Config.BeanBase 
{
	public HeroMethodCommentData(ByteBuf _buf) 
	{
		Id = _buf.ReadInt();
		// The key comes before the text in the stream, and swapping these two reads would misalign
		// them.
		Comment_l10n_key = _buf.ReadString();
		Comment = _buf.ReadString();
	}

	public static HeroMethodCommentData DeserializeHeroMethodCommentData(ByteBuf _buf)
	{
		return new cfg.Game.HeroMethodCommentData(_buf);
	}

	/// <summary>
	/// 阵法唯一ID
	/// </summary>
	public int Id { get; private set; }
	/// <summary>
	/// 阵法功能
	/// </summary>
	public string Comment { get; private set; }
	/// <summary>
	/// 阵法功能
	/// </summary>
	public string Comment_l10n_key { get; }
	public const int __ID__ = 519552306;
	public override int GetTypeId() => __ID__;

	public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
	{
	}

	public  void TranslateText(System.Func<string, string, string> translator)
	{
		Comment = translator(Comment_l10n_key, Comment);
	}

	/// <summary>
	/// The key is left out, so id 3 with text "a" prints "{ Id:3,Comment:a,}".
	/// </summary>
	public override string ToString()
	{
		return "{ "
		+ "Id:" + Id + ","
		+ "Comment:" + Comment + ","
		+ "}";
	}
}
}

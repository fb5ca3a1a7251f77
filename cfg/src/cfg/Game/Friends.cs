/*
 * Loads friend rows into a list and indexes them by the triple of FriendId, FriendsLv and Hid. Get
 * returns null when a triple is absent. Resolve and TranslateText are passed to each row.
 */
namespace cfg.Game
{

public class Friends
{
    private readonly System.Collections.Generic.List<FriendsData> _dataList;
    private System.Collections.Generic.Dictionary<(int, int, string), FriendsData> _dataMapUnion;

    public Friends(Bright.Serialization.ByteBuf _buf) 
    {
        _dataList = new System.Collections.Generic.List<FriendsData>();

        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            FriendsData _v;
            _v = FriendsData.DeserializeFriendsData(_buf);
            _dataList.Add(_v);
        }
        // The triple index is filled after all rows are read; two rows that share all three values
        // make Add throw ArgumentException.
        _dataMapUnion = new System.Collections.Generic.Dictionary<(int, int, string), FriendsData>();
        foreach(var _v in _dataList)
        {
            _dataMapUnion.Add((_v.FriendId, _v.FriendsLv, _v.Hid), _v);
        }
    }

    public System.Collections.Generic.List<FriendsData> DataList => _dataList;

    /// <summary>
    /// All three parts must match. For example, the same FriendId and Hid at another FriendsLv is a
    /// different entry and may return null.
    /// </summary>
    public FriendsData Get(int friend_id, int friends_lv, string hid) => _dataMapUnion.TryGetValue((friend_id, friends_lv, hid), out var __v) ? __v : null; 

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

} // end of namespace cfg.Game

// Stand-in for the Luban config runtime's StringUtil (Bright.Common), which no registry serves.
using System.Collections;
using System.Text;

namespace Bright.Common
{
    public static class StringUtil
    {
        public static string CollectionToString(IEnumerable collection)
        {
            var text = new StringBuilder("{");
            foreach (var item in collection)
            {
                text.Append(item).Append(',');
            }
            return text.Append('}').ToString();
        }
    }
}

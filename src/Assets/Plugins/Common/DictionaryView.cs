using System.Collections.Generic;

namespace Assets.Plugins.Common
{
    /// <summary>
    /// 字典，枚举时用 DictionaryView&lt;TKey, TValue&gt;.Enumerator
    /// </summary>
    public class DictionaryView<TKey, TValue> : Dictionary<TKey, TValue>
    {
    }
}

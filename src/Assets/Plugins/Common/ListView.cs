/*
 * A List<T> that adds only an empty constructor and a capacity constructor passed to the base.
 */
using System.Collections.Generic;

namespace Assets.Plugins.Common
{
    /// <summary>
    /// 列表
    /// </summary>
    public class ListView<T> : List<T>
    {
        public ListView()
        {
        }

        public ListView(int capacity) : base(capacity)
        {
        }
    }
}

// Stand-in for the maker's SYSLocalLibrary (not served): the shortcut-key table of a product.
// PDF Split and Merge defines no shortcut-key actions, so the table it reads is empty.
using System.Collections.Generic;
using System.Reflection;

namespace SYSLocalLibrary
{
    public class ClassResourceManager
    {
        /// <summary>
        /// Shortcut key (Keys value) to action id
        /// </summary>
        public Dictionary<int, string> m_dictShortcutKeys;

        public ClassResourceManager(string p_strProductName, Assembly p_objAssembly)
        {
            m_dictShortcutKeys = new Dictionary<int, string>();
        }
    }
}

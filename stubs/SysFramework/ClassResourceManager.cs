// Stand-in for SYSLocalLibrary.ClassResourceManager, the maker's resource reader: it reads the shortcut key map
// ("<name>.ShortcutKeys", each entry a job's name and its keys, such as "Alt+A") that the program ships in its assembly.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace SYSLocalLibrary
{
    public class ClassResourceManager
    {
        public Dictionary<int, string> m_dictShortcutKeys = new Dictionary<int, string>();

        public ClassResourceManager(string p_strName, Assembly p_objAssembly)
        {
            ResourceManager objResourceManager = new ResourceManager(p_strName + ".ShortcutKeys", p_objAssembly);
            foreach (DictionaryEntry objEntry in objResourceManager.GetResourceSet(CultureInfo.InvariantCulture, true, true))
            {
                Keys objKeys = Keys.None;
                foreach (string strKey in ((string)objEntry.Value).Split('+'))
                {
                    objKeys |= (Keys)Enum.Parse(typeof(Keys), strKey.Trim());
                }
                m_dictShortcutKeys[(int)objKeys] = (string)objEntry.Key;
            }
        }
    }
}

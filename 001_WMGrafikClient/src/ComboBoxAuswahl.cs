using System;
using System.Collections;
using System.Windows.Forms;
using SolnoLor;

namespace WMGrafikClient
{
    /// <summary>
    /// Selection by key for combo boxes bound with _SetDataSourceForDictionaryEntryList.
    /// </summary>
    internal static class ComboBoxAuswahl
    {
        /// <summary>
        /// Selects the entry with this key; a key not in the list selects the first entry.
        /// </summary>
        internal static void _SetSelectedItemKey(this ComboBox cmb, object key)
        {
            DictionaryEntry eintrag = cmb._GetDataSourceDictionaryEntryList().Find(i => i.Key.ToString() == Convert.ToString(key));
            cmb._SetSelectedItemDictionary(eintrag.Value == null ? cmb._GetDataSourceDictionaryEntryList()[0] : eintrag);
        }

        internal static int _GetSelectedItemKey(this ComboBox cmb)
        {
            return Convert.ToInt32(((DictionaryEntry)cmb.SelectedItem).Key);
        }
    }
}

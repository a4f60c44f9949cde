using System;
using System.Collections;
using System.Collections.Generic;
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
            List<DictionaryEntry> liste = cmb._GetDataSourceDictionaryEntryList();
            DictionaryEntry eintrag = liste.Find(i => i.Key.ToString() == Convert.ToString(key));
            cmb._SetSelectedItemDictionary(eintrag.Value == null ? liste[0] : eintrag);
        }

        internal static int _GetSelectedItemKey(this ComboBox cmb)
        {
            return Convert.ToInt32(((DictionaryEntry)cmb.SelectedItem).Key);
        }
    }
}

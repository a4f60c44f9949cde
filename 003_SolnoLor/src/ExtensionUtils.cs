/*
 * Binds lists of DictionaryEntry to ComboBox, ListBox and CheckedListBox, showing each entry's
 * Value and using its Key as the value member. Companion helpers select an item by its displayed
 * text, read the selection back, and check or collect checked entries by key. Every item is cast
 * to DictionaryEntry, so the controls must be bound to such lists first. The two Clone overloads
 * copy lists, either shallowly or through each item's own Clone.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SolnoLor
{
  public static class ExtensionUtils
  {
    #region Methods

    public static void _SetDataSourceForDictionaryEntryList(this ComboBox cmb, IList<DictionaryEntry> value, bool autoCompleteMode = false)
    {
        // Clearing the source first resets the existing binding before the new list is attached.
        cmb.DataSource = null;
        cmb.DataSource = value;
        cmb.DisplayMember = "Value";
        cmb.ValueMember = "Key";
        // DropDown lets the user type and autocompletes from the list items; otherwise
        // DropDownList allows only picking from the list.
        if (autoCompleteMode) { 
        cmb.DropDownStyle = ComboBoxStyle.DropDown;
        cmb.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        cmb.AutoCompleteSource = AutoCompleteSource.ListItems;
        } else
            {   cmb.DropDownStyle = ComboBoxStyle.DropDownList;
        }
    }

    public static void _SetSelectedItemDictionary(this ComboBox cmb, DictionaryEntry value)
    {
       // Matching uses the displayed Value text. When nothing matches, FindStringExact returns -1,
       // and setting that index clears the selection.
       cmb.SelectedIndex= cmb.FindStringExact(value.Value.ToString());
    }

    public static DictionaryEntry _GetSelectedItemDictionary(this ComboBox cmb)
    {
            // Pending window messages are processed first, so the selection read below reflects
            // them.
            Application.DoEvents();
      if (cmb.Items.Count > 0)
      {
                // With nothing selected, the first item becomes selected as a side effect, which
                // can raise the control's selection events.
                if (cmb.SelectedItem==null)
                    cmb.SelectedIndex = 0;
                return (DictionaryEntry) cmb.SelectedItem;
      }
      else
          return new DictionaryEntry(null, string.Empty);
    }

    public static List<DictionaryEntry> _GetDataSourceDictionaryEntryList(this ComboBox cmb)
    {
      // The cast requires the source to be a List<DictionaryEntry>; any other IList makes it
      // throw.
      return (List<DictionaryEntry>) cmb.DataSource;
    }

    public static void _SetDataSourceForDictionaryEntryList(this ListBox lb, IList<DictionaryEntry> value)
    {
      lb.DataSource = value;
      lb.DisplayMember = "Value";
      lb.ValueMember = "Key";
    }


    public static void _SetSelectedItemDictionary(this ListBox lb, DictionaryEntry value)
    {
      lb.SelectedIndex =lb.FindStringExact( value.Value.ToString());
    }

    public static DictionaryEntry _GetSelectedItemDictionary(this ListBox lb)
    {
      if (lb.Items.Count > 0)
      {
                // As with the combo box, a missing selection is replaced by the first item; an
                // empty list yields a null key with an empty value.
                if (lb.SelectedItem==null)
                    lb.SelectedIndex = 0;
                return (DictionaryEntry)lb.SelectedItem;
      }
      else
        return new DictionaryEntry(null, string.Empty);
    }
        public static IList<DictionaryEntry> _GetDataSourceDictionaryEntryList(this ListBox lb)
    {
      return (IList<DictionaryEntry>) lb.DataSource;
    }

    public static void _SetDataSourceForDictionaryEntryList(this CheckedListBox lb, IList<DictionaryEntry> value)
    {
      
      lb.DataSource = value;
      lb.DisplayMember = "Value";
        lb.ValueMember = "Key";
    }

    public static IList<DictionaryEntry> _GetDataSourceDictionaryEntryList(this CheckedListBox lb)
    {
        return (IList<DictionaryEntry>)lb.DataSource;
    }


    public static void _SetCheckedItemDictionaryList(this CheckedListBox lb, IList<DictionaryEntry> value)
    {
        // Only the selection is cleared here, not the check states, so items that are already
        // checked stay checked.
        lb.SelectedItems.Clear();

        foreach (DictionaryEntry de in value)
        {
            for (int i=0; i <= lb.Items.Count -1; i++)
            {
                // Entries with a null key are skipped. Keys are compared by their string form, so
                // every item whose key text matches gets checked, duplicates included.
                if (de.Key != null)
                {
                    if (de.Key.ToString()  == ((DictionaryEntry)lb.Items[i]).Key.ToString())
                    {
                        lb.SetItemCheckState(i, CheckState.Checked);

                    }
                }
            }
        }
    }

        public static IList<DictionaryEntry> _GetCheckedItemDictionaryList(this CheckedListBox lb)
    {
      IList<DictionaryEntry> selected = new List<DictionaryEntry>();
      // Entries are collected in the order the control lists its checked items.
      foreach ( object de in lb.CheckedItems)
      {
        selected.Add((DictionaryEntry)de);
      }
      return selected;
    }

    /// <summary>
    /// The copy is shallow: the entries themselves are copied, but their Key and Value objects are
    /// shared with the original.
    /// </summary>
    public static List<DictionaryEntry> Clone(this List<DictionaryEntry> listToClone)
        { return new List<DictionaryEntry>(listToClone); }

        public static IList<T> Clone<T>(this IList<T> listToClone) where T : ICloneable
        {
            // Each item is copied through its own Clone, so how deep the copy goes depends on each
            // item's Clone method.
            return listToClone.Select(item => (T)item.Clone()).ToList();
        }

        #endregion
    }
}

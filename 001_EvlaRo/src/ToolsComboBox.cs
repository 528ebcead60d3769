/*
 * Extension methods that select or read RJComboBox items by matching data, an enum key or a name
 * instead of an index. Each selector picks the first matching item. When nothing matches or the
 * argument is null, it clears both the selection and the text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RJCodeUI_M1.RJControls;
using EvlaRo;
using ToolsGARDENIA;

namespace EvlaRo
{
    public static class ToolsComboBox
    {
        public static void ChooseComboBoxItemByData(this RJComboBox cb, string? sData)
        {
            if (sData != null)
            {
                for (int i = 0; i < cb.Items.Count; i++)
                {
                    // Only GenericProperty items are compared; other item types are skipped.
                    if (cb.Items[i] is GenericProperty && ((GenericProperty)cb.Items[i]).Data == sData)
                    {
                        cb.SelectedIndex = i;
                        return;
                    }
                }
            }
            cb.SelectedIndex = -1;
            cb.Text = "";
        }

        public static T? GetComboBoxKvAs<T>(this RJComboBox cb)
        {
            // The item must be exactly a KeyValuePair<T,string>. With nothing selected or another
            // item type, default(T) comes back, which for an enum is its zero value.
            if (cb.SelectedItem is KeyValuePair<T,string> kv)
            {
                return kv.Key;
            }
            return default(T);
        }

        public static void SelectComboBoxKvByEnum<T>(this RJComboBox cb, T en) where T:Enum
        {
            for (int i = 0; i < cb.Items.Count; i++)
            {
                if (cb.Items[i] is KeyValuePair<T, string> kv)
                {
                    if (kv.Key!.Equals(en)) { cb.SelectedIndex = i; return; }
                }
            }
            cb.SelectedIndex = -1;
            cb.Text = "";
        }

        public static void ChooseComboBoxItemByIName(this RJComboBox cb, IName name)
        {
            if (name != null)
            {
                for (int i = 0; i < cb.Items.Count; i++)
                {
                    // Items are compared by Name text, not by reference, so a different object
                    // with the same name is selected.
                    if (cb.Items[i] is IName && ((IName)cb.Items[i]).Name == name?.Name)
                    {
                        cb.SelectedIndex = i;
                        return;
                    }
                }
            }
            cb.SelectedIndex = -1;
            cb.Text = "";
        }

    }
}

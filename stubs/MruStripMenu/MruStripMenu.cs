// Stand-in for MruStripMenu: the list of recently used files under a menu item, kept in the registry key the caller names (under HKEY_CURRENT_USER).
using Microsoft.Win32;

namespace MruStripMenu
{
    public class MruStripMenu
    {
        public delegate void ClickedHandler(int number, string filename);

        readonly ToolStripMenuItem menuItem;
        readonly ClickedHandler clicked;
        readonly string registryKeyName;
        readonly int maxEntries;
        readonly List<string> files = new List<string>();

        public MruStripMenu(ToolStripMenuItem recentFileMenuItem, ClickedHandler clickedHandler, string registryKeyName, int maxEntries)
        {
            menuItem = recentFileMenuItem;
            clicked = clickedHandler;
            this.registryKeyName = registryKeyName;
            this.maxEntries = maxEntries;
            Rebuild();
        }

        /// <summary>Puts the file first in the list (moving it there if it is already listed).</summary>
        public void AddFile(string filename)
        {
            files.RemoveAll(f => string.Equals(f, filename, StringComparison.OrdinalIgnoreCase));
            files.Insert(0, filename);
            if (files.Count > maxEntries) files.RemoveRange(maxEntries, files.Count - maxEntries);
            Rebuild();
        }

        /// <summary>Moves entry number (0 = first) to the top.</summary>
        public void SetFirstFile(int number)
        {
            if (number > 0 && number < files.Count) AddFile(files[number]);
        }

        public void RemoveFile(int number)
        {
            if (number >= 0 && number < files.Count) { files.RemoveAt(number); Rebuild(); }
        }

        public void RemoveAll()
        {
            files.Clear();
            Rebuild();
        }

        /// <summary>Reads the values File1..FileN of the key.</summary>
        public void LoadFromRegistry()
        {
            files.Clear();
            using (var key = Registry.CurrentUser.OpenSubKey(registryKeyName))
                for (int i = 1; key != null && i <= maxEntries; i++)
                    if (key.GetValue("File" + i) is string f && f != "") files.Add(f);
            Rebuild();
        }

        /// <summary>Writes the list as the values File1..FileN of the key.</summary>
        public void SaveToRegistry()
        {
            using (var key = Registry.CurrentUser.CreateSubKey(registryKeyName))
                for (int i = 1; i <= maxEntries; i++)
                {
                    if (i <= files.Count) key.SetValue("File" + i, files[i - 1]);
                    else key.DeleteValue("File" + i, false);
                }
        }

        void Rebuild()
        {
            menuItem.DropDownItems.Clear();
            for (int i = 0; i < files.Count; i++)
            {
                int number = i;
                menuItem.DropDownItems.Add(new ToolStripMenuItem((i + 1) + "  " + files[i], null, (s, e) => clicked(number, files[number])) { ToolTipText = files[i] });
            }
            menuItem.Enabled = files.Count > 0;
        }
    }
}

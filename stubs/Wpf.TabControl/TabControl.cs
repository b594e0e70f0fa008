// Stand-in for Wpf.Controls.TabControl from the Wpf.TabControl assembly (a tab control whose tabs
// the user adds and closes, not served by NuGet). It is the framework's TabControl with a context
// menu for the two actions: "New Tab" adds a tab, selects it and raises TabItemAdded so the owner
// fills it; "Close Tab" removes the selected tab.
using System;
using System.Windows.Controls;

namespace Wpf.Controls
{
    public class TabControl : System.Windows.Controls.TabControl
    {
        /// <summary>
        /// Raised for each tab added through "New Tab", before it is shown.
        /// </summary>
        public event EventHandler<TabItemEventArgs> TabItemAdded;

        public TabControl()
        {
            MenuItem add = new MenuItem { Header = "New Tab" };
            add.Click += (s, e) => AddTabItem();
            MenuItem close = new MenuItem { Header = "Close Tab" };
            close.Click += (s, e) => { if (SelectedItem != null) Items.Remove(SelectedItem); };
            ContextMenu = new ContextMenu();
            ContextMenu.Items.Add(add);
            ContextMenu.Items.Add(close);
        }

        private void AddTabItem()
        {
            TabItem tabItem = new TabItem { Header = "New Tab" };
            TabItemAdded?.Invoke(this, new TabItemEventArgs(tabItem));
            Items.Add(tabItem);
            SelectedItem = tabItem;
        }
    }

    public class TabItem : System.Windows.Controls.TabItem
    {
    }

    public class TabItemEventArgs : EventArgs
    {
        public TabItemEventArgs(TabItem tabItem)
        {
            TabItem = tabItem;
        }

        public TabItem TabItem { get; private set; }
    }
}

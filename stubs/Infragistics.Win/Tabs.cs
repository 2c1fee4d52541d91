// Stand-in for the Infragistics tab control (Infragistics.Win.UltraWinTabControl, Infragistics.Win.UltraWinTabs),
// which no package registry serves: a Windows Forms TabControl whose tabs each own a TabPage.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabLayoutStyle { SingleRowAutoSize, SingleRowFixed }
}

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>Seite eines Reiters.</summary>
    public class UltraTabPageControl : TabPage
    {
    }

    /// <summary>Seite der Steuerelemente, die allen Reitern gemeinsam sind; sie selbst ist kein Reiter.</summary>
    public class UltraTabSharedControlsPage : TabPage
    {
    }

    public class UltraTab
    {
        internal UltraTab(string key, string text)
        {
            Key = key;
            TabPage = new UltraTabPageControl { Text = text };
        }

        public string Key { get; }

        public string Text { get { return TabPage.Text; } set { TabPage.Text = value; } }

        public UltraTabPageControl TabPage { get; }
    }

    public class UltraTabsCollection : Collection<UltraTab>
    {
        private readonly UltraTabControl _owner;

        internal UltraTabsCollection(UltraTabControl owner)
        {
            _owner = owner;
        }

        /// <summary>Legt einen Reiter mit eigener Seite an.</summary>
        public UltraTab Add(string key, string text)
        {
            UltraTab tab = new UltraTab(key, text);
            Add(tab);
            return tab;
        }

        protected override void InsertItem(int index, UltraTab item)
        {
            base.InsertItem(index, item);
            _owner.TabPages.Insert(index, item.TabPage);
        }

        protected override void RemoveItem(int index)
        {
            _owner.TabPages.Remove(this[index].TabPage);
            base.RemoveItem(index);
        }
    }

    public class UltraTabControl : TabControl, ISupportInitialize
    {
        private UltraTabSharedControlsPage _sharedControlsPage;

        public UltraTabControl()
        {
            Tabs = new UltraTabsCollection(this);
        }

        public UltraTabsCollection Tabs { get; }

        public Infragistics.Win.UltraWinTabs.TabLayoutStyle TabLayoutStyle { get; set; }

        /// <summary>Die gemeinsame Seite erscheint nicht als Reiter.</summary>
        public UltraTabSharedControlsPage SharedControlsPage
        {
            get { return _sharedControlsPage; }
            set
            {
                _sharedControlsPage = value;
                if (value != null)
                    TabPages.Remove(value);
            }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}

// Stand-in for Infragistics.Win.UltraWinTabControl on a WinForms TabControl, written from the
// project's callers. Each UltraTab names its UltraTabPageControl (a TabPage); Tabs.AddRange puts the
// pages in the tabs' order with the tabs' texts. The controls of the shared controls page are shown
// on whichever page is selected.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTab
    {
        UltraTabPageControl page;
        string text;
        bool visible = true;
        public UltraTab() { }
        public UltraTab(string key, string text) { Key = key; this.text = text; }
        public string Key { get; set; }
        internal UltraTabControl Control;
        public UltraTabPageControl TabPage
        {
            get { return page; }
            set { page = value; if (value != null) { value.Tab = this; if (text != null) value.Text = text; } }
        }
        public string Text
        {
            get { return text ?? ""; }
            set { text = value; if (page != null) page.Text = value; }
        }
        public int Index => Control == null ? -1 : Control.Tabs.IndexOf(this);
        public bool Selected
        {
            get { return Control != null && Control.SelectedTab == this; }
            set { if (value && Control != null) Control.SelectedTab = this; }
        }
        public bool Visible
        {
            get { return visible; }
            set { visible = value; Control?.ShowTabs(); }
        }
        /// <summary>
        /// Sets only the page's Enabled, which greys its controls but still lets the user select
        /// the tab; in UltraTabControl a disabled tab cannot be selected.
        /// </summary>
        public bool Enabled { get { return page?.Enabled ?? true; } set { if (page != null) page.Enabled = value; } }
        public object Tag { get; set; }
    }

    public class UltraTabPageControl : TabPage
    {
        public UltraTab Tab { get; internal set; }
    }

    /// <summary>The controls every tab shows.</summary>
    public class UltraTabSharedControlsPage : Panel { }

    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab previousSelectedTab, UltraTab tab) { PreviousSelectedTab = previousSelectedTab; Tab = tab; }
        public UltraTab PreviousSelectedTab { get; }
        public UltraTab Tab { get; }
    }
    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    public class UltraTabsCollection : IEnumerable
    {
        readonly UltraTabControl owner;
        readonly List<UltraTab> tabs = new List<UltraTab>();
        internal UltraTabsCollection(UltraTabControl owner) { this.owner = owner; }
        public int Count => tabs.Count;
        public UltraTab this[int index] => tabs[index];
        public UltraTab this[string key] => tabs.FirstOrDefault(t => t.Key == key);
        public int IndexOf(UltraTab tab) => tabs.IndexOf(tab);
        public void AddRange(UltraTab[] range)
        {
            bool first = tabs.Count == 0;
            foreach (var t in range) { t.Control = owner; tabs.Add(t); }
            owner.ShowTabs();
            if (first && owner.TabPages.Count > 0) owner.SelectedTab = owner.Tabs.List.FirstOrDefault(t => t.Visible && t.TabPage != null);
        }
        /// <summary>
        /// The new tab has no TabPage, so nothing shows for it until a page is assigned;
        /// UltraTabControl gives each tab it adds a page of its own.
        /// </summary>
        public UltraTab Add(string key, string text) { var t = new UltraTab(key, text) { Control = owner }; tabs.Add(t); owner.ShowTabs(); return t; }
        public IEnumerator GetEnumerator() => tabs.ToList().GetEnumerator();
        internal List<UltraTab> List => tabs;
    }

    public class UltraTabControl : TabControl, ISupportInitialize
    {
        UltraTabSharedControlsPage shared;
        UltraTab previous;
        bool showing;
        public UltraTabControl() { Tabs = new UltraTabsCollection(this); }
        public UltraTabsCollection Tabs { get; }
        /// <summary>
        /// Only this event is raised, after the selection has moved; there is no
        /// SelectedTabChanging through which a handler could cancel the switch, as UltraTabControl
        /// offers.
        /// </summary>
        public event SelectedTabChangedEventHandler SelectedTabChanged;

        public UltraTabSharedControlsPage SharedControlsPage
        {
            get { return shared; }
            set { shared = value; MoveShared(); }
        }

        public new UltraTab SelectedTab
        {
            get { return (base.SelectedTab as UltraTabPageControl)?.Tab; }
            set { if (value?.TabPage != null && TabPages.Contains(value.TabPage)) { SelectedIndex = TabPages.IndexOf(value.TabPage); CheckChanged(); } }
        }

        /// <summary>Puts the visible tabs' pages on the control in the tabs' order.</summary>
        internal void ShowTabs()
        {
            showing = true;
            try
            {
                UltraTab sel = SelectedTab;
                var pages = Tabs.List.Where(t => t.Visible && t.TabPage != null).Select(t => (TabPage)t.TabPage).ToList();
                var others = TabPages.Cast<TabPage>().Where(p => !(p is UltraTabPageControl) || ((UltraTabPageControl)p).Tab == null).ToList();
                TabPages.Clear();
                foreach (TabPage p in pages) TabPages.Add(p);
                foreach (TabPage p in others) TabPages.Add(p);
                if (sel != null) SelectedTab = sel;
            }
            finally { showing = false; }
            CheckChanged();
            MoveShared();
        }

        void MoveShared()
        {
            if (shared == null || base.SelectedTab == null) return;
            foreach (Control c in shared.Controls.Cast<Control>().ToList()) { c.Parent = base.SelectedTab; c.BringToFront(); }
            foreach (TabPage p in TabPages)
                if (p != base.SelectedTab)
                    foreach (Control c in p.Controls.Cast<Control>().Where(x => sharedControls.Contains(x)).ToList()) c.Parent = base.SelectedTab;
        }
        readonly HashSet<Control> sharedControls = new HashSet<Control>();

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (showing) return;
            MoveShared();
            CheckChanged();
        }

        /// <summary>Raises SelectedTabChanged when the selected tab is not the one last reported.</summary>
        void CheckChanged()
        {
            UltraTab now = SelectedTab;
            if (now != previous)
            {
                var args = new SelectedTabChangedEventArgs(previous, now);
                previous = now;
                SelectedTabChanged?.Invoke(this, args);
            }
        }

        protected override Control.ControlCollection CreateControlsInstance() { return new PageCollection(this); }

        /// <summary>Takes the shared controls page aside instead of making it a tab.</summary>
        class PageCollection : TabControl.ControlCollection
        {
            readonly UltraTabControl owner;
            public PageCollection(UltraTabControl owner) : base(owner) { this.owner = owner; }
            public override void Add(Control value)
            {
                var s = value as UltraTabSharedControlsPage;
                if (s != null)
                {
                    owner.shared = s;
                    foreach (Control c in s.Controls) owner.sharedControls.Add(c);
                    s.ControlAdded += (o, e) => { owner.sharedControls.Add(e.Control); owner.MoveShared(); };
                    return;
                }
                base.Add(value);
            }
        }

        public void BeginUpdate() { SuspendLayout(); }
        public void EndUpdate() { ResumeLayout(); }
        public void BeginInit() { }
        public void EndInit() { ShowTabs(); }
    }
}

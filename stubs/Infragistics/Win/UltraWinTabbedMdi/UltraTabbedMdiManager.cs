// Stand-in for Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager, written from the project's
// callers: once MdiParent is set, each MDI child of that form gets a tab in a strip at the top of the
// client area; choosing a tab activates its child, and the tab goes when the child closes.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        Form parent;
        TabControl strip;
        bool selecting;
        public UltraTabbedMdiManager() { }
        public UltraTabbedMdiManager(IContainer container) { container?.Add(this); }

        public Form MdiParent
        {
            get { return parent; }
            set
            {
                if (parent != null) parent.MdiChildActivate -= OnChildActivate;
                parent = value;
                if (parent == null) return;
                if (strip == null)
                {
                    // The strip is a plain TabControl of fixed height docked at the top, with no
                    // tab groups, settings or events of its own, all of which
                    // UltraTabbedMdiManager has.
                    strip = new TabControl { Dock = DockStyle.Top, Height = 22, Visible = false };
                    strip.SelectedIndexChanged += OnTabSelected;
                }
                parent.Controls.Add(strip);
                parent.MdiChildActivate += OnChildActivate;
            }
        }

        void OnChildActivate(object sender, EventArgs e)
        {
            Form child = parent.ActiveMdiChild;
            if (child == null) return;
            TabPage page = strip.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == child);
            if (page == null)
            {
                page = new TabPage(child.Text) { Tag = child };
                strip.TabPages.Add(page);
                child.TextChanged += (s, a) => page.Text = child.Text;
                child.FormClosed += (s, a) =>
                {
                    strip.TabPages.Remove(page);
                    strip.Visible = strip.TabPages.Count > 0;
                };
                if (child.WindowState != FormWindowState.Maximized) child.WindowState = FormWindowState.Maximized;
            }
            strip.Visible = true;
            selecting = true;
            strip.SelectedTab = page;
            selecting = false;
        }

        void OnTabSelected(object sender, EventArgs e)
        {
            if (selecting) return;
            (strip.SelectedTab?.Tag as Form)?.Activate();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

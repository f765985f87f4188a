// Stand-in for Infragistics.Win.UltraWinToolbars on WinForms ToolStrips, written from the project's
// callers. The manager's ribbon is shown in its top dock area as a TabControl with one ToolStrip per
// ribbon tab (the groups one after another, split by separators); tools of the same key share their
// SharedProps (caption, image) with the manager's Tools; a button click, or Enter in a text box tool,
// raises ToolClick with the tool.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top, Bottom, Left, Right, Floating }
    public enum RibbonToolSize { Default, ImageOnly, Normal, Large }
    public enum ToolDisplayStyle { Default, TextOnlyAlways, TextOnlyInMenus, ImageAndText, ImageOnlyOnToolbars, DefaultForToolType }
    public enum ToolbarStyle { Default, Office2000, OfficeXP, Office2003, VisualStudio2005, Office2007, Office2010, Office2013 }

    public class AppearancesSmall { public Appearance Appearance { get; set; } }
    public class AppearancesLarge { public Appearance Appearance { get; set; } }

    /// <summary>What the tools of one key share.</summary>
    public class SharedProps
    {
        public string Caption { get; set; }
        public string ToolTipText { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public AppearancesSmall AppearancesSmall { get; } = new AppearancesSmall();
        public AppearancesLarge AppearancesLarge { get; } = new AppearancesLarge();
    }

    /// <summary>What one placement of a tool has of its own.</summary>
    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
        /// <summary>
        /// MinimumSizeOnRibbon is never read, and of PreferredSizeOnRibbon only Large changes the
        /// item (image above text, unscaled), whereas a ribbon uses both to size its tools.
        /// </summary>
        public RibbonToolSize MinimumSizeOnRibbon { get; set; }
        public RibbonToolSize PreferredSizeOnRibbon { get; set; }
        public string Caption { get; set; }
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key) { Key = key; SharedProps = new SharedProps(); InstanceProps = new InstanceProps(); }
        public string Key { get; }
        public SharedProps SharedProps { get; internal set; }
        public InstanceProps InstanceProps { get; }
        public object Tag { get; set; }
        internal UltraToolbarsManager Manager;
        internal string CaptionText => InstanceProps.Caption ?? SharedProps.Caption ?? Key;
        internal Image ImageOf => (SharedProps.AppearancesLarge.Appearance?.Image ?? SharedProps.AppearancesSmall.Appearance?.Image) as Image;
        internal abstract ToolStripItem CreateItem();
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
        internal override ToolStripItem CreateItem()
        {
            var b = new ToolStripButton(CaptionText, ImageOf) { Enabled = SharedProps.Enabled, Visible = SharedProps.Visible, ToolTipText = SharedProps.ToolTipText };
            if (InstanceProps.PreferredSizeOnRibbon == RibbonToolSize.Large) { b.TextImageRelation = TextImageRelation.ImageAboveText; b.ImageScaling = ToolStripItemImageScaling.None; }
            else b.DisplayStyle = ImageOf == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            b.Click += (s, e) => Manager?.OnToolClick(this);
            return b;
        }
    }

    public class LabelTool : ToolBase
    {
        public LabelTool(string key) : base(key) { }
        internal override ToolStripItem CreateItem() { return new ToolStripLabel(CaptionText, ImageOf); }
    }

    /// <summary>A text box on the toolbar; Enter raises ToolClick, Text is what was typed.</summary>
    public class TextBoxTool : ToolBase
    {
        ToolStripTextBox box;
        string text = "";
        public TextBoxTool(string key) : base(key) { }
        public string Text
        {
            get { return box != null ? box.Text : text; }
            set { text = value ?? ""; if (box != null) box.Text = text; }
        }
        internal override ToolStripItem CreateItem()
        {
            box = new ToolStripTextBox { Text = text, ToolTipText = SharedProps.Caption };
            box.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; Manager?.OnToolClick(this); } };
            return box;
        }
    }

    public class ToolsCollection : IEnumerable
    {
        readonly List<ToolBase> tools = new List<ToolBase>();
        public void AddRange(ToolBase[] range) { tools.AddRange(range); }
        public void Add(ToolBase tool) { tools.Add(tool); }
        public int Count => tools.Count;
        public ToolBase this[int index] => tools[index];
        public ToolBase this[string key] => tools.FirstOrDefault(t => t.Key == key);
        public bool Exists(string key) => this[key] != null;
        public IEnumerator GetEnumerator() => tools.GetEnumerator();
    }

    public class RibbonGroup
    {
        public RibbonGroup(string key) { Key = key; }
        public string Key { get; }
        public string Caption { get; set; }
        public ToolsCollection Tools { get; } = new ToolsCollection();
    }

    public class RibbonGroupsCollection : List<RibbonGroup>
    {
        public void AddRange(RibbonGroup[] groups) { base.AddRange(groups); }
    }

    public class RibbonTab
    {
        public RibbonTab(string key) { Key = key; }
        public string Key { get; }
        public string Caption { get; set; }
        public RibbonGroupsCollection Groups { get; } = new RibbonGroupsCollection();
    }

    public class RibbonTabsCollection : List<RibbonTab>
    {
        public void AddRange(RibbonTab[] tabs) { base.AddRange(tabs); }
    }

    public class Ribbon
    {
        public RibbonTabsCollection NonInheritedRibbonTabs { get; } = new RibbonTabsCollection();
        public RibbonTabsCollection Tabs => NonInheritedRibbonTabs;
        public bool Visible { get; set; }
    }

    /// <summary>
    /// ToolDisplayStyle is stored but never read; each item picks its display in CreateItem.
    /// </summary>
    public class ToolbarSettings { public ToolDisplayStyle ToolDisplayStyle { get; set; } }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        readonly List<UltraToolbarsDockArea> areas = new List<UltraToolbarsDockArea>();
        public UltraToolbarsManager() { }
        public UltraToolbarsManager(IContainer container) { container?.Add(this); }
        public event ToolClickEventHandler ToolClick;
        public ToolsCollection Tools { get; } = new ToolsCollection();
        public Ribbon Ribbon { get; } = new Ribbon();
        public ToolbarSettings ToolbarSettings { get; } = new ToolbarSettings();
        /// <summary>
        /// DesignerFlags, DockWithinContainer, DockWithinContainerBaseType,
        /// Office2007UICompatibility, ShowFullMenusDelay and Style are only stored here and change
        /// nothing, while UltraToolbarsManager acts on them.
        /// </summary>
        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public bool Office2007UICompatibility { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public ToolbarStyle Style { get; set; }

        internal void Register(UltraToolbarsDockArea area) { if (!areas.Contains(area)) areas.Add(area); }
        internal void OnToolClick(ToolBase tool) { ToolClick?.Invoke(this, new ToolClickEventArgs(tool)); }

        public void BeginInit() { }
        /// <summary>Builds the ribbon into the top dock area once the designer has set everything.</summary>
        public void EndInit()
        {
            // The ribbon is built once, from the tabs, groups and tools present at this call, and
            // not at all if Ribbon.Visible is false or no top dock area has registered; later
            // changes to captions, images, Enabled, Visible or the tools do not reach the shown
            // items, unlike UltraToolbarsManager, which updates its ribbon as they change.
            UltraToolbarsDockArea top = areas.FirstOrDefault(a => a.DockedPosition == DockedPosition.Top);
            if (top == null || !Ribbon.Visible || Ribbon.NonInheritedRibbonTabs.Count == 0) return;
            top.Controls.Clear();
            var tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (RibbonTab tab in Ribbon.NonInheritedRibbonTabs)
            {
                var page = new TabPage(tab.Caption ?? tab.Key) { BackColor = top.BackColor };
                var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, BackColor = top.BackColor };
                foreach (RibbonGroup group in tab.Groups)
                {
                    if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    // A group's caption is shown as a grey label ahead of its tools, where a
                    // ribbon shows it beneath the group.
                    strip.Items.Add(new ToolStripLabel(group.Caption ?? group.Key) { ForeColor = SystemColors.GrayText });
                    foreach (ToolBase t in group.Tools)
                    {
                        ToolBase shared = Tools[t.Key];
                        if (shared != null && shared != t) t.SharedProps = shared.SharedProps;
                        t.Manager = this;
                        if (t.InstanceProps.IsFirstInGroup && strip.Items.Count > 0 && !(strip.Items[strip.Items.Count - 1] is ToolStripLabel))
                            strip.Items.Add(new ToolStripSeparator());
                        strip.Items.Add(t.CreateItem());
                    }
                }
                page.Controls.Add(strip);
                tabs.TabPages.Add(page);
            }
            top.Controls.Add(tabs);
        }
    }

    /// <summary>The band of a form's edge where the toolbars dock.</summary>
    public class UltraToolbarsDockArea : Panel
    {
        UltraToolbarsManager manager;
        DockedPosition position;
        public DockedPosition DockedPosition
        {
            get { return position; }
            set
            {
                position = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom : value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right : DockStyle.None;
            }
        }
        public int InitialResizeAreaExtent { get; set; }
        public UltraToolbarsManager ToolbarsManager
        {
            get { return manager; }
            set { manager = value; value?.Register(this); }
        }
    }
}

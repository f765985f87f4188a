// Stand-in for the smaller Infragistics.Win components (UltraProgressBar, UltraCalcManager,
// UltraDataSource, UltraToolTipManager), written from the project's callers. The progress bar is a
// WinForms ProgressBar; the others are holders of what the designer sets.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinProgressBar
{
    public class UltraProgressBar : ProgressBar, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinCalcManager
{
    /// <summary>Holds the control whose grids' formulas it would compute.</summary>
    public class UltraCalcManager : Component, ISupportInitialize
    {
        public UltraCalcManager() { }
        public UltraCalcManager(IContainer container) { container?.Add(this); }
        public Control ContainingControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinDataSource
{
    /// <summary>Holds whether rows may be added, deleted or changed.</summary>
    public class UltraDataSource : Component, ISupportInitialize
    {
        public UltraDataSource() { }
        public UltraDataSource(IContainer container) { container?.Add(this); }
        public bool AllowAdd { get; set; } = true;
        public bool AllowDelete { get; set; } = true;
        public bool ReadOnly { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinToolTip
{
    /// <summary>Shows tool tips through a WinForms ToolTip.</summary>
    public class UltraToolTipManager : Component, ISupportInitialize
    {
        readonly ToolTip tip = new ToolTip();
        public UltraToolTipManager() { }
        public UltraToolTipManager(IContainer container) { container?.Add(this); }
        public Control ContainingControl { get; set; }
        public void SetUltraToolTip(Control control, UltraToolTipInfo info) { tip.SetToolTip(control, info?.ToolTipText); }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class UltraToolTipInfo
    {
        public UltraToolTipInfo() { }
        public UltraToolTipInfo(string text, object image, string title, DefaultableBoolean enabled) { ToolTipText = text; ToolTipTitle = title; }
        public string ToolTipText { get; set; }
        public string ToolTipTitle { get; set; }
    }
}

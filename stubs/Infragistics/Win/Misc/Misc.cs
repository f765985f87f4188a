// Stand-in for Infragistics.Win.Misc: UltraLabel, UltraButton, UltraGroupBox, UltraExpandableGroupBox
// and UltraFlowLayoutManager on their WinForms twins (Label, Button, GroupBox, Panel), written from
// the project's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label, ISupportInitialize
    {
        readonly AppearanceHolder appearance;
        public UltraLabel()
        {
            WrapText = true; BackColor = Color.Transparent;
            appearance = new AppearanceHolder(a =>
            {
                a.ApplyTo(this);
                if (a.TextHAlign != HAlign.Default || a.TextVAlign != VAlign.Default) TextAlign = a.ContentAlignment;
                if (a.ImageAsImage != null) Image = a.ImageAsImage;
            });
        }
        public new Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public UIElementBorderStyle BorderStyleOuter
        {
            get { return BorderStyle == System.Windows.Forms.BorderStyle.None ? UIElementBorderStyle.None : UIElementBorderStyle.Solid; }
            // Every style other than None and Default becomes a plain single line here, while
            // Infragistics draws dotted, dashed, inset, raised and rounded borders as named.
            set { BorderStyle = value == UIElementBorderStyle.None || value == UIElementBorderStyle.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public Size ImageSize { get; set; }
        /// <summary>Whether the text wraps; without wrapping it is cut with an ellipsis.</summary>
        public bool WrapText { get { return !AutoEllipsis; } set { AutoEllipsis = !value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraButton : Button, ISupportInitialize
    {
        readonly AppearanceHolder appearance;
        public UltraButton()
        {
            appearance = new AppearanceHolder(a =>
            {
                a.ApplyTo(this);
                if (a.ImageAsImage != null) Image = a.ImageAsImage;
                if (a.TextHAlign != HAlign.Default || a.TextVAlign != VAlign.Default) TextAlign = a.ContentAlignment;
            });
        }
        public new Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        /// <summary>
        /// ImageSize, ImageTransparentColor, UseHotTracking and UseOsThemes are only stored here.
        /// Infragistics uses them to size the image, make that colour see-through, highlight the
        /// button on hover and draw it with the system theme.
        /// </summary>
        public Size ImageSize { get; set; }
        public Color ImageTransparentColor { get; set; }
        public DefaultableBoolean UseHotTracking { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        readonly AppearanceHolder appearance;
        public UltraGroupBox() { appearance = new AppearanceHolder(a => a.ApplyTo(this)); }
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The panel that holds an expandable group box's controls.</summary>
    public class UltraExpandableGroupBoxPanel : Panel { }

    /// <summary>A group box whose caption collapses it to the caption line and opens it again to ExpandedSize.</summary>
    public class UltraExpandableGroupBox : GroupBox, ISupportInitialize
    {
        bool expanded = true;
        Size expandedSize;
        public event EventHandler ExpandedStateChanged;

        public Size ExpandedSize
        {
            get { return expandedSize.IsEmpty ? Size : expandedSize; }
            set { expandedSize = value; if (expanded) Size = value; }
        }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value) return;
                if (expanded) expandedSize = Size;
                expanded = value;
                foreach (Control c in Controls) c.Visible = value;
                Height = value ? ExpandedSize.Height : Font.Height + 6;
                ExpandedStateChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y <= Font.Height + 4) Expanded = !Expanded;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Lays the controls of ContainerControl out one after another, wrapping at its width.</summary>
    public class UltraFlowLayoutManager : Component, ISupportInitialize
    {
        Control container;
        public UltraFlowLayoutManager() { }
        public UltraFlowLayoutManager(IContainer owner) { owner?.Add(this); }
        public int HorizontalGap { get; set; } = 5;
        public int VerticalGap { get; set; } = 5;
        public Control ContainerControl
        {
            get { return container; }
            set
            {
                if (container != null) { container.Layout -= OnLayout; }
                container = value;
                if (container != null) { container.Layout += OnLayout; container.PerformLayout(); }
            }
        }
        void OnLayout(object sender, LayoutEventArgs e)
        {
            Rectangle area = container.DisplayRectangle;
            int x = area.Left + HorizontalGap, y = area.Top + VerticalGap, rowHeight = 0;
            foreach (Control c in container.Controls)
            {
                if (!c.Visible) continue;
                if (x > area.Left + HorizontalGap && x + c.Width > area.Right)
                {
                    x = area.Left + HorizontalGap; y += rowHeight + VerticalGap; rowHeight = 0;
                }
                c.Location = new Point(x, y);
                x += c.Width + HorizontalGap;
                rowHeight = Math.Max(rowHeight, c.Height);
            }
        }
        public void BeginInit() { }
        public void EndInit() { container?.PerformLayout(); }
    }
}

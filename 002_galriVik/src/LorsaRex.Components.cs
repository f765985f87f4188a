/*
 * Applies one visual style to Windows Forms screens by walking their controls, matching each one
 * by its exact runtime type name and adjusting enabled state, tab order, colours and fonts
 * according to its Tag. pasa_formbase styles a form's direct children and hands every listed
 * container to pasa_fomrbase_hijos, which applies the same rules and recurses into nested
 * containers. For DevExpress grid views it also subscribes handlers: a column-header menu for
 * caption, font, row height and colour; a filter handler that turns asterisk values into Contains
 * criteria; and an editor key handler that asks for a date filter. Each call adds those handlers
 * again, so styling the same form twice makes them run twice. The remaining static helpers convert
 * Infragistics grid layouts to and from XML bytes, export grids to files in the user's temporary
 * folder, refocus grid rows and tree nodes, load spell-check dictionaries, and force periodic
 * garbage collection.
 */
using System;

using ControlFormulario;
using TiendaComun;
using TiendaNegocioAlmacen;
using BusinessObjects;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.Utils.Menu;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System.IO;
using Cybele.Thinfinity;
using DevExpress.XtraSpellChecker;
using System.Xml;
using DevExpress.Data.Filtering;
using System.Text;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using KeyData = ControlFormulario.KeyData;

#pragma warning disable 1591

namespace galriVik {
    /// <summary>
    /// Holds only static members and no fields, so the only state shared between calls lives in the
    /// grids and controls they are given and in the KeyData font settings.
    /// </summary>
    internal class FuncionesComponentes {
        /// <summary>
        /// Applies the per-type rules to every control inside a container and calls itself for
        /// nested containers, so a whole control tree gets styled. Unlike pasa_formbase it leaves
        /// the container's own skin alone. Its rules repeat those in pasa_formbase line for line,
        /// so a change to one rule set has to be copied into the other.
        /// </summary>
        private static void pasa_fomrbase_hijos(Control c) {
            Color mColorDeshabilitado = Color.FromArgb(255, 245, 235);
            Color mBackGround = Color.FromArgb(255, 245, 235);
            Color mColorLibre = Color.White;
            Color mColorGrid = Color.FromArgb(204, 238, 253);
            Color mColorGridtexto = Color.Black;
            Color mColorblack = Color.FromArgb(0, 0, 0);
            Color mColorLightGray = Color.Gainsboro;
            Color mColorLabel = Color.FromArgb(204, 238, 253);
            Color mColorGridHeader = mColorGridtexto;

            Color mColorGridDeshabilitado = Color.FromArgb(234, 52, 91);
            Color mColorSeleccionable = Color.FromArgb(56, 95, 255);
            Color mColorGridHeaderOscuro = Color.FromArgb(242, 242, 242);
            Color mColorSeleccionadoOscuro = Color.FromArgb(49, 47, 108);
            Color mColorSeleccionadoOscuroTexto = Color.Black;

            // The selection colour set here is overwritten on the next line, so grids and trees
            // show selected rows in Lavender.
            Color mColorSeleccionadoQualaTia = Color.FromArgb(49, 47, 108);
            mColorSeleccionadoQualaTia = Color.Lavender;

            // Acts as a size threshold, not just a font. A control whose font is no larger than
            // this gets the form font, or the bold 8 font if it was bold. A 14-point heading keeps
            // its own font.
            Font fuente_seleccionada = KeyData.Fuente_Formulario;

            // Only the direct children of c are visited here. Deeper levels are reached through
            // the recursive call in the Panel region.
            foreach (Control c1 in c.Controls) {

                // Types are matched by exact full name, so a class derived from any of the types
                // below matches none of the rules. DateEdit, for example, gets only its own rule
                // and not the TextEdit rule.
                Type t = c1.GetType();
                #region TextBox Infragistics
                if (t.UnderlyingSystemType.FullName == "System.Windows.Forms.TextBox")
                {
                    

                    // Tags "I", "I2" and "ICP" mark fields the user may not touch. These fields
                    // are disabled, taken out of the tab order and painted with the background
                    // colour.
                    if (((TextBox)c1).Tag == "I" || ((TextBox)c1).Tag == "I2"
                    || ((TextBox)c1).Tag == "ICP")
                    {


                        ((TextBox)c1).Enabled = false;
                        ((TextBox)c1).TabStop = false;
                        ((TextBox)c1).BackColor = mBackGround;
                    }
                    // "IM" keeps the text box enabled but read-only, so its text can still be
                    // selected, while grey text and the background colour mark it as fixed.
                    if (((TextBox)c1).Tag == "IM")
                    {

                        ((TextBox)c1).ReadOnly = true;
                        ((TextBox)c1).TabStop = false;
                        ((TextBox)c1).BackColor = mBackGround;
                        ((TextBox)c1).ForeColor = Color.Gray;
                    }
                    // "I2" has already been disabled by the first rule. This adds right alignment,
                    // so an "I2" box is both locked and right-aligned.
                    if (((TextBox)c1).Tag == "I2")
                    {
                        ((TextBox)c1).TextAlign = HorizontalAlignment.Right;
                    }
                    // The size is compared against the form font before any replacement. An equal
                    // or smaller font becomes the form font, and bold text keeps its boldness
                    // through the bold 8 variant.
                    if (((TextBox)c1).Font.Size <= fuente_seleccionada.Size) ((TextBox)c1).Font =
                        (((TextBox)c1).Font.Bold == false ? KeyData.Fuente_Formulario : KeyData.Fuente_Formulario_bold_8);
                }
                #endregion

                #region UltraGroup Para Deshabilitar
                // These Infragistics editors are only disabled and removed from the tab order.
                // Their colours and fonts stay as designed, and "ICP" and "IM" have no effect on
                // them.
                if (t.UnderlyingSystemType.FullName == "Infragistics.Win.UltraWinEditors.UltraNumericEditor"
                    || t.UnderlyingSystemType.FullName == "Infragistics.Win.UltraWinEditors.UltraCurrencyEditor"
                    || t.UnderlyingSystemType.FullName == "Infragistics.Win.UltraWinEditors.UltraTextEditor")
                {
                    if (c1.Tag == "I" || c1.Tag == "I2")
                    {
                        c1.Enabled = false;
                        c1.TabStop = false;
                    }
                }
                #endregion

                #region MaskedTextBox
                if (t.UnderlyingSystemType.FullName == "System.Windows.Forms.MaskedTextBox")
                {
                    if (((MaskedTextBox)c1).Tag == "I" || ((MaskedTextBox)c1).Tag == "I2")
                    {
                        ((MaskedTextBox)c1).Enabled = false;
                        ((MaskedTextBox)c1).TabStop = false;
                        ((MaskedTextBox)c1).BackColor = mBackGround;
                    }
                }
                #endregion

                #region DevExpress.XtraEditors.TextEdit
                // Detaching the editor from the global default look and feel lets its own
                // settings, such as the BackColor set below, be used.
                if (t.UnderlyingSystemType.FullName == "DevExpress.XtraEditors.TextEdit")
                {
                    ((TextEdit)c1).LookAndFeel.UseDefaultLookAndFeel = false;

                    // A DevExpress TextEdit marked "I" or "I2" becomes read-only rather than
                    // disabled, unlike the standard TextBox rule above.
                    if (((TextEdit)c1).Tag == "I" || ((TextEdit)c1).Tag == "I2")
                    {
                        ((TextEdit)c1).Properties.ReadOnly = true;
                        ((TextEdit)c1).TabStop = false;
                        ((TextEdit)c1).BackColor = mBackGround;
                    }
                    if (((TextEdit)c1).Font.Size <= fuente_seleccionada.Size) ((TextEdit)c1).Font =
                        (((TextEdit)c1).Font.Bold == false ? KeyData.Fuente_Formulario : KeyData.Fuente_Formulario_bold_8);

                }
                #endregion

                #region ButtonEdit DevExpress.
                // ButtonEdit, DateEdit and TimeEdit only stop following the default look and feel.
                // They get no tag, colour or font rule here.
                if (t.UnderlyingSystemType.FullName == "DevExpress.XtraEditors.ButtonEdit")
                {
                    ((ButtonEdit)c1).LookAndFeel.UseDefaultLookAndFeel = false;
                }
                #endregion

                #region DateEdit DevExpress.
                if (t.UnderlyingSystemType.FullName == "DevExpress.XtraEditors.DateEdit")
                {
                    ((DateEdit)c1).LookAndFeel.UseDefaultLookAndFeel = false;
                }
                #endregion

                #region TimeEdit DevExpress.
                if (t.UnderlyingSystemType.FullName == "DevExpress.XtraEditors.TimeEdit")
                {
                    ((TimeEdit)c1).LookAndFeel.UseDefaultLookAndFeel = false;
                }
                #endregion TimeEdit DevExpress.

                #region DevExpress.XtraEditors.LabelControl
                if (t.UnderlyingSystemType.FullName == "DevExpress.XtraEditors.LabelControl")
                {
                    // Only a ForeColor equal to Color.Red under Color's own equality is
                    // recoloured. A red built with FromArgb compares unequal because Color
                    // equality also compares the name.
                    if (((LabelControl)c1).ForeColor == Color.Red)
                    {
                        ((LabelControl)c1).ForeColor = mColorGridDeshabilitado;
                    }
                }
                #endregion

                #region CheckBox
                if (t.UnderlyingSystemType.FullName == "System.Windows.Forms.CheckBox")
                {
                    // Check boxes react only to "I". "I2" and the other tags leave them unchanged.
                    if (((CheckBox)c1).Tag == "I")
                    {
                        ((CheckBox)c1).Enabled = false;
                        ((CheckBox)c1).TabStop = false;
                        ((CheckBox)c1).BackColor = mBackGround;
                    }
                }
                #endregion

                #region DataGridView
                // The header selection colours are copied from the normal header colours, so
                // clicking a header does not change its look.
                if (t.UnderlyingSystemType.FullName == "System.Windows.Forms.DataGridView")
                {
                    ((DataGridView)c1).ColumnHeadersDefaultCellStyle.SelectionBackColor = ((DataGridView)c1).ColumnHeadersDefaultCellStyle.BackColor;
                    ((DataGridView)c1).ColumnHeadersDefaultCellStyle.SelectionForeColor = ((DataGridView)c1).ColumnHeadersDefaultCellStyle.ForeColor;

                    // Any grid not tagged "NO" gets white rows, Gainsboro grid lines, full-row
                    // selection and the Lavender selection colour with black text, on plain and
                    // alternating rows alike.
                    if (((DataGridView)c1).Tag != "NO")
                    {

                        ((DataGridView)c1).GridColor = Color.Gainsboro;
                        ((DataGridView)c1).EnableHeadersVisualStyles = false;
                        ((DataGridView)c1).SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                        ((DataGridView)c1).DefaultCellStyle.SelectionBackColor = mColorSeleccionadoQualaTia;
                        ((DataGridView)c1).DefaultCellStyle.SelectionForeColor = mColorSeleccionadoOscuroTexto;
                        ((DataGridView)c1).DefaultCellStyle.ForeColor = Color.Black;
                        ((DataGridView)c1).DefaultCellStyle.BackColor = Color.White;

                        ((DataGridView)c1).RowsDefaultCellStyle.SelectionBackColor = mColorSeleccionadoQualaTia;
                        ((DataGridView)c1).RowsDefaultCellStyle.ForeColor = Color.Black;
                        ((DataGridView)c1).RowsDefaultCellStyle.SelectionForeColor = mColorSeleccionadoOscuroTexto;
                        ((DataGridView)c1).RowsDefaultCellStyle.BackColor = Color.White;

                        ((DataGridView)c1).AlternatingRowsDefaultCellStyle.BackColor = Color.White;
                        ((DataGridView)c1).AlternatingRowsDefaultCellStyle.SelectionBackColor = mColorSeleccionadoQualaTia;
                        ((DataGridView)c1).AlternatingRowsDefaultCellStyle.ForeColor = Color.Black;
                        ((DataGridView)c1).AlternatingRowsDefaultCellStyle.SelectionForeColor = mColorSeleccionadoOscuroTexto;
                    }
                    // A grid tagged "NO" gets Lavender rows alternating with white ones. Its
                    // alternating rows select to white, so a selected alternating row shows no
                    // highlight.
                    if (((DataGridView)c1).Tag == "NO")
                    {
                        ((DataGridView)c1).DefaultCellStyle.SelectionBackColor = Color.Lavender;
                        ((DataGridView)c1).DefaultCellStyle.BackColor = Color.Lavender;
                        ((DataGridView)c1).DefaultCellStyle.SelectionForeColor = Color.Black;
                        ((DataGridView)c1).DefaultCellStyle.ForeColor = Color.Black;
                        ((DataGridView)c1).EnableHeadersVisualStyles = false;
                        ((DataGridView)c1).SelectionMode = DataGridViewSelectionMode.FullRowSelect;

                        ((DataGridView)c1).AlternatingRowsDefaultCellStyle.BackColor = Color.White;
                        ((DataGridView)c1).AlternatingRowsDefaultCellStyle.SelectionBackColor = Color.White;
                        ((DataGridView)c1).AlternatingRowsDefaultCellStyle.ForeColor = Color.Black;
                        ((DataGridView)c1).AlternatingRowsDefaultCellStyle.SelectionForeColor = Color.Black;
                        ((DataGridView)c1).RowsDefaultCellStyle.SelectionBackColor = Color.Lavender;
                        ((DataGridView)c1).RowsDefaultCellStyle.ForeColor = Color.Black;
                        ((DataGridView)c1).RowsDefaultCellStyle.SelectionForeColor = Color.Black;
                        ((DataGridView)c1).RowsDefaultCellStyle.BackColor = Color.Lavender;
                        ((DataGridView)c1).GridColor = Color.WhiteSmoke;



                    }
                    if (((DataGridView)c1).Font.Size <= fuente_seleccionada.Size) ((DataGridView)c1).Font =
                    (((DataGridView)c1).Font.Bold == false ? KeyData.Fuente_Formulario : KeyData.Fuente_Formulario_bold_8);
                }
                #endregion

                #region Label
                // The blue check runs before the red one. A blue label turns into
                // mColorSeleccionable, which is not red, so at most one recolouring applies.
                if (t.UnderlyingSystemType.FullName == "System.Windows.Forms.Label")
                {
                    ((Label)c1).FlatStyle = FlatStyle.Standard;

                    if (((Label)c1).ForeColor == Color.Blue)
                    {
                        ((Label)c1).ForeColor = mColorSeleccionable;
                    }
                    if (((Label)c1).ForeColor == Color.Red)
                    {
                        ((Label)c1).ForeColor = mColorGridDeshabilitado;
                    }
                    if (((Label)c1).Font.Size <= fuente_seleccionada.Size) ((Label)c1).Font =
                        (((Label)c1).Font.Bold == false ? KeyData.Fuente_Formulario : KeyData.Fuente_Formulario_bold_8);
                }
                #endregion

                #region Panel
                // Only these container types are walked. Controls inside any other container type
                // keep their designer styling.
                if (t.UnderlyingSystemType.FullName == "Ascend.Windows.Forms.GradientPanel"
                    || t.UnderlyingSystemType.FullName == "System.Windows.Forms.TabControl"
                    || t.UnderlyingSystemType.FullName == "System.Windows.Forms.Panel"
                    || t.UnderlyingSystemType.FullName == "System.Windows.Forms.GroupBox"
                    || t.UnderlyingSystemType.FullName == "System.Windows.Forms.TabPage"
                    || t.UnderlyingSystemType.FullName == "Infragistics.Win.Misc.UltraGroupBox"
                    || t.UnderlyingSystemType.FullName == "System.Windows.Forms.UserControl"
                    || t.UnderlyingSystemType.FullName == "DevExpress.XtraEditors.GroupControl"
                    || t.UnderlyingSystemType.FullName == "System.Windows.Forms.FlowLayoutPanel")
                    pasa_fomrbase_hijos(c1);
                #endregion

                #region Botetines
                // BindingNavigator derives from ToolStrip, but exact name matching keeps the two
                // apart, so each one takes its own branch.
                if (t.UnderlyingSystemType.FullName == "System.Windows.Forms.ToolStrip"
                    || t.UnderlyingSystemType.FullName == "System.Windows.Forms.BindingNavigator")
                {
                    if (t.UnderlyingSystemType.FullName == "System.Windows.Forms.ToolStrip")
                    {
                        ToolStrip g = ((ToolStrip)c1);
                        g.ShowItemToolTips = false;
                        // Unlike the other controls, the strip's font is replaced whatever its
                        // size. Only its boldness is preserved.
                        g.Font = g.Font.Bold == false ? KeyData.Fuente_Formulario : KeyData.Fuente_Formulario_bold_8;
                        g.BackColor = mColorGrid;
                        foreach (ToolStripItem s in ((ToolStrip)c1).Items)
                        {

                            // Items tagged "999" keep their own background colour. The null check
                            // comes first because ToString is called on the tag.
                            if (s.Tag == null || s.Tag.ToString() != "999") s.BackColor = mColorGrid;
                            // Every item becomes bold, built from its current font, so its family
                            // and size are kept.
                            s.Font = new Font(s.Font, FontStyle.Bold);
                        }

                    }
                    else
                    {
                        BindingNavigator g = ((BindingNavigator)c1);
                        g.ShowItemToolTips = false;
                        g.Font = g.Font.Bold == false ? KeyData.Fuente_Formulario : KeyData.Fuente_Formulario_bold_8;
                        g.BackColor = mColorGrid;
                        foreach (ToolStripItem s in g.Items)
                        {
                            if (s.Tag == null || s.Tag.ToString() != "999") s.BackColor = mColorGrid;
                            s.Font = new Font(s.Font, FontStyle.Bold);

                        }
                    }
                }
                #endregion

                #region DevExpress.XtraEditors.XafGrid
                if (t.UnderlyingSystemType.FullName == "DevExpress.XtraGrid.GridControl")
                {
                    GridControl gc1 = ((GridControl)c1);
                    // The grid control itself follows the default look and feel, the opposite of
                    // the editors above.
                    gc1.LookAndFeel.UseDefaultLookAndFeel = true;
                    // The number of views is read once, so the loop covers the views that exist at
                    // styling time. Views created later get none of these handlers.
                    int d = gc1.Views.Count;
                    for (int i = 0; i < d; i++)
                    {
                        // Every view in the collection is cast to GridView, so any other view type
                        // makes this cast throw.
                        GridView vista = (GridView)gc1.Views[i];
                        // Each view gets the filter-editor, context-menu, column-filter and
                        // shown-editor handlers below. Together they make up the grid behaviour
                        // described for this class.
                        vista.FilterEditorCreated += evento_filtro;
                        //Para que abra el menu contextual
                        vista.PopupMenuShowing += Mostrando_Menu;

                        // With all options and appearance stored, changes made through the context
                        // menu (caption, font, colour) are included whenever the view's layout is
                        // saved.
                        vista.OptionsLayout.Columns.StoreAllOptions = true;
                        vista.OptionsLayout.Columns.StoreAppearance = true;

                        vista.Appearance.FocusedRow.BackColor = mColorSeleccionadoQualaTia;
                        vista.Appearance.FocusedRow.ForeColor = mColorSeleccionadoOscuroTexto;
                        vista.Appearance.SelectedRow.BackColor = mColorSeleccionadoQualaTia;
                        vista.Appearance.SelectedRow.ForeColor = mColorSeleccionadoOscuroTexto;

                        foreach (DevExpress.XtraGrid.Columns.GridColumn column in vista.Columns)
                        {
                            // Si la columna contiene datos de tipo fecha
                            if (column.DisplayFormat.FormatType == DevExpress.Utils.FormatType.DateTime)
                            {
                                // Date columns get the DateAlt filter popup instead of the default
                                // list of values.
                                column.OptionsFilter.FilterPopupMode = FilterPopupMode.DateAlt;
                            }
                        }
                        // vista is declared inside the loop, so each lambda captures its own view.
                        // ApplyCustomFilter then always rebuilds the filter of the view that
                        // raised the event.
                        vista.ColumnFilterChanged += (s, e) =>
                        {
                            ApplyCustomFilter(vista);
                        };

                        // Each time an editor opens, GridView_ShownEditor attaches the key handler
                        // that lets * or + open the date filter prompt.
                        vista.ShownEditor += new EventHandler(GridView_ShownEditor);

                        // Row and header fonts follow the same size threshold as the controls,
                        // measured against the form font.
                        if (vista.Appearance.Row.Font.Size <= KeyData.Fuente_Formulario.Size) vista.Appearance.Row.Font =
                        (vista.Appearance.Row.Font.Bold == false ? KeyData.Fuente_Formulario : KeyData.Fuente_Formulario_bold_8);
                        if (vista.Appearance.HeaderPanel.Font.Size <= KeyData.Fuente_Formulario.Size) vista.Appearance.HeaderPanel.Font =
                        (vista.Appearance.HeaderPanel.Font.Bold == false ? KeyData.Fuente_Formulario : KeyData.Fuente_Formulario_bold_8);
                    }
                }


                #endregion

                #region DevExpress.XtraTreeList.TreeList
                if (t.UnderlyingSystemType.FullName == "DevExpress.XtraTreeList.TreeList")
                {
                    TreeList gc1 = ((TreeList)c1);

                    gc1.Appearance.FocusedRow.BackColor = mColorSeleccionadoQualaTia;
                    gc1.Appearance.FocusedRow.ForeColor = mColorSeleccionadoOscuroTexto;
                    // Focused tree nodes get the selection colours, and the tree's node context
                    // menu is switched off.
                    gc1.OptionsMenu.EnableNodeMenu = false;


                }
                #endregion DevExpress.XtraTreeList.TreeList

                #region LinkLabel
                if (t.UnderlyingSystemType.FullName == "System.Windows.Forms.LinkLabel")
                {
                    if (((LinkLabel)c1).Font.Size <= fuente_seleccionada.Size) ((LinkLabel)c1).Font =
                    (((LinkLabel)c1).Font.Bold == false ? KeyData.Fuente_Formulario : KeyData.Fuente_Formulario_bold_8);

                    // Blue link text is recoloured to the same colour used for blue labels.
                    if (((LinkLabel)c1).ForeColor == Color.Blue)
                    {
                        ((LinkLabel)c1).ForeColor = mColorSeleccionable;
                    }
                }
                #endregion

                #region Button
                // Buttons only take the font rule; their colours are left alone.
                if (t.UnderlyingSystemType.FullName == "System.Windows.Forms.Button")
                {
                    if (((Button)c1).Font.Size <= fuente_seleccionada.Size) ((Button)c1).Font =
                    (((Button)c1).Font.Bold == false ? KeyData.Fuente_Formulario : KeyData.Fuente_Formulario_bold_8);
                }
                #endregion
            }
        }

        /// <summary>
        /// Entry point for a whole form. It sets the form's skin, then applies the same per-type
        /// rules as pasa_fomrbase_hijos to the form's direct children, handing each listed
        /// container to that method.
        /// </summary>
        public static void pasa_formbase(DevExpress.XtraEditors.XtraForm c)
        {
            Color mColorDeshabilitado = Color.FromArgb(255, 245, 235);
            Color mBackGround = Color.FromArgb(255, 245, 235);
            Color mColorLibre = Color.White;
            Color mColorGrid = Color.FromArgb(204, 238, 253);
            Color mColorGridtexto = Color.Black;
            Color mColorblack = Color.FromArgb(0, 0, 0);
            Color mColorLightGray = Color.Gainsboro;
            Color mColorLabel = Color.FromArgb(204, 238, 253);
            Color mColorGridHeader = mColorGridtexto;

            Color mColorGridDeshabilitado = Color.FromArgb(234, 52, 91);
            Color mColorSeleccionable = Color.FromArgb(56, 95, 255);
            Color mColorGridHeaderOscuro = Color.FromArgb(242, 242, 242);
            Color mColorSeleccionadoOscuro = Color.FromArgb(49, 47, 108);
            Color mColorSeleccionadoOscuroTexto = Color.Black;

            Color mColorSeleccionadoQualaTia = Color.FromArgb(49, 47, 108);
            mColorSeleccionadoQualaTia = Color.Lavender;

            // The skin is set only on the form. Child containers styled through
            // pasa_fomrbase_hijos are not given a skin name.
            c.LookAndFeel.SkinName = "WXI";
            // Without this the form would keep following the global default look and feel, and the
            // skin set just above would not be used.
            c.LookAndFeel.UseDefaultLookAndFeel = false;

            Font fuente_seleccionada = KeyData.Fuente_Formulario;

            

            // From here on each region mirrors the same region in pasa_fomrbase_hijos. Tags,
            // colours and thresholds have to stay in step between the two methods.
            foreach (Control c1 in c.Controls)
            {

                Type t = c1.GetType();
                #region TextBox Infragistics
                // Same text box rules as in the recursive method: "I", "I2" and "ICP" disable,
                // "IM" makes read-only, "I2" also right-aligns.
                if (t.UnderlyingSystemType.FullName == "System.Windows.Forms.TextBox")
                {

                    if (((TextBox)c1).Tag == "I" || ((TextBox)c1).Tag == "I2"
                    || ((TextBox)c1).Tag == "ICP")
                    {


                        ((TextBox)c1).Enabled = false;
                        ((TextBox)c1).TabStop = false;
                        ((TextBox)c1).BackColor = mBackGround;
                    }
                    if (((TextBox)c1).Tag == "IM")
                    {

                        ((TextBox)c1).ReadOnly = true;
                        ((TextBox)c1).TabStop = false;
                        ((TextBox)c1).BackColor = mBackGround;
                        ((TextBox)c1).ForeColor = Color.Gray;
                    }
                    if (((TextBox)c1).Tag == "I2")
                    {
                        ((TextBox)c1).TextAlign = HorizontalAlignment.Right;
                    }
                    if (((TextBox)c1).Font.Size <= fuente_seleccionada.Size) ((TextBox)c1).Font =
                        (((TextBox)c1).Font.Bold == false ? KeyData.Fuente_Formulario : KeyData.Fuente_Formulario_bold_8);
                }
                #endregion

                #region UltraGroup Para Deshabilitar
                // Only "I" and "I2" disable these editors; nothing else about them is changed.
                if (t.UnderlyingSystemType.FullName == "Infragistics.Win.UltraWinEditors.UltraNumericEditor"
                    || t.UnderlyingSystemType.FullName == "Infragistics.Win.UltraWinEditors.UltraCurrencyEditor"
                    || t.UnderlyingSystemType.FullName == "Infragistics.Win.UltraWinEditors.UltraTextEditor")
                {
                    if (c1.Tag == "I" || c1.Tag == "I2")
                    {
                        c1.Enabled = false;
                        c1.TabStop = false;
                    }
                }
                #endregion

                #region MaskedTextBox
                if (t.UnderlyingSystemType.FullName == "System.Windows.Forms.MaskedTextBox")
                {
                    if (((MaskedTextBox)c1).Tag == "I" || ((MaskedTextBox)c1).Tag == "I2")
                    {
                        ((MaskedTextBox)c1).Enabled = false;
                        ((MaskedTextBox)c1).TabStop = false;
                        ((MaskedTextBox)c1).BackColor = mBackGround;
                    }
                }
                #endregion

                #region DevExpress.XtraEditors.TextEdit
                // DevExpress TextEdit rule, identical to the one applied to nested controls.
                if (t.UnderlyingSystemType.FullName == "DevExpress.XtraEditors.TextEdit")
                {
                    ((TextEdit)c1).LookAndFeel.UseDefaultLookAndFeel = false;

                    if (((TextEdit)c1).Tag == "I" || ((TextEdit)c1).Tag == "I2")
                    {
                        ((TextEdit)c1).Properties.ReadOnly = true;
                        ((TextEdit)c1).TabStop = false;
                        ((TextEdit)c1).BackColor = mBackGround;
                    }
                    if (((TextEdit)c1).Font.Size <= fuente_seleccionada.Size) ((TextEdit)c1).Font =
                        (((TextEdit)c1).Font.Bold == false ? KeyData.Fuente_Formulario : KeyData.Fuente_Formulario_bold_8);

                }
                #endregion

                #region ButtonEdit DevExpress.
                if (t.UnderlyingSystemType.FullName == "DevExpress.XtraEditors.ButtonEdit")
                {
                    ((ButtonEdit)c1).LookAndFeel.UseDefaultLookAndFeel = false;
                }
                #endregion

                #region DateEdit DevExpress.
                if (t.UnderlyingSystemType.FullName == "DevExpress.XtraEditors.DateEdit")
                {
                    ((DateEdit)c1).LookAndFeel.UseDefaultLookAndFeel = false;
                }
                #endregion

                #region TimeEdit DevExpress.
                if (t.UnderlyingSystemType.FullName == "DevExpress.XtraEditors.TimeEdit")
                {
                    ((TimeEdit)c1).LookAndFeel.UseDefaultLookAndFeel = false;
                }
                #endregion TimeEdit DevExpress.

                #region DevExpress.XtraEditors.LabelControl
                if (t.UnderlyingSystemType.FullName == "DevExpress.XtraEditors.LabelControl")
                {
                    if (((LabelControl)c1).ForeColor == Color.Red)
                    {
                        ((LabelControl)c1).ForeColor = mColorGridDeshabilitado;
                    }
                }
                #endregion

                #region CheckBox
                if (t.UnderlyingSystemType.FullName == "System.Windows.Forms.CheckBox")
                {
                    if (((CheckBox)c1).Tag == "I")
                    {
                        ((CheckBox)c1).Enabled = false;
                        ((CheckBox)c1).TabStop = false;
                        ((CheckBox)c1).BackColor = mBackGround;
                    }
                }
                #endregion

                #region DataGridView
                // DataGridView styling: "NO" selects the Lavender alternating scheme, and any
                // other tag selects the white scheme.
                if (t.UnderlyingSystemType.FullName == "System.Windows.Forms.DataGridView")
                {
                    ((DataGridView)c1).ColumnHeadersDefaultCellStyle.SelectionBackColor = ((DataGridView)c1).ColumnHeadersDefaultCellStyle.BackColor;
                    ((DataGridView)c1).ColumnHeadersDefaultCellStyle.SelectionForeColor = ((DataGridView)c1).ColumnHeadersDefaultCellStyle.ForeColor;

                    if (((DataGridView)c1).Tag != "NO")
                    {

                        ((DataGridView)c1).GridColor = Color.Gainsboro;
                        ((DataGridView)c1).EnableHeadersVisualStyles = false;
                        ((DataGridView)c1).SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                        ((DataGridView)c1).DefaultCellStyle.SelectionBackColor = mColorSeleccionadoQualaTia;
                        ((DataGridView)c1).DefaultCellStyle.SelectionForeColor = mColorSeleccionadoOscuroTexto;
                        ((DataGridView)c1).DefaultCellStyle.ForeColor = Color.Black;
                        ((DataGridView)c1).DefaultCellStyle.BackColor = Color.White;

                        ((DataGridView)c1).RowsDefaultCellStyle.SelectionBackColor = mColorSeleccionadoQualaTia;
                        ((DataGridView)c1).RowsDefaultCellStyle.ForeColor = Color.Black;
                        ((DataGridView)c1).RowsDefaultCellStyle.SelectionForeColor = mColorSeleccionadoOscuroTexto;
                        ((DataGridView)c1).RowsDefaultCellStyle.BackColor = Color.White;

                        ((DataGridView)c1).AlternatingRowsDefaultCellStyle.BackColor = Color.White;
                        ((DataGridView)c1).AlternatingRowsDefaultCellStyle.SelectionBackColor = mColorSeleccionadoQualaTia;
                        ((DataGridView)c1).AlternatingRowsDefaultCellStyle.ForeColor = Color.Black;
                        ((DataGridView)c1).AlternatingRowsDefaultCellStyle.SelectionForeColor = mColorSeleccionadoOscuroTexto;
                    }
                    if (((DataGridView)c1).Tag == "NO")
                    {
                        ((DataGridView)c1).DefaultCellStyle.SelectionBackColor = Color.Lavender;
                        ((DataGridView)c1).DefaultCellStyle.BackColor = Color.Lavender;
                        ((DataGridView)c1).DefaultCellStyle.SelectionForeColor = Color.Black;
                        ((DataGridView)c1).DefaultCellStyle.ForeColor = Color.Black;
                        ((DataGridView)c1).EnableHeadersVisualStyles = false;
                        ((DataGridView)c1).SelectionMode = DataGridViewSelectionMode.FullRowSelect;

                        ((DataGridView)c1).AlternatingRowsDefaultCellStyle.BackColor = Color.White;
                        ((DataGridView)c1).AlternatingRowsDefaultCellStyle.SelectionBackColor = Color.White;
                        ((DataGridView)c1).AlternatingRowsDefaultCellStyle.ForeColor = Color.Black;
                        ((DataGridView)c1).AlternatingRowsDefaultCellStyle.SelectionForeColor = Color.Black;
                        ((DataGridView)c1).RowsDefaultCellStyle.SelectionBackColor = Color.Lavender;
                        ((DataGridView)c1).RowsDefaultCellStyle.ForeColor = Color.Black;
                        ((DataGridView)c1).RowsDefaultCellStyle.SelectionForeColor = Color.Black;
                        ((DataGridView)c1).RowsDefaultCellStyle.BackColor = Color.Lavender;
                        ((DataGridView)c1).GridColor = Color.WhiteSmoke;



                    }
                    if (((DataGridView)c1).Font.Size <= fuente_seleccionada.Size) ((DataGridView)c1).Font =
                    (((DataGridView)c1).Font.Bold == false ? KeyData.Fuente_Formulario : KeyData.Fuente_Formulario_bold_8);
                }
                #endregion


                #region Label
                if (t.UnderlyingSystemType.FullName == "System.Windows.Forms.Label")
                {
                    ((Label)c1).FlatStyle = FlatStyle.Standard;

                    if (((Label)c1).ForeColor == Color.Blue)
                    {
                        ((Label)c1).ForeColor = mColorSeleccionable;
                    }
                    if (((Label)c1).ForeColor == Color.Red)
                    {
                        ((Label)c1).ForeColor = mColorGridDeshabilitado;
                    }
                    if (((Label)c1).Font.Size <= fuente_seleccionada.Size) ((Label)c1).Font =
                        (((Label)c1).Font.Bold == false ? KeyData.Fuente_Formulario : KeyData.Fuente_Formulario_bold_8);
                }
                #endregion

                #region Panel
                // Containers found directly on the form are passed to the recursive method, which
                // styles their children and walks further down.
                if (t.UnderlyingSystemType.FullName == "Ascend.Windows.Forms.GradientPanel"
                    || t.UnderlyingSystemType.FullName == "System.Windows.Forms.TabControl"
                    || t.UnderlyingSystemType.FullName == "System.Windows.Forms.Panel"
                    || t.UnderlyingSystemType.FullName == "System.Windows.Forms.GroupBox"
                    || t.UnderlyingSystemType.FullName == "System.Windows.Forms.TabPage"
                    || t.UnderlyingSystemType.FullName == "Infragistics.Win.Misc.UltraGroupBox"
                    || t.UnderlyingSystemType.FullName == "System.Windows.Forms.UserControl"
                    || t.UnderlyingSystemType.FullName == "DevExpress.XtraEditors.GroupControl"
                    || t.UnderlyingSystemType.FullName == "System.Windows.Forms.FlowLayoutPanel")
                    pasa_fomrbase_hijos(c1);
                #endregion

                #region Botetines
                // Same tool strip rules: tooltips off, form font, grid background on every item
                // except those tagged "999", and bold items.
                if (t.UnderlyingSystemType.FullName == "System.Windows.Forms.ToolStrip"
                    || t.UnderlyingSystemType.FullName == "System.Windows.Forms.BindingNavigator")
                {
                    if (t.UnderlyingSystemType.FullName == "System.Windows.Forms.ToolStrip")
                    {
                        ToolStrip g = ((ToolStrip)c1);
                        g.ShowItemToolTips = false;
                        g.Font = g.Font.Bold == false ? KeyData.Fuente_Formulario : KeyData.Fuente_Formulario_bold_8;
                        g.BackColor = mColorGrid;
                        foreach (ToolStripItem s in ((ToolStrip)c1).Items)
                        {

                            if (s.Tag == null || s.Tag.ToString() != "999") s.BackColor = mColorGrid;
                            s.Font = new Font(s.Font, FontStyle.Bold);
                        }

                    }
                    else
                    {
                        BindingNavigator g = ((BindingNavigator)c1);
                        g.ShowItemToolTips = false;
                        g.Font = g.Font.Bold == false ? KeyData.Fuente_Formulario : KeyData.Fuente_Formulario_bold_8;
                        g.BackColor = mColorGrid;
                        foreach (ToolStripItem s in g.Items)
                        {
                            if (s.Tag == null || s.Tag.ToString() != "999") s.BackColor = mColorGrid;
                            s.Font = new Font(s.Font, FontStyle.Bold);

                        }
                    }
                }
                #endregion

                #region DevExpress.XtraEditors.XafGrid
                // Same grid view setup as for nested grids, so a grid behaves the same whether it
                // sits on the form or inside a panel.
                if (t.UnderlyingSystemType.FullName == "DevExpress.XtraGrid.GridControl")
                {
                    GridControl gc1 = ((GridControl)c1);
                    gc1.LookAndFeel.UseDefaultLookAndFeel = true;
                    int d = gc1.Views.Count;
                    for (int i = 0; i < d; i++)
                    {
                        GridView vista = (GridView)gc1.Views[i];
                        vista.FilterEditorCreated += evento_filtro;

                        //Para que abra el menu contextual
                        vista.PopupMenuShowing += Mostrando_Menu;

                        vista.OptionsLayout.Columns.StoreAllOptions = true;
                        vista.OptionsLayout.Columns.StoreAppearance = true;

                        vista.Appearance.FocusedRow.BackColor = mColorSeleccionadoQualaTia;
                        vista.Appearance.FocusedRow.ForeColor = mColorSeleccionadoOscuroTexto;
                        vista.Appearance.SelectedRow.BackColor = mColorSeleccionadoQualaTia;
                        vista.Appearance.SelectedRow.ForeColor = mColorSeleccionadoOscuroTexto;

                        foreach (DevExpress.XtraGrid.Columns.GridColumn column in vista.Columns)
                        {
                            // Si la columna contiene datos de tipo fecha
                            if (column.DisplayFormat.FormatType == DevExpress.Utils.FormatType.DateTime)
                            {
                                column.OptionsFilter.FilterPopupMode = FilterPopupMode.DateAlt;
                            }
                        }
                        vista.ColumnFilterChanged += (s, e) =>
                        {
                            ApplyCustomFilter(vista);
                        };

                        vista.ShownEditor += new EventHandler(GridView_ShownEditor);

                        if (vista.Appearance.Row.Font.Size <= KeyData.Fuente_Formulario.Size) vista.Appearance.Row.Font =
                        (vista.Appearance.Row.Font.Bold == false ? KeyData.Fuente_Formulario : KeyData.Fuente_Formulario_bold_8);
                        if (vista.Appearance.HeaderPanel.Font.Size <= KeyData.Fuente_Formulario.Size) vista.Appearance.HeaderPanel.Font =
                        (vista.Appearance.HeaderPanel.Font.Bold == false ? KeyData.Fuente_Formulario : KeyData.Fuente_Formulario_bold_8);
                    }
                }


                #endregion

                #region DevExpress.XtraTreeList.TreeList
                // Trees on the form get the same focused-row colours and lose their node menu.
                if (t.UnderlyingSystemType.FullName == "DevExpress.XtraTreeList.TreeList")
                {
                    TreeList gc1 = ((TreeList)c1);

                    gc1.Appearance.FocusedRow.BackColor = mColorSeleccionadoQualaTia;
                    gc1.Appearance.FocusedRow.ForeColor = mColorSeleccionadoOscuroTexto;
                    gc1.OptionsMenu.EnableNodeMenu = false;


                }
                #endregion DevExpress.XtraTreeList.TreeList

                #region LinkLabel
                if (t.UnderlyingSystemType.FullName == "System.Windows.Forms.LinkLabel")
                {
                    if (((LinkLabel)c1).Font.Size <= fuente_seleccionada.Size) ((LinkLabel)c1).Font =
                    (((LinkLabel)c1).Font.Bold == false ? KeyData.Fuente_Formulario : KeyData.Fuente_Formulario_bold_8);

                    if (((LinkLabel)c1).ForeColor == Color.Blue)
                    {
                        ((LinkLabel)c1).ForeColor = mColorSeleccionable;
                    }
                }
                #endregion

                #region Button
                if (t.UnderlyingSystemType.FullName == "System.Windows.Forms.Button")
                {
                    if (((Button)c1).Font.Size <= fuente_seleccionada.Size) ((Button)c1).Font =
                    (((Button)c1).Font.Bold == false ? KeyData.Fuente_Formulario : KeyData.Fuente_Formulario_bold_8);
                }
                #endregion
            }
        }

        // Editor de la Columna en Modo edición
        static void GridView_ShownEditor(object sender, EventArgs e)
        {
            // Raised by the view whenever an in-place editor opens. ActiveEditor is null when no
            // editor is open, so the next check guards the subscription.
            GridView view = sender as GridView;
            DevExpress.XtraEditors.BaseEdit editor = view.ActiveEditor;

            if (editor != null)
            {
                // Evitar múltiples suscripciones
                editor.KeyUp -= Editor_KeyUp;
                // Suscribirse al evento KeyUp del editor activo
                editor.KeyUp += Editor_KeyUp;
            }
        }


        // Revisión Botón * o + en el editor de la columna fecha
        static void Editor_KeyUp(object sender, KeyEventArgs e)
        {
            // Keys.Multiply is the numeric keypad asterisk, and Keys.Oemplus is the plus key on
            // the main keyboard. Other keys leave the editor alone.
            if (e.KeyCode == Keys.Multiply || e.KeyCode == Keys.Oemplus)
            {
                TextEdit editor = sender as TextEdit;
                // The editor's parent is expected to be the GridControl. Its MainView is used, so
                // for an editor that is not a TextEdit, or whose parent is not a GridControl, view
                // is null and nothing happens.
                GridView view = (editor?.Parent as GridControl)?.MainView as GridView;

                if (view != null)
                {
                    // Obtener la columna actual y aplicar el filtro
                    GridColumn column = view.FocusedColumn;
                    // Only a focused column formatted as DateTime opens the prompt. Key presses in
                    // other columns are ignored.
                    if (column != null && column.DisplayFormat.FormatType == DevExpress.Utils.FormatType.DateTime)
                    {
                        // Mostrar una caja de entrada para que el usuario ingrese el filtro
                        string filterText = Genericas.InputBox.showInputBox("Filtrar Fecha", "Introduzca el Filtro a Asignar:", "", 10, false, false, false, false);
                        // A null answer or an answer of only spaces returns without touching the
                        // current filter.
                        if (filterText != null)
                        {
                            if (filterText.Trim() != "")
                            {
                                // The new filter is the other columns' existing criteria joined
                                // with AND, followed by the new condition on this column. Any
                                // earlier filter on this column is dropped.
                                StringBuilder combinedFilter = new StringBuilder();
                                string filterCriteria = "";
                                foreach (GridColumn col in view.Columns)
                                {
                                    if (col.Name != column.Name)
                                    {
                                        // Columns without a criteria string are skipped, so no
                                        // empty term or dangling AND is added for them.
                                        string ss = col.FilterInfo?.FilterCriteria?.ToString();

                                        // Si la cadena está vacía, saltar a la siguiente columna
                                        if (string.IsNullOrEmpty(ss))
                                        {
                                            // Skipping here means only the columns that actually
                                            // have a filter contribute terms.
                                            continue;
                                        }
                                        filterCriteria = "";
                                        filterCriteria = col.FilterInfo?.FilterCriteria?.ToString();
                                        // Añadir el filtro a cadena
                                        if (combinedFilter.Length > 0) combinedFilter.Append(" AND ");
                                        combinedFilter.Append(filterCriteria);
                                    }
                                }
                                // Añadir el filtro de la actual
                                if (combinedFilter.Length > 0)
                                {
                                    combinedFilter.Append(" AND ");
                                }

                                // Single quotes are doubled so the text stays one string literal
                                // inside the criteria expression.
                                string fi = filterText.Trim().Replace("'", "''");
                                // With a Precio filter "[Precio] > 10" and the text 12 typed on a
                                // date field F, the result is "[Precio] > 10 AND Contains([F],
                                // '12')".
                                filterCriteria = "Contains([" + column.FieldName + "], '" + fi + "')";
                                // The combined string then replaces the view's whole active
                                // filter, so it holds exactly the terms built here.
                                combinedFilter.Append(filterCriteria);


                                // Aplicar el filtro a la vista
                                view.ActiveFilterString = combinedFilter.ToString();
                            }
                            else return;
                        }
                        else return;
                    }
                }
            }
        }
        /// <summary>
        /// Runs after every column filter change. It rebuilds the view's filter only when some
        /// column's filter value contains an asterisk; otherwise the filter the grid built stays as
        /// it is.
        /// </summary>
        private static void ApplyCustomFilter(GridView view)
        {
            StringBuilder combinedFilter = new StringBuilder();
            // Records whether any column used an asterisk. Only then is the rebuilt filter written
            // back.
            bool aplicaJoker = false;

            // A column contributes a term when it has either a filter value or a criteria string.
            // A column with neither is skipped.
            foreach (GridColumn col in view.Columns)
            {
                // Para evitar  posibles valores nulos        
                string colActualSegunValor = col.FilterInfo?.Value?.ToString();
                // FilterInfo.Value is what the user entered, while FilterCriteria is the
                // expression the grid built. Both are read so each one can be tested for
                // emptiness.
                string colActualSegunFilter = col.FilterInfo?.FilterCriteria?.ToString();
                // Si la cadena está vacía, saltar a la siguiente columna
                if (string.IsNullOrEmpty(colActualSegunValor) && string.IsNullOrEmpty(colActualSegunFilter))
                {
                    continue;
                }
                string filterCriteria = "";

                // Es el joker?
                if (!string.IsNullOrEmpty(colActualSegunValor) && colActualSegunValor.Contains("*"))
                {
                    // Every asterisk is removed, wherever it appears, and quotes are doubled. A
                    // value "*ab*c" on column Nombre becomes "Contains([Nombre], 'abc')".
                    string aux = colActualSegunValor.Replace("*", "").Replace("'", "''");
                    aplicaJoker = true;

                    // Utiliza la función Contains()
                    filterCriteria = "Contains([" + col.FieldName + "], '" + aux + "')";
                }
                else
                {
                    // Sin comodín, utiliza el filtro directo de la columna
                    filterCriteria = col.FilterInfo?.FilterCriteria?.ToString();
                }
                // Añadir un operador 'AND' si ya hay filtros combinados
                if (combinedFilter.Length > 0)
                {
                    combinedFilter.Append(" AND ");
                }

                combinedFilter.Append(filterCriteria);
            }

            // Aplicar el filtro combinado solo si hay algún criterio
            if (combinedFilter.Length > 0 && aplicaJoker)
            {
                // Writing ActiveFilterString replaces the view's whole filter with the combined
                // terms, so the columns without an asterisk keep their original criteria.
                view.ActiveFilterString = combinedFilter.ToString();
            }
        }

        private static void evento_filtro(object sender, DevExpress.XtraGrid.Views.Base.FilterControlEventArgs e)
        {
            // Makes the filter editor show operand type icons.
            e.FilterControl.ShowOperandTypeIcon = true;
        }

        /// <summary>
        /// Método que muestra el menú contextual de las rejillas
        /// </summary>      
        private static void Mostrando_Menu(object sender, PopupMenuShowingEventArgs e)
        {
            // Only the column header menu gets the extra items. Menus for rows, groups and other
            // areas are left untouched.
            if (e.MenuType == GridMenuType.Column)
            {

                // The four items are added only when the menu belongs to a column, and each item
                // carries that column and its view.
                GridViewColumnMenu menu = e.Menu as GridViewColumnMenu;
                if (menu.Column != null)
                {

                    ((DXSubMenuItem)menu).Items.Add(Crea_Item("Cambiar Descripción de Columna", menu.Column, (GridView)sender, null));
                    ((DXSubMenuItem)menu).Items.Add(Crea_Item_font("Cambiar Fuente de la Columna", menu.Column, (GridView)sender, null));
                    ((DXSubMenuItem)menu).Items.Add(Crea_Item_row("Cambiar Altura de la Filas", menu.Column, (GridView)sender, null));
                    ((DXSubMenuItem)menu).Items.Add(Crea_Item_color("Cambiar El Color de la Fuente", menu.Column, (GridView)sender, null));
                }
            }
        }

        /// <summary>
        /// Carries the column and view from the menu to the click handlers through the menu item's
        /// Tag, since the click event only delivers the item.
        /// </summary>
        private class MenuColumnInfo
        {
            public GridColumn Column;
            public GridView View;
            public MenuColumnInfo(GridColumn column, GridView view)
            {
                Column = column;
                View = view;
            }
        }
        /// <summary>
        /// Añade un nuevo elemento al menu, para cambiar la descripción en la columna
        /// </summary>
        private static DXMenuItem Crea_Item(string caption, GridColumn column, GridView View, Image image)
        {
            // Clicking the item calls PulsaItem, which reads the column and view back from the Tag
            // set on the next line.
            DXMenuItem item = new DXMenuItem(caption, new EventHandler(PulsaItem));
            item.Tag = new MenuColumnInfo(column, View);
            return item;
        }
        /// <summary>
        /// Añade un nuevo elemento al menu, para cambiar la fuente en la columna
        /// </summary>
        private static DXMenuItem Crea_Item_font(string caption, GridColumn column, GridView View, Image image)
        {
            // Same pattern as Crea_Item, with PulsaItemFont as the click handler.
            DXMenuItem item = new DXMenuItem(caption, new EventHandler(PulsaItemFont));
            item.Tag = new MenuColumnInfo(column, View);
            return item;
        }
        /// <summary>
        /// Añade un nuevo elemento al menu, para cambiar la altura de las filas
        /// </summary>
        private static DXMenuItem Crea_Item_row(string caption, GridColumn column, GridView View, Image image)
        {
            // Same pattern, with PulsaItemRow as the click handler. The column is carried along
            // even though only the view's row height is changed.
            DXMenuItem item = new DXMenuItem(caption, new EventHandler(PulsaItemRow));
            item.Tag = new MenuColumnInfo(column, View);
            return item;
        }
        /// <summary>
        /// Añade un nuevo elemento al menu, para cambiar el color de la fuente en la columna
        /// </summary>
        private static DXMenuItem Crea_Item_color(string caption, GridColumn column, GridView View, Image image)
        {
            // Same pattern, with PulsaItemColor as the click handler.
            DXMenuItem item = new DXMenuItem(caption, new EventHandler(PulsaItemColor));
            item.Tag = new MenuColumnInfo(column, View);
            return item;
        }

        private static void PulsaItem(object sender, EventArgs e)
        {
            DXMenuItem item = sender as DXMenuItem;
            MenuColumnInfo info = item.Tag as MenuColumnInfo;
            if (info == null) return;

            // The column is found again in the view's collection through its AbsoluteIndex, and
            // its current caption is offered as the default text.
            string c = info.View.Columns[info.Column.AbsoluteIndex].Caption;
            // The caption changes only on OK. An empty answer is accepted and leaves the header
            // without text.
            if (InputBox("Cambiar Descripción", "Nueva Descripción:", ref c) == DialogResult.OK)
            {
                info.View.Columns[info.Column.AbsoluteIndex].Caption = c;
            }
        }


        /// <summary>
        /// Método que al hacer click en el menú, cambia la altura de las filas
        /// </summary>
        private static void PulsaItemRow(object sender, EventArgs e)
        {
            DXMenuItem item = sender as DXMenuItem;
            MenuColumnInfo info = item.Tag as MenuColumnInfo;
            if (info == null) return;
            // The current row height is shown as the starting text of the prompt.
            int c = info.View.RowHeight;
            string cadena = c.ToString();
            if (InputBox("Altura de Filas", "Nueva altura de fila (máx. 100)  (Restablecer. -1):", ref cadena) == DialogResult.OK)
            {
                int nuevaAltura;
                // Intentar convertir la cadena a un entero
                if (int.TryParse(cadena, out nuevaAltura))
                {
                    // Verificar si el número es válido (entre 0 y 100)
                    if (nuevaAltura != 0 && (nuevaAltura >= -1 && nuevaAltura <= 100))
                    {
                        // Only -1 and 1 to 100 reach this line. Typing 25 sets 25, while 0, 150 or
                        // any text that is not a number shows the warning instead.
                        info.View.RowHeight = nuevaAltura;
                    }
                    else
                    {
                        MessageBox.Show("Por favor, ingrese un número entre 0 y 100. Ó -1 para restablecer", "Valor no válido", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                }
                else
                {
                    MessageBox.Show("Por favor, ingrese un número entre 0 y 100. Ó -1 para restablecer", "Valor no válido", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

        }

        /// <summary>
        /// Caja de entrada con formato
        /// </summary>
        /// <param name="title">Titulo de la caja</param>
        /// <param name="promptText">Texto de la caja</param>
        /// <param name="value">Valor por defecto</param>
        /// <returns>Valor introducido</returns>
        private static DialogResult InputBox(string title, string promptText, ref string value)
        {
            // Builds a modal prompt in code and writes the text box's content back into value
            // whatever button closed it. Callers should use value only when the result is OK.
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;

            label.Text = promptText;
            textBox.Text = value;
            buttonOk.Text = "OK";

            buttonCancel.Text = "Cancel";

            // These DialogResult values close the dialog when their button is clicked, and set
            // what ShowDialog returns.
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 36, 372, 20);
            buttonOk.SetBounds(228, 72, 75, 23);
            buttonCancel.SetBounds(309, 72, 75, 23);

            label.AutoSize = true;
            textBox.Anchor |= AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new Size(396, 107);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // The width is at least 300 pixels, or the auto-sized label's right edge plus 10 when
            // the prompt is longer.
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);

            form.FormBorderStyle = FormBorderStyle.FixedDialog;

            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            // Enter acts as OK and Escape as Cancel.
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            DialogResult dialogResult = form.ShowDialog();
            form.Dispose();
            // value is overwritten even after Cancel, so ref callers see whatever was typed.
            value = textBox.Text;
            return dialogResult;
        }
        /// <summary>
        /// Método que al hacer click en el menú, selecciona el color para la columna de la rejilla
        /// </summary>
        private static void PulsaItemColor(object sender, EventArgs e)
        {
            DXMenuItem item = sender as DXMenuItem;
            // The null-conditional means a sender that is not a menu item returns quietly.
            MenuColumnInfo info = item?.Tag as MenuColumnInfo;
            if (info == null) return;

            using (System.Windows.Forms.ColorDialog openDialog = new System.Windows.Forms.ColorDialog())
            {
                // The dialog opens with the column's current cell text colour.
                openDialog.Color = info.Column.AppearanceCell.ForeColor;

                if (openDialog.ShowDialog() == DialogResult.OK)
                {
                    info.Column.AppearanceCell.ForeColor = openDialog.Color;
                    // UseForeColor makes the chosen colour override the view's default cell
                    // colour.
                    info.Column.AppearanceCell.Options.UseForeColor = true;


                    // The in-place editor is recoloured too, so the colour holds while a cell is
                    // being edited. Any other column sharing this repository item gets the colour
                    // as well.
                    if (info.Column.ColumnEdit != null)
                    {
                        info.Column.ColumnEdit.Appearance.ForeColor = openDialog.Color;
                        info.Column.ColumnEdit.Appearance.Options.UseForeColor = true;
                    }
                }
            }
        }
        /// <summary>
        /// Método que al hacer click en el menú, selecciona la fuente para la columna de la rejilla
        /// </summary>
        private static void PulsaItemFont(object sender, EventArgs e)
        {
            DXMenuItem item = sender as DXMenuItem;
            MenuColumnInfo info = item.Tag as MenuColumnInfo;
            if (info == null) return;

            using (System.Windows.Forms.FontDialog openDialog = new System.Windows.Forms.FontDialog())
            {
                // The dialog starts from the column's current cell font.
                openDialog.Font = info.Column.AppearanceCell.Font;

                if (openDialog.ShowDialog() == DialogResult.OK)
                {
                    info.Column.AppearanceCell.Font = openDialog.Font;

                    // The editor's font is changed only when the column has a ColumnEdit assigned.
                    // Other columns are edited with the default editor.
                    if (info.Column.ColumnEdit != null)
                    {
                        info.Column.ColumnEdit.Appearance.Font = openDialog.Font;
                        info.Column.ColumnEdit.Appearance.Options.UseFont = true;
                    }
                }
            }
        }
        /// <summary>
        /// Loads a grid layout from XML bytes by writing them to rejilla.xml in the temp folder and
        /// loading that file into the grid's DisplayLayout. The fixed file name is shared by every
        /// call.
        /// </summary>
        public static void leeXMLinfragistics(Infragistics.Win.UltraWinGrid.UltraGrid dt, byte[] conf)
        {
            MemoryStream ms = new MemoryStream(conf);

            XmlDocument xDoc = new XmlDocument();
            try
            {
                // Only FileNotFoundException is caught here. Malformed XML throws out of the
                // method.
                xDoc.Load(ms);
            }
            catch (FileNotFoundException e)
            {
                MessageBox.Show("Error de acceso: " + e.Message);
            }

            try
            {
                // File.Delete does not throw when the file is missing. The catch covers only the
                // FileNotFoundException type.
                File.Delete(System.IO.Path.GetTempPath() + "rejilla.xml");
            }
            catch (FileNotFoundException) { }
            xDoc.Save(System.IO.Path.GetTempPath() + "rejilla.xml");
            // The layout is read from the file just saved, so XML that loaded into the document is
            // exactly what reaches the grid.
            dt.DisplayLayout.LoadFromXml(System.IO.Path.GetTempPath() + "rejilla.xml");
        }

        /// <summary>
        /// Produces the grid's layout as XML bytes by saving it to a file named after the grid,
        /// reading the file back and deleting it. Any exception is shown in a message box and null
        /// is returned, so callers must handle null.
        /// </summary>
        public static byte[] escribeXMLinfragistics(Infragistics.Win.UltraWinGrid.UltraGrid dg)
        {
            try
            {
                // The file sits in the root of drive C and is named after the grid, so two grids
                // with the same name use the same file.
                string path = @"c:\" + dg.Name + ".xml";
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                dg.DisplayLayout.SaveAsXml(path);
                // The whole file is read into one buffer sized from the stream length.
                FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
                byte[] b = new byte[fs.Length];
                fs.Read(b, 0, Convert.ToInt32(fs.Length));
                fs.Close();
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                // The temporary file has been removed, so only the returned bytes hold the layout.
                return b;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                return null;
            }
        }


        /// <summary>
        /// Exporta DevExpress a Excell
        /// </summary>
        /// <param name="grid"></param>
        public static string ExportaExcel(GridControl grid, bool expandir = false, string nombre_archivo = "", bool abre_excel = true)
        {
            // Exports the main view to an .xls file in the user's temporary folder and either
            // sends it to the remote browser or opens it locally. It returns the file path, or ""
            // when the program runs in evaluation mode.
            try
            {

                // Evaluation mode stops the export before any folder or file is touched.
                if (TiendaComun.KeyData.Programa_registrado == false)
                {
                    MessageBox.Show("El programa se encuentra en modo de evaluación y la exportación a excell está deshabilitada");
                    return "";
                }
                string path = "";
                // The user's own temporary folder is looked up in the user view for the current
                // user id.
                ErpVistaUsuarios u = new ErpVistaUsuarios();
                u.Query.Where(u.Query.UsuarioId == UsuarioData.Id_Usuario);
                if (u.Query.Load())
                {
                    path = u.UsuarioCarpetaTemporal;
                }
                // StartupPath\Tmp is always created, even when the user's folder is used, so the
                // fallback exists whenever it is needed.
                string ca = @"\Tmp";
                if (!System.IO.Directory.Exists(Application.StartupPath + ca))
                {
                    System.IO.Directory.CreateDirectory(Application.StartupPath + ca);
                }
                // An empty, missing or nonexistent user folder falls back to StartupPath\Tmp.
                if (path == null || path.Trim() == "") path = Application.StartupPath + ca;
                else path = path.Trim();
                if (!System.IO.Directory.Exists(path))
                {
                    path = Application.StartupPath + ca;
                }

                // The name joins the current second and millisecond. Second 1 with millisecond 45
                // and second 14 with millisecond 5 both give erp145.xls, and an existing file of
                // that name is deleted below.
                string fichero = path + "\\erp" + System.DateTime.Now.Second.ToString() + System.DateTime.Now.Millisecond.ToString() + ".xls";
                // A caller-given name replaces the generated one. It is used as given, so it must
                // carry its own extension.
                if (nombre_archivo.Trim() != "") fichero = path + @"\" + nombre_archivo;
                // The main view must be a GridView; any other view type makes this cast throw and
                // surfaces as the exception below.
                GridView vista = (GridView)grid.MainView;
                // These print options shape the export and stay set on the view afterwards.
                // BestFitColumns also changes the widths shown on screen.
                vista.OptionsPrint.AutoWidth = false;
                vista.OptionsPrint.ExpandAllGroups = expandir;
                vista.BestFitColumns();
                if (System.IO.File.Exists(fichero))
                {
                    System.IO.File.Delete(fichero);
                }
                grid.ExportToXls(fichero);
                // When either the shared or the per-user PlusCloud cfg exists, the file is sent
                // through VirtualUI as a download instead of being opened on this machine.
                if (TiendaComun.KeyData.Existe_cfg("PlusCloud.cfg") || TiendaComun.KeyData.Existe_cfg("PlusCloud" + UsuarioData.Id_Usuario + ".cfg"))
                {
                    VirtualUI v = new VirtualUI();
                    v.DownloadFile(fichero);
                }
                else
                {
                    if (abre_excel)
                    {
                        FileInfo fi = new FileInfo(fichero);
                        if (fi.Exists)
                        {
                            // Started with the file path, so the program associated with .xls
                            // opens it.
                            System.Diagnostics.Process.Start(fichero);
                        }
                    }
                }
                // The path is returned in both branches, including after a download.
                return fichero;
            }
            catch
            {
                // Every failure, including the download or starting the program, surfaces as this
                // one exception, without the original exception inside it.
                throw new System.Exception("No se ha podido generar el fichero Excel. Compruebe que tiene la versión de Microsoft Excel 2007 o posterior instalada");
            }
        }

        /// <summary>
        /// Exporta DevExpress a Excell
        /// </summary>
        /// <param name="grid"></param>
        public static string ExportaExcelColor(GridControl grid, bool expandir = false, string nombre_archivo = "", bool abre_excel = true)
        {
            try
            {

                if (TiendaComun.KeyData.Programa_registrado == false)
                {
                    MessageBox.Show("El programa se encuentra en modo de evaluación y la exportación a excell está deshabilitada");
                    return "";
                }
                string path = "";
                ErpVistaUsuarios u = new ErpVistaUsuarios();
                u.Query.Where(u.Query.UsuarioId == UsuarioData.Id_Usuario);
                if (u.Query.Load())
                {
                    path = u.UsuarioCarpetaTemporal;
                }
                string ca = @"\Tmp";
                if (!System.IO.Directory.Exists(Application.StartupPath + ca))
                {
                    System.IO.Directory.CreateDirectory(Application.StartupPath + ca);
                }
                if (path == null || path.Trim() == "") path = Application.StartupPath + ca;
                else path = path.Trim();
                if (!System.IO.Directory.Exists(path))
                {
                    path = Application.StartupPath + ca;
                }

                string fichero = path + "\\erp" + System.DateTime.Now.Second.ToString() + System.DateTime.Now.Millisecond.ToString() + ".xls";
                if (nombre_archivo.Trim() != "") fichero = path + @"\" + nombre_archivo;
                GridView vista = (GridView)grid.MainView;
                vista.OptionsPrint.AutoWidth = false;
                vista.OptionsPrint.ExpandAllGroups = expandir;
                // Differs from ExportaExcel only here: print styles and row back colours are
                // enabled, so appearance colours carry into the file. They stay enabled on the
                // view afterwards.
                vista.OptionsPrint.UsePrintStyles = true;
                vista.AppearancePrint.Row.Options.UseBackColor = true;
                vista.BestFitColumns();
                if (System.IO.File.Exists(fichero))
                {
                    System.IO.File.Delete(fichero);
                }
                // The export and delivery steps are the same as in ExportaExcel.
                grid.ExportToXls(fichero);
                if (TiendaComun.KeyData.Existe_cfg("PlusCloud.cfg") || TiendaComun.KeyData.Existe_cfg("PlusCloud" + UsuarioData.Id_Usuario + ".cfg"))
                {
                    VirtualUI v = new VirtualUI();
                    v.DownloadFile(fichero);
                }
                else
                {
                    if (abre_excel)
                    {
                        FileInfo fi = new FileInfo(fichero);
                        if (fi.Exists)
                        {
                            System.Diagnostics.Process.Start(fichero);
                        }
                    }
                }
                return fichero;
            }
            catch
            {
                throw new System.Exception("No se ha podido generar el fichero Excel. Compruebe que tiene la versión de Microsoft Excel 2007 o posterior instalada");
            }
        }
        /// <summary>
        /// Exporta Infragistics a Excell
        /// </summary>
        /// <param name="grid"></param>
        public static void ExportaExcel(UltraGrid grid)
        {
            // Exports an Infragistics grid with UltraGridExcelExporter to a generated name in the
            // same folder as the DevExpress exports, then asks explorer to open it. Nothing is
            // returned.
            try
            {

                if (TiendaComun.KeyData.Programa_registrado == false)
                {
                    MessageBox.Show("El programa se encuentra en modo de evaluación y la exportación a excell está deshabilitada");
                    return;
                }
                string path = "";
                ErpVistaUsuarios u = new ErpVistaUsuarios();
                u.Query.Where(u.Query.UsuarioId == UsuarioData.Id_Usuario);
                if (u.Query.Load())
                {
                    path = u.UsuarioCarpetaTemporal;
                }
                string ca = @"\Tmp";
                if (!System.IO.Directory.Exists(Application.StartupPath + ca))
                {
                    System.IO.Directory.CreateDirectory(Application.StartupPath + ca);
                }
                if (path == null || path.Trim() == "") path = Application.StartupPath + ca;
                else path = path.Trim();
                if (!System.IO.Directory.Exists(path))
                {
                    path = Application.StartupPath + ca;
                }

                UltraGridExcelExporter e = new UltraGridExcelExporter();
                // Same second-plus-millisecond naming as the DevExpress exports, but no existing
                // file is deleted first.
                string fichero = path + "\\erp" + System.DateTime.Now.Second.ToString() + System.DateTime.Now.Millisecond.ToString() + ".xls";
                e.Export(grid, fichero);
                System.Diagnostics.Process objprocess = new System.Diagnostics.Process();
                objprocess.EnableRaisingEvents = false;
                // The path is passed to explorer in quotes, so folders with spaces still open the
                // right file.
                objprocess.StartInfo.FileName = "explorer";
                objprocess.StartInfo.Arguments = "\"" + fichero + "\"";
                objprocess.Start();
            }
            catch
            {
                // Any failure in lookup, export or launch becomes this single exception.
                throw new System.Exception("No se ha podido generar el fichero Excel. Compruebe que tiene la versión de Microsoft Excel 2007 o posterior instalada");
            }
        }

        /// <summary>
        /// The DataGridView lists' export: the visible columns and rows, as shown, into a ';'-separated file
        /// in the user's temporary folder, opened afterwards. Like the grids' exports, it is refused while the
        /// program runs in evaluation mode.
        /// </summary>
        public static void ExportarExcel(DataGridView grid)
        {
            if (TiendaComun.KeyData.Programa_registrado == false)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la exportación a excell está deshabilitada");
                return;
            }
            // The folder defaults to StartupPath\Tmp. The user's folder replaces it only when it
            // loads, is not null and exists after trimming.
            string path = Application.StartupPath + @"\Tmp";
            ErpVistaUsuarios u = new ErpVistaUsuarios();
            u.Query.Where(u.Query.UsuarioId == UsuarioData.Id_Usuario);
            if (u.Query.Load() && u.UsuarioCarpetaTemporal != null && System.IO.Directory.Exists(u.UsuarioCarpetaTemporal.Trim()))
                path = u.UsuarioCarpetaTemporal.Trim();
            // CreateDirectory does nothing when the folder already exists, so this only creates
            // the fallback folder when needed.
            System.IO.Directory.CreateDirectory(path);
            // The file gets a .csv extension with the same second-plus-millisecond name as the
            // other exports.
            string fichero = path + "\\erp" + System.DateTime.Now.Second.ToString() + System.DateTime.Now.Millisecond.ToString() + ".csv";
            System.Text.StringBuilder texto = new System.Text.StringBuilder();
            List<DataGridViewColumn> columnas = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn c in grid.Columns)
                if (c.Visible) columnas.Add(c);
            // Sorting by DisplayIndex writes the columns in the order shown on screen, not the
            // order they were added.
            columnas.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            // The header line holds each visible column's header text, escaped by CampoCsv and
            // separated by semicolons.
            texto.AppendLine(string.Join(";", columnas.ConvertAll(c => CampoCsv(c.HeaderText)).ToArray()));
            foreach (DataGridViewRow fila in grid.Rows)
            {
                // The new-row placeholder at the bottom of an editable grid is left out of the
                // file.
                if (fila.IsNewRow) continue;
                // FormattedValue writes the text as displayed. Cells are reached through the
                // column's Index, so the display order from the sort is kept.
                texto.AppendLine(string.Join(";", columnas.ConvertAll(c => CampoCsv(Convert.ToString(fila.Cells[c.Index].FormattedValue))).ToArray()));
            }
            // Encoding.UTF8 writes a byte-order mark at the start of the file.
            System.IO.File.WriteAllText(fichero, texto.ToString(), System.Text.Encoding.UTF8);
            // Shell execution opens the file with the program associated with .csv.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(fichero) { UseShellExecute = true });
        }

        private static string CampoCsv(string valor)
        {
            // A null value is written as an empty field.
            valor = valor ?? "";
            // A field with a semicolon, quote or newline is wrapped in quotes and its quotes are
            // doubled. a;b becomes "a;b", and say "hi" becomes "say ""hi""".
            return valor.IndexOfAny(new[] { ';', '"', '\n' }) >= 0 ? "\"" + valor.Replace("\"", "\"\"") + "\"" : valor;
        }

        /// <summary>
        /// Quita el foco a otras líneas y pone el foco al pintado
        /// </summary>
        /// <param name="rejilla"></param>
        public static void Fuerza_Foco(GridView rejilla)
        {
            // A null or empty view returns at once, and every exception below is swallowed, so
            // callers never see an error from this method.
            if (rejilla == null || rejilla.IsEmpty) return;
            try
            {
                // Negative handles belong to group rows and other special rows. Those are left as
                // they are.
                if (rejilla.FocusedRowHandle >= 0)
                {
                    // Clearing first leaves the focused row as the only selected row.
                    rejilla.ClearSelection();
                    rejilla.SelectRow(rejilla.FocusedRowHandle);
                    // Scrolls the focused row into view; the false argument skips invalidating it.
                    rejilla.MakeRowVisible(rejilla.FocusedRowHandle, false);
                }
            }
            catch
            {
                //Controlo error big grid en expan
            }
        }
        /// <summary>
        /// Función parecida a la anterior sólo que para un Treelist
        /// </summary>
        /// <param name="tree"></param>
        public static void FuerzaFocoTree(TreeList tree)
        {
            // Returns for a null tree or one without root nodes. Unlike Fuerza_Foco, the selection
            // is cleared even when no node has focus.
            if (tree == null || tree.Nodes.Count == 0) return;
            try
            {
                tree.ClearSelection();
                if (tree.FocusedNode != null)
                {
                    tree.SelectNode(tree.FocusedNode);
                    tree.MakeNodeVisible(tree.FocusedNode);
                }
            }
            catch
            {
                //Controlo error turget
            }
        }
        /// <summary>
        /// Inicializar Diccionario
        /// </summary>
        /// <param name="spellChecker1"></param>
        public static void InicializaDiccionario(SpellChecker spellChecker1)
        {
            // The spell checker's dictionaries are rebuilt from scratch on each call, so earlier
            // dictionaries do not pile up.
            spellChecker1.Dictionaries.Clear();
            // The Hunspell dictionary is added only when both the .dic and .aff files exist in the
            // ES folder under the base directory. Without them, checking relies on the custom word
            // list alone.
            if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"ES\es_ES.dic")) && File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"ES\es_ES.aff")))
            {
                HunspellDictionary dictionary1 = new HunspellDictionary()
                {
                    Culture = new System.Globalization.CultureInfo("es-ES"),
                    DictionaryPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"ES\es_ES.dic"),
                    GrammarPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"ES\es_ES.aff"),
                };
                spellChecker1.Dictionaries.Add(dictionary1);
            }
            // The custom dictionary holds the words the current user chose to ignore. It is always
            // added, even when it is empty.
            SpellCheckerCustomDictionary c = new SpellCheckerCustomDictionary() { Culture = new System.Globalization.CultureInfo("es-ES") };
            ErpIgnoraDiccionarioCollection la = new ErpIgnoraDiccionarioCollection();
            la.Query.Where(la.Query.Usuario == mainSGI.UsuarioActual);
            if (la.Query.Load())
            {
                foreach (ErpIgnoraDiccionario sDic in la)
                {
                    // Duplicate words loaded for the user are added only once.
                    if (!c.Contains(sDic.Palabra)) c.AddWord(sDic.Palabra);
                }
            }
            spellChecker1.Dictionaries.Add(c);
        }
        /// <summary>
        /// Limpiar Pool de memoria - Cada x iteraciones fuerza la recolección de memoria
        /// </summary>
        public static void LimpiaPool(int i, int x = 50)
        {
            // Collects when i is a multiple of x. With x = 50, i = 100 collects and i = 120 does
            // not, and i = 0 also collects. An x of 0 throws DivideByZeroException.
            if (i % (x) == 0)
            {
                // WaitForPendingFinalizers blocks until finalizers queued by this collection have
                // run, so the call takes longer than Collect alone.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
        }
    }
}

/*
 * Shows a budget's lines as a tree and lets the user choose how much of each line to certify next,
 * then generates the certification. On load it reads the budget header totals into the top panel.
 * It binds the budget lines to treeList1 through bindingSource1, with the three selection fields
 * reset to zero. When the user edits a percentage, an amount or a unit count, the edited line is
 * capped at what is still pending. The amount is then spread greedily over the line's descendants,
 * and the line's topmost ancestor is rebuilt as the sum of its children. The iniciando flag stops
 * these recalculations while loading and while a recalculation is still writing into the bound
 * lines.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.StyleFormatConditions;
using DevExpress.XtraTreeList.Columns;

namespace galriVik.Presupuestos;

public class FrmCertificaciones : FormBase
{
    /// <summary>
    /// Set once the first load binds at least one line. After that, every reload rebinds the
    /// collection, even when it comes back empty.
    /// </summary>
    private bool se_inicio_antes_con_datos;

    /// <summary>
    /// Primary key of the budget whose lines are certified. It stays -1 when the form is built with
    /// the parameterless constructor.
    /// </summary>
    private int id_pre = -1;

    /// <summary>
    /// Column set currently shown: 0 is percentages, 1 is amounts, 2 is units. Menu clicks cycle
    /// it, and FrmCertificaciones_Shown derives it from the visible columns.
    /// </summary>
    private int modo_visible;

    /// <summary>
    /// While true, treeList1_CellValueChanged does nothing. It is set during Load and around each
    /// recalculation.
    /// </summary>
    private bool iniciando = false;

    /// <summary>
    /// Holds the tree layout as it was before any stored configuration was applied. "Desactivar
    /// vista" restores from it and then rewinds it so it can be read again.
    /// </summary>
    private Stream str = new MemoryStream();

    private IContainer components = null;

    private Panel panel4;

    private Panel panellabel;

    private Panel panelcabecera;

    private GroupBox groupBoxpresupuesto;

    private ToolStrip toolStrip1;

    private ToolStripButton bGuardar;

    private ToolStripSeparator toolStripSeparator4;

    private ToolStripDropDownButton toolStripDropDownButton4;

    private ToolStripMenuItem guardarVistaToolStripMenuItem;

    private ToolStripMenuItem listaConfiguraciones;

    private ToolStripMenuItem desactivarVistaToolStripMenuItem;

    private ToolStripDropDownButton toolStripDropDownButton3;

    private ToolStripMenuItem maximizarVentanaToolStripMenuItem;

    private ToolStripMenuItem restauratarVentanaToolStripMenuItem;

    private ToolStripButton bSalir;

    private Label labeltitulogasto;

    private Label label1;

    private Label label4;

    private Label label3;

    private Label label2;

    private TextBox porcenejecutado;

    private TextBox labeltotalejecutado;

    private TextBox labeltotal;

    private TreeList treeList1;

    private TreeListColumn colPresLineaOrden;

    private TreeListColumn colPresLineaOrdenCapitulo;

    private TreeListColumn colPresLineaCodAlmacen;

    private TreeListColumn colPresLineaCodArticulo;

    private TreeListColumn colPreslineaProdDescripcion;

    private RepositoryItemMemoEdit repositoryItemMemoEdit2;

    private TreeListColumn colseleccionado;

    private TreeListColumn colPresLineaCodTarifa;

    private TreeListColumn colPresLineaCantidad;

    private TreeListColumn colPresLineaUndesAlquiler;

    private TreeListColumn colPresLineaPrecio;

    private TreeListColumn colPresLineaPorcDto;

    private TreeListColumn colPresLineaDctoLineal;

    private TreeListColumn colPresLineaPorcIVA;

    private TreeListColumn colPresLineaTotal;

    private TreeListColumn colidlinea;

    /// <summary>
    /// Bound to PreslineaEsCapitulo. The two row format conditions reference it to highlight
    /// chapter rows.
    /// </summary>
    private TreeListColumn colescap;

    private TreeListColumn coltotalejecutado;

    /// <summary>
    /// Lines are looked up here by PresLineaId with Find, so the recalculations write into the same
    /// objects the tree shows.
    /// </summary>
    private BindingSource bindingSource1;

    /// <summary>
    /// Collection of the budget's lines. It is bound to the tree and later handed to the
    /// invoice-data dialog and to the certification business calls.
    /// </summary>
    private ErpPresupuestoLineasCollection erpPresupuestoLineasCollection1;

    private TreeListColumn colejecutado;

    /// <summary>
    /// Editable percentage to certify; editing it drives recalcula_nodo_por_porcentaje.
    /// </summary>
    private TreeListColumn colselecciónporcentaje;

    /// <summary>
    /// Editable amount to certify; editing it drives recalcula_nodo_por_importe.
    /// </summary>
    private TreeListColumn colcantidadcertificar;

    private TreeListColumn colporcentajesinejecutar;

    private TreeListColumn colporcsinejecutar;

    private ContextMenuStrip contextMenuStrip1;

    private ToolStripMenuItem contraerTodoToolStripMenuItem;

    private ToolStripMenuItem asignarImporteTotalToolStripMenuItem;

    private ToolStripMenuItem asignarPorcentajeTotalToolStripMenuItem;

    private ToolStripMenuItem reiniciarAsignaciónToolStripMenuItem;

    private TextBox lblsinejecutar;

    private Label label5;

    private TextBox lblporcensin;

    private Label label6;

    private Label lbldocumento;

    private ToolStripButton bExcel;

    private ToolStripMenuItem contraerTodoToolStripMenuItem1;

    private ToolStripMenuItem expandirTodoToolStripMenuItem;

    private Label edtclt;

    private Label lablcliente;

    private TreeListColumn colunidadesejecutadas;

    private TreeListColumn colunidadessinejecutar;

    /// <summary>
    /// Editable units to certify; editing it drives recalcula_nodo_por_unidades.
    /// </summary>
    private TreeListColumn coludsejecutar;

    private RepositoryItemTextEdit repositoryItemTextEdit1;

    private RepositoryItemTextEdit repositoryItemTextEdit2;

    /// <summary>
    /// Builds the controls only, so id_pre stays -1.
    /// </summary>
    public FrmCertificaciones()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Opens the form for the budget with key _id_pre, which FrmCertificaciones_Load reads.
    /// </summary>
    public FrmCertificaciones(int _id_pre)
        : this()
    {
        id_pre = _id_pre;
    }

    /// <summary>
    /// Moves to the next assignment mode, wrapping 2 back to 0, and swaps the column set. Because
    /// CellValueChanged checks which editable column is visible, this also changes how an edit is
    /// recalculated.
    /// </summary>
    private void contraerTodoToolStripMenuItem_Click(object sender, EventArgs e)
    {
        modo_visible++;
        if (modo_visible == 3)
        {
            modo_visible = 0;
        }
        // Positions are read before any visibility change, so each newly shown column can take the
        // slot of a column that is being hidden.
        int visibleIndex = colPresLineaCantidad.VisibleIndex;
        int visibleIndex2 = colPresLineaTotal.VisibleIndex;
        int visibleIndex3 = colejecutado.VisibleIndex;
        int visibleIndex4 = colselecciónporcentaje.VisibleIndex;
        int visibleIndex5 = colporcsinejecutar.VisibleIndex;
        int visibleIndex6 = coltotalejecutado.VisibleIndex;
        int visibleIndex7 = coltotalejecutado.VisibleIndex;
        int visibleIndex8 = colcantidadcertificar.VisibleIndex;
        int visibleIndex9 = colunidadesejecutadas.VisibleIndex;
        int visibleIndex10 = colunidadessinejecutar.VisibleIndex;
        int visibleIndex11 = coludsejecutar.VisibleIndex;
        switch (modo_visible)
        {
            // Percentage mode: total, % executed, % pending and the editable % to certify.
            case 0:
                colPresLineaTotal.Visible = true;
                colPresLineaCantidad.Visible = false;
                colejecutado.Visible = true;
                colporcsinejecutar.Visible = true;
                colselecciónporcentaje.Visible = true;
                coltotalejecutado.Visible = false;
                colporcentajesinejecutar.Visible = false;
                colcantidadcertificar.Visible = false;
                colunidadesejecutadas.Visible = false;
                colunidadessinejecutar.Visible = false;
                coludsejecutar.Visible = false;
                colejecutado.VisibleIndex = visibleIndex9;
                colporcsinejecutar.VisibleIndex = visibleIndex10;
                colselecciónporcentaje.VisibleIndex = visibleIndex11;
                colPresLineaTotal.VisibleIndex = visibleIndex;
                break;
            // Amount mode puts executed total, pending total and amount to certify in the slots of
            // the percentage columns. It does not touch the Total or quantity columns, so those
            // keep their state from the previous mode.
            case 1:
                colejecutado.Visible = false;
                colporcsinejecutar.Visible = false;
                colselecciónporcentaje.Visible = false;
                coltotalejecutado.Visible = true;
                colporcentajesinejecutar.Visible = true;
                colcantidadcertificar.Visible = true;
                colunidadesejecutadas.Visible = false;
                colunidadessinejecutar.Visible = false;
                coludsejecutar.Visible = false;
                coltotalejecutado.VisibleIndex = visibleIndex3;
                colporcentajesinejecutar.VisibleIndex = visibleIndex5;
                colcantidadcertificar.VisibleIndex = visibleIndex4;
                break;
            // Units mode swaps Total for the quantity column and shows executed units, pending
            // units and the editable units to certify.
            case 2:
                colPresLineaCantidad.Visible = true;
                colPresLineaTotal.Visible = false;
                colejecutado.Visible = false;
                colporcsinejecutar.Visible = false;
                colselecciónporcentaje.Visible = false;
                coltotalejecutado.Visible = false;
                colporcentajesinejecutar.Visible = false;
                colcantidadcertificar.Visible = false;
                colunidadesejecutadas.Visible = true;
                colunidadessinejecutar.Visible = true;
                coludsejecutar.Visible = true;
                colunidadesejecutadas.VisibleIndex = visibleIndex6;
                colunidadessinejecutar.VisibleIndex = visibleIndex7;
                coludsejecutar.VisibleIndex = visibleIndex8;
                colPresLineaCantidad.VisibleIndex = visibleIndex2;
                break;
        }
    }

    /// <summary>
    /// Applies the company decimal count to the amount columns. For example, DECIMALES 2 gives the
    /// format "N2". The amount-to-certify column also gets a numeric masked editor with the same
    /// precision.
    /// </summary>
    private void muestra_decimales()
    {
        string format = "N" + TiendaComun.EmpresaData.DECIMALES;
        coltotalejecutado.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
        colPresLineaTotal.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
        colporcentajesinejecutar.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
        colcantidadcertificar.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
        coltotalejecutado.Format.FormatString = format;
        colPresLineaTotal.Format.FormatString = format;
        colporcentajesinejecutar.Format.FormatString = format;
        colcantidadcertificar.Format.FormatString = format;
        RepositoryItemTextEdit item = new RepositoryItemTextEdit
        {
            AutoHeight = false,
            DisplayFormat =
            {
                FormatString = format,
                FormatType = DevExpress.Utils.FormatType.Numeric
            },
            EditFormat =
            {
                FormatString = format,
                FormatType = DevExpress.Utils.FormatType.Numeric
            },
            Mask =
            {
                EditMask = format,
                MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric,
                UseMaskAsDisplayFormat = true
            },
            NullText = "0,0000"
        };
        colcantidadcertificar.ColumnEdit = item;
    }

    /// <summary>
    /// The current layout is written to str and rewound first, so "Desactivar vista" can return to
    /// it. Only after that are the user's saved configurations listed and the default one applied.
    /// </summary>
    private void recarga_vista_defecto()
    {
        treeList1.SaveLayoutToStream(str);
        str.Seek(0L, SeekOrigin.Begin);
        Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, treeList1, listaConfiguraciones, listaConfiguraciones_Click_1);
        Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);
        muestra_decimales();
    }

    /// <summary>
    /// Handles a click on one saved-view entry. An entry without a Tag is ignored. Otherwise every
    /// entry is unchecked. A non-empty Tag is parsed as the configuration id; the layout bytes from
    /// the first returned row are restored into the tree, and the clicked entry is checked.
    /// </summary>
    private void listaConfiguraciones_Click_1(object sender, EventArgs e)
    {
        ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;
        if (toolStripMenuItem.Tag == null)
        {
            return;
        }
        foreach (ToolStripMenuItem dropDownItem in listaConfiguraciones.DropDownItems)
        {
            dropDownItem.Checked = false;
        }
        if (!(toolStripMenuItem.Tag.ToString() == ""))
        {
            new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA().FillByLogin(new TiendaDatos.UsuarioDS().ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
            TiendaDatos.ConfiguracionRejillaDS configuracionRejillaDS = new TiendaDatos.ConfiguracionRejillaDS();
            TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(configuracionRejillaDS, int.Parse(toolStripMenuItem.Tag.ToString()));
            MemoryStream serializationStream = new MemoryStream((byte[])configuracionRejillaDS.ERP_CONFIGURACION_REJILLA.Rows[0][configuracionRejillaDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
            treeList1.RestoreLayoutFromStream(serializationStream);
            toolStripMenuItem.Checked = true;
        }
    }

    /// <summary>
    /// iniciando is held true while the header and lines load, so binding the rows cannot trigger a
    /// recalculation. The saved view is applied only after the lines are bound.
    /// </summary>
    private void FrmCertificaciones_Load(object sender, EventArgs e)
    {
        iniciando = true;
        ErpPresupuesto erpPresupuesto = new ErpPresupuesto();
        erpPresupuesto.LoadByPrimaryKey(id_pre);
        lbldocumento.Text = erpPresupuesto.PresupuestoSerie + " - " + erpPresupuesto.PresupuestoNum + " / " + erpPresupuesto.PresupuestoEjercicio;
        edtclt.Text = erpPresupuesto.PresupuestoClirazonSocial;
        // Nullable totals default to 0, and the amounts are formatted as currency for the current
        // culture.
        labeltotal.Text = erpPresupuesto.PresupuestoBaseImp.GetValueOrDefault().ToString("c2");
        labeltotalejecutado.Text = erpPresupuesto.PresupuestoTotalEjecutado.GetValueOrDefault().ToString("c2");
        lblsinejecutar.Text = (erpPresupuesto.PresupuestoBaseImp.GetValueOrDefault() - erpPresupuesto.PresupuestoTotalEjecutado.GetValueOrDefault()).ToString("c2");
        // The percentage is executed divided by base, times 100, rounded to 2 places away from
        // zero. For example, base 1000 and executed 333.335 give 33.33 %, with 66.67 % shown as
        // pending. With nothing executed, the fixed 0 and 100 texts are shown.
        if (erpPresupuesto.PresupuestoTotalEjecutado.GetValueOrDefault() != 0m)
        {
            porcenejecutado.Text = (Math.Round(erpPresupuesto.PresupuestoTotalEjecutado.GetValueOrDefault() / erpPresupuesto.PresupuestoBaseImp.GetValueOrDefault() * 100m, 2, MidpointRounding.AwayFromZero)).ToString("n2") + " %";
            lblporcensin.Text = (100m - Math.Round(erpPresupuesto.PresupuestoTotalEjecutado.GetValueOrDefault() / erpPresupuesto.PresupuestoBaseImp.GetValueOrDefault() * 100m, 2, MidpointRounding.AwayFromZero)).ToString("n2") + " %";
        }
        else
        {
            porcenejecutado.Text = "0,00 %";
            lblporcensin.Text = "100,00 %";
        }
        Recarga_lineas();
        iniciando = false;
        recarga_vista_defecto();
    }

    /// <summary>
    /// Reloads the certifiable lines of id_pre and zeroes each line's percentage, amount and units
    /// selection, so every load starts with nothing selected. Before the first non-empty load the
    /// binding is left untouched.
    /// </summary>
    private void Recarga_lineas()
    {
        erpPresupuestoLineasCollection1.QueryReset();
        erpPresupuestoLineasCollection1.CustomCargarLineasCertificaciones(id_pre);
        if (se_inicio_antes_con_datos)
        {
            foreach (ErpPresupuestoLineas item in erpPresupuestoLineasCollection1)
            {
                item.PreslineaPorcSeleccion = 0m;
                item.PreslineaEjecutadoSeleccion = 0m;
                item.PreslineaCantidadEjecutadaSeleccion = 0m;
            }
            bindingSource1.DataSource = erpPresupuestoLineasCollection1;
            bindingSource1.ResetBindings(metadataChanged: false);
        }
        else if (erpPresupuestoLineasCollection1.Count > 0)
        {
            foreach (ErpPresupuestoLineas item2 in erpPresupuestoLineasCollection1)
            {
                item2.PreslineaPorcSeleccion = 0m;
                item2.PreslineaEjecutadoSeleccion = 0m;
                item2.PreslineaCantidadEjecutadaSeleccion = 0m;
            }
            bindingSource1.DataSource = erpPresupuestoLineasCollection1;
            bindingSource1.ResetBindings(metadataChanged: false);
            se_inicio_antes_con_datos = true;
        }
    }

    /// <summary>
    /// Applies the shared per-user window handling and expands the tree. It then sets modo_visible
    /// from whichever editable column the restored view left visible, so the next "Cambiar Tipo
    /// Asignación" click continues from that mode.
    /// </summary>
    private void FrmCertificaciones_Shown(object sender, EventArgs e)
    {
        Genericas.Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);
        treeList1.ExpandAll();
        if (colejecutado.Visible)
        {
            modo_visible = 0;
        }
        else if (coltotalejecutado.Visible)
        {
            modo_visible = 1;
        }
        else
        {
            modo_visible = 2;
        }
    }

    private void bindingSource1_DataSourceChanged(object sender, EventArgs e)
    {
    }

    private void treeList1_Validating(object sender, CancelEventArgs e)
    {
    }

    private void treeList1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
    {
    }

    /// <summary>
    /// Runs after the user edits the percentage. EndEdit first commits the edited value into the
    /// current line.
    /// </summary>
    private void recalcula_nodo_por_porcentaje()
    {
        bindingSource1.EndEdit();
        ErpPresupuestoLineas erpPresupuestoLineas = (ErpPresupuestoLineas)bindingSource1.Current;
        decimal num = 100m;
        // The maximum percentage is 100 minus the already executed share. For example, total 500
        // with 125 executed is 25.00 % executed, so a typed 80 is capped to 75.
        decimal num2 = Math.Round(erpPresupuestoLineas.PreslineaEjecutado.GetValueOrDefault() / erpPresupuestoLineas.PresLineaTotal.GetValueOrDefault() * 100m, 2, MidpointRounding.AwayFromZero);
        num = 100m - num2;
        if (erpPresupuestoLineas.PreslineaPorcSeleccion.GetValueOrDefault() > num)
        {
            erpPresupuestoLineas.PreslineaPorcSeleccion = num;
        }
        // The amount is total × percentage / 100, rounded to the company decimals. In the example
        // above, 500 × 0.75 gives 375. For a non-chapter line with quantity 10, the units become
        // 375 × 10 / 500 = 7.5, rounded to 4 places.
        decimal num3 = Math.Round(erpPresupuestoLineas.PresLineaTotal.GetValueOrDefault() * (erpPresupuestoLineas.PreslineaPorcSeleccion.GetValueOrDefault() / 100m), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
        erpPresupuestoLineas.PreslineaEjecutadoSeleccion = num3;
        if (erpPresupuestoLineas.PreslineaEsCapitulo.GetValueOrDefault())
        {
            erpPresupuestoLineas.PreslineaCantidadEjecutadaSeleccion = 0m;
        }
        else
        {
            erpPresupuestoLineas.PreslineaCantidadEjecutadaSeleccion = Math.Round(num3 * erpPresupuestoLineas.PresLineaCantidad.GetValueOrDefault() / erpPresupuestoLineas.PresLineaTotal.GetValueOrDefault(), 4, MidpointRounding.AwayFromZero);
        }
        // The amount is spread over the descendants. The loop then climbs from the parent to the
        // topmost ancestor: it stops when obtener_padre returns -1, leaving nodo on the line whose
        // own parent is 0. For example, with parents 30→20→10→0, nodo ends at 10. restablece_padre
        // then recomputes that root from its children.
        restablece_hijos(ref num3, erpPresupuestoLineas.PresLineaId.GetValueOrDefault());
        int num4 = erpPresupuestoLineas.PreslineaIdPadre.GetValueOrDefault();
        int nodo = erpPresupuestoLineas.PreslineaIdPadre.GetValueOrDefault();
        for (; obtener_padre(ref num4) != -1; nodo = num4)
        {
        }
        restablece_padre(nodo);
    }

    /// <summary>
    /// Runs after the user edits the amount. The amount is capped at total minus executed, and the
    /// percentage is derived from the capped amount. The same descent and root rebuild follow as in
    /// percentage mode.
    /// </summary>
    private void recalcula_nodo_por_importe()
    {
        bindingSource1.EndEdit();
        ErpPresupuestoLineas erpPresupuestoLineas = (ErpPresupuestoLineas)bindingSource1.Current;
        decimal num = erpPresupuestoLineas.PresLineaTotal.GetValueOrDefault() - erpPresupuestoLineas.PreslineaEjecutado.GetValueOrDefault();
        if (erpPresupuestoLineas.PreslineaEjecutadoSeleccion.GetValueOrDefault() > num)
        {
            erpPresupuestoLineas.PreslineaEjecutadoSeleccion = num;
        }
        decimal num2 = erpPresupuestoLineas.PreslineaEjecutadoSeleccion.GetValueOrDefault();
        erpPresupuestoLineas.PreslineaPorcSeleccion = Math.Round(num2 / erpPresupuestoLineas.PresLineaTotal.GetValueOrDefault() * 100m, 2, MidpointRounding.AwayFromZero);
        if (erpPresupuestoLineas.PreslineaEsCapitulo.GetValueOrDefault())
        {
            erpPresupuestoLineas.PreslineaCantidadEjecutadaSeleccion = 0m;
        }
        else
        {
            erpPresupuestoLineas.PreslineaCantidadEjecutadaSeleccion = Math.Round(num2 * erpPresupuestoLineas.PresLineaCantidad.GetValueOrDefault() / erpPresupuestoLineas.PresLineaTotal.GetValueOrDefault(), 4, MidpointRounding.AwayFromZero);
        }
        restablece_hijos(ref num2, erpPresupuestoLineas.PresLineaId.GetValueOrDefault());
        int num3 = erpPresupuestoLineas.PreslineaIdPadre.GetValueOrDefault();
        int nodo = erpPresupuestoLineas.PreslineaIdPadre.GetValueOrDefault();
        for (; obtener_padre(ref num3) != -1; nodo = num3)
        {
        }
        restablece_padre(nodo);
    }

    /// <summary>
    /// Runs after the user edits units. On a chapter line, units are just reset to 0, with no
    /// propagation.
    /// </summary>
    private void recalcula_nodo_por_unidades()
    {
        bindingSource1.EndEdit();
        ErpPresupuestoLineas erpPresupuestoLineas = (ErpPresupuestoLineas)bindingSource1.Current;
        if (erpPresupuestoLineas.PreslineaEsCapitulo.GetValueOrDefault())
        {
            erpPresupuestoLineas.PreslineaCantidadEjecutadaSeleccion = 0m;
        }
        else
        {
            // Units are capped at quantity minus executed units. For example, quantity 10 with 4
            // executed allows 6. With total 500 that becomes 6 × 500 / 10 = 300, which is 60.00 %.
            // A zero quantity gives an amount of 0.
            decimal num = erpPresupuestoLineas.PresLineaCantidad.GetValueOrDefault() - erpPresupuestoLineas.PreslineaCantidadEjecutada.GetValueOrDefault();
            if (erpPresupuestoLineas.PreslineaCantidadEjecutadaSeleccion > num)
            {
                erpPresupuestoLineas.PreslineaCantidadEjecutadaSeleccion = num;
            }
            decimal num2 = 0m;
            if (erpPresupuestoLineas.PresLineaCantidad.GetValueOrDefault() != 0m)
            {
                num2 = Math.Round(erpPresupuestoLineas.PreslineaCantidadEjecutadaSeleccion.GetValueOrDefault() * erpPresupuestoLineas.PresLineaTotal.GetValueOrDefault() / erpPresupuestoLineas.PresLineaCantidad.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            }
            erpPresupuestoLineas.PreslineaPorcSeleccion = Math.Round(num2 / erpPresupuestoLineas.PresLineaTotal.GetValueOrDefault() * 100m, 2, MidpointRounding.AwayFromZero);
            erpPresupuestoLineas.PreslineaEjecutadoSeleccion = num2;
            // recalcula_cantidad is false here, so the descendants receive amounts and percentages
            // but keep their unit selections.
            restablece_hijos(ref num2, erpPresupuestoLineas.PresLineaId.GetValueOrDefault(), recalcula_cantidad: false);
            int num3 = erpPresupuestoLineas.PreslineaIdPadre.GetValueOrDefault();
            int nodo = erpPresupuestoLineas.PreslineaIdPadre.GetValueOrDefault();
            for (; obtener_padre(ref num3) != -1; nodo = num3)
            {
            }
            restablece_padre(nodo);
        }
    }

    /// <summary>
    /// Reads the line from the database rather than from the bound list. If it has a parent, that
    /// parent id is written back into nodo and returned. It returns -1 when nodo is 0 or when the
    /// loaded line has no parent (parent id 0).
    /// </summary>
    private int obtener_padre(ref int nodo)
    {
        int result = -1;
        if (nodo == 0)
        {
            return result;
        }
        ErpPresupuestoLineas erpPresupuestoLineas = new ErpPresupuestoLineas();
        erpPresupuestoLineas.LoadByPrimaryKey(nodo);
        if (erpPresupuestoLineas.PreslineaIdPadre.GetValueOrDefault() == 0)
        {
            return -1;
        }
        nodo = erpPresupuestoLineas.PreslineaIdPadre.GetValueOrDefault();
        return nodo;
    }

    /// <summary>
    /// Ignores -1 and 0. Otherwise it replaces the bound ancestor's selected amount with the
    /// recursive sum of its children, then derives its percentage from that sum and its total.
    /// </summary>
    private void restablece_padre(int nodo)
    {
        if (nodo != -1 && nodo != 0)
        {
            int index = bindingSource1.Find("PresLineaId", nodo);
            ErpPresupuestoLineas erpPresupuestoLineas = (ErpPresupuestoLineas)bindingSource1[index];
            erpPresupuestoLineas.PreslineaEjecutadoSeleccion = calcula_nodo_hijo_presupuesto(erpPresupuestoLineas.PresLineaId.GetValueOrDefault(), erpPresupuestoLineas.PreslineaEjecutadoSeleccion.GetValueOrDefault());
            erpPresupuestoLineas.PreslineaPorcSeleccion = Math.Round(erpPresupuestoLineas.PreslineaEjecutadoSeleccion.GetValueOrDefault() / erpPresupuestoLineas.PresLineaTotal.GetValueOrDefault() * 100m, 2, MidpointRounding.AwayFromZero);
        }
    }

    /// <summary>
    /// Returns the sum of the selected amounts of padre's children, recursing first so each child
    /// that has children is itself rebuilt as a sum and gets a new percentage. When
    /// CustomCargarLineasHijos returns false, the passed total comes back unchanged. This is how
    /// leaves keep their own selection. For example, with child A at 100 and child B with children
    /// at 30 and 20, B becomes 50 and the result is 150.
    /// </summary>
    public decimal calcula_nodo_hijo_presupuesto(int padre, decimal total)
    {
        ErpPresupuestoLineasCollection erpPresupuestoLineasCollection = new ErpPresupuestoLineasCollection();
        if (erpPresupuestoLineasCollection.CustomCargarLineasHijos(padre))
        {
            total = 0m;
            foreach (ErpPresupuestoLineas item in erpPresupuestoLineasCollection)
            {
                int index = bindingSource1.Find("PresLineaId", item.PresLineaId.GetValueOrDefault());
                ErpPresupuestoLineas erpPresupuestoLineas = (ErpPresupuestoLineas)bindingSource1[index];
                erpPresupuestoLineas.PreslineaEjecutadoSeleccion = calcula_nodo_hijo_presupuesto(erpPresupuestoLineas.PresLineaId.GetValueOrDefault(), erpPresupuestoLineas.PreslineaEjecutadoSeleccion.GetValueOrDefault());
                erpPresupuestoLineas.PreslineaPorcSeleccion = Math.Round(erpPresupuestoLineas.PreslineaEjecutadoSeleccion.GetValueOrDefault() / erpPresupuestoLineas.PresLineaTotal.GetValueOrDefault() * 100m, 2, MidpointRounding.AwayFromZero);
                total += erpPresupuestoLineas.PreslineaEjecutadoSeleccion.GetValueOrDefault();
            }
            return total;
        }
        return total;
    }

    /// <summary>
    /// Spreads total over padre's children in the order they are loaded. Each child gets the
    /// smaller of the remaining total and its own pending amount (total minus executed). For
    /// example, 150 over children pending 100 and 80 gives 100 and then 50. The reduced total is
    /// written back through ref. Once it reaches 0, each remaining child and its whole subtree are
    /// zeroed.
    /// </summary>
    private void restablece_hijos(ref decimal total, int padre, bool recalcula_cantidad = true)
    {
        ErpPresupuestoLineasCollection erpPresupuestoLineasCollection = new ErpPresupuestoLineasCollection();
        if (!erpPresupuestoLineasCollection.CustomCargarLineasHijos(padre))
        {
            return;
        }
        foreach (ErpPresupuestoLineas item in erpPresupuestoLineasCollection)
        {
            if (total != 0m)
            {
                // The pending amount is read from the freshly loaded row, but the values are
                // written into the bound row with the same PresLineaId.
                decimal num = item.PresLineaTotal.GetValueOrDefault() - item.PreslineaEjecutado.GetValueOrDefault();
                decimal num2 = total - num;
                num2 = ((!(num2 < 0m)) ? num : total);
                int index = bindingSource1.Find("PresLineaId", item.PresLineaId.GetValueOrDefault());
                ErpPresupuestoLineas erpPresupuestoLineas = (ErpPresupuestoLineas)bindingSource1[index];
                erpPresupuestoLineas.PreslineaEjecutadoSeleccion = num2;
                erpPresupuestoLineas.PreslineaPorcSeleccion = Math.Round(num2 / erpPresupuestoLineas.PresLineaTotal.GetValueOrDefault() * 100m, 2, MidpointRounding.AwayFromZero);
                if (recalcula_cantidad && !erpPresupuestoLineas.PreslineaEsCapitulo.GetValueOrDefault())
                {
                    erpPresupuestoLineas.PreslineaCantidadEjecutadaSeleccion = Math.Round(num2 * erpPresupuestoLineas.PresLineaCantidad.GetValueOrDefault() / erpPresupuestoLineas.PresLineaTotal.GetValueOrDefault(), 4, MidpointRounding.AwayFromZero);
                }
                total -= num2;
                if (total < 0m)
                {
                    total = 0m;
                }
                // Each child's share is pushed down into its own children the same way.
                restablece_hijos(ref num2, item.PresLineaId.GetValueOrDefault(), recalcula_cantidad);
            }
            else
            {
                int index2 = bindingSource1.Find("PresLineaId", item.PresLineaId.GetValueOrDefault());
                ErpPresupuestoLineas erpPresupuestoLineas2 = (ErpPresupuestoLineas)bindingSource1[index2];
                erpPresupuestoLineas2.PreslineaPorcSeleccion = 0m;
                erpPresupuestoLineas2.PreslineaEjecutadoSeleccion = 0m;
                erpPresupuestoLineas2.PreslineaCantidadEjecutadaSeleccion = 0m;
                restablece_hijos_cero(item.PresLineaId.GetValueOrDefault());
            }
        }
    }

    /// <summary>
    /// Sets percentage, amount and units selections to 0 for every descendant of padre, depth
    /// first, through the bound rows.
    /// </summary>
    private void restablece_hijos_cero(int padre)
    {
        ErpPresupuestoLineasCollection erpPresupuestoLineasCollection = new ErpPresupuestoLineasCollection();
        if (!erpPresupuestoLineasCollection.CustomCargarLineasHijos(padre))
        {
            return;
        }
        foreach (ErpPresupuestoLineas item in erpPresupuestoLineasCollection)
        {
            int index = bindingSource1.Find("PresLineaId", item.PresLineaId.GetValueOrDefault());
            ErpPresupuestoLineas erpPresupuestoLineas = (ErpPresupuestoLineas)bindingSource1[index];
            erpPresupuestoLineas.PreslineaPorcSeleccion = 0m;
            erpPresupuestoLineas.PreslineaEjecutadoSeleccion = 0m;
            erpPresupuestoLineas.PreslineaCantidadEjecutadaSeleccion = 0m;
            restablece_hijos_cero(item.PresLineaId.GetValueOrDefault());
        }
    }

    private void bindingSource1_CurrentItemChanged(object sender, EventArgs e)
    {
    }

    private void bindingSource1_ListChanged(object sender, ListChangedEventArgs e)
    {
    }

    private void treeList1_ValidateNode(object sender, ValidateNodeEventArgs e)
    {
    }

    /// <summary>
    /// Chooses the recalculation from the visible editable column, checking percentage, then
    /// amount, then units. The guard is raised around the call, so change events raised while the
    /// bound lines are being written return early.
    /// </summary>
    private void treeList1_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        if (!iniciando)
        {
            if (colselecciónporcentaje.Visible)
            {
                iniciando = true;
                recalcula_nodo_por_porcentaje();
                iniciando = false;
            }
            else if (colcantidadcertificar.Visible)
            {
                iniciando = true;
                recalcula_nodo_por_importe();
                iniciando = false;
            }
            else if (coludsejecutar.Visible)
            {
                iniciando = true;
                recalcula_nodo_por_unidades();
                iniciando = false;
            }
        }
    }

    private void treeList1_EditorKeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
        }
    }

    /// <summary>
    /// The shared helper saves the current layout and refreshes the saved-view list with the same
    /// click handler.
    /// </summary>
    private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
    {
        Genericas.Funciones_Estandar.guardaRegilla(this, treeList1, listaConfiguraciones, listaConfiguraciones_Click_1);
    }

    /// <summary>
    /// Shows a progress window while the layout captured in str is restored. The stream is rewound
    /// on success and on failure, so a later restore reads it from the start again.
    /// </summary>
    private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
    {
        HiloNuevoCN hiloNuevoCN = new HiloNuevoCN();
        hiloNuevoCN.HiloDeCarga(() => new Genericas.frmBarraProgreso("Restaurando vista por defecto."));
        try
        {
            treeList1.RestoreLayoutFromStream(str);
            str.Seek(0L, SeekOrigin.Begin);
            hiloNuevoCN.FinalizarHilo(5000);
        }
        catch
        {
            try
            {
                str.Seek(0L, SeekOrigin.Begin);
            }
            catch
            {
            }
            hiloNuevoCN.FinalizarHilo(5000);
        }
    }

    /// <summary>
    /// Maximizes the window and records the maximized preference for this form name and user.
    /// </summary>
    private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
    {
        base.WindowState = FormWindowState.Maximized;
        BusinessObjects.DBHelperBusiness.inserta_usuario_en_maximizacion(base.Name, TiendaComun.UsuarioData.Id_Usuario);
    }

    /// <summary>
    /// Restores the window and removes that stored preference.
    /// </summary>
    private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
    {
        base.WindowState = FormWindowState.Normal;
        BusinessObjects.DBHelperBusiness.elimina_usuario_maximizacion(base.Name, TiendaComun.UsuarioData.Id_Usuario);
    }

    private void bSalir_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Escape closes the form. The key configured in KeyData.tguarda, when pressed without Ctrl,
    /// runs the same path as the save button. The two checks are independent.
    /// </summary>
    private void FrmCertificaciones_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            Close();
            e.Handled = true;
        }
        if (e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control)
        {
            bGuardar_Click(sender, new EventArgs());
            e.Handled = true;
        }
    }

    /// <summary>
    /// After the user confirms, EndEdit commits any cell still being edited, and the invoice-data
    /// dialog collects the certification data for the bound lines. Cancelling that dialog stops
    /// everything.
    /// </summary>
    private void bGuardar_Click(object sender, EventArgs e)
    {
        System.Collections.Generic.Dictionary<int, int> id_albaran = null;
        if (mbox.msgbox("¿Deseas Generar la Certificación?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
        {
            return;
        }
        bindingSource1.EndEdit();
        FrmObtenerDatosFactura frmObtenerDatosFactura = new FrmObtenerDatosFactura(id_pre, erpPresupuestoLineasCollection1);
        frmObtenerDatosFactura.ShowDialog();
        frmObtenerDatosFactura.Dispose();
        if (frmObtenerDatosFactura.DialogResult != DialogResult.OK)
        {
            MessageBox.Show("No se han rellenado correctamente los datos de la Certificación. Proceso cancelado");
            frmObtenerDatosFactura.Dispose();
            return;
        }
        // GeneraCertificacion returns the new document key and fills id_albaran through ref. That
        // map and the key are then used to fill the certification lines, update the budget with
        // the dialog's "Estado", update the parts and, only when the key is not -1, create the
        // collections.
        int num = TiendaNegocio.PresupuestoCN.GeneraCertificacion(id_pre, frmObtenerDatosFactura.DatosFactura, erpPresupuestoLineasCollection1, ref id_albaran, mainSGI.DependActual);
        TiendaNegocio.PresupuestoCN.Rellena_Lineas_Certificaciones(num, erpPresupuestoLineasCollection1, id_albaran);
        TiendaNegocio.PresupuestoCN.Rellena_Datos_Presupuesto_De_Certificacion(id_pre, num, frmObtenerDatosFactura.DatosFactura["Estado"], erpPresupuestoLineasCollection1, mainSGI.DependActual);
        TiendaNegocio.AlbaranClienteCN.Actualiza_Partes_de_Presupuesto(num, id_pre);
        if (num != -1)
        {
            TiendaNegocio.MovimientoCajaCN.Crea_Cobros_de_Presupuesto_a_Albaran(id_pre, num);
        }
        if (mbox.msgbox("¿ Deseas ver el albarán generado ?", "Albarán", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            AlbaranCliente.frmDatosAlbaran frmDatosAlbaran = new AlbaranCliente.frmDatosAlbaran(num);
            frmDatosAlbaran.ShowDialog();
            frmDatosAlbaran.Dispose();
        }
        // When the form is shown modally, setting DialogResult closes it and returns OK to the
        // caller.
        base.DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// Spreads a typed amount over the top-level lines. Input must not exceed base minus executed.
    /// If it equals that pending amount exactly, every top-level line receives its full pending
    /// amount.
    /// </summary>
    private void asignarImporteTotalToolStripMenuItem_Click(object sender, EventArgs e)
    {
        bool flag = false;
        ErpPresupuesto erpPresupuesto = new ErpPresupuesto();
        erpPresupuesto.LoadByPrimaryKey(id_pre);
        string text = Genericas.InputBox.showInputBox("Asignar Importe", "Introduzca el Importe a Asignar", "", 10, true, false, false, false);
        if (text == null)
        {
            return;
        }
        decimal importe = 0m;
        try
        {
            importe = Convert.ToDecimal(text);
        }
        catch
        {
            MessageBox.Show("El importe introducido es incorrecto");
            return;
        }
        if (importe > erpPresupuesto.PresupuestoBaseImp.GetValueOrDefault() - erpPresupuesto.PresupuestoTotalEjecutado.GetValueOrDefault())
        {
            MessageBox.Show("El importe introducido no puede ser mayor que el Pendiente de Ejecutar");
            return;
        }
        // The flag marks the case where everything pending is being certified. Each line then
        // takes its own pending amount, and the running amount is not reduced.
        if (importe == erpPresupuesto.PresupuestoBaseImp.GetValueOrDefault() - erpPresupuesto.PresupuestoTotalEjecutado.GetValueOrDefault())
        {
            flag = true;
        }
        ErpPresupuestoLineasCollection erpPresupuestoLineasCollection = new ErpPresupuestoLineasCollection();
        if (!erpPresupuestoLineasCollection.CustomCargarCertificacionNivel0(id_pre))
        {
            return;
        }
        foreach (ErpPresupuestoLineas item in erpPresupuestoLineasCollection)
        {
            if (importe != 0m)
            {
                int num = bindingSource1.Find("PresLineaId", item.PresLineaId.GetValueOrDefault());
                ErpPresupuestoLineas erpPresupuestoLineas = (ErpPresupuestoLineas)bindingSource1[num];
                decimal num2;
                if (flag)
                {
                    num2 = erpPresupuestoLineas.PresLineaTotal.GetValueOrDefault() - erpPresupuestoLineas.PreslineaEjecutado.GetValueOrDefault();
                }
                else
                {
                    decimal num3 = item.PresLineaTotal.GetValueOrDefault() - item.PreslineaEjecutado.GetValueOrDefault();
                    num2 = importe - num3;
                    num2 = ((!(num2 < 0m)) ? num3 : importe);
                }
                erpPresupuestoLineas.PreslineaEjecutadoSeleccion = num2;
                erpPresupuestoLineas.PreslineaPorcSeleccion = Math.Round(num2 / erpPresupuestoLineas.PresLineaTotal.GetValueOrDefault() * 100m, 2, MidpointRounding.AwayFromZero);
                erpPresupuestoLineas.PreslineaCantidadEjecutadaSeleccion = (erpPresupuestoLineas.PreslineaEsCapitulo.GetValueOrDefault() ? 0m : Math.Round(num2 * erpPresupuestoLineas.PresLineaCantidad.GetValueOrDefault() / erpPresupuestoLineas.PresLineaTotal.GetValueOrDefault(), 4, MidpointRounding.AwayFromZero));
                restablece_hijos(ref num2, erpPresupuestoLineas.PresLineaId.GetValueOrDefault());
                if (!flag)
                {
                    importe -= erpPresupuestoLineas.PreslineaEjecutadoSeleccion.GetValueOrDefault();
                }
            }
            else
            {
                int num4 = bindingSource1.Find("PresLineaId", item.PresLineaId.GetValueOrDefault());
                ErpPresupuestoLineas erpPresupuestoLineas2 = (ErpPresupuestoLineas)bindingSource1[num4];
                erpPresupuestoLineas2.PreslineaPorcSeleccion = 0m;
                erpPresupuestoLineas2.PreslineaEjecutadoSeleccion = 0m;
                erpPresupuestoLineas2.PreslineaCantidadEjecutadaSeleccion = 0m;
                restablece_hijos_cero(item.PresLineaId.GetValueOrDefault());
            }
        }
    }

    /// <summary>
    /// Converts a typed percentage of the budget base into an amount, then spreads it over the
    /// top-level lines like the amount option. For example, base 2000 with 500 executed allows up
    /// to 75.00, and a typed 30 becomes 600.
    /// </summary>
    private void asignarPorcentajeTotalToolStripMenuItem_Click(object sender, EventArgs e)
    {
        bool flag = false;
        string text = Genericas.InputBox.showInputBox("Asignar Porcentaje", "Introduzca el Porcentaje a Asignar", "", 5, true, false, false, false);
        if (text == null)
        {
            return;
        }
        decimal porcentaje = 0m;
        try
        {
            porcentaje = Convert.ToDecimal(text);
        }
        catch
        {
            MessageBox.Show("El importe introducido es incorrecto");
            return;
        }
        ErpPresupuesto erpPresupuesto = new ErpPresupuesto();
        erpPresupuesto.LoadByPrimaryKey(id_pre);
        decimal num = Math.Round(erpPresupuesto.PresupuestoTotalEjecutado.GetValueOrDefault() / erpPresupuesto.PresupuestoBaseImp.GetValueOrDefault() * 100m, 2, MidpointRounding.AwayFromZero);
        decimal num2 = 100m - num;
        if (porcentaje > num2)
        {
            MessageBox.Show("El importe introducido no puede ser mayor que el" + num2.ToString("n2") + " %");
            return;
        }
        // Entering exactly the remaining percentage switches to the exact pending amount with the
        // full-assignment flag. This avoids multiplying a rounded percentage. From here on,
        // porcentaje holds an amount, not a percentage.
        if (porcentaje == num2)
        {
            porcentaje = erpPresupuesto.PresupuestoBaseImp.GetValueOrDefault() - erpPresupuesto.PresupuestoTotalEjecutado.GetValueOrDefault();
            flag = true;
        }
        else
        {
            porcentaje = Math.Round(erpPresupuesto.PresupuestoBaseImp.GetValueOrDefault() * (porcentaje / 100m), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
        }
        ErpPresupuestoLineasCollection erpPresupuestoLineasCollection = new ErpPresupuestoLineasCollection();
        if (!erpPresupuestoLineasCollection.CustomCargarCertificacionNivel0(id_pre))
        {
            return;
        }
        foreach (ErpPresupuestoLineas item in erpPresupuestoLineasCollection)
        {
            if (porcentaje != 0m)
            {
                int num3 = bindingSource1.Find("PresLineaId", item.PresLineaId.GetValueOrDefault());
                ErpPresupuestoLineas erpPresupuestoLineas = (ErpPresupuestoLineas)bindingSource1[num3];
                decimal num4;
                if (flag)
                {
                    num4 = erpPresupuestoLineas.PresLineaTotal.GetValueOrDefault() - erpPresupuestoLineas.PreslineaEjecutado.GetValueOrDefault();
                }
                else
                {
                    decimal num5 = item.PresLineaTotal.GetValueOrDefault() - item.PreslineaEjecutado.GetValueOrDefault();
                    num4 = porcentaje - num5;
                    num4 = ((!(num4 < 0m)) ? num5 : porcentaje);
                }
                erpPresupuestoLineas.PreslineaEjecutadoSeleccion = num4;
                erpPresupuestoLineas.PreslineaPorcSeleccion = Math.Round(num4 / erpPresupuestoLineas.PresLineaTotal.GetValueOrDefault() * 100m, 2, MidpointRounding.AwayFromZero);
                erpPresupuestoLineas.PreslineaCantidadEjecutadaSeleccion = (erpPresupuestoLineas.PreslineaEsCapitulo.GetValueOrDefault() ? 0m : Math.Round(num4 * erpPresupuestoLineas.PresLineaCantidad.GetValueOrDefault() / erpPresupuestoLineas.PresLineaTotal.GetValueOrDefault(), 4, MidpointRounding.AwayFromZero));
                restablece_hijos(ref num4, erpPresupuestoLineas.PresLineaId.GetValueOrDefault());
                if (!flag)
                {
                    porcentaje -= erpPresupuestoLineas.PreslineaEjecutadoSeleccion.GetValueOrDefault();
                }
            }
            else
            {
                int num6 = bindingSource1.Find("PresLineaId", item.PresLineaId.GetValueOrDefault());
                ErpPresupuestoLineas erpPresupuestoLineas2 = (ErpPresupuestoLineas)bindingSource1[num6];
                erpPresupuestoLineas2.PreslineaPorcSeleccion = 0m;
                erpPresupuestoLineas2.PreslineaEjecutadoSeleccion = 0m;
                erpPresupuestoLineas2.PreslineaCantidadEjecutadaSeleccion = 0m;
                restablece_hijos_cero(item.PresLineaId.GetValueOrDefault());
            }
        }
    }

    /// <summary>
    /// Clears the assignment: each top-level line gets an amount of num × 0 = 0, and its percentage
    /// becomes 0. Passing 0 to restablece_hijos then zeroes every descendant through its zero
    /// branch.
    /// </summary>
    private void reiniciarAsignaciónToolStripMenuItem_Click(object sender, EventArgs e)
    {
        ErpPresupuestoLineasCollection erpPresupuestoLineasCollection = new ErpPresupuestoLineasCollection();
        if (!erpPresupuestoLineasCollection.CustomCargarCertificacionNivel0(id_pre))
        {
            return;
        }
        foreach (ErpPresupuestoLineas item in erpPresupuestoLineasCollection)
        {
            int index = bindingSource1.Find("PresLineaId", item.PresLineaId.GetValueOrDefault());
            ErpPresupuestoLineas erpPresupuestoLineas = (ErpPresupuestoLineas)bindingSource1[index];
            decimal num = item.PresLineaTotal.GetValueOrDefault() - item.PreslineaEjecutado.GetValueOrDefault();
            decimal num2 = Math.Round(num * 0m, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            erpPresupuestoLineas.PreslineaEjecutadoSeleccion = num2;
            erpPresupuestoLineas.PreslineaPorcSeleccion = (num != 0m) ? Math.Round(num2 / num * 100m, 2, MidpointRounding.AwayFromZero) : 0m;
            restablece_hijos(ref num2, erpPresupuestoLineas.PresLineaId.GetValueOrDefault());
        }
    }

    /// <summary>
    /// Exports the tree as currently shown through the shared Excel helper.
    /// </summary>
    private void bExcel_Click(object sender, EventArgs e)
    {
        Genericas.Funciones_Estandar.ExportaExcel(treeList1, true, "", true, false);
    }

    private void contraerTodoToolStripMenuItem1_Click(object sender, EventArgs e)
    {
        treeList1.CollapseAll();
    }

    private void expandirTodoToolStripMenuItem_Click(object sender, EventArgs e)
    {
        treeList1.ExpandAll();
    }

    /// <summary>
    /// Disposes the designer container's components when disposing.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer setup. treeList1 builds its hierarchy from bindingSource1 using PresLineaId as the
    /// key and PreslineaIdPadre as the parent. Chapter rows are bolded, and chapter rows with
    /// Seleccionado 0 are also tinted. Only the three selection columns stay editable. The binding
    /// source gets its data later, in Recarga_lineas.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCertificaciones));
        StyleFormatCondition condition = new StyleFormatCondition();
        StyleFormatCondition condition2 = new StyleFormatCondition();
        colescap = new TreeListColumn();
        toolStrip1 = new ToolStrip();
        bGuardar = new ToolStripButton();
        toolStripSeparator4 = new ToolStripSeparator();
        bExcel = new ToolStripButton();
        toolStripDropDownButton4 = new ToolStripDropDownButton();
        guardarVistaToolStripMenuItem = new ToolStripMenuItem();
        listaConfiguraciones = new ToolStripMenuItem();
        desactivarVistaToolStripMenuItem = new ToolStripMenuItem();
        toolStripDropDownButton3 = new ToolStripDropDownButton();
        maximizarVentanaToolStripMenuItem = new ToolStripMenuItem();
        restauratarVentanaToolStripMenuItem = new ToolStripMenuItem();
        bSalir = new ToolStripButton();
        panelcabecera = new Panel();
        groupBoxpresupuesto = new GroupBox();
        edtclt = new Label();
        lablcliente = new Label();
        lbldocumento = new Label();
        lblporcensin = new TextBox();
        label6 = new Label();
        lblsinejecutar = new TextBox();
        label5 = new Label();
        porcenejecutado = new TextBox();
        labeltotalejecutado = new TextBox();
        labeltotal = new TextBox();
        label4 = new Label();
        label3 = new Label();
        label2 = new Label();
        label1 = new Label();
        panel4 = new Panel();
        treeList1 = new TreeList();
        colPresLineaOrden = new TreeListColumn();
        colPresLineaOrdenCapitulo = new TreeListColumn();
        colPresLineaCodAlmacen = new TreeListColumn();
        colPresLineaCodArticulo = new TreeListColumn();
        colPreslineaProdDescripcion = new TreeListColumn();
        repositoryItemMemoEdit2 = new RepositoryItemMemoEdit();
        colseleccionado = new TreeListColumn();
        colPresLineaCodTarifa = new TreeListColumn();
        colPresLineaCantidad = new TreeListColumn();
        colPresLineaUndesAlquiler = new TreeListColumn();
        colPresLineaPrecio = new TreeListColumn();
        colPresLineaPorcDto = new TreeListColumn();
        colPresLineaDctoLineal = new TreeListColumn();
        colPresLineaPorcIVA = new TreeListColumn();
        colPresLineaTotal = new TreeListColumn();
        colidlinea = new TreeListColumn();
        coltotalejecutado = new TreeListColumn();
        colporcentajesinejecutar = new TreeListColumn();
        colejecutado = new TreeListColumn();
        colporcsinejecutar = new TreeListColumn();
        colselecciónporcentaje = new TreeListColumn();
        repositoryItemTextEdit2 = new RepositoryItemTextEdit();
        colcantidadcertificar = new TreeListColumn();
        colunidadesejecutadas = new TreeListColumn();
        colunidadessinejecutar = new TreeListColumn();
        coludsejecutar = new TreeListColumn();
        repositoryItemTextEdit1 = new RepositoryItemTextEdit();
        contextMenuStrip1 = new ContextMenuStrip(components);
        contraerTodoToolStripMenuItem = new ToolStripMenuItem();
        asignarImporteTotalToolStripMenuItem = new ToolStripMenuItem();
        asignarPorcentajeTotalToolStripMenuItem = new ToolStripMenuItem();
        reiniciarAsignaciónToolStripMenuItem = new ToolStripMenuItem();
        contraerTodoToolStripMenuItem1 = new ToolStripMenuItem();
        expandirTodoToolStripMenuItem = new ToolStripMenuItem();
        bindingSource1 = new BindingSource(components);
        panellabel = new Panel();
        labeltitulogasto = new Label();
        erpPresupuestoLineasCollection1 = new ErpPresupuestoLineasCollection();
        gradientPanel1.SuspendLayout();
        pannel3.SuspendLayout();
        toolStrip1.SuspendLayout();
        panelcabecera.SuspendLayout();
        groupBoxpresupuesto.SuspendLayout();
        panel4.SuspendLayout();
        treeList1.BeginInit();
        repositoryItemMemoEdit2.BeginInit();
        repositoryItemTextEdit2.BeginInit();
        repositoryItemTextEdit1.BeginInit();
        contextMenuStrip1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
        panellabel.SuspendLayout();
        SuspendLayout();
        gradientPanel1.Controls.Add(panel4);
        gradientPanel1.Controls.Add(panelcabecera);
        gradientPanel1.Controls.Add(toolStrip1);
        gradientPanel1.Size = new System.Drawing.Size(983, 534);
        gradientPanel1.Controls.SetChildIndex(toolStrip1, 0);
        gradientPanel1.Controls.SetChildIndex(panelcabecera, 0);
        gradientPanel1.Controls.SetChildIndex(panel4, 0);
        lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
        lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
        lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
        lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        lblTitulo.Appearance.Image = (System.Drawing.Image)resources.GetObject("lblTitulo.Appearance.Image");
        lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        lblTitulo.Size = new System.Drawing.Size(983, 33);
        lblTitulo.Text = "Certificaciones";
        pannel3.Size = new System.Drawing.Size(983, 534);
        colescap.Caption = "Capítulo";
        colescap.FieldName = "PreslineaEsCapitulo";
        colescap.Name = "colescap";
        toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
        toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[6] { bGuardar, toolStripSeparator4, bExcel, toolStripDropDownButton4, toolStripDropDownButton3, bSalir });
        toolStrip1.Location = new System.Drawing.Point(0, 495);
        toolStrip1.Name = "toolStrip1";
        toolStrip1.Size = new System.Drawing.Size(983, 39);
        toolStrip1.TabIndex = 28;
        toolStrip1.Text = "toolStrip1";
        bGuardar.Image = Resource22.media_floppy;
        bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        bGuardar.Name = "bGuardar";
        bGuardar.Size = new System.Drawing.Size(159, 36);
        bGuardar.Text = "F3 Generar Certificación";
        bGuardar.ToolTipText = "F3";
        bGuardar.Click += new System.EventHandler(bGuardar_Click);
        toolStripSeparator4.Name = "toolStripSeparator4";
        toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
        bExcel.Image = Resource22.x_office_spreadsheet;
        bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
        bExcel.Name = "bExcel";
        bExcel.Size = new System.Drawing.Size(107, 36);
        bExcel.Text = "Exportar Excel";
        bExcel.Click += new System.EventHandler(bExcel_Click);
        toolStripDropDownButton4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[3] { guardarVistaToolStripMenuItem, listaConfiguraciones, desactivarVistaToolStripMenuItem });
        toolStripDropDownButton4.Image = Resource22.doc_flecha;
        toolStripDropDownButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        toolStripDropDownButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
        toolStripDropDownButton4.Name = "toolStripDropDownButton4";
        toolStripDropDownButton4.Size = new System.Drawing.Size(124, 36);
        toolStripDropDownButton4.Text = "Opciones vistas";
        guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
        guardarVistaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control;
        guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
        guardarVistaToolStripMenuItem.Text = "Guardar vista";
        guardarVistaToolStripMenuItem.Click += new System.EventHandler(guardarVistaToolStripMenuItem_Click);
        listaConfiguraciones.Name = "listaConfiguraciones";
        listaConfiguraciones.ShortcutKeys = System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control;
        listaConfiguraciones.Size = new System.Drawing.Size(185, 22);
        listaConfiguraciones.Text = "Cargar vista";
        desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
        desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
        desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
        desactivarVistaToolStripMenuItem.Click += new System.EventHandler(desactivarVistaToolStripMenuItem_Click);
        toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[2] { maximizarVentanaToolStripMenuItem, restauratarVentanaToolStripMenuItem });
        toolStripDropDownButton3.Image = Resource22.video_display;
        toolStripDropDownButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
        toolStripDropDownButton3.Name = "toolStripDropDownButton3";
        toolStripDropDownButton3.Size = new System.Drawing.Size(147, 36);
        toolStripDropDownButton3.Text = "Opciones Ventana";
        maximizarVentanaToolStripMenuItem.Name = "maximizarVentanaToolStripMenuItem";
        maximizarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
        maximizarVentanaToolStripMenuItem.Text = "Maximizar Ventana";
        maximizarVentanaToolStripMenuItem.Click += new System.EventHandler(maximizarVentanaToolStripMenuItem_Click);
        restauratarVentanaToolStripMenuItem.Name = "restauratarVentanaToolStripMenuItem";
        restauratarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
        restauratarVentanaToolStripMenuItem.Text = "Restaurar Ventana";
        restauratarVentanaToolStripMenuItem.Click += new System.EventHandler(restauratarVentanaToolStripMenuItem_Click);
        bSalir.Image = Resource22.system_log_out;
        bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
        bSalir.Name = "bSalir";
        bSalir.Size = new System.Drawing.Size(78, 36);
        bSalir.Text = "ESC Salir";
        bSalir.Click += new System.EventHandler(bSalir_Click);
        panelcabecera.Controls.Add(groupBoxpresupuesto);
        panelcabecera.Dock = System.Windows.Forms.DockStyle.Top;
        panelcabecera.Location = new System.Drawing.Point(0, 33);
        panelcabecera.Name = "panelcabecera";
        panelcabecera.Padding = new System.Windows.Forms.Padding(10);
        panelcabecera.Size = new System.Drawing.Size(983, 109);
        panelcabecera.TabIndex = 29;
        groupBoxpresupuesto.Controls.Add(edtclt);
        groupBoxpresupuesto.Controls.Add(lablcliente);
        groupBoxpresupuesto.Controls.Add(lbldocumento);
        groupBoxpresupuesto.Controls.Add(lblporcensin);
        groupBoxpresupuesto.Controls.Add(label6);
        groupBoxpresupuesto.Controls.Add(lblsinejecutar);
        groupBoxpresupuesto.Controls.Add(label5);
        groupBoxpresupuesto.Controls.Add(porcenejecutado);
        groupBoxpresupuesto.Controls.Add(labeltotalejecutado);
        groupBoxpresupuesto.Controls.Add(labeltotal);
        groupBoxpresupuesto.Controls.Add(label4);
        groupBoxpresupuesto.Controls.Add(label3);
        groupBoxpresupuesto.Controls.Add(label2);
        groupBoxpresupuesto.Controls.Add(label1);
        groupBoxpresupuesto.Dock = System.Windows.Forms.DockStyle.Fill;
        groupBoxpresupuesto.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        groupBoxpresupuesto.Location = new System.Drawing.Point(10, 10);
        groupBoxpresupuesto.Name = "groupBoxpresupuesto";
        groupBoxpresupuesto.Size = new System.Drawing.Size(963, 89);
        groupBoxpresupuesto.TabIndex = 0;
        groupBoxpresupuesto.TabStop = false;
        groupBoxpresupuesto.Text = " ";
        edtclt.AutoSize = true;
        edtclt.Font = new System.Drawing.Font("Tahoma", 9.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        edtclt.ForeColor = System.Drawing.Color.Blue;
        edtclt.Location = new System.Drawing.Point(310, 26);
        edtclt.Name = "edtclt";
        edtclt.Size = new System.Drawing.Size(46, 16);
        edtclt.TabIndex = 91;
        edtclt.Text = "label3";
        lablcliente.AutoSize = true;
        lablcliente.Location = new System.Drawing.Point(255, 27);
        lablcliente.Name = "lablcliente";
        lablcliente.Size = new System.Drawing.Size(49, 13);
        lablcliente.TabIndex = 90;
        lablcliente.Text = "Cliente:";
        lbldocumento.AutoSize = true;
        lbldocumento.Font = new System.Drawing.Font("Tahoma", 9.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        lbldocumento.ForeColor = System.Drawing.Color.Blue;
        lbldocumento.Location = new System.Drawing.Point(93, 27);
        lbldocumento.Name = "lbldocumento";
        lbldocumento.Size = new System.Drawing.Size(46, 16);
        lbldocumento.TabIndex = 89;
        lbldocumento.Text = "label3";
        lblporcensin.Location = new System.Drawing.Point(877, 51);
        lblporcensin.Name = "lblporcensin";
        lblporcensin.Size = new System.Drawing.Size(68, 21);
        lblporcensin.TabIndex = 78;
        lblporcensin.Tag = "I2";
        lblporcensin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        label6.AutoSize = true;
        label6.Location = new System.Drawing.Point(778, 54);
        label6.Name = "label6";
        label6.Size = new System.Drawing.Size(93, 13);
        label6.TabIndex = 77;
        label6.Text = "% Sin Ejecutar:";
        lblsinejecutar.Location = new System.Drawing.Point(667, 51);
        lblsinejecutar.Name = "lblsinejecutar";
        lblsinejecutar.Size = new System.Drawing.Size(103, 21);
        lblsinejecutar.TabIndex = 76;
        lblsinejecutar.Tag = "I2";
        lblsinejecutar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        label5.AutoSize = true;
        label5.Location = new System.Drawing.Point(584, 54);
        label5.Name = "label5";
        label5.Size = new System.Drawing.Size(77, 13);
        label5.TabIndex = 75;
        label5.Text = "Sin Ejecutar:";
        porcenejecutado.Location = new System.Drawing.Point(510, 51);
        porcenejecutado.Name = "porcenejecutado";
        porcenejecutado.Size = new System.Drawing.Size(68, 21);
        porcenejecutado.TabIndex = 74;
        porcenejecutado.Tag = "I2";
        porcenejecutado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        labeltotalejecutado.Location = new System.Drawing.Point(313, 51);
        labeltotalejecutado.Name = "labeltotalejecutado";
        labeltotalejecutado.Size = new System.Drawing.Size(103, 21);
        labeltotalejecutado.TabIndex = 73;
        labeltotalejecutado.Tag = "I2";
        labeltotalejecutado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        labeltotal.Location = new System.Drawing.Point(96, 51);
        labeltotal.Name = "labeltotal";
        labeltotal.Size = new System.Drawing.Size(107, 21);
        labeltotal.TabIndex = 72;
        labeltotal.Tag = "I2";
        labeltotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        label4.AutoSize = true;
        label4.Location = new System.Drawing.Point(422, 54);
        label4.Name = "label4";
        label4.Size = new System.Drawing.Size(82, 13);
        label4.TabIndex = 13;
        label4.Text = "% Ejecutado:";
        label3.AutoSize = true;
        label3.Location = new System.Drawing.Point(209, 54);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(98, 13);
        label3.TabIndex = 11;
        label3.Text = "Total Ejecutado:";
        label2.AutoSize = true;
        label2.Location = new System.Drawing.Point(24, 54);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(63, 13);
        label2.TabIndex = 9;
        label2.Text = "Base Imp:";
        label1.AutoSize = true;
        label1.Location = new System.Drawing.Point(6, 27);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(81, 13);
        label1.TabIndex = 0;
        label1.Text = "Presupuesto:";
        panel4.Controls.Add(treeList1);
        panel4.Controls.Add(panellabel);
        panel4.Dock = System.Windows.Forms.DockStyle.Fill;
        panel4.Location = new System.Drawing.Point(0, 142);
        panel4.Name = "panel4";
        panel4.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
        panel4.Size = new System.Drawing.Size(983, 353);
        panel4.TabIndex = 30;
        treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[25] { colPresLineaOrden, colPresLineaOrdenCapitulo, colPresLineaCodAlmacen, colPresLineaCodArticulo, colPreslineaProdDescripcion, colseleccionado, colPresLineaCodTarifa, colPresLineaCantidad, colPresLineaUndesAlquiler, colPresLineaPrecio, colPresLineaPorcDto, colPresLineaDctoLineal, colPresLineaPorcIVA, colPresLineaTotal, colidlinea, colescap, coltotalejecutado, colporcentajesinejecutar, colejecutado, colporcsinejecutar, colselecciónporcentaje, colcantidadcertificar, colunidadesejecutadas, colunidadessinejecutar, coludsejecutar });
        treeList1.ContextMenuStrip = contextMenuStrip1;
        treeList1.DataSource = bindingSource1;
        treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
        condition.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
        condition.Appearance.ForeColor = System.Drawing.Color.Black;
        condition.Appearance.Options.UseFont = true;
        condition.Appearance.Options.UseForeColor = true;
        condition.ApplyToRow = true;
        condition.Column = colescap;
        condition.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
        condition.Expression = "([PreslineaEsCapitulo]  == 1 ) ";
        condition2.Appearance.BackColor = System.Drawing.Color.PapayaWhip;
        condition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
        condition2.Appearance.ForeColor = System.Drawing.Color.Black;
        condition2.Appearance.Options.UseBackColor = true;
        condition2.Appearance.Options.UseFont = true;
        condition2.Appearance.Options.UseForeColor = true;
        condition2.ApplyToRow = true;
        condition2.Column = colescap;
        condition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
        condition2.Expression = "([PreslineaEsCapitulo]  == 1 )   And  ([Seleccionado]==0)";
        treeList1.FormatConditions.AddRange(new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition[2] { condition, condition2 });
        treeList1.KeyFieldName = "PresLineaId";
        treeList1.Location = new System.Drawing.Point(10, 31);
        treeList1.Name = "treeList1";
        treeList1.OptionsBehavior.AllowExpandOnDblClick = false;
        treeList1.OptionsSelection.EnableAppearanceFocusedRow = false;
        treeList1.ParentFieldName = "PreslineaIdPadre";
        treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[3] { repositoryItemMemoEdit2, repositoryItemTextEdit1, repositoryItemTextEdit2 });
        treeList1.Size = new System.Drawing.Size(963, 312);
        treeList1.TabIndex = 77;
        treeList1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(treeList1_ValidatingEditor);
        treeList1.ValidateNode += new DevExpress.XtraTreeList.ValidateNodeEventHandler(treeList1_ValidateNode);
        treeList1.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(treeList1_CellValueChanged);
        treeList1.EditorKeyUp += new System.Windows.Forms.KeyEventHandler(treeList1_EditorKeyUp);
        treeList1.Validating += new System.ComponentModel.CancelEventHandler(treeList1_Validating);
        colPresLineaOrden.Caption = "Orden Línea";
        colPresLineaOrden.FieldName = "PresLineaOrden";
        colPresLineaOrden.Name = "colPresLineaOrden";
        colPresLineaOrden.OptionsColumn.AllowSort = false;
        colPresLineaOrden.Width = 20;
        colPresLineaOrdenCapitulo.Caption = "Orden";
        colPresLineaOrdenCapitulo.FieldName = "PresLineaOrdenCapitulo";
        colPresLineaOrdenCapitulo.Format.FormatString = "n0";
        colPresLineaOrdenCapitulo.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
        colPresLineaOrdenCapitulo.Name = "colPresLineaOrdenCapitulo";
        colPresLineaOrdenCapitulo.OptionsColumn.AllowEdit = false;
        colPresLineaOrdenCapitulo.OptionsColumn.AllowFocus = false;
        colPresLineaOrdenCapitulo.OptionsColumn.AllowSort = false;
        colPresLineaOrdenCapitulo.OptionsColumn.ReadOnly = true;
        colPresLineaOrdenCapitulo.Visible = true;
        colPresLineaOrdenCapitulo.VisibleIndex = 0;
        colPresLineaOrdenCapitulo.Width = 64;
        colPresLineaCodAlmacen.Caption = "Alm";
        colPresLineaCodAlmacen.FieldName = "PresLineaCodAlmacen";
        colPresLineaCodAlmacen.Name = "colPresLineaCodAlmacen";
        colPresLineaCodAlmacen.OptionsColumn.AllowSort = false;
        colPresLineaCodAlmacen.Width = 29;
        colPresLineaCodArticulo.Caption = "Cod.";
        colPresLineaCodArticulo.FieldName = "PresLineaCodArticulo";
        colPresLineaCodArticulo.Name = "colPresLineaCodArticulo";
        colPresLineaCodArticulo.OptionsColumn.AllowEdit = false;
        colPresLineaCodArticulo.OptionsColumn.AllowFocus = false;
        colPresLineaCodArticulo.OptionsColumn.AllowSort = false;
        colPresLineaCodArticulo.OptionsColumn.ReadOnly = true;
        colPresLineaCodArticulo.Visible = true;
        colPresLineaCodArticulo.VisibleIndex = 1;
        colPresLineaCodArticulo.Width = 72;
        colPreslineaProdDescripcion.Caption = "Descripción";
        colPreslineaProdDescripcion.ColumnEdit = repositoryItemMemoEdit2;
        colPreslineaProdDescripcion.FieldName = "PreslineaProdDescripcion";
        colPreslineaProdDescripcion.Name = "colPreslineaProdDescripcion";
        colPreslineaProdDescripcion.OptionsColumn.AllowEdit = false;
        colPreslineaProdDescripcion.OptionsColumn.AllowFocus = false;
        colPreslineaProdDescripcion.OptionsColumn.AllowSort = false;
        colPreslineaProdDescripcion.OptionsColumn.ReadOnly = true;
        colPreslineaProdDescripcion.Visible = true;
        colPreslineaProdDescripcion.VisibleIndex = 2;
        colPreslineaProdDescripcion.Width = 415;
        repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
        colseleccionado.Caption = "Seleccionado";
        colseleccionado.FieldName = "Seleccionado";
        colseleccionado.Name = "colseleccionado";
        colPresLineaCodTarifa.Caption = "Tarifa";
        colPresLineaCodTarifa.FieldName = "PresLineaCodTarifa";
        colPresLineaCodTarifa.Name = "colPresLineaCodTarifa";
        colPresLineaCodTarifa.OptionsColumn.AllowSort = false;
        colPresLineaCodTarifa.Width = 41;
        colPresLineaCantidad.Caption = "UDS. Totales";
        colPresLineaCantidad.FieldName = "PresLineaCantidad";
        colPresLineaCantidad.Format.FormatString = "n4";
        colPresLineaCantidad.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
        colPresLineaCantidad.Name = "colPresLineaCantidad";
        colPresLineaCantidad.OptionsColumn.AllowEdit = false;
        colPresLineaCantidad.OptionsColumn.AllowFocus = false;
        colPresLineaCantidad.OptionsColumn.AllowSort = false;
        colPresLineaCantidad.OptionsColumn.ReadOnly = true;
        colPresLineaCantidad.Width = 94;
        colPresLineaUndesAlquiler.Caption = "UDS.";
        colPresLineaUndesAlquiler.FieldName = "PresLineaUndesAlquiler";
        colPresLineaUndesAlquiler.Name = "colPresLineaUndesAlquiler";
        colPresLineaUndesAlquiler.OptionsColumn.AllowSort = false;
        colPresLineaUndesAlquiler.Width = 62;
        colPresLineaPrecio.Caption = "Precio";
        colPresLineaPrecio.FieldName = "PresLineaPrecio";
        colPresLineaPrecio.Name = "colPresLineaPrecio";
        colPresLineaPrecio.OptionsColumn.AllowSort = false;
        colPresLineaPrecio.Width = 98;
        colPresLineaPorcDto.Caption = "% Dto.";
        colPresLineaPorcDto.FieldName = "PresLineaPorcDto";
        colPresLineaPorcDto.Name = "colPresLineaPorcDto";
        colPresLineaPorcDto.OptionsColumn.AllowSort = false;
        colPresLineaPorcDto.Width = 43;
        colPresLineaDctoLineal.Caption = "Dto. Lin.";
        colPresLineaDctoLineal.FieldName = "PresLineaDctoLineal";
        colPresLineaDctoLineal.Name = "colPresLineaDctoLineal";
        colPresLineaDctoLineal.OptionsColumn.AllowSort = false;
        colPresLineaDctoLineal.Width = 48;
        colPresLineaPorcIVA.Caption = "% IVA";
        colPresLineaPorcIVA.FieldName = "PresLineaPorcIVA";
        colPresLineaPorcIVA.Name = "colPresLineaPorcIVA";
        colPresLineaPorcIVA.OptionsColumn.AllowSort = false;
        colPresLineaPorcIVA.Width = 44;
        colPresLineaTotal.Caption = "Total";
        colPresLineaTotal.FieldName = "PresLineaTotal";
        colPresLineaTotal.Name = "colPresLineaTotal";
        colPresLineaTotal.OptionsColumn.AllowEdit = false;
        colPresLineaTotal.OptionsColumn.AllowFocus = false;
        colPresLineaTotal.OptionsColumn.AllowSort = false;
        colPresLineaTotal.OptionsColumn.ReadOnly = true;
        colPresLineaTotal.Visible = true;
        colPresLineaTotal.VisibleIndex = 3;
        colPresLineaTotal.Width = 110;
        colidlinea.Caption = "Linea ID";
        colidlinea.FieldName = "PresLineaId";
        colidlinea.Name = "colidlinea";
        colidlinea.OptionsColumn.AllowSort = false;
        coltotalejecutado.Caption = "Total Ejecutado";
        coltotalejecutado.FieldName = "PreslineaEjecutado";
        coltotalejecutado.Name = "coltotalejecutado";
        coltotalejecutado.OptionsColumn.AllowEdit = false;
        coltotalejecutado.OptionsColumn.AllowFocus = false;
        coltotalejecutado.OptionsColumn.AllowSort = false;
        coltotalejecutado.OptionsColumn.ReadOnly = true;
        coltotalejecutado.Width = 91;
        colporcentajesinejecutar.Caption = "Total Sin Ejecutar";
        colporcentajesinejecutar.FieldName = "Sinejecutar";
        colporcentajesinejecutar.Name = "colporcentajesinejecutar";
        colporcentajesinejecutar.OptionsColumn.AllowEdit = false;
        colporcentajesinejecutar.OptionsColumn.AllowFocus = false;
        colporcentajesinejecutar.OptionsColumn.AllowSort = false;
        colporcentajesinejecutar.OptionsColumn.ReadOnly = true;
        colporcentajesinejecutar.Width = 78;
        colejecutado.Caption = "(%) Ejecutado";
        colejecutado.FieldName = "Ejecutado";
        colejecutado.Format.FormatString = "N2";
        colejecutado.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
        colejecutado.Name = "colejecutado";
        colejecutado.OptionsColumn.AllowEdit = false;
        colejecutado.OptionsColumn.AllowFocus = false;
        colejecutado.OptionsColumn.AllowSort = false;
        colejecutado.OptionsColumn.ReadOnly = true;
        colejecutado.Visible = true;
        colejecutado.VisibleIndex = 4;
        colejecutado.Width = 92;
        colporcsinejecutar.Caption = "(%) Sin Ejecutar";
        colporcsinejecutar.FieldName = "Porcsinejecutar";
        colporcsinejecutar.Format.FormatString = "n2";
        colporcsinejecutar.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
        colporcsinejecutar.Name = "colporcsinejecutar";
        colporcsinejecutar.OptionsColumn.AllowEdit = false;
        colporcsinejecutar.OptionsColumn.AllowFocus = false;
        colporcsinejecutar.OptionsColumn.AllowSort = false;
        colporcsinejecutar.OptionsColumn.ReadOnly = true;
        colporcsinejecutar.Visible = true;
        colporcsinejecutar.VisibleIndex = 5;
        colporcsinejecutar.Width = 107;
        colselecciónporcentaje.Caption = "(%) Certificar";
        colselecciónporcentaje.ColumnEdit = repositoryItemTextEdit2;
        colselecciónporcentaje.FieldName = "PreslineaPorcSeleccion";
        colselecciónporcentaje.Format.FormatString = "n2";
        colselecciónporcentaje.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
        colselecciónporcentaje.Name = "colselecciónporcentaje";
        colselecciónporcentaje.OptionsColumn.AllowSort = false;
        colselecciónporcentaje.Visible = true;
        colselecciónporcentaje.VisibleIndex = 6;
        colselecciónporcentaje.Width = 85;
        repositoryItemTextEdit2.AutoHeight = false;
        repositoryItemTextEdit2.DisplayFormat.FormatString = "n2";
        repositoryItemTextEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        repositoryItemTextEdit2.EditFormat.FormatString = "n2";
        repositoryItemTextEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        repositoryItemTextEdit2.Mask.EditMask = "n2";
        repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
        repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
        repositoryItemTextEdit2.NullText = "0,00";
        colcantidadcertificar.Caption = "Cantidad a Certificar";
        colcantidadcertificar.FieldName = "PreslineaEjecutadoSeleccion";
        colcantidadcertificar.Format.FormatString = "n4";
        colcantidadcertificar.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
        colcantidadcertificar.Name = "colcantidadcertificar";
        colcantidadcertificar.OptionsColumn.AllowSort = false;
        colcantidadcertificar.Width = 78;
        colunidadesejecutadas.Caption = "UDS. Ejecutadas";
        colunidadesejecutadas.FieldName = "Udsesejecutadas";
        colunidadesejecutadas.Format.FormatString = "n4";
        colunidadesejecutadas.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
        colunidadesejecutadas.Name = "colunidadesejecutadas";
        colunidadesejecutadas.OptionsColumn.AllowEdit = false;
        colunidadesejecutadas.OptionsColumn.AllowFocus = false;
        colunidadesejecutadas.OptionsColumn.AllowSort = false;
        colunidadesejecutadas.OptionsColumn.ReadOnly = true;
        colunidadessinejecutar.Caption = "UDS. Sin Ejecutar";
        colunidadessinejecutar.FieldName = "Udssinejecutar";
        colunidadessinejecutar.Format.FormatString = "n4";
        colunidadessinejecutar.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
        colunidadessinejecutar.Name = "colunidadessinejecutar";
        colunidadessinejecutar.OptionsColumn.AllowEdit = false;
        colunidadessinejecutar.OptionsColumn.AllowFocus = false;
        colunidadessinejecutar.OptionsColumn.AllowSort = false;
        colunidadessinejecutar.OptionsColumn.ReadOnly = true;
        coludsejecutar.Caption = "UDS. a Certificar";
        coludsejecutar.ColumnEdit = repositoryItemTextEdit1;
        coludsejecutar.FieldName = "PreslineaCantidadEjecutadaSeleccion";
        coludsejecutar.Format.FormatString = "n4";
        coludsejecutar.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
        coludsejecutar.Name = "coludsejecutar";
        coludsejecutar.OptionsColumn.AllowSort = false;
        repositoryItemTextEdit1.AutoHeight = false;
        repositoryItemTextEdit1.DisplayFormat.FormatString = "n4";
        repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        repositoryItemTextEdit1.EditFormat.FormatString = "n4";
        repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        repositoryItemTextEdit1.Mask.EditMask = "n4";
        repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
        repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
        repositoryItemTextEdit1.NullText = "0,0000";
        contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[6] { contraerTodoToolStripMenuItem, asignarImporteTotalToolStripMenuItem, asignarPorcentajeTotalToolStripMenuItem, reiniciarAsignaciónToolStripMenuItem, contraerTodoToolStripMenuItem1, expandirTodoToolStripMenuItem });
        contextMenuStrip1.Name = "contextMenuStrip1";
        contextMenuStrip1.Size = new System.Drawing.Size(211, 136);
        contraerTodoToolStripMenuItem.Name = "contraerTodoToolStripMenuItem";
        contraerTodoToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
        contraerTodoToolStripMenuItem.Text = "Cambiar Tipo Asignación.";
        contraerTodoToolStripMenuItem.Click += new System.EventHandler(contraerTodoToolStripMenuItem_Click);
        asignarImporteTotalToolStripMenuItem.Name = "asignarImporteTotalToolStripMenuItem";
        asignarImporteTotalToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
        asignarImporteTotalToolStripMenuItem.Text = "Asignar Importe Total.";
        asignarImporteTotalToolStripMenuItem.Click += new System.EventHandler(asignarImporteTotalToolStripMenuItem_Click);
        asignarPorcentajeTotalToolStripMenuItem.Name = "asignarPorcentajeTotalToolStripMenuItem";
        asignarPorcentajeTotalToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
        asignarPorcentajeTotalToolStripMenuItem.Text = "Asignar Porcentaje Total.";
        asignarPorcentajeTotalToolStripMenuItem.Click += new System.EventHandler(asignarPorcentajeTotalToolStripMenuItem_Click);
        reiniciarAsignaciónToolStripMenuItem.Name = "reiniciarAsignaciónToolStripMenuItem";
        reiniciarAsignaciónToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
        reiniciarAsignaciónToolStripMenuItem.Text = "Reiniciar Asignación.";
        reiniciarAsignaciónToolStripMenuItem.Click += new System.EventHandler(reiniciarAsignaciónToolStripMenuItem_Click);
        contraerTodoToolStripMenuItem1.Name = "contraerTodoToolStripMenuItem1";
        contraerTodoToolStripMenuItem1.Size = new System.Drawing.Size(210, 22);
        contraerTodoToolStripMenuItem1.Text = "Contraer Todo.";
        contraerTodoToolStripMenuItem1.Click += new System.EventHandler(contraerTodoToolStripMenuItem1_Click);
        expandirTodoToolStripMenuItem.Name = "expandirTodoToolStripMenuItem";
        expandirTodoToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
        expandirTodoToolStripMenuItem.Text = "Expandir Todo.";
        expandirTodoToolStripMenuItem.Click += new System.EventHandler(expandirTodoToolStripMenuItem_Click);
        bindingSource1.DataSourceChanged += new System.EventHandler(bindingSource1_DataSourceChanged);
        bindingSource1.CurrentItemChanged += new System.EventHandler(bindingSource1_CurrentItemChanged);
        bindingSource1.ListChanged += new System.ComponentModel.ListChangedEventHandler(bindingSource1_ListChanged);
        panellabel.Controls.Add(labeltitulogasto);
        panellabel.Dock = System.Windows.Forms.DockStyle.Top;
        panellabel.Location = new System.Drawing.Point(10, 0);
        panellabel.Name = "panellabel";
        panellabel.Size = new System.Drawing.Size(963, 31);
        panellabel.TabIndex = 0;
        labeltitulogasto.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        labeltitulogasto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        labeltitulogasto.ForeColor = System.Drawing.SystemColors.ControlText;
        labeltitulogasto.Location = new System.Drawing.Point(243, 5);
        labeltitulogasto.Name = "labeltitulogasto";
        labeltitulogasto.Size = new System.Drawing.Size(477, 17);
        labeltitulogasto.TabIndex = 131;
        labeltitulogasto.Text = "Líneas de Presupuesto Pendientes de Certificación";
        labeltitulogasto.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        erpPresupuestoLineasCollection1.AllowDelete = true;
        erpPresupuestoLineasCollection1.AllowEdit = true;
        erpPresupuestoLineasCollection1.AllowNew = true;
        erpPresupuestoLineasCollection1.EnableHierarchicalBinding = true;
        erpPresupuestoLineasCollection1.Filter = "";
        erpPresupuestoLineasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
        erpPresupuestoLineasCollection1.Sort = "";
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(983, 534);
        base.Name = "FrmCertificaciones";
        Text = "Certificaciones";
        Titulo = "Certificaciones";
        base.Load += new System.EventHandler(FrmCertificaciones_Load);
        base.Shown += new System.EventHandler(FrmCertificaciones_Shown);
        KeyUp += new System.Windows.Forms.KeyEventHandler(FrmCertificaciones_KeyUp);
        base.Controls.SetChildIndex(pannel3, 0);
        gradientPanel1.ResumeLayout(false);
        gradientPanel1.PerformLayout();
        pannel3.ResumeLayout(false);
        toolStrip1.ResumeLayout(false);
        toolStrip1.PerformLayout();
        panelcabecera.ResumeLayout(false);
        groupBoxpresupuesto.ResumeLayout(false);
        groupBoxpresupuesto.PerformLayout();
        panel4.ResumeLayout(false);
        treeList1.EndInit();
        repositoryItemMemoEdit2.EndInit();
        repositoryItemTextEdit2.EndInit();
        repositoryItemTextEdit1.EndInit();
        contextMenuStrip1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
        panellabel.ResumeLayout(false);
        ResumeLayout(false);
    }
}

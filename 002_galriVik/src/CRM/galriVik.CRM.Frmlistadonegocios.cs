/*
 * A list screen for CRM negocio records, shown in a DevExpress grid that is bound through
 * bindingSource1 to crmNegociosCollection1. On load, the layout built in the designer is copied
 * into an in-memory stream before any saved view is applied, so that view can be restored later.
 * recarga re-queries the collection and refreshes the binding. The new, edit and double-click
 * paths open frmnegocios as a modal dialog and call recarga afterwards. Delete is refused while
 * presupuestos, CRM actividades or obras still point at the record. Saved grid views are kept as
 * menu items whose Tag holds a configuration id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using C1.Win.C1FlexGrid;
using ControlFormulario;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using EntitySpaces.Interfaces;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using Control = System.Windows.Forms.Control;
using Point = System.Drawing.Point;
using TiendaDatos.UsuarioDSTableAdapters;

namespace galriVik.CRM
{
  /// <summary>
  /// Inherits gradientPanel1, pannel3 and lblTitulo from FormBase; the designer code only places
  /// this form's controls into them.
  /// </summary>
  public class frmlistadonegocios : FormBase
  {
    private BindingNavigator ERP_EXPEDIENTES_BindingNavigator;
    private ToolStripButton bindingNavigatorAddNewItem;
    private ToolStripButton bEditar;
    private ToolStripButton toolStripButton1;
    private ToolStripButton toolStripButton2;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private RepositoryItemMemoEdit repositoryItemMemoEdit1;
    private RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
    private RepositoryItemPictureEdit repositoryItemPictureEdit2;
    private BindingSource bindingSource1;
    /// <summary>
    /// The one bound collection: recarga reloads it in place, and deletion is saved through it.
    /// </summary>
    private BusinessObjects.CrmNegociosCollection crmNegociosCollection1;
    private GridColumn colId;
    private GridColumn colCodigo;
    private GridColumn colTipoCliente;
    private GridColumn colCodCliente;
    private GridColumn colTipoNegocioFk;
    private GridColumn colDescripcion;
    private GridColumn colPeticion;
    private GridColumn colComoConocioFk;
    private GridColumn colEstado;
    private GridColumn colProbabilidadAcepta;
    private GridColumn colImporteAproximado;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripButton btnrefrescar;
    private GridColumn COLnomcliente;
    private GridColumn coltiponegocio;
    private GridColumn colcomo;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripDropDownButton toolStripDropDownButton1;
    private ToolStripMenuItem guardarVistaToolStripMenuItem;
    private ToolStripMenuItem personalizarVistaToolStripMenuItem;
    private ToolStripMenuItem listaConfiguraciones;
    private ToolStripMenuItem desactivarVistaToolStripMenuItem;
    private GridColumn colnombreestado;
    private GridColumn colpresupuestos;
    /// <summary>
    /// Holds the designer layout captured in Load. Each restore reads it from the current position,
    /// so it is rewound after every use so it can be restored again.
    /// </summary>
    private System.IO.Stream str =
          new System.IO.MemoryStream();
    private IContainer components = null;
    private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
    private GridColumn colfecha;
    private GridColumn colfechaganancia;

    public frmlistadonegocios()
    {
      InitializeComponent();
    }

    private void frmlistadonegocios_Load(object sender, EventArgs e)
    {
      // This must run before the saved-view calls below, so that the stream holds the layout as
      // designed. Seek is needed because SaveLayoutToStream leaves the position at the end.
      gridView1.SaveLayoutToStream(str);
      str.Seek(0, System.IO.SeekOrigin.Begin);
      // Passes listaConfiguraciones_Click_1 so that every generated menu item routes its click to
      // the handler that applies a saved layout.
      Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
      Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);
      recarga();
    }

    /// <summary>
    /// Re-runs the custom load on the same collection. If CustomCargarNegocios returns false, the
    /// previous DataSource is kept. ResetBindings(false) refreshes the grid in either case, on the
    /// basis that the schema has not changed.
    /// </summary>
    private void recarga()
    {
      crmNegociosCollection1.QueryReset();

      if (crmNegociosCollection1.CustomCargarNegocios())
      {
        bindingSource1.DataSource = crmNegociosCollection1;
      }

      bindingSource1.ResetBindings(false);
    }

    /// <summary>
    /// The dialog receives a new, unsaved CrmNegocios. The list reloads on OK, and also when the
    /// dialog sets fuerza_refresca even though the result is not OK.
    /// </summary>
    private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
    {
      var c = new CrmNegocios();
      frmnegocios contactos = new frmnegocios(c);
      contactos.ShowDialog();
      contactos.Dispose();

      if (contactos.DialogResult == DialogResult.OK || contactos.fuerza_refresca)
      {
        recarga();
      }
    }

    private void bEditar_Click(object sender, EventArgs e)
    {
      // MultiSelect is enabled, but only the focused row is edited, even when several rows are
      // selected.
      if (gridView1.SelectedRowsCount == 0)
      {
        MessageBox.Show("Debe seleccionar un registro");
        return;
      }
      // The focused row is loaded again by primary key into a separate object. The dialog
      // therefore edits a fresh copy, and the grid reflects the changes only after recarga. A null
      // Id becomes 0 through GetValueOrDefault.
      var crmcontactos = (CrmNegocios)gridView1.GetFocusedRow();
      var crmConRec = new CrmNegocios();
      crmConRec.LoadByPrimaryKey(crmcontactos.Id.GetValueOrDefault());
      frmnegocios contactos = new frmnegocios(crmConRec);
      contactos.ShowDialog();
      contactos.Dispose();
      if (contactos.DialogResult == DialogResult.OK)
      {
        recarga();
      }
    }

    /// <summary>
    /// Checks presupuestos, then actividades, then obras. Each Query.Load returns true when at
    /// least one row matches, and the first match stops the delete with its message.
    /// </summary>
    private void toolStripButton1_Click(object sender, EventArgs e)
    {
      if (gridView1.SelectedRowsCount == 0)
      {
        MessageBox.Show("Debe seleccionar un registro");
        return;
      }
      if (MessageBox.Show("¿Está seguro de eliminar el negocio?", "Eliminar",
          MessageBoxButtons.YesNo) == DialogResult.Yes)
      {
        var crmcontactos = (CrmNegocios)gridView1.GetFocusedRow();

        //-->Buscar presupuestos con este negocio anexado//
        var presupuestoc = new ErpPresupuestoCollection();
        presupuestoc.Query.Where(presupuestoc.Query.PresupuestoIdNegocioFk == crmcontactos.Id.GetValueOrDefault());

        if (presupuestoc.Query.Load())
        {
          MessageBox.Show("No se puede eliminar el negocio porque tiene asignados presupuestos");
          return;
        }

        presupuestoc = null;

        var actividadesc = new CrmActividadesCollection();
        actividadesc.Query.Where(actividadesc.Query.IdNegocio == crmcontactos.Id.GetValueOrDefault());

        if (actividadesc.Query.Load())
        {
          MessageBox.Show("No se puede eliminar el negocio porque tiene asignadas actividades del CRM");
          return;
        }

        var obrasc = new ErpObrasCollection();

        obrasc.Query.Where(obrasc.Query.ObraNegocioFk == crmcontactos.Id.GetValueOrDefault());

        if (obrasc.Query.Load())
        {
          MessageBox.Show("No se puede eliminar el negocio porque tiene asignadas Obra/s");
          return;
        }

        // The object comes from the bound collection, so saving crmNegociosCollection1 writes the
        // deletion. No recarga follows.
        crmcontactos.MarkAsDeleted();
        crmNegociosCollection1.Save();
      }
    }

    private void toolStripButton2_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void btnrefrescar_Click(object sender, EventArgs e)
    {
      recarga();
    }





    /// <summary>
    /// Paints the Estadonom cell using the Color stored on the CrmEstados row whose id is in the
    /// hidden Estado column. This costs one database load per drawn cell. A null Estado makes the
    /// unboxing cast throw, and the catch leaves the default color. A null Color becomes 0, and
    /// FromArgb(0) has alpha 0, so the cell is drawn fully transparent.
    /// </summary>
    void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
    {
      if (e.Column == colnombreestado)//Cambios basados en el color del estado//
      {
        try
        {
          var idEstado = (int)gridView1.GetRowCellValue(e.RowHandle, colEstado);

          var estado = new CrmEstados();

          if (estado.LoadByPrimaryKey(idEstado))
          {
            e.Appearance.BackColor = System.Drawing.Color.FromArgb(estado.Color.GetValueOrDefault());

          }
        }
        catch
        {

        }
      }
    }

    private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Uses the same menu and handler as Load, so saved views and the load list share one
      // mechanism.
      Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
    }


    /// <summary>
    /// Tag carries the configuration id as a string. A null Tag does nothing. An empty Tag clears
    /// every check mark but loads nothing.
    /// </summary>
    void listaConfiguraciones_Click_1(object sender, EventArgs e)
    {
      var item = (ToolStripMenuItem)sender;
      if (item.Tag != null)
      {

        foreach (ToolStripMenuItem opcion in this.listaConfiguraciones.DropDownItems)
        {
          opcion.Checked = false;
        }

        if (item.Tag.ToString() != "")
        {
          ERP_USUARIOTableAdapter usuario = new UsuarioDA();
          var tablaUsu = new UsuarioDS();
          usuario.FillByLogin(tablaUsu.ERP_USUARIO, EmpresaData.Usuario);

          var tSql = new ConfiguracionRejillaDS();



          // ObtenerConfiguracion must fill at least one row; otherwise Rows[0] throws. The stored
          // bytes are the layout that RestoreLayoutFromStream reads.
          ConfiguracionRejillaCN.ObtenerConfiguracion(
            tSql, int.Parse(item.Tag.ToString()));
          var xSerie = new System.IO.MemoryStream(
            (byte[])tSql.ERP_CONFIGURACION_REJILLA.Rows[0][tSql.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
          this.gridView1.RestoreLayoutFromStream(xSerie);

          //cargo altura fila//
          var confRejilla = new ErpConfiguracionRejilla();
          if (confRejilla.LoadByPrimaryKey(int.Parse(item.Tag.ToString())))
          {
            // The same stored value sets both the row height and the footer height. When there is
            // no value, the heights from the restored layout stay.
            if (confRejilla.ConfiguracionRejillaRow.HasValue)
            {
              gridView1.RowHeight = confRejilla.ConfiguracionRejillaRow.GetValueOrDefault();
              gridView1.FooterPanelHeight = confRejilla.ConfiguracionRejillaRow.GetValueOrDefault();
            }
          }
          // The item is checked only after its layout has been restored without an exception.
          item.Checked = true;
        }
      }
    }

    private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
    {
      gridView1.ShowCustomization();
    }

    /// <summary>
    /// Shows a progress form through HiloNuevoCN while the designer layout is restored from str.
    /// FinalizarHilo(5000) is called on both the success path and the failure path, so the progress
    /// form is ended either way.
    /// </summary>
    private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
    {

      HiloNuevoCN hilonuevo = new HiloNuevoCN();
      // INICIA EL HILO
      hilonuevo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
      try
      {
        this.gridView1.RestoreLayoutFromStream(str);
        // The rewind is what allows this menu item to work more than once.
        str.Seek(0, System.IO.SeekOrigin.Begin);

        // TERMINA EL HILO
        hilonuevo.FinalizarHilo(5000);
      }
      catch
      {
        // TERMINA EL HILO
        hilonuevo.FinalizarHilo(5000);
        MessageBox.Show("error inexperado");
      }
    }

    /// <summary>
    /// Follows the same path as bEditar_Click: reload the record by key, edit it in a modal dialog,
    /// and reload the list on OK.
    /// </summary>
    private void gridView1_DoubleClick(object sender, EventArgs e)
    {

      if (gridView1.SelectedRowsCount == 0)
      {
        MessageBox.Show("Debe seleccionar un registro");
        return;
      }
      var crmcontactos = (CrmNegocios)gridView1.GetFocusedRow();
      var crmConRec = new CrmNegocios();
      crmConRec.LoadByPrimaryKey(crmcontactos.Id.GetValueOrDefault());
      frmnegocios contactos = new frmnegocios(crmConRec);
      contactos.ShowDialog();
      contactos.Dispose();
      if (contactos.DialogResult == DialogResult.OK)
      {
        recarga();
      }

    }

    /// <summary>
    /// Acts only on a click that lands in a cell of colpresupuestos. Mouse coordinates are
    /// converted to grid client space before hit testing.
    /// </summary>
    private void gridControl1_Click(object sender, EventArgs e)
    {
      if (gridView1.SelectedRowsCount == 0)
      {
        
        return;
      }

      Point ClickPoint;
      ClickPoint = this.gridControl1.PointToClient(Control.MousePosition);
      GridHitInfo hitInfo = this.gridView1.CalcHitInfo(ClickPoint);



      if (hitInfo.InRowCell)
      {
        int rowIndex = hitInfo.RowHandle;
        GridColumn col = hitInfo.Column;
        if (col.Name == colpresupuestos.Name)
        {

          // The record is taken from bindingSource1.Current, which follows the grid's focused row.
          var f = (BusinessObjects.CrmNegocios) bindingSource1.Current;

          var PresupuestoCollection=new ErpPresupuestoCollection();
          PresupuestoCollection.Query.Where(PresupuestoCollection.Query.PresupuestoIdNegocioFk==f.Id.GetValueOrDefault());

          if (PresupuestoCollection.Query.Load())
          {
            
            // Opens one non-modal frmDatosPresup for each linked presupuesto, each built from row
            // 0 of the dataset that CargarPresupuesto fills for that id.
            foreach (var Presupuesto in PresupuestoCollection)
            {
              var dtPresupuesto = new PresupuestoDS();
              PresupuestoCN.CargarPresupuesto(dtPresupuesto, Presupuesto.PresupuestoId.GetValueOrDefault());

              PresupuestoDS.ERP_PRESUPUESTORow daatPrespedido = dtPresupuesto.ERP_PRESUPUESTO[0];

              var ftest = new galriVik.Presupuestos.frmDatosPresup(daatPrespedido);
              ftest.Show();
            }
          }
        }
      }


    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // components is only non-null when the designer added container-owned components; the base
      // class disposes the rest.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmlistadonegocios));
      this.ERP_EXPEDIENTES_BindingNavigator = new System.Windows.Forms.BindingNavigator();
      this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
      this.bEditar = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
      this.btnrefrescar = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
      this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
      this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.gridControl1 = new DevExpress.XtraGrid.GridControl();
      this.bindingSource1 = new System.Windows.Forms.BindingSource();
      this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTipoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCodCliente = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTipoNegocioFk = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colPeticion = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colComoConocioFk = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colProbabilidadAcepta = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colImporteAproximado = new DevExpress.XtraGrid.Columns.GridColumn();
      this.COLnomcliente = new DevExpress.XtraGrid.Columns.GridColumn();
      this.coltiponegocio = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colcomo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colnombreestado = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuestos = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
      this.colfecha = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colfechaganancia = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
      this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
      this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
      this.crmNegociosCollection1 = new BusinessObjects.CrmNegociosCollection();
      this.gradientPanel1.SuspendLayout();
      this.pannel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ERP_EXPEDIENTES_BindingNavigator)).BeginInit();
      this.ERP_EXPEDIENTES_BindingNavigator.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
      this.SuspendLayout();
      // 
      // gradientPanel1
      // 
      this.gradientPanel1.Controls.Add(this.gridControl1);
      this.gradientPanel1.Controls.Add(this.ERP_EXPEDIENTES_BindingNavigator);
      this.gradientPanel1.Size = new System.Drawing.Size(1136, 581);
      this.gradientPanel1.Controls.SetChildIndex(this.ERP_EXPEDIENTES_BindingNavigator, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
      // 
      // lblTitulo
      // 
      this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
      this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
      this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
      this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
      this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lblTitulo.Size = new System.Drawing.Size(1136, 33);
      this.lblTitulo.Text = "Listado de Negocios";
      // 
      // pannel3
      // 
      this.pannel3.Size = new System.Drawing.Size(1136, 581);
      // 
      // ERP_EXPEDIENTES_BindingNavigator
      // 
      this.ERP_EXPEDIENTES_BindingNavigator.AddNewItem = null;
      this.ERP_EXPEDIENTES_BindingNavigator.CountItem = null;
      this.ERP_EXPEDIENTES_BindingNavigator.DeleteItem = null;
      this.ERP_EXPEDIENTES_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.ERP_EXPEDIENTES_BindingNavigator.ImageScalingSize = new System.Drawing.Size(20, 20);
      this.ERP_EXPEDIENTES_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.bEditar,
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.btnrefrescar,
            this.toolStripSeparator2,
            this.toolStripDropDownButton1});
      this.ERP_EXPEDIENTES_BindingNavigator.Location = new System.Drawing.Point(0, 542);
      this.ERP_EXPEDIENTES_BindingNavigator.MoveFirstItem = null;
      this.ERP_EXPEDIENTES_BindingNavigator.MoveLastItem = null;
      this.ERP_EXPEDIENTES_BindingNavigator.MoveNextItem = null;
      this.ERP_EXPEDIENTES_BindingNavigator.MovePreviousItem = null;
      this.ERP_EXPEDIENTES_BindingNavigator.Name = "ERP_EXPEDIENTES_BindingNavigator";
      this.ERP_EXPEDIENTES_BindingNavigator.PositionItem = null;
      this.ERP_EXPEDIENTES_BindingNavigator.Size = new System.Drawing.Size(1136, 39);
      this.ERP_EXPEDIENTES_BindingNavigator.TabIndex = 95;
      this.ERP_EXPEDIENTES_BindingNavigator.Text = "Eliminar Factura";
      // 
      // bindingNavigatorAddNewItem
      // 
      this.bindingNavigatorAddNewItem.Image = global::galriVik.Resource32.document_new;
      this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
      this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
      this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(81, 36);
      this.bindingNavigatorAddNewItem.Text = "Nuevo ";
      this.bindingNavigatorAddNewItem.ToolTipText = "F10";
      this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
      // 
      // bEditar
      // 
      this.bEditar.Image = global::galriVik.Resource32.edit_find_replace;
      this.bEditar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.bEditar.Name = "bEditar";
      this.bEditar.RightToLeftAutoMirrorImage = true;
      this.bEditar.Size = new System.Drawing.Size(94, 36);
      this.bEditar.Text = "Modificar";
      this.bEditar.Click += new System.EventHandler(this.bEditar_Click);
      // 
      // toolStripButton1
      // 
      this.toolStripButton1.Image = global::galriVik.Resource32.user_trash;
      this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripButton1.Name = "toolStripButton1";
      this.toolStripButton1.Size = new System.Drawing.Size(86, 36);
      this.toolStripButton1.Text = "Eliminar";
      this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
      // 
      // toolStripButton2
      // 
      this.toolStripButton2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.toolStripButton2.Image = global::galriVik.Resource22.system_log_out;
      this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripButton2.Name = "toolStripButton2";
      this.toolStripButton2.Size = new System.Drawing.Size(63, 36);
      this.toolStripButton2.Text = "Cerrar";
      this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
      // 
      // btnrefrescar
      // 
      this.btnrefrescar.Image = global::galriVik.Resource32.view_refresh;
      this.btnrefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.btnrefrescar.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnrefrescar.Name = "btnrefrescar";
      this.btnrefrescar.Size = new System.Drawing.Size(91, 36);
      this.btnrefrescar.Text = "Refrescar";
      this.btnrefrescar.Click += new System.EventHandler(this.btnrefrescar_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
      // 
      // toolStripDropDownButton1
      // 
      this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
      this.toolStripDropDownButton1.Image = global::galriVik.Resource22.doc_flecha;
      this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
      this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 36);
      this.toolStripDropDownButton1.Text = "Opciones vistas";
      // 
      // guardarVistaToolStripMenuItem
      // 
      this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
      this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
      this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
      this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
      this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
      // 
      // personalizarVistaToolStripMenuItem
      // 
      this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
      this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
      this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
      this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
      this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
      // 
      // listaConfiguraciones
      // 
      this.listaConfiguraciones.Name = "listaConfiguraciones";
      this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
      this.listaConfiguraciones.Size = new System.Drawing.Size(232, 22);
      this.listaConfiguraciones.Text = "Cargar vista";
      // 
      // desactivarVistaToolStripMenuItem
      // 
      this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
      this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
      this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
      this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
      // 
      // gridControl1
      // 
      this.gridControl1.DataSource = this.bindingSource1;
      this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridControl1.Location = new System.Drawing.Point(0, 33);
      this.gridControl1.MainView = this.gridView1;
      this.gridControl1.Name = "gridControl1";
      this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemHyperLinkEdit1});
      this.gridControl1.Size = new System.Drawing.Size(1136, 509);
      this.gridControl1.TabIndex = 96;
      this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
      this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
      // 
      // gridView1
      // 
      this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colCodigo,
            this.colTipoCliente,
            this.colCodCliente,
            this.colTipoNegocioFk,
            this.colDescripcion,
            this.colPeticion,
            this.colComoConocioFk,
            this.colEstado,
            this.colProbabilidadAcepta,
            this.colImporteAproximado,
            this.COLnomcliente,
            this.coltiponegocio,
            this.colcomo,
            this.colnombreestado,
            this.colpresupuestos,
            this.colfecha,
            this.colfechaganancia});
      this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(1064, 466, 216, 185);
      this.gridView1.GridControl = this.gridControl1;
      this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
      this.gridView1.Name = "gridView1";
      this.gridView1.OptionsBehavior.Editable = false;
      this.gridView1.OptionsCustomization.AllowRowSizing = true;
      this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
      this.gridView1.OptionsSelection.MultiSelect = true;
      this.gridView1.OptionsView.ColumnAutoWidth = false;
      this.gridView1.OptionsView.RowAutoHeight = true;
      this.gridView1.OptionsView.ShowAutoFilterRow = true;
      this.gridView1.OptionsView.ShowDetailButtons = false;
      this.gridView1.OptionsView.ShowFooter = true;
      this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
      this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
      // 
      // colId
      // 
      this.colId.FieldName = "Id";
      this.colId.Name = "colId";
      // 
      // colCodigo
      // 
      this.colCodigo.FieldName = "Codigo";
      this.colCodigo.Name = "colCodigo";
      this.colCodigo.Visible = true;
      this.colCodigo.VisibleIndex = 1;
      this.colCodigo.Width = 95;
      // 
      // colTipoCliente
      // 
      this.colTipoCliente.FieldName = "TipoCliente";
      this.colTipoCliente.Name = "colTipoCliente";
      this.colTipoCliente.Visible = true;
      this.colTipoCliente.VisibleIndex = 2;
      this.colTipoCliente.Width = 92;
      // 
      // colCodCliente
      // 
      this.colCodCliente.FieldName = "CodCliente";
      this.colCodCliente.Name = "colCodCliente";
      this.colCodCliente.Visible = true;
      this.colCodCliente.VisibleIndex = 3;
      this.colCodCliente.Width = 98;
      // 
      // colTipoNegocioFk
      // 
      this.colTipoNegocioFk.FieldName = "TipoNegocioFk";
      this.colTipoNegocioFk.Name = "colTipoNegocioFk";
      this.colTipoNegocioFk.Width = 119;
      // 
      // colDescripcion
      // 
      this.colDescripcion.FieldName = "Descripcion";
      this.colDescripcion.Name = "colDescripcion";
      this.colDescripcion.Visible = true;
      this.colDescripcion.VisibleIndex = 6;
      this.colDescripcion.Width = 183;
      // 
      // colPeticion
      // 
      this.colPeticion.FieldName = "Peticion";
      this.colPeticion.Name = "colPeticion";
      this.colPeticion.Width = 111;
      // 
      // colComoConocioFk
      // 
      this.colComoConocioFk.FieldName = "ComoConocioFk";
      this.colComoConocioFk.Name = "colComoConocioFk";
      this.colComoConocioFk.Width = 102;
      // 
      // colEstado
      // 
      this.colEstado.Caption = "Estado fk";
      this.colEstado.FieldName = "Estado";
      this.colEstado.Name = "colEstado";
      this.colEstado.Width = 103;
      // 
      // colProbabilidadAcepta
      // 
      this.colProbabilidadAcepta.Caption = "Aceptacion %";
      this.colProbabilidadAcepta.DisplayFormat.FormatString = "n2";
      this.colProbabilidadAcepta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colProbabilidadAcepta.FieldName = "ProbabilidadAcepta";
      this.colProbabilidadAcepta.Name = "colProbabilidadAcepta";
      this.colProbabilidadAcepta.Visible = true;
      this.colProbabilidadAcepta.VisibleIndex = 10;
      this.colProbabilidadAcepta.Width = 144;
      // 
      // colImporteAproximado
      // 
      this.colImporteAproximado.Caption = "Importe";
      this.colImporteAproximado.DisplayFormat.FormatString = "c2";
      this.colImporteAproximado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colImporteAproximado.FieldName = "ImporteAproximado";
      this.colImporteAproximado.Name = "colImporteAproximado";
      this.colImporteAproximado.Visible = true;
      this.colImporteAproximado.VisibleIndex = 9;
      this.colImporteAproximado.Width = 100;
      // 
      // COLnomcliente
      // 
      this.COLnomcliente.Caption = "Nombre";
      this.COLnomcliente.FieldName = "Nombrecliente";
      this.COLnomcliente.Name = "COLnomcliente";
      this.COLnomcliente.Visible = true;
      this.COLnomcliente.VisibleIndex = 4;
      this.COLnomcliente.Width = 184;
      // 
      // coltiponegocio
      // 
      this.coltiponegocio.Caption = "Tipo Negocio";
      this.coltiponegocio.FieldName = "Tiponegocio";
      this.coltiponegocio.Name = "coltiponegocio";
      this.coltiponegocio.Visible = true;
      this.coltiponegocio.VisibleIndex = 5;
      this.coltiponegocio.Width = 123;
      // 
      // colcomo
      // 
      this.colcomo.Caption = "Como nos Conocio";
      this.colcomo.FieldName = "Comonosconocio";
      this.colcomo.Name = "colcomo";
      this.colcomo.Visible = true;
      this.colcomo.VisibleIndex = 7;
      this.colcomo.Width = 127;
      // 
      // colnombreestado
      // 
      this.colnombreestado.Caption = "Estado";
      this.colnombreestado.FieldName = "Estadonom";
      this.colnombreestado.Name = "colnombreestado";
      this.colnombreestado.Visible = true;
      this.colnombreestado.VisibleIndex = 8;
      this.colnombreestado.Width = 108;
      // 
      // colpresupuestos
      // 
      this.colpresupuestos.Caption = "Presupuesto";
      this.colpresupuestos.ColumnEdit = this.repositoryItemHyperLinkEdit1;
      this.colpresupuestos.FieldName = "Presupuestos";
      this.colpresupuestos.Name = "colpresupuestos";
      this.colpresupuestos.Visible = true;
      this.colpresupuestos.VisibleIndex = 11;
      // 
      // repositoryItemHyperLinkEdit1
      // 
      this.repositoryItemHyperLinkEdit1.AutoHeight = false;
      this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
      // 
      // colfecha
      // 
      this.colfecha.Caption = "Fecha";
      this.colfecha.DisplayFormat.FormatString = "d";
      this.colfecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.colfecha.FieldName = "Fecha";
      this.colfecha.Name = "colfecha";
      this.colfecha.Visible = true;
      this.colfecha.VisibleIndex = 0;
      // 
      // colfechaganancia
      // 
      this.colfechaganancia.Caption = "Fecha Ganancia";
      this.colfechaganancia.FieldName = "FechaGanancia";
      this.colfechaganancia.Name = "colfechaganancia";
      // 
      // repositoryItemMemoEdit1
      // 
      this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
      // 
      // repositoryItemRichTextEdit1
      // 
      this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
      this.repositoryItemRichTextEdit1.ReadOnly = true;
      this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
      // 
      // repositoryItemPictureEdit2
      // 
      this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
      // 
      // crmNegociosCollection1
      // 
      this.crmNegociosCollection1.AllowDelete = true;
      this.crmNegociosCollection1.AllowEdit = true;
      this.crmNegociosCollection1.AllowNew = true;
      this.crmNegociosCollection1.EnableHierarchicalBinding = true;
      this.crmNegociosCollection1.Filter = "";
      this.crmNegociosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
      this.crmNegociosCollection1.Sort = "";
      // 
      // frmlistadonegocios
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this._cambiatitulo = false;
      this.ClientSize = new System.Drawing.Size(1136, 581);
      this.Name = "frmlistadonegocios";
      this.Text = "Negocios";
      this.Titulo = "Listado de Negocios";
      this.Load += new System.EventHandler(this.frmlistadonegocios_Load);
      this.gradientPanel1.ResumeLayout(false);
      this.gradientPanel1.PerformLayout();
      this.pannel3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ERP_EXPEDIENTES_BindingNavigator)).EndInit();
      this.ERP_EXPEDIENTES_BindingNavigator.ResumeLayout(false);
      this.ERP_EXPEDIENTES_BindingNavigator.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion //Windows Form Designer generated code
  }
}

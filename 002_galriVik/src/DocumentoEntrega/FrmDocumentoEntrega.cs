/*
 * Shows one delivery document, picked by the id given to the constructor, as a header of fields
 * and a read-only grid of its delivery lines, and lets the user renumber, redate, annotate, print
 * or export it. Load first saves the grid's designer layout into a memory stream and applies the
 * stored grid views. It then fills the header from the document view and calls recarga, which
 * reloads the lines bound through bindingSource1. Saving and printing both pass through
 * guardar_todo, which checks that the number is positive and not used by another document, and,
 * when the number or date changed, undoes and recreates the stock movement tied to each line.
 * Moving between rows fires bindingSource1_CurrentChanged, which shows the work order or
 * registered pieces button only when a matching record exists for that line.
 */
using System;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Xml.Xsl;
using galriVik.Genericas;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraGrid.Columns;

namespace galriVik.DocumentoEntrega
{
    /// <summary>
    /// Form for one delivery document; id_doc, stored by the constructor before Load runs, is the
    /// key every query here filters on.
    /// </summary>
    public class FrmDocumentoEntrega : ControlFormulario.FormBase
    {
        private System.Windows.Forms.Panel panelcabecera;
        private System.Windows.Forms.BindingNavigator ERP_MODULOS_NAV;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton btnventana;
        private System.Windows.Forms.ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Current of this source is the focused grid row, read by the delete, registered pieces
        /// and work order handlers.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.ToolStripButton bExcel;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton bEliminarDetalle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        /// <summary>
        /// Holds the grid layout as the designer built it, saved in Load before any stored view is
        /// applied; desactivarVistaToolStripMenuItem_Click restores from it and rewinds it so it
        /// can be read again.
        /// </summary>
        private System.IO.Stream str = new System.IO.MemoryStream();
        private System.Windows.Forms.TextBox editobservacion;
        private System.Windows.Forms.ToolStripButton btnimp;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private System.Windows.Forms.TextBox editnomalm;
        private DevExpress.XtraEditors.DateEdit dateEditfecha;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.TextBox edtdepalm;
        private System.Windows.Forms.ToolStripButton btnpiezasregistradas;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.TextBox edtclt;
        /// <summary>
        /// Lines of the current document, bound to the grid through bindingSource1 and refilled by
        /// recarga.
        /// </summary>
        private BusinessObjects.ErpVistaDocumentoEntregaLineasCollection erpVistaDocumentoEntregaLineasCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colLineaSalidaId;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colAlm;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraEditors.TextEdit edtinum;
        /// <summary>
        /// Key of the delivery document; -1 until the constructor stores the caller's id.
        /// </summary>
        private int id_doc = -1;
        private System.Windows.Forms.ToolStripButton btnordentrabajo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.TextBox edtpedido;
        private System.Windows.Forms.TextBox edtnomclt;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent runs before id_doc is stored; it does not read id_doc, and Load,
        /// which does, fires later.
        /// </summary>
        public FrmDocumentoEntrega(int id_)
        {
            InitializeComponent();
            this.id_doc = id_;
        }


        /// <summary>
        /// Runs control validation and then guardar_todo; only when both succeed is DialogResult
        /// set to OK, which closes the form when it was shown as a dialog.
        /// </summary>
        private void bGuardar_Click(object sender, System.EventArgs e)
        {
            if (!this.Validate())
                return;

            if (!guardar_todo())
                return;

            this.DialogResult = DialogResult.OK;


        }

        private void Inicializar_Combo_Tipos(bool primero = false)
        {

        }
        private void FrmDocumentoEntrega_Load(object sender, System.EventArgs e)
        {
            // Must run before rellenaListaConfiguraciones and cargarCondefecto can replace the
            // layout, so str keeps the designer default; the Seek puts the stream back at its
            // start for a later RestoreLayoutFromStream.
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);

            #region "Rejilla"
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);
            #endregion

            #region "cabcera documento de entrega"
            // Loads the header row from the document view by id_doc; the result of Load is not
            // checked, so the fields below are filled either way.
            BusinessObjects.ErpVistaDocumentoEntrega ped = new BusinessObjects.ErpVistaDocumentoEntrega();
            ped.Query.Where(ped.Query.Id == id_doc);
            ped.Query.Load();

            // A null date shows as the date of the minimum DateTime, and a null number shows as 0,
            // which guardar_todo later rejects.
            dateEditfecha.EditValue = ped.Fecha.GetValueOrDefault().Date;
            edtinum.Text = ped.Numero.GetValueOrDefault().ToString();

            edtclt.Text = ped.PedidoClienteCodCliente.ToString();
            edtnomclt.Text = ped.Razon;
            edtdepalm.Text= ped.Coddep.ToString();
            editnomalm.Text= ped.Nomdep;
            editobservacion.Text = ped.Observacion;
            // Joins series, number and PedidoClienteEjercicio, so series "A", number 12 and
            // PedidoClienteEjercicio 7 show as "A - 12 / 7"; a null number shows as 0.
            edtpedido.Text = ped.PedidoClienteSerie + " - " + ped.PedidoClienteNum.GetValueOrDefault().ToString() + " / " + ped.PedidoClienteEjercicio.ToString();
            #endregion

            // Lines are loaded only after the header fields are filled.
            recarga();


        }

        /// <summary>
        /// QueryReset clears any earlier query before the new filter. The filter keeps the lines
        /// whose LineaSalidaDocFk equals id_doc, and ResetBindings(false) makes the grid re-read
        /// the collection without reloading its schema. Load and the delete handler both call this.
        /// </summary>
        private void recarga()
        {
            erpVistaDocumentoEntregaLineasCollection1.QueryReset();
            erpVistaDocumentoEntregaLineasCollection1.Query.Where(erpVistaDocumentoEntregaLineasCollection1.Query.LineaSalidaDocFk == id_doc);
            erpVistaDocumentoEntregaLineasCollection1.Query.Load();
            bindingSource1.ResetBindings(false);
        }

        private void bloquea_todo()
        {

        }


        private void btncancela_Click(object sender, System.EventArgs e)
        {

        }

        private void btnglobales_Click(object sender, System.EventArgs e)
        {

        }

        private void BtnGeneraObra_Click(object sender, System.EventArgs e)
        {
            if (!this.Validate())
            { }
        }

        private void tCodAlmacen_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {


        }

        private void tCodAlmacen_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        private void FrmDocumentoEntrega_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Each check is a separate if, so a key is tested against all of them. Down and Enter
            // pass 1 to mcontrol, Up passes -1, and each marks the key as handled.
            if (e.KeyCode == Keys.Down) { e.Handled = true; mcontrol(1); }
            if (e.KeyCode == Keys.Up) { e.Handled = true; mcontrol(-1); }
            if (e.KeyCode == Keys.Enter) { e.Handled = true; mcontrol(1); }
            if (e.KeyCode == Keys.Escape) this.Close();
            // The save key is ignored while Ctrl is held or bGuardar is disabled; it calls the
            // button's handler, so validation and guardar_todo run exactly as they do for a click.
            if (e.KeyCode == TiendaComun.KeyData.tguarda && bGuardar.Enabled && !e.Control) { e.Handled = true; bGuardar_Click(sender, new EventArgs()); }
            // The delete key goes through bEliminarDetalle_Click, which still asks for
            // confirmation.
            if (e.KeyCode == TiendaComun.KeyData.telimina && bEliminarDetalle.Enabled) { e.Handled = true; bEliminarDetalle_Click(sender, new EventArgs()); }
        }

        private void seleccionarTodoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

        }
        private void bExcel_Click(object sender, System.EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(this.gridControl, false, "", true);
        }

        private void tCodAlmacen_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
        {

        }

        private void bSalir_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void maximizarVentanaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            // Records this form's Name with the current user id; the restore item removes the same
            // pair, and Shown passes the same user id to maximiza_ventana.
            BusinessObjects.DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            BusinessObjects.DBHelperBusiness.elimina_usuario_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void FrmDocumentoEntrega_Shown(object sender, System.EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);
            bindingSource2_CurrentChanged(sender, new EventArgs());

        }


        private void guardarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Saves the current layout, passing the same menu and click handler that Load gave to
            // rellenaListaConfiguraciones.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            TiendaNegocio.HiloNuevoCN H = new HiloNuevoCN();
            // Opens a progress window through a factory delegate; FinalizarHilo(5000) is called on
            // the success path and in the catch, so the window is closed either way.
            H.HiloDeCarga(delegate() { return new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."); });

            try
            {
                this.gridView1.RestoreLayoutFromStream(str);
                // Rewinds the stream so the next restore reads the layout from its start again.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                H.FinalizarHilo(5000);
            }
            catch
            {
                H.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }
        //Eventos "Click" para el ToolStripMenuItem de configuraciones que se carga en el procedimiento Configuraciones_Click.
        private void listaConfiguraciones_Click_1(object sender, System.EventArgs e)
        {
            // The clicked entry carries the configuration id in Tag. A null Tag does nothing at
            // all, and an empty Tag only clears every check mark without loading a layout.
            ToolStripMenuItem ToolStrip = (ToolStripMenuItem)sender;
            if (ToolStrip.Tag != null)
            {
                //Desactivo las configuraciones que estaban antes activas.
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }
                if (ToolStrip.Tag.ToString() != "")
                {
                    //Cargo la configuración selccionada.
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA ConsultaUsu = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS TablaUsu = new TiendaDatos.UsuarioDS();
                    ConsultaUsu.FillByLogin(TablaUsu.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                    TiendaDatos.ConfiguracionRejillaDS Configuracion = new TiendaDatos.ConfiguracionRejillaDS();
                    // Int32.Parse of the Tag gives the configuration id, used both for the layout
                    // bytes here and for LoadByPrimaryKey below.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(Configuracion, Int32.Parse(ToolStrip.Tag.ToString()));

                    // The stored layout is a byte array in the first row. This local str hides the
                    // field, so the designer default kept in the field is not overwritten.
                    System.IO.Stream str = new System.IO.MemoryStream((byte[])Configuracion.ERP_CONFIGURACION_REJILLA.Rows[0][Configuracion.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(str);
                    BusinessObjects.ErpConfiguracionRejilla Configuraciones = new BusinessObjects.ErpConfiguracionRejilla();
                    if (Configuraciones.LoadByPrimaryKey(Int32.Parse(ToolStrip.Tag.ToString())))
                    {
                        if (Configuraciones.ConfiguracionRejillaRow != null)
                        {
                            // The stored value, or 0 when null, is applied to both the row height
                            // and the footer panel height.
                            this.gridView1.RowHeight = Configuraciones.ConfiguracionRejillaRow.GetValueOrDefault();
                            this.gridView1.FooterPanelHeight = Configuraciones.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }
                    // Only the clicked entry ends up checked, since every entry was unchecked
                    // above.
                    ToolStrip.Checked = true;
                }
            }
        }//fin configuraciones_Click

        private void comboBoxTipo_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void edtalmorigen_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void editalmdestino_Validated(object sender, System.EventArgs e)
        {

        }

        private void editalmdestino_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        #region "Botón Sub comandos"
        private void btnvalida_Click(object sender, System.EventArgs e)
        {
        }

        private void btncancela_Click_1(object sender, System.EventArgs e)
        {
        }

        private void bPlantilla_Click(object sender, System.EventArgs e)
        {
        }


        private void btngeneratodo_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Deletes the line at bindingSource1.Current after a Yes in the confirmation box. With
        /// MultiSelect on, any other selected rows are left alone. After the delete, recarga
        /// refreshes the grid. Any exception in the block is caught and shows no message.
        /// </summary>
        private void bEliminarDetalle_Click(object sender, System.EventArgs e)
        {

            try
            {
                if (gridView1.SelectedRowsCount > 0)
                {
                    if (mbox.msgbox("¿Desea Eliminar la línea de Entrega seleccionada?", "Documento de Entrega", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                    {
                        BusinessObjects.ErpVistaDocumentoEntregaLineas im = (BusinessObjects.ErpVistaDocumentoEntregaLineas)bindingSource1.Current;
                        // Uses LineaSalidaId of the focused row; a null id becomes 0.
                        TiendaNegocio.OrdenCN.Elimina_Linea_Documento_Entrega(im.LineaSalidaId.GetValueOrDefault());
                        recarga();
                    }

                }
            }
            catch
            { }
                
            
        }

        private void edtdepar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void edtdepar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void bNuevoDetalle_Click(object sender, System.EventArgs e)
        {

        }

        private void sinSelecciónToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            gridView1.ClearSelection();
        }

        private void edtalmorigen_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        private void editalmdestino_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        private void btnGestDoc_Click(object sender, System.EventArgs e)
        {
        }

        #endregion
        #region "Generar Documento Final"
        /// <summary>
        /// Returns false after a message when the number is 0 or negative, or when another document
        /// already uses it; otherwise it saves and returns true. For example, editing document 9
        /// with number 15 while document 7 holds 15 finds document 7 and stops with "Número
        /// Existente". Keeping 15 on document 9 itself passes, because SalidaDocId != id_doc leaves
        /// it out.
        /// </summary>
        private bool guardar_todo()
        {
            if(int.Parse(edtinum.Text.Trim())<=0)
            {
                mbox.msgbox("Número No Correcto ", false);
                return false;
            }

            BusinessObjects.ErpDocumentoEntrega ge = new BusinessObjects.ErpDocumentoEntrega();
            // One row is enough, since only whether any other document has the number matters.
            ge.Query.es.Top = 1;
            ge.Query.Where(ge.Query.SalidaDocNumero == int.Parse(edtinum.Text.Trim()) & ge.Query.SalidaDocId != id_doc);
            if(ge.Query.Load())
            {
                mbox.msgbox("Número Existente", false);
                return false;
            }

            BusinessObjects.ErpDocumentoEntrega gh = new BusinessObjects.ErpDocumentoEntrega();
            gh.LoadByPrimaryKey(id_doc);

            // Dates are compared by day only, so a change in the time part alone does not count. A
            // change to the observation alone takes the else branch.
            if(gh.SalidaDocNumero.GetValueOrDefault() != int.Parse(edtinum.Text.Trim())
                || Convert.ToDateTime(dateEditfecha.EditValue).Date != gh.SalidaDocFecha.GetValueOrDefault().Date)
            {
                gh.SalidaDocNumero = int.Parse(edtinum.Text.Trim());
                gh.SalidaDocFecha = Convert.ToDateTime(dateEditfecha.EditValue).Date;
                gh.SalidaDocObservacion = editobservacion.Text.Trim();
                gh.Save();

                // The header is saved first; then every line of this document is loaded so its
                // movement can be undone and created again.
                BusinessObjects.ErpDocumentoEntregaLineasCollection gs = new BusinessObjects.ErpDocumentoEntregaLineasCollection();
                gs.Query.Where(gs.Query.LineaSalidaDocFk == id_doc);
                
                if (gs.Query.Load())
                { // existen lineas de entrega
                    foreach (var hs in gs)
                    { // borra movimientos anteriores
                        // A line with its own movement key has that movement undone, and the key
                        // of the new exit, built from the line id and quantity, is stored. A null
                        // key reads as 0, which is not -1, so it also takes this branch.
                        if (hs.LineaSalidaMovFk.GetValueOrDefault() != -1)
                        {
                            TiendaNegocio.AlmacenCN.deshacermovimiento(hs.LineaSalidaMovFk.GetValueOrDefault());
                            hs.LineaSalidaMovFk = TiendaNegocio.AlmacenCN.CreaSalidaRealDocumentoEntrega((int)hs.LineaSalidaId.GetValueOrDefault(), (decimal)hs.LineaSalidaCantidad.GetValueOrDefault());
                        }
                        else
                        {
                            // A line whose key is -1 is looked up as a sub-order of type Paquetes
                            // whose LineaDocFk is this line's id.
                            BusinessObjects.ErpSubOrdenTrabajo soT = new BusinessObjects.ErpSubOrdenTrabajo();
                            soT.Query.Where(soT.Query.LineaDocFk == hs.LineaSalidaId.GetValueOrDefault() & soT.Query.TipoDoc == (int)BusinessObjects.Enumerados.TipoDocuSubOrden.Paquetes);
                            if (soT.Query.Load())
                            {
                                if (soT.MovFk != null)
                                {
                                    BusinessObjects.ErpMovimiento mo = new BusinessObjects.ErpMovimiento();
                                    mo.LoadByPrimaryKey(soT.MovFk.GetValueOrDefault());
                                    // The quantity is read from the old movement before it is
                                    // undone, and the new exit is created with that quantity; the
                                    // sub-order is then saved with the new movement key.
                                    decimal value = mo.MovimientoUnidadSalida.GetValueOrDefault();

                                    TiendaNegocio.AlmacenCN.deshacermovimiento(soT.MovFk.GetValueOrDefault());
                                    soT.MovFk = TiendaNegocio.AlmacenCN.CreaSalidaRealDocumentoEntrega(soT.LineaDocFk.GetValueOrDefault(), value);
                                    soT.Save();
                                }
                            }
                            else // es un pedido de cliente con mercancia directa, si existe sub orden la cojo si no dejo asi
                            {
                                // When there is no Paquetes sub-order, this loads the order line
                                // the delivery line points to. If that line has a PedidoCliente
                                // sub-order, the real movement is created for that sub-order and
                                // this delivery line. When either lookup finds nothing, the line
                                // is left unchanged.
                                BusinessObjects.ErpPedidoClienteLineas pedL = new BusinessObjects.ErpPedidoClienteLineas();
                                if(pedL.LoadByPrimaryKey(hs.LineaSalidaPedlineaFk.GetValueOrDefault()))
                                {
                                    BusinessObjects.ErpSubOrdenTrabajo soT2 = new BusinessObjects.ErpSubOrdenTrabajo();
                                    soT2.Query.Where(soT2.Query.LineaDocFk == pedL.PedCliLineaId.GetValueOrDefault() & soT2.Query.TipoDoc == (int)BusinessObjects.Enumerados.TipoDocuSubOrden.PedidoCliente);
                                    if (soT2.Query.Load())
                                        TiendaNegocio.OrdenCN.Crea_movimiento_real_madera_Documento_Salida(soT2.IdSuborden.GetValueOrDefault(), hs.LineaSalidaId.GetValueOrDefault());
                                }
                            }

                          
                        }
                    }

                    // Stores the LineaSalidaMovFk values changed in the loop.
                    gs.Save();
                }
            }
            else
            {
                // Neither number nor date changed, so only the header is saved; this branch still
                // stores the trimmed observation.
                gh.SalidaDocNumero = int.Parse(edtinum.Text.Trim());
                gh.SalidaDocFecha = Convert.ToDateTime(dateEditfecha.EditValue).Date;
                gh.SalidaDocObservacion = editobservacion.Text.Trim();
                gh.Save();
            }


            return true;
        }
        #endregion
        /// <summary>
        /// Prints only after the same validation and guardar_todo as the Save button, and stops if
        /// either fails. The report is fed a print view loaded for a one-element list holding
        /// id_doc, and the preview dialog is disposed after it closes.
        /// </summary>
        private void btnimp_Click(object sender, System.EventArgs e)
        {
            if (!this.Validate())
                return;

            if (!guardar_todo())
                return;

            BusinessObjects.ErpVistaDocumentoEntregaImpresionCollection result = new BusinessObjects.ErpVistaDocumentoEntregaImpresionCollection();
            List<int> ids = new List<int>();
            ids.Add(id_doc);
            result.CustomCargarDocumentoEntrega(ids);

            DevExpress.XtraReports.UI.XtraReport re = new galriVik.Informes2.DocumentoEntrega.InformeDocumentoEntrega();
            re.DataSource = result;
            galriVik.Informes2.ImprimirInforme im = new galriVik.Informes2.ImprimirInforme(re, "DocumentoEntrega");
            im.ShowDialog();
            im.Dispose();
        }

        private void edtalmtransitorio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        #region "Entregas Documento"
        private void btnentregado_Click(object sender, System.EventArgs e)
        {
        }
        #endregion

        private void edtalmtransitorio_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        private void btnmovtrasito_Click(object sender, System.EventArgs e)
        {

        }

        private void btnresolver_Click(object sender, System.EventArgs e)
        {

        }

        private void gridControl_Click(object sender, System.EventArgs e)
        {

        }

        private void añadirAComparaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

        }

        private void btnpeticionesnoresueltas_Click(object sender, System.EventArgs e)
        {

        }

        private void quitarDeCestaDeCompraToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

        }

       

        private void btnimpexcell_Click(object sender, System.EventArgs e)
        {
        }



        private void inserta_linea(int id_articulo, decimal cant_solicita, decimal cant_sirve)
        {

        }

        private void labelControl3_Click(object sender, System.EventArgs e)
        {

        }

        private void groupBoxalmacen_Enter(object sender, System.EventArgs e)
        {

        }

        private void groupBoxSolicitante_Enter(object sender, System.EventArgs e)
        {

        }

        private void editobservacion_TextChanged(object sender, EventArgs e)
        {

        }

        private void bindingSource2_CurrentChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the registered pieces of the focused line read-only. It finds the Paquetes
        /// sub-order whose LineaDocFk is the line id and loads that sub-order's consumptions by
        /// IdSuborden. It passes line, sub-order and consumptions to FrmRegistraPiezas with
        /// no_edicion set. Nothing opens when no such sub-order exists, and exceptions are caught
        /// without a message.
        /// </summary>
        private void btnpiezasregistradas_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridView1.SelectedRowsCount > 0)
                {
                    BusinessObjects.ErpVistaDocumentoEntregaLineas linea = (BusinessObjects.ErpVistaDocumentoEntregaLineas)bindingSource1.Current;

                    BusinessObjects.ErpSubOrdenTrabajo so = new BusinessObjects.ErpSubOrdenTrabajo();
                    so.Query.Where(so.Query.LineaDocFk == linea.LineaSalidaId.GetValueOrDefault() & so.Query.TipoDoc == (int)BusinessObjects.Enumerados.TipoDocuSubOrden.Paquetes);
                    if (so.Query.Load())
                    {
                        BusinessObjects.ErpConsumoSubOrdenCollection consumos = new BusinessObjects.ErpConsumoSubOrdenCollection();
                        consumos.Query.Where(consumos.Query.SubOrdenFk == so.IdSuborden.GetValueOrDefault());
                        consumos.Query.Load();
                        galriVik.Orden.FrmRegistraPiezas fr = new galriVik.Orden.FrmRegistraPiezas(linea, so, consumos);
                        fr.no_edicion = true;
                        fr.ShowDialog();
                        fr.Dispose();
                    }

                }

            }
            catch
            {

            }
        }

        #region "Registro Piezas"

        private void Btnsalidapaquete_Click(object sender, EventArgs e)
        { }

        private void btntraspasapaquete_Click(object sender, EventArgs e)
        { }
        #endregion

        private void FrmDocumentoEntrega_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void btnasignarobra_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The path depends on whether articulo_tablero accepts the line's Codigo. Such lines find
        /// the work order whose PedLineaTableroFk is the order line key. Other lines go from the
        /// order line to its PedidoCliente sub-order and then to the work order by SubOrdenFk.
        /// Exceptions are caught without a message.
        /// </summary>
        private void btnordentrabajo_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridView1.SelectedRowsCount > 0)
                {
                    BusinessObjects.ErpVistaDocumentoEntregaLineas linea = (BusinessObjects.ErpVistaDocumentoEntregaLineas)bindingSource1.Current;
                    if(TiendaNegocio.OrdenCN.articulo_tablero(linea.Codigo))
                    {
                        int pedlin = linea.LineaSalidaPedlineaFk.GetValueOrDefault();

                        BusinessObjects.ErpOrdenTrabajo orT = new BusinessObjects.ErpOrdenTrabajo();
                        orT.Query.Where(orT.Query.PedLineaTableroFk == pedlin);
                        
                        if (orT.Query.Load())
                        {
                            btnordentrabajo.Visible = true;
                            galriVik.Orden.FrmNuevaOrdenTablero frm = new galriVik.Orden.FrmNuevaOrdenTablero(orT.IdOrden.GetValueOrDefault());
                            DialogResult re = frm.ShowDialog();
                            frm.Dispose();
                            // A dialog result of Abort hides the button for this row.
                            if (re == System.Windows.Forms.DialogResult.Abort)
                            {
                                btnordentrabajo.Visible = false;
                            }
                        }
                    }
                    else
                    {
                        int pedlin = linea.LineaSalidaPedlineaFk.GetValueOrDefault();
                        BusinessObjects.ErpSubOrdenTrabajo so = new BusinessObjects.ErpSubOrdenTrabajo();
                        so.Query.Where(so.Query.LineaDocFk == pedlin & so.Query.TipoDoc == (int)BusinessObjects.Enumerados.TipoDocuSubOrden.PedidoCliente);
                        if(so.Query.Load())
                        {
                            BusinessObjects.ErpOrdenTrabajo orT = new BusinessObjects.ErpOrdenTrabajo();
                            orT.Query.Where(orT.Query.SubOrdenFk == so.IdSuborden.GetValueOrDefault());
                            if(orT.Query.Load())
                            {
                                galriVik.Orden.FrmNuevaOrden fr = new galriVik.Orden.FrmNuevaOrden(orT.IdOrden.GetValueOrDefault());
                                fr.ShowDialog();
                                fr.Dispose();
                            }
                        }
                    }
                    
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Runs each time the current line changes. Both buttons are hidden first, then at most one
        /// is shown. The work order button appears when the tablero lookup or the PedidoCliente
        /// sub-order lookup finds a record. Otherwise the registered pieces button appears when a
        /// Paquetes sub-order is found. With an empty grid, Current is null, reading its property
        /// throws, and the catch leaves both buttons hidden.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            #region "Lineas De Salida Salida Productos De Piezas Cortadas"
            try
            {
                btnordentrabajo.Visible = false;
                btnpiezasregistradas.Visible = false;
                
                BusinessObjects.ErpVistaDocumentoEntregaLineas linea = (BusinessObjects.ErpVistaDocumentoEntregaLineas)bindingSource1.Current;
                int pedlin = linea.LineaSalidaPedlineaFk.GetValueOrDefault();

                if (TiendaNegocio.OrdenCN.articulo_tablero(linea.Codigo))
                {
                    BusinessObjects.ErpOrdenTrabajo orT = new BusinessObjects.ErpOrdenTrabajo();
                    orT.Query.Where(orT.Query.PedLineaTableroFk == pedlin);
                    if (orT.Query.Load())
                    {
                        btnordentrabajo.Visible = true;
                    }
                }
                else
                {

                    BusinessObjects.ErpSubOrdenTrabajo so2 = new BusinessObjects.ErpSubOrdenTrabajo();
                    so2.Query.Where(so2.Query.LineaDocFk == pedlin & so2.Query.TipoDoc == (int)BusinessObjects.Enumerados.TipoDocuSubOrden.PedidoCliente);
                    if(so2.Query.Load())
                    {
                        btnordentrabajo.Visible = true;
                    }
                    else
                    {
                        BusinessObjects.ErpSubOrdenTrabajo so = new BusinessObjects.ErpSubOrdenTrabajo();
                        so.Query.Where(so2.Query.LineaDocFk == linea.LineaSalidaId.GetValueOrDefault() & so.Query.TipoDoc == (int)BusinessObjects.Enumerados.TipoDocuSubOrden.Paquetes);
                        if(so.Query.Load())
                        {
                            btnpiezasregistradas.Visible = true;
                        }
                    }
                  
                    
                }
            }
            catch
            {
            }
            #endregion
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components created by the designer before the base form releases its
            // own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the controls and binds bindingSource1 to the lines collection, wiring its
        /// CurrentChanged. The grid view is read-only but allows multi-select and an auto-filter
        /// row. The work order and registered pieces buttons start hidden until a row's lookup
        /// shows them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label2;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDocumentoEntrega));
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.panelcabecera = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.edtinum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtclt = new System.Windows.Forms.TextBox();
            this.editobservacion = new System.Windows.Forms.TextBox();
            this.editnomalm = new System.Windows.Forms.TextBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditfecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.edtdepalm = new System.Windows.Forms.TextBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistaDocumentoEntregaLineasCollection1 = new BusinessObjects.ErpVistaDocumentoEntregaLineasCollection();
            this.ERP_MODULOS_NAV = new System.Windows.Forms.BindingNavigator(this.components);
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.btnimp = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnventana = new System.Windows.Forms.ToolStripDropDownButton();
            this.maximizarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restauratarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLineaSalidaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.bEliminarDetalle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnordentrabajo = new System.Windows.Forms.ToolStripButton();
            this.btnpiezasregistradas = new System.Windows.Forms.ToolStripButton();
            this.edtnomclt = new System.Windows.Forms.TextBox();
            this.edtpedido = new System.Windows.Forms.TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            label2 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            this.panelcabecera.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtinum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditfecha.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditfecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).BeginInit();
            this.ERP_MODULOS_NAV.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.ERP_MODULOS_NAV);
            this.gradientPanel1.Controls.Add(this.panelcabecera);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 598);
            this.gradientPanel1.Controls.SetChildIndex(this.panelcabecera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_MODULOS_NAV, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Documento de Entrega";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 598);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(463, 63);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(68, 13);
            label2.TabIndex = 53;
            label2.Text = "Comentarios:";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.DisplayFormat.FormatString = "n4";
            this.repositoryItemTextEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.EditFormat.FormatString = "n4";
            this.repositoryItemTextEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.Mask.EditMask = "n4";
            this.repositoryItemTextEdit2.Mask.IgnoreMaskBlank = false;
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit2.Mask.PlaceHolder = '0';
            this.repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.DisplayFormat.FormatString = "n4";
            this.repositoryItemTextEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit3.EditFormat.FormatString = "n4";
            this.repositoryItemTextEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit3.Mask.EditMask = "n4";
            this.repositoryItemTextEdit3.Mask.IgnoreMaskBlank = false;
            this.repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit3.Mask.PlaceHolder = '0';
            this.repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.DisplayFormat.FormatString = "n4";
            this.repositoryItemTextEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit4.EditFormat.FormatString = "n4";
            this.repositoryItemTextEdit4.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit4.Mask.EditMask = "n4";
            this.repositoryItemTextEdit4.Mask.IgnoreMaskBlank = false;
            this.repositoryItemTextEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit4.Mask.PlaceHolder = '0';
            this.repositoryItemTextEdit4.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // panelcabecera
            // 
            this.panelcabecera.Controls.Add(this.groupBox5);
            this.panelcabecera.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelcabecera.Location = new System.Drawing.Point(0, 33);
            this.panelcabecera.Name = "panelcabecera";
            this.panelcabecera.Size = new System.Drawing.Size(1008, 148);
            this.panelcabecera.TabIndex = 28;
            this.panelcabecera.TabStop = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.labelControl3);
            this.groupBox5.Controls.Add(this.edtpedido);
            this.groupBox5.Controls.Add(this.edtinum);
            this.groupBox5.Controls.Add(this.labelControl2);
            this.groupBox5.Controls.Add(this.edtnomclt);
            this.groupBox5.Controls.Add(this.edtclt);
            this.groupBox5.Controls.Add(this.editobservacion);
            this.groupBox5.Controls.Add(this.editnomalm);
            this.groupBox5.Controls.Add(this.labelControl6);
            this.groupBox5.Controls.Add(this.dateEditfecha);
            this.groupBox5.Controls.Add(this.labelControl1);
            this.groupBox5.Controls.Add(label2);
            this.groupBox5.Controls.Add(this.labelControl9);
            this.groupBox5.Controls.Add(this.edtdepalm);
            this.groupBox5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.Location = new System.Drawing.Point(15, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(981, 125);
            this.groupBox5.TabIndex = 33;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Datos Documento";
            // 
            // edtinum
            // 
            this.edtinum.EditValue = 0;
            this.edtinum.Location = new System.Drawing.Point(266, 29);
            this.edtinum.Name = "edtinum";
            this.edtinum.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtinum.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.edtinum.Properties.Appearance.Options.UseBackColor = true;
            this.edtinum.Properties.Appearance.Options.UseForeColor = true;
            this.edtinum.Properties.Appearance.Options.UseTextOptions = true;
            this.edtinum.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtinum.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtinum.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edtinum.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.edtinum.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtinum.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.edtinum.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.edtinum.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtinum.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtinum.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.edtinum.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtinum.Properties.DisplayFormat.FormatString = "n0";
            this.edtinum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtinum.Properties.EditFormat.FormatString = "n0";
            this.edtinum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtinum.Properties.Mask.EditMask = "n0";
            this.edtinum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtinum.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtinum.Size = new System.Drawing.Size(107, 20);
            this.edtinum.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(379, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(76, 13);
            this.labelControl2.TabIndex = 232;
            this.labelControl2.Text = "Cód. Cliente : ";
            // 
            // edtclt
            // 
            this.edtclt.Location = new System.Drawing.Point(461, 28);
            this.edtclt.Name = "edtclt";
            this.edtclt.Size = new System.Drawing.Size(87, 21);
            this.edtclt.TabIndex = 229;
            this.edtclt.Tag = "I";
            // 
            // editobservacion
            // 
            this.editobservacion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editobservacion.Location = new System.Drawing.Point(537, 60);
            this.editobservacion.MaxLength = 50;
            this.editobservacion.Name = "editobservacion";
            this.editobservacion.Size = new System.Drawing.Size(404, 21);
            this.editobservacion.TabIndex = 3;
            this.editobservacion.Tag = "";
            this.editobservacion.TextChanged += new System.EventHandler(this.editobservacion_TextChanged);
            // 
            // editnomalm
            // 
            this.editnomalm.Location = new System.Drawing.Point(207, 60);
            this.editnomalm.Name = "editnomalm";
            this.editnomalm.Size = new System.Drawing.Size(248, 21);
            this.editnomalm.TabIndex = 226;
            this.editnomalm.TabStop = false;
            this.editnomalm.Tag = "I";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(207, 32);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(53, 13);
            this.labelControl6.TabIndex = 228;
            this.labelControl6.Text = "Número : ";
            // 
            // dateEditfecha
            // 
            this.dateEditfecha.EditValue = null;
            this.dateEditfecha.Location = new System.Drawing.Point(107, 29);
            this.dateEditfecha.Name = "dateEditfecha";
            this.dateEditfecha.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.dateEditfecha.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dateEditfecha.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.dateEditfecha.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dateEditfecha.Properties.AppearanceDisabled.Options.UseFont = true;
            this.dateEditfecha.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dateEditfecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditfecha.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditfecha.Size = new System.Drawing.Size(91, 20);
            this.dateEditfecha.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(20, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(81, 13);
            this.labelControl1.TabIndex = 172;
            this.labelControl1.Text = "F. Generación : ";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(24, 63);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(75, 13);
            this.labelControl9.TabIndex = 224;
            this.labelControl9.Text = "Generado Por: ";
            // 
            // edtdepalm
            // 
            this.edtdepalm.Location = new System.Drawing.Point(107, 60);
            this.edtdepalm.MaxLength = 10;
            this.edtdepalm.Name = "edtdepalm";
            this.edtdepalm.Size = new System.Drawing.Size(93, 21);
            this.edtdepalm.TabIndex = 225;
            this.edtdepalm.Tag = "I";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistaDocumentoEntregaLineasCollection1;
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            // 
            // erpVistaDocumentoEntregaLineasCollection1
            // 
            this.erpVistaDocumentoEntregaLineasCollection1.AllowDelete = true;
            this.erpVistaDocumentoEntregaLineasCollection1.AllowEdit = true;
            this.erpVistaDocumentoEntregaLineasCollection1.AllowNew = true;
            this.erpVistaDocumentoEntregaLineasCollection1.EnableHierarchicalBinding = true;
            this.erpVistaDocumentoEntregaLineasCollection1.Filter = "";
            this.erpVistaDocumentoEntregaLineasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaDocumentoEntregaLineasCollection1.Sort = "";
            // 
            // ERP_MODULOS_NAV
            // 
            this.ERP_MODULOS_NAV.AddNewItem = null;
            this.ERP_MODULOS_NAV.CountItem = null;
            this.ERP_MODULOS_NAV.DeleteItem = null;
            this.ERP_MODULOS_NAV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_MODULOS_NAV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.toolStripSeparator2,
            this.bExcel,
            this.btnimp,
            this.toolStripDropDownButton1,
            this.btnventana,
            this.bSalir});
            this.ERP_MODULOS_NAV.Location = new System.Drawing.Point(0, 559);
            this.ERP_MODULOS_NAV.MoveFirstItem = null;
            this.ERP_MODULOS_NAV.MoveLastItem = null;
            this.ERP_MODULOS_NAV.MoveNextItem = null;
            this.ERP_MODULOS_NAV.MovePreviousItem = null;
            this.ERP_MODULOS_NAV.Name = "ERP_MODULOS_NAV";
            this.ERP_MODULOS_NAV.PositionItem = null;
            this.ERP_MODULOS_NAV.Size = new System.Drawing.Size(1008, 39);
            this.ERP_MODULOS_NAV.TabIndex = 52;
            this.ERP_MODULOS_NAV.Text = "bindingNavigator1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = Resource32.media_floppy;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.RightToLeftAutoMirrorImage = true;
            this.bGuardar.Size = new System.Drawing.Size(100, 36);
            this.bGuardar.Text = "F3 Guardar";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource32.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(92, 36);
            this.bExcel.Text = "Exp.Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // btnimp
            // 
            this.btnimp.Image = Resource32.document_print;
            this.btnimp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnimp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimp.Name = "btnimp";
            this.btnimp.Size = new System.Drawing.Size(92, 36);
            this.btnimp.Text = " Imprimir";
            this.btnimp.Click += new System.EventHandler(this.btnimp_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 36);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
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
            // btnventana
            // 
            this.btnventana.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maximizarVentanaToolStripMenuItem,
            this.restauratarVentanaToolStripMenuItem});
            this.btnventana.Image = Resource22.video_display;
            this.btnventana.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnventana.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnventana.Name = "btnventana";
            this.btnventana.Size = new System.Drawing.Size(147, 36);
            this.btnventana.Text = "Opciones Ventana";
            // 
            // maximizarVentanaToolStripMenuItem
            // 
            this.maximizarVentanaToolStripMenuItem.Name = "maximizarVentanaToolStripMenuItem";
            this.maximizarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.maximizarVentanaToolStripMenuItem.Text = "Maximizar Ventana";
            this.maximizarVentanaToolStripMenuItem.Click += new System.EventHandler(this.maximizarVentanaToolStripMenuItem_Click);
            // 
            // restauratarVentanaToolStripMenuItem
            // 
            this.restauratarVentanaToolStripMenuItem.Name = "restauratarVentanaToolStripMenuItem";
            this.restauratarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.restauratarVentanaToolStripMenuItem.Text = "Restaurar Ventana";
            this.restauratarVentanaToolStripMenuItem.Click += new System.EventHandler(this.restauratarVentanaToolStripMenuItem_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource32.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.RightToLeftAutoMirrorImage = true;
            this.bSalir.Size = new System.Drawing.Size(88, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 181);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(15, 5, 15, 15);
            this.panel3.Size = new System.Drawing.Size(1008, 378);
            this.panel3.TabIndex = 53;
            this.panel3.TabStop = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gridControl);
            this.groupBox1.Controls.Add(this.toolStrip2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(15, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.groupBox1.Size = new System.Drawing.Size(978, 358);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mercancia Entregada";
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.bindingSource1;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(15, 58);
            this.gridControl.MainView = this.gridView1;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4});
            this.gridControl.Size = new System.Drawing.Size(948, 295);
            this.gridControl.TabIndex = 32;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl.Click += new System.EventHandler(this.gridControl_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLineaSalidaId,
            this.colCantidad,
            this.colCodigo,
            this.colAlm,
            this.colDescripcion});
            this.gridView1.GridControl = this.gridControl;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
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
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colLineaSalidaId
            // 
            this.colLineaSalidaId.FieldName = "LineaSalidaId";
            this.colLineaSalidaId.Name = "colLineaSalidaId";
            // 
            // colCantidad
            // 
            this.colCantidad.FieldName = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 3;
            this.colCantidad.Width = 113;
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 1;
            this.colCodigo.Width = 142;
            // 
            // colAlm
            // 
            this.colAlm.FieldName = "Alm";
            this.colAlm.Name = "colAlm";
            this.colAlm.Visible = true;
            this.colAlm.VisibleIndex = 0;
            // 
            // colDescripcion
            // 
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 2;
            this.colDescripcion.Width = 311;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "n4";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "n4";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Mask.EditMask = "n4";
            this.repositoryItemTextEdit1.Mask.IgnoreMaskBlank = false;
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Mask.PlaceHolder = '0';
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bEliminarDetalle,
            this.toolStripSeparator4,
            this.btnordentrabajo,
            this.btnpiezasregistradas});
            this.toolStrip2.Location = new System.Drawing.Point(15, 19);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(948, 39);
            this.toolStrip2.TabIndex = 8;
            this.toolStrip2.TabStop = true;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // bEliminarDetalle
            // 
            this.bEliminarDetalle.Image = Resource22.process_stop;
            this.bEliminarDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bEliminarDetalle.Name = "bEliminarDetalle";
            this.bEliminarDetalle.RightToLeftAutoMirrorImage = true;
            this.bEliminarDetalle.Size = new System.Drawing.Size(122, 36);
            this.bEliminarDetalle.Text = "F9 Eliminar Linea";
            this.bEliminarDetalle.Click += new System.EventHandler(this.bEliminarDetalle_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // btnordentrabajo
            // 
            this.btnordentrabajo.Image = Resource32.accessories_text_editor;
            this.btnordentrabajo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnordentrabajo.Name = "btnordentrabajo";
            this.btnordentrabajo.Size = new System.Drawing.Size(133, 36);
            this.btnordentrabajo.Text = "Orden de Trabajo";
            this.btnordentrabajo.Visible = false;
            this.btnordentrabajo.Click += new System.EventHandler(this.btnordentrabajo_Click);
            // 
            // btnpiezasregistradas
            // 
            this.btnpiezasregistradas.Image = Resource32.accessories_text_editor;
            this.btnpiezasregistradas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnpiezasregistradas.Name = "btnpiezasregistradas";
            this.btnpiezasregistradas.Size = new System.Drawing.Size(138, 36);
            this.btnpiezasregistradas.Text = "Piezas Registradas";
            this.btnpiezasregistradas.Visible = false;
            this.btnpiezasregistradas.Click += new System.EventHandler(this.btnpiezasregistradas_Click);
            // 
            // edtnomclt
            // 
            this.edtnomclt.Location = new System.Drawing.Point(554, 28);
            this.edtnomclt.Name = "edtnomclt";
            this.edtnomclt.Size = new System.Drawing.Size(387, 21);
            this.edtnomclt.TabIndex = 231;
            this.edtnomclt.Tag = "I";
            // 
            // edtpedido
            // 
            this.edtpedido.Location = new System.Drawing.Point(107, 90);
            this.edtpedido.Name = "edtpedido";
            this.edtpedido.Size = new System.Drawing.Size(124, 21);
            this.edtpedido.TabIndex = 233;
            this.edtpedido.Tag = "I";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(24, 93);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(75, 13);
            this.labelControl3.TabIndex = 234;
            this.labelControl3.Text = "Pedido: ";
            // 
            // FrmDocumentoEntrega
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 598);
            this.Name = "FrmDocumentoEntrega";
            this.Text = "Documento de Entrega";
            this.Titulo = "Documento de Entrega";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDocumentoEntrega_FormClosing);
            this.Load += new System.EventHandler(this.FrmDocumentoEntrega_Load);
            this.Shown += new System.EventHandler(this.FrmDocumentoEntrega_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmDocumentoEntrega_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            this.panelcabecera.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtinum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditfecha.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditfecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).EndInit();
            this.ERP_MODULOS_NAV.ResumeLayout(false);
            this.ERP_MODULOS_NAV.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

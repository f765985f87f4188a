/*
 * Shows delivery documents in a read-only grid bound through bindingSource1 to
 * erpVistaDocumentoEntregaCollection1, loading every row or only those of one customer order. On
 * Load the form first saves the designer grid layout into a memory stream, fills the saved-layout
 * menu and applies its default entry, looks up the current user's dependiente id, and then calls
 * recarga. Refresh, filter, delete, the new-record key and closing the detail dialog all end in
 * recarga, so every path that changes data or criteria goes through one reload point. Printing,
 * Excel export and layout handling act on the grid view itself.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using galriVik.Informes2;
using BusinessObjects;
using TiendaDatos.UsuarioDSTableAdapters;
using TiendaDatos;
using TiendaNegocio;
using TiendaComun;
using galriVik.Informes2.DocumentoEntrega;


namespace galriVik.DocumentoEntrega
{
    public partial class frmListaDocumentoEntrega : ControlFormulario.FormBase 
    { 
        /// <summary>
        /// Holds the layout captured in Load; it is rewound after each restore so the default can
        /// be restored more than once.
        /// </summary>
        Stream str = new MemoryStream();
        public int modo_mis_peticiones = 1;
        public bool Nofinalizados = true;
        public DateTime fecha_ini;
        public DateTime fecha_fin;
        public bool nonormaiso = false;
        public int tipo_fecha = 0;
        /// <summary>
        /// Set in Load from the dependiente whose Codigo matches mainSGI.DependActual;
        /// GetValueOrDefault turns a null id into 0.
        /// </summary>
        int dep_user = -1;
        /// <summary>
        /// -1 loads every delivery document; any other value restricts recarga to rows whose
        /// PedidoClienteId equals it. Set it before the form loads, since Load calls recarga.
        /// </summary>
        public int pedido = -1;
        /// <summary>
        /// One dialog instance lives as long as the form, so its choices stay in place between
        /// openings.
        /// </summary>
        Almacenes.FrmFiltroPeticion filtro = new Almacenes.FrmFiltroPeticion(true);
      
        /// <summary>
        /// Always centres the form on screen; the centrado argument is not read.
        /// </summary>
        void posicionForm(object formu, Boolean centrado) 
        { 
            ((Form)formu).StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen; 
        }

#region Constructor
        public frmListaDocumentoEntrega(int modo = 1)
        {
            InitializeComponent();
            // The mode is only stored here; nothing shown in this form reads it.
            modo_mis_peticiones = modo;
        }
#endregion

#region TOOLBAR

        private void bExcel_Click(object sender, EventArgs e)
        {
            // Exports whatever the grid currently shows, so active filters and grouping apply.
            FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);
        }

        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            // Printing is allowed only when KeyData reports a registered program.
            if (!KeyData.Programa_registrado)
            {
                System.Windows.Forms.MessageBox.Show("El programa se encuentra en modo de evaluación y la " +
                "impresión está deshabilitada");
            }
            else ControlRejilla.ShowPrintPreview();
        }

        #endregion
     
        private void frmListaDocumentoEntrega_Load(object sender, EventArgs e)
        {

            // Saving happens before any stored configuration is applied, so the stream keeps the
            // designer layout; the seek back to 0 lets the later restore read it from the start.
            VistaRejilla.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);

            // The menu is filled first so that cargarCondefecto can find and apply the default
            // entry through the same click handler.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1, "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);


        
            ErpDependientes dep = new ErpDependientes();
            dep.Query.Where(dep.Query.Codigo == mainSGI.DependActual);
            dep.Query.Load();
            dep_user = dep.IdDependiente.GetValueOrDefault();
            recarga();
         }

        void recarga()
        {

            // QueryReset drops the Where clause of the previous call, so reloads never pile up
            // conditions from earlier filters.
            erpVistaDocumentoEntregaCollection1.QueryReset();
            if (pedido == -1)
                erpVistaDocumentoEntregaCollection1.LoadAll();
            else
            {
                erpVistaDocumentoEntregaCollection1.Query.Where(erpVistaDocumentoEntregaCollection1.Query.PedidoClienteId == pedido);
                erpVistaDocumentoEntregaCollection1.Query.Load();
            }
            // false tells the grid that the items changed but the columns did not, so the column
            // setup is kept.
            bindingSource1.ResetBindings(false);
        }


        /// <summary>
        /// The menu item's Tag holds a configuration id as text. A null Tag does nothing; an empty
        /// Tag only unchecks every item; otherwise the stored XML layout is restored, the saved row
        /// height applied and the item checked. int.Parse throws if the Tag is not a number.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem configuraciongrid = (ToolStripMenuItem)sender;
            if (configuraciongrid.Tag != null)
            {
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }
                if (configuraciongrid.Tag.ToString() != "") 
                { 
                    

                    UsuarioDA usuadapter = new UsuarioDA();
                    UsuarioDS Usu_data = new UsuarioDS();
                    usuadapter.FillByLogin(Usu_data.ERP_USUARIO,EmpresaData.Usuario);

                    ConfiguracionRejillaDS ConfRejReco = new ConfiguracionRejillaDS();
                    // Rows[0] is read directly below, so the configuration id must exist or this
                    // step throws.
                    ConfiguracionRejillaCN.ObtenerConfiguracion(ConfRejReco, int.Parse(configuraciongrid.Tag.ToString()));
                    System.IO.MemoryStream ms;
                    ms = new
                        System.IO.MemoryStream((byte[])ConfRejReco.ERP_CONFIGURACION_REJILLA.Rows[0][ConfRejReco.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    VistaRejilla.RestoreLayoutFromStream(ms);

                    ErpConfiguracionRejilla config = new ErpConfiguracionRejilla();

                    // Row height is kept outside the XML layout, so it is read from the entity and
                    // set separately, and only when a value is stored.
                    if (config.LoadByPrimaryKey(int.Parse(configuraciongrid.Tag.ToString())))
                    {
                        if (config.ConfiguracionRejillaRow.HasValue)
                            VistaRejilla.RowHeight = config.ConfiguracionRejillaRow.Value;
                    }

                    configuraciongrid.Checked = true;
                }
            }

        }

        private void bSelector_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

     

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void VistaRejilla_DoubleClick(object sender, EventArgs e)
        {
            // Opens the document under bindingSource1.Current (id 0 if null) modally, disposes it,
            // then reloads so changes made in the dialog appear.
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpVistaDocumentoEntrega peDoc = (BusinessObjects.ErpVistaDocumentoEntrega)this.bindingSource1.Current;

                FrmDocumentoEntrega pp = new FrmDocumentoEntrega(peDoc.Id.GetValueOrDefault());
                pp.ShowDialog();
                pp.Dispose();

                recarga();
                

            }
        }

      

            
    
        private void btnfactura_Click(object sender, EventArgs e)
        {
        }

        private void frmListaDocumentoEntrega_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            // Escape closes the form; the tnuevo key reloads through bNuevo_Click; the timprime
            // key goes to btnfactura_Click. Each sets Handled so the key stops here.
            if (e.KeyCode == Keys.Escape)
            { 
                Close();
                e.Handled = true;
            }

            if (e.KeyCode == KeyData.tnuevo)
            {
                bNuevo_Click(sender,new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.timprime)
            {
                btnfactura_Click(sender, new EventArgs());
                e.Handled = true;
            }

        }

        private void guardarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The menu and its handler are passed so that the saved layout can be added to the
            // list of loadable configurations.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            VistaRejilla.ShowCustomization();

        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The progress window runs on its own thread; FinalizarHilo is called on both the
            // success and the error path so it never stays open.
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));


            try
            {
                VistaRejilla.RestoreLayoutFromStream(str);
                // Rewinding here is what lets the default layout be restored again on a later
                // click.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch { hilo.FinalizarHilo(5000); MessageBox.Show("error inexperado"); }


        }

        private void bNuevo_Click(object sender, EventArgs e)
        {
            recarga();
          
         
        }
        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.SelectAll();
        }

        private void frmListaDocumentoEntrega_Shown(object sender, EventArgs e)
        {

        }

       
        private void bRefrescar_Click(object sender, EventArgs e)
        {
            recarga();

        }

        #region Eventos

      

        private void bSalir_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        private void tsbFiltro_Click(object sender, EventArgs e)
        {
            filtro.primero = false;
            // Only an OK result copies the dialog values into the public fields and reloads;
            // Cancel leaves everything as it was.
            if (filtro.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {


                Nofinalizados = filtro.Nofinalizados;
                fecha_ini = filtro.fecha_ini;
                fecha_fin = filtro.fecha_fin;
                tipo_fecha = (int)filtro.tipo;

            
                recarga();

            }
        }

        private void bBorrar_Click(object sender, EventArgs e)
        {
            // Nothing is read from the grid until the user confirms; a missing current row then
            // ends the handler without deleting.
            if (mbox.msgbox("¿Desea Eliminar El Documento de Entrega ?", "Documento de Entrega Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                BusinessObjects.ErpVistaDocumentoEntrega pae = (BusinessObjects.ErpVistaDocumentoEntrega)this.bindingSource1.Current;
                if (pae == null)
                    return;
                BusinessObjects.ErpDocumentoEntrega  de = new ErpDocumentoEntrega();
                de.LoadByPrimaryKey(pae.Id.GetValueOrDefault());

                BusinessObjects.ErpDocumentoEntregaLineasCollection 
                    lineasCollection = new ErpDocumentoEntregaLineasCollection();
                // Lines are matched by the header's SalidaDocId, not by its Id; Load returns true
                // only when at least one line was found, so the loop is skipped for a document
                // without lines.
                lineasCollection.Query.Where(lineasCollection.Query.LineaSalidaDocFk == de.SalidaDocId.GetValueOrDefault());

                if (lineasCollection.Query.Load())
                
                {
                    foreach (BusinessObjects.ErpDocumentoEntregaLineas lin in lineasCollection)
                    {
                        OrdenCN.Elimina_Linea_Documento_Entrega(lin.LineaSalidaId.GetValueOrDefault());
                    }
                
                }

                // The header is deleted only after every line went through OrdenCN, then the list
                // is reloaded so the row disappears.
                de.MarkAsDeleted();
                de.Save();
                recarga();


            }

        }

        private void frmListaDocumentoEntrega_SizeChanged(object sender, EventArgs e)
        {
           

        
        }

        private void btnGestDoc_Click(object sender, EventArgs e)
        {
            BusinessObjects.ErpPeticionAlmacen pp = (BusinessObjects.ErpPeticionAlmacen)this.bindingSource1.Current;

            galriVik.Genericas.frmGestionDocumental gdoc = new galriVik.Genericas.frmGestionDocumental("Documentos de Almacén", "PETICION",pp.PeticionId.GetValueOrDefault());
            gdoc.ShowDialog();
            gdoc.Dispose();

        
        }

        private void btnimp_Click(object sender, EventArgs e)
        {
            // All three counts must be positive: a loaded collection, visible data rows and a
            // selection; otherwise a message is shown and no report is built.
            if (this.erpVistaDocumentoEntregaCollection1.Count > 0 && VistaRejilla.DataRowCount > 0
                    && this.VistaRejilla.SelectedRowsCount > 0)
            {
                List<int> listaIds = new List<int>();
                int[] rowHandles = VistaRejilla.GetSelectedRows();
                List<int> Array_Hijos = new List<int>();
                // obtener_hijos_grid fills Array_Hijos from the selected handles, and each Id is
                // then parsed from the grid's display text, so a cell showing "42" yields 42.
                galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(rowHandles, ref VistaRejilla, ref Array_Hijos);
                for (int i = 0; i < Array_Hijos.Count; i++)
                {
                    listaIds.Add(int.Parse(VistaRejilla.GetRowCellDisplayText(Array_Hijos[i], "Id")));

                }

                // The ids gathered above drive the printable collection, which becomes the
                // report's data source before the print dialog opens.
                BusinessObjects.ErpVistaDocumentoEntregaImpresionCollection pp = new ErpVistaDocumentoEntregaImpresionCollection();
               pp.CustomCargarDocumentoEntrega(listaIds);
               


                InformeDocumentoEntrega rp = new InformeDocumentoEntrega();

                rp.DataSource = pp;

                galriVik.Informes2.ImprimirInforme fa = new galriVik.Informes2.ImprimirInforme(rp, "DocumentoEntrega");

                fa.ShowDialog();
                fa.Dispose();
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }

   
        }

        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.SelectAll();
        }

        private void contraerTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Collapse and expand affect only grouped rows; with no grouping the grid does not
            // change.
            VistaRejilla.CollapseAllGroups();
        }

        private void expandirTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ExpandAllGroups();
        }
    }
}

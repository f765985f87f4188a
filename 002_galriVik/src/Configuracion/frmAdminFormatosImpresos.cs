/*
 * Manages the stored print layouts (rows of ErpFormatosImpresos) from a read-only grid bound to
 * erpFormatosImpresosCollection1, which recarga reloads after every change. Toolbar handlers
 * create a layout from a built-in report class chosen by index, import a .repx file, copy, delete
 * and export one; two context-menu items set the FacturaCliente "sin detalle" flags. Each layout
 * is kept as the bytes XtraReport.SaveLayout writes to a MemoryStream. For the GENERADOR type,
 * report parameters are stored outside the layout: the first parameter's description goes into
 * Consulta and the rest into the parameters table as "TipoParam|ValorParam|TipoBusqueda", and
 * export rebuilds them in that order so the file can be imported again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraNavBar;



using System.IO;

using BusinessObjects;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils; 

using TiendaNegocio;






namespace galriVik.Configuracion
{
    public class frmAdminFormatosImpresos : ControlFormulario.FormBase
    {
        private ToolStrip toolStrip1;
        /// <summary>
        /// Wired to the "Exportar Formato" button in InitializeComponent, despite its name.
        /// </summary>
        private ToolStripButton btnelimina;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Grid data source; recarga loads only Id, TipoFormato and NombreArchivo into it, so
        /// handlers that need the layout bytes reload the row by primary key.
        /// </summary>
        private ErpFormatosImpresosCollection erpFormatosImpresosCollection1;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreArchivo;
        private DevExpress.XtraGrid.Columns.GridColumn colArchivo;
        private ToolStripButton toolStripButton4;
        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton5;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoFormato;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem marcarFomatoImpresiónSinDetallePorDefectoToolStripMenuItem;
        private ToolStripMenuItem marcarComoFomatoToolStripMenuItem;
        private ToolStripButton toolStripButton6;

        public frmAdminFormatosImpresos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handler for "Salir"; closes the form.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handler for "Importar Formato": loads a layout file, asks for type and name, rejects a
        /// duplicate pair, stores the layout and, for GENERADOR, its parameters.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            string nombreplantilla = "";

            // Both a cancelled dialog and a blank file name end the import with the same message.
            if (DialogResult.OK == openFileDialog1.ShowDialog())
            {
                if (openFileDialog1.FileName.Trim().Length > 0)
                {
                    nombreplantilla = openFileDialog1.FileName;
                }
                else
                {
                    MessageBox.Show("No se ha seleccionado ningún archivo");
                    return;
                }
            }
            else
            {
                MessageBox.Show("No se ha seleccionado ningún archivo");
                return;
            }

            MemoryStream archivo = new MemoryStream();
            DevExpress.XtraReports.UI.XtraReport rep = new DevExpress.XtraReports.UI.XtraReport();
            // Loading here lets the parameters be read from the file before they are cleared
            // below.
            rep.LoadLayout(nombreplantilla);
            // Only the file name without its folder is offered as the default format name.
            string nombrefichero = Path.GetFileName(nombreplantilla);

            frmaddformato ef = new frmaddformato(nombrefichero);           
            ef.ShowDialog();
            ef.Dispose();


            if (ef.DialogResult == DialogResult.OK)
            {
                ErpFormatosImpresosCollection coleccion = new ErpFormatosImpresosCollection();
                // A duplicate is a row with the same TipoFormato and the same NombreArchivo; the
                // same name under another type is accepted.
                coleccion.Query.Where(coleccion.Query.TipoFormato.Equal(ef.tipo_formato) &
                coleccion.Query.NombreArchivo.Equal(ef.nombre_formato));
                if (coleccion.Query.Load())
                {
                    MessageBox.Show("Ya existe un formato con el mismo nombre para el mismo tipo de informe");
                }
                else
                {
                    ErpFormatosImpresosCollection coleccion1 = new ErpFormatosImpresosCollection();
                    ErpFormatosImpresos item = coleccion1.AddNew();
                    item.TipoFormato = ef.tipo_formato;
                    item.NombreArchivo = ef.nombre_formato;

                    bool esBasado;
                    // Compared in upper case, so "Generador" or "generador" also count as
                    // GENERADOR.
                    esBasado = item.TipoFormato.ToUpper() == "GENERADOR";

                    List<string> paramNombres = new List<string>();
                    List<string> paramTipos = new List<string>();

                    if (esBasado)
                    {
                        // Names and descriptions are collected in the report's parameter order;
                        // index 0 is treated as the query and the rest as ordinary parameters.
                        for (int i = 0; i < rep.Parameters.Count; i++)
                        {
                                paramNombres.Add(rep.Parameters[i].Name);
                                paramTipos.Add(rep.Parameters[i].Description);
                        }
                    }

                    // The stored layout carries no parameters; they live in Consulta and the
                    // parameters table, and export adds them back.
                    rep.Parameters.Clear();
                    rep.SaveLayout(archivo);

                    byte[] bytes = new byte[archivo.Length];

                    // ToArray supplies the stored bytes, sized to the stream's length.
                    bytes = archivo.ToArray();

                    item.Archivo = bytes;
                    // New rows from import and from Nuevo both get -1; a copy takes the source
                    // row's value instead.
                    item.IdCarpeta = -1;

                    // The first parameter's description becomes the query text; export recreates
                    // it as a parameter named CONSULTA.
                    if (esBasado)
                        item.Consulta = paramTipos[0];


                    // The format row is saved before the parameter rows, which use its Id read
                    // afterwards; an exception in the loop below leaves this row stored without
                    // them.
                    coleccion1.Save();

                    //para formatos de generador guarda los parametros

                    if (paramNombres.Count > 1)
                    {
                       
                        int idFormato = item.Id.Value;
                        ErpFormatosImpresosParametrosCollection coleccionp = new ErpFormatosImpresosParametrosCollection();
                        // Starts at 1 because index 0 already went into Consulta.
                        for (int i = 1; i < paramNombres.Count; i++)
                        {
                            ErpFormatosImpresosParametros ins = coleccionp.AddNew();

                            string[] valores;
                            
                              // The description must hold three '|' fields, e.g. "2|abc|1" gives
                              // TipoParam 2, ValorParam "abc" and TipoBusqueda 1.
                              valores = paramTipos[i].Split('|');
                            

                          
                                                      

                            ins.IdFormatoFk = idFormato;///id de formato
                            ins.NombreParam = paramNombres[i];
                            // A non-numeric first or third field makes int.Parse throw, and fewer
                            // than three fields throw when indexed; nothing in this handler
                            // catches either.
                            ins.TipoParam = int.Parse(valores[0]);
                            ins.ValorParam = valores[1];
                            ins.TipoBusqueda = int.Parse(valores[2]);
                        }
                        coleccionp.Save();

                    }//parametros

                    // Refreshes the grid so the new row appears.
                    recarga();
                }
            }
        }

        /// <summary>
        /// Fills the grid when the form opens.
        /// </summary>
        private void frmAdminFormatosImpresos_Load(object sender, EventArgs e)
        {
            
            recarga();
        }

        /// <summary>
        /// Handler for "Nuevo": asks for name and type, then stores the default layout of the
        /// built-in report class matching the chosen type index.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            frmaddformato ef = new frmaddformato("Nuevo_Formato"); 
            ef.ShowDialog();
            ef.Dispose();



            if (ef.DialogResult == DialogResult.OK)
            {
                // Stays a blank report when no case replaces it, so its empty layout is what gets
                // stored.
                DevExpress.XtraReports.UI.XtraReport rep = new DevExpress.XtraReports.UI.XtraReport();


                // Each tform index selects one report class, e.g. 4 builds InformeFacturaCliente
                // and 19 builds Generador.Generico.
                switch (ef.tform)
                {
                    case 0://productos
                        rep = new galriVik.Informes2.Productos.informeProductos();
                        break;

                    case 1:  //presupuestos

                      rep = new galriVik.Informes2.Presupuesto.InformePresupuesto();
                      
                       break;

                    case 2://pedido
                       rep = new galriVik.Informes2.PedidoCliente.inf01_Preparar_pedido_de_cliente();
                       break;

                    case 3://albaran normal
                        rep = new galriVik.Informes2.AlbaranCliente.inf01_albaran_venta_valorado();
                        break;

                    case 4://factura normal
                       rep = new galriVik.Informes2.FacturaCliente.InformeFacturaCliente();
                        break;

                    case 5://servicios contratados
                        rep = new galriVik.Informes2.Servicios.ServiciosContratados();
                        break;

                    case 6:
                        rep = new galriVik.Informes2.MovimientosAlmacen.MovimientosAlmacen();
                        break;

                    case 7:
                        rep = new galriVik.Informes2.ListadoCaja.ListadoCaja();
                        break;

                    case 8:
                        rep = new galriVik.Informes2.Recibos.InformeRecibos();
                        break;

                    case 9:
                        rep = new galriVik.Informes2.PedidoProveedor.infPedidoProveedor();
                        break;

                    case 10:
                        rep = new galriVik.Informes2.AlbaranEnvio.albarandeenvio();
                        break;

                    // Index 11 keeps the blank report from above.
                    case 11:
                        break;

                    case 12:
                        rep = new galriVik.Informes2.OrdenFabricacion.XtraReport1();
                        break;

                    case 13:
                        rep = new galriVik.Informes2.Etiquetas.etiquetasBase();
                        break;

                    case 14:
                        rep = new galriVik.Informes2.CRM.informeAceptacionLOPD();
                        break;

                    case 15:
                        rep = new galriVik.Informes2.ListadoPresupuestos.ListadoPresupuestos();                        
                        break;

                    case 16:
                        rep = new galriVik.Informes2.ListadoPedidosClientes.ListadoPedidosClientes();
                        break;

                    case 17:
                        rep = new galriVik.Informes2.ListadoAlbaranes.ListadoAlbaranes();
                        break;

                    case 18:
                        rep = new galriVik.Informes2.ListadoFacturas.ListadoFacturas();
                        break;

                    case 19:
                        rep = new galriVik.Informes2.Generador.Generico();                        
                        break;

                    case 20:
                        rep = new galriVik.Informes2.Delegaciones.Delegaciones();
                        break;

                    case 21:
                        rep = new galriVik.Informes2.Servicios.VencimientosServicios();
                        break;

                    case 22:
                        rep = new galriVik.Informes2.Servicios.Prevision();
                        break;
                    case 23:
                        rep = new galriVik.Informes2.Obras.Parte_Aviso(); 
                        break;
                    case 24:
                        rep = new galriVik.Informes2.ListadoVencimientos.InformeVencimientos();
                        break;
                    case 25:
                        rep = new galriVik.Informes2.AlbaranProveedor.AlbaranProveedor(); 
                        break;
                    case 26:
                        rep = new galriVik.Informes2.Rutas.Rutas(); 
                        break;
                    case 27:
                        rep = new galriVik.Informes2.MovimientosCaja.MovimientosCaja(); 
                        break;
                    case 28:
                        rep = new galriVik.Informes2.Obras.Obras();
                        break;
                    case 29:
                        rep = new galriVik.Informes2.VencimientosRecibidas.VencimientosRecibidas();
                        break;
                    case 30:
                        rep = new galriVik.Informes2.HojaCarga.Hoja_Carga();
                        break;
                    case 31:
                        rep = new galriVik.Informes2.Almacen.InformePeticion();
                        break;
                    case 32:
                        rep = new galriVik.Informes2.Almacen.Inventario();
                        break;
                    case 33:
                        rep = new galriVik.Informes2.Clientes.Clientes();
                        break;
                    case 34:
                        rep = new galriVik.Informes2.FacturaProveedor.FacturasProveedor();
                        break;
                    case 35:
                        rep = new galriVik.Informes2.Ditas.Ditas();
                        break;
                    case 36:
                        rep = new galriVik.Informes2.Orden.Orden();//ordenes de encargo                                                
                        break;
                    case 37:
                        rep = new galriVik.Informes2.ParteTrabajoProd.ParteTrabajoProduccion();
                        break;
                    case 38:
                        rep = new galriVik.Informes2.ResumenFacturasClientes.FacturaResumen();
                        break;
                    case 39:
                        rep = new galriVik.Informes2.EtiquetasDorriria.SeriesEtiquetas();                        
                        break;
                    case 40:
                        rep = new galriVik.Informes2.ParteRecogida.InformeParteRecogida(); 
                        break;
                    case 41:
                        rep = new galriVik.Informes2.ParteEntrega.InformeParteEntrega();                        break;
                    case 42:
                        rep = new galriVik.Informes2.DocumentoEntrega.InformeDocumentoEntrega();
                        break;
                    case 43:
                        rep = new galriVik.Informes2.ControlHorario.Control_Horario();
                        break;
                    case 44:
                        rep = new galriVik.Informes2.Obras.ObrCargosMateriales(); 
                        break;
                    
                    // Any index not listed also keeps the blank report.
                    default:
                        break;
                }

                // No duplicate check is made here, unlike import.
                ErpFormatosImpresosCollection coleccion = new ErpFormatosImpresosCollection();
                ErpFormatosImpresos item = coleccion.AddNew();
                item.NombreArchivo = ef.nombre_formato;
                item.TipoFormato = ef.tipo_formato;
                item.IdCarpeta = -1;

                
                MemoryStream archivo = new MemoryStream();
                // Unlike import, the report's parameters are saved inside the layout and no
                // Consulta or parameter rows are written.
                rep.SaveLayout(archivo);
                byte[] bytes = new byte[archivo.Length];

                bytes = archivo.ToArray();

                item.Archivo = bytes;

                coleccion.Save();

                recarga();
            }
        }

        /// <summary>
        /// Handler for "Eliminar": after a Yes confirmation, deletes the focused row.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (erpFormatosImpresosCollection1.Count == 0)
            {
                MessageBox.Show("No hay información para copiar");    
            }
            else
            {
                ErpFormatosImpresos item = (ErpFormatosImpresos) this.gridView1.GetFocusedRow();

                if (MessageBox.Show("¿Está seguro de eliminar el formato?", "Eliminar formato", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    item.MarkAsDeleted();
                    // MarkAsDeleted only flags the row; saving the bound collection is what
                    // removes it from the table.
                    erpFormatosImpresosCollection1.Save();
                    recarga();
                }
            }



        }

        /// <summary>
        /// Handler for "Copiar": duplicates the focused row under a name confirmed in the dialog.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            if (erpFormatosImpresosCollection1.Count == 0)
            {
                MessageBox.Show("No hay información para copiar");
            }
            else
            {
                ErpFormatosImpresos item = (ErpFormatosImpresos)this.gridView1.GetFocusedRow();

                ErpFormatosImpresos item2 = new ErpFormatosImpresos();
                // Reloaded by key because the grid row lacks the Archivo bytes.
                if (item2.LoadByPrimaryKey(item.Id.Value))
                {
                    // The proposed name appends "_2", e.g. "Factura" becomes "Factura_2".
                    frmaddformato ef = new frmaddformato(item2.TipoFormato, item2.NombreArchivo + "_2");
                    ef.ShowDialog();
                    ef.Dispose();

                    if (ef.DialogResult == DialogResult.OK)
                    {
                        ErpFormatosImpresosCollection coleccion = new ErpFormatosImpresosCollection();
                        ErpFormatosImpresos item1 = coleccion.AddNew();

                        item1.NombreArchivo = ef.nombre_formato;
                        // The type comes from the source row, not the dialog; only name, type,
                        // layout bytes and IdCarpeta are set on the copy.
                        item1.TipoFormato = item2.TipoFormato;
                        item1.Archivo = item2.Archivo;
                        item1.IdCarpeta = item2.IdCarpeta;

                        coleccion.Save();

                        recarga();


                    }

                }

            }
            
        }

        /// <summary>
        /// Handler for "Exportar Formato": writes the focused layout to a .repx file, putting the
        /// stored query and parameters back into it.
        /// </summary>
        private void btnelimina_Click(object sender, EventArgs e)
        {
            string nombreplantilla = "";

            saveFileDialog1.DefaultExt = "repx";
            // The save dialog starts in the application's folder and adds "repx" when no extension
            // is typed.
            saveFileDialog1.InitialDirectory = Application.StartupPath;
          
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                nombreplantilla = saveFileDialog1.FileName;
            }
            else
            {
                MessageBox.Show("No se seleccionó un archivo de destino");
                return;
            }


            // An existing file is overwritten only after a Yes answer.
            if (File.Exists(nombreplantilla))
            {
                if (MessageBox.Show("El archivo de destino existe, ¿Desea Sobreescribirlo?", "Guardar Plantilla", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    MessageBox.Show("Guardar formato cancelada");
                    return;
                }
            }


            ErpFormatosImpresos item = (ErpFormatosImpresos)this.gridView1.GetFocusedRow();

            ErpFormatosImpresos item2 = new ErpFormatosImpresos();
            // Reloads by key to get the Archivo bytes and Consulta, which the grid collection
            // lacks.
            if (item2.LoadByPrimaryKey(item.Id.Value))
            {
                DevExpress.XtraReports.UI.XtraReport rep = new DevExpress.XtraReports.UI.XtraReport();

                MemoryStream memoryStream = new MemoryStream(item2.Archivo);

                rep.LoadLayout(memoryStream);


                ErpFormatosImpresosParametrosCollection parametrosBasados = new ErpFormatosImpresosParametrosCollection();
                DevExpress.XtraReports.Parameters.Parameter catalogParam = new DevExpress.XtraReports.Parameters.Parameter();
                // Any parameters saved inside the layout are discarded so the file holds only
                // those rebuilt here.
                rep.Parameters.Clear();
                catalogParam.Name = "CONSULTA";
                catalogParam.Description = item2.Consulta;
                // CONSULTA is added first so that a later import finds it at index 0 and stores it
                // as Consulta again.
                rep.Parameters.Add(catalogParam);


                // Parameter rows belonging to this format; for non-GENERADOR formats there are
                // usually none and only CONSULTA is added.
                parametrosBasados.Query.Where(parametrosBasados.Query.IdFormatoFk.Equal(item.Id.Value));

                if (parametrosBasados.Query.Load())
                {

                    foreach (ErpFormatosImpresosParametros p in parametrosBasados)
                    {

                        catalogParam = new DevExpress.XtraReports.Parameters.Parameter();

                        catalogParam.Name = p.NombreParam;

                        //DescParam = TipoParam + "|" + ValorParam + "|" + TipoBusqueda

                        catalogParam.Description = p.TipoParam.ToString() + "|" + p.ValorParam + "|" + p.TipoBusqueda.ToString();
                        
                        //parameter to be added to the report
                        rep.Parameters.Add(catalogParam);
                    }
                }

                // Writes the rebuilt layout straight to the chosen path.
                rep.SaveLayout(nombreplantilla);
            }

        }

        /// <summary>
        /// Reloads the grid collection from the table without the layout bytes.
        /// </summary>
        private void recarga()
        {
            // Clears conditions from the previous query so the reload is not filtered.
            erpFormatosImpresosCollection1.QueryReset();
            // Selecting three columns keeps Archivo out of the grid, which is why other handlers
            // load rows by primary key.
            erpFormatosImpresosCollection1.Query.Select(erpFormatosImpresosCollection1.Query.Id, erpFormatosImpresosCollection1.Query.TipoFormato,
                erpFormatosImpresosCollection1.Query.NombreArchivo);
            erpFormatosImpresosCollection1.Query.Load();
            gridControl1.RefreshDataSource();
        }

        /// <summary>
        /// Context menu: makes the focused FacturaCliente format the only default "sin detalle"
        /// one.
        /// </summary>
        private void marcarFomatoImpresiónSinDetallePorDefectoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ErpFormatosImpresos item = (ErpFormatosImpresos)this.gridView1.GetFocusedRow();

                ErpFormatosImpresos item2 = new ErpFormatosImpresos();
                if (item2.LoadByPrimaryKey(item.Id.Value))
                {
                    if (item2.TipoFormato.Trim() == "FacturaCliente")
                    {

                        //chequemos que no haya ya uno por defecto quitamos la marca del por defecto
                        ErpFormatosImpresosCollection coleccion = new ErpFormatosImpresosCollection();
                        // Finds every FacturaCliente row currently marked as default.
                        coleccion.Query.Where(coleccion.Query.TipoFormato.Equal("FacturaCliente") & coleccion.Query.DefectoSinDetalle.IsNotNull() & coleccion.Query.DefectoSinDetalle.Equal(true));
                        if (coleccion.Query.Load())
                        {
                            foreach (ErpFormatosImpresos item12 in coleccion)
                            {
                                item12.DefectoSinDetalle = false;
                            }
                            // Earlier defaults are cleared and saved before the selected row is
                            // marked, so the selected row ends as the single default this form has
                            // set.
                            coleccion.Save();
                        }

                        //marcamos el formato seleccionado
                        item2.DefectoSinDetalle = true;
                        // A default format is also marked as a "sin detalle" format.
                        item2.FacturaSinDetalle = true;
                        item2.Save();
                        this.recarga();
                    }
                    else
                    {
                        // Formats of other types are refused.
                        mbox.msgbox("Tipo de Formato no correcto", false);
                    }

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Context menu: toggles the focused FacturaCliente format between "sin detalle" and
        /// normal.
        /// </summary>
        private void marcarComoFomatoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ErpFormatosImpresos item = (ErpFormatosImpresos)this.gridView1.GetFocusedRow();

                ErpFormatosImpresos item2 = new ErpFormatosImpresos();
                if (item2.LoadByPrimaryKey(item.Id.Value))
                {
                    // Any exception, such as having no focused row, ends the handler silently
                    // through the empty catch below.
                    if (item2.TipoFormato.Trim() == "FacturaCliente")
                    {


                        //marcamos el formato seleccionado
                        if (item2.FacturaSinDetalle.GetValueOrDefault())
                        {
                            // Turning the flag off also removes the default mark.
                            item2.DefectoSinDetalle = false;
                            item2.FacturaSinDetalle = false;
                        }
                        else
                        {
                            // Turning it on still leaves the format non-default; only the other
                            // menu item sets the default.
                            item2.DefectoSinDetalle = false;
                            item2.FacturaSinDetalle = true;

                        }

                        item2.Save();
                        this.recarga();
                    }
                    else
                    {
                        mbox.msgbox("Tipo de Formato no correcto", false);
                    }

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handler for "Etiquetas QR": opens the label form modally and disposes it once closed.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            galriVik.Obras.frmNuevasEtiquetasDorriria f = new Obras.frmNuevasEtiquetasDorriria();
            f.ShowDialog();
            f.Dispose();




        }

        /// <summary>
        /// Releases designer components before the base form's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: places the toolbar and grid, maps buttons to handlers ("Eliminar" to
        /// toolStripButton3, "Copiar" to toolStripButton5, "Importar Formato" to toolStripButton2),
        /// makes the grid read-only and shows only the type and name columns.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdminFormatosImpresos));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.btnelimina = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.marcarComoFomatoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.marcarFomatoImpresiónSinDetallePorDefectoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.erpFormatosImpresosCollection1 = new BusinessObjects.ErpFormatosImpresosCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoFormato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreArchivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArchivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Text = "Formatos";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripButton3,
            this.toolStripButton5,
            this.btnelimina,
            this.toolStripButton2,
            this.toolStripButton1,
            this.toolStripButton6});
            this.toolStrip1.Location = new System.Drawing.Point(0, 399);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(618, 25);
            this.toolStrip1.TabIndex = 46;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = galriVik.Properties.Resources.document_new;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(62, 22);
            this.toolStripButton4.Text = "Nuevo";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = galriVik.Properties.Resources.edit_cut;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(70, 22);
            this.toolStripButton3.Text = "Eliminar";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = galriVik.Properties.Resources.edit_copy;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(62, 22);
            this.toolStripButton5.Text = "Copiar";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // btnelimina
            // 
            this.btnelimina.Image = galriVik.Properties.Resources.document_save;
            this.btnelimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnelimina.Name = "btnelimina";
            this.btnelimina.Size = new System.Drawing.Size(119, 22);
            this.btnelimina.Text = "Exportar Formato";
            this.btnelimina.Click += new System.EventHandler(this.btnelimina_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = galriVik.Properties.Resources.search4files;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(121, 22);
            this.toolStripButton2.Text = "Importar Formato";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton1.Image = galriVik.Properties.Resources.system_log_out;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton1.Text = "Salir";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.erpFormatosImpresosCollection1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(618, 366);
            this.gridControl1.TabIndex = 47;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.marcarComoFomatoToolStripMenuItem,
            this.marcarFomatoImpresiónSinDetallePorDefectoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(435, 48);
            // 
            // marcarComoFomatoToolStripMenuItem
            // 
            this.marcarComoFomatoToolStripMenuItem.Name = "marcarComoFomatoToolStripMenuItem";
            this.marcarComoFomatoToolStripMenuItem.Size = new System.Drawing.Size(434, 22);
            this.marcarComoFomatoToolStripMenuItem.Text = "Marcar / Desmarcar Formato de Impresión Como Factura Sin Detalle";
            this.marcarComoFomatoToolStripMenuItem.Click += new System.EventHandler(this.marcarComoFomatoToolStripMenuItem_Click);
            // 
            // marcarFomatoImpresiónSinDetallePorDefectoToolStripMenuItem
            // 
            this.marcarFomatoImpresiónSinDetallePorDefectoToolStripMenuItem.Name = "marcarFomatoImpresiónSinDetallePorDefectoToolStripMenuItem";
            this.marcarFomatoImpresiónSinDetallePorDefectoToolStripMenuItem.Size = new System.Drawing.Size(434, 22);
            this.marcarFomatoImpresiónSinDetallePorDefectoToolStripMenuItem.Text = "Marcar Fomato Impresión Factura Sin Detalle Por Defecto";
            this.marcarFomatoImpresiónSinDetallePorDefectoToolStripMenuItem.Click += new System.EventHandler(this.marcarFomatoImpresiónSinDetallePorDefectoToolStripMenuItem_Click);
            // 
            // erpFormatosImpresosCollection1
            // 
            this.erpFormatosImpresosCollection1.AllowDelete = true;
            this.erpFormatosImpresosCollection1.AllowEdit = true;
            this.erpFormatosImpresosCollection1.AllowNew = true;
            this.erpFormatosImpresosCollection1.EnableHierarchicalBinding = true;
            this.erpFormatosImpresosCollection1.Filter = "";
            this.erpFormatosImpresosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpFormatosImpresosCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colTipoFormato,
            this.colNombreArchivo,
            this.colArchivo});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colTipoFormato
            // 
            this.colTipoFormato.FieldName = "TipoFormato";
            this.colTipoFormato.Name = "colTipoFormato";
            this.colTipoFormato.Visible = true;
            this.colTipoFormato.VisibleIndex = 0;
            this.colTipoFormato.Width = 329;
            // 
            // colNombreArchivo
            // 
            this.colNombreArchivo.FieldName = "NombreArchivo";
            this.colNombreArchivo.Name = "colNombreArchivo";
            this.colNombreArchivo.Visible = true;
            this.colNombreArchivo.VisibleIndex = 1;
            this.colNombreArchivo.Width = 705;
            // 
            // colArchivo
            // 
            this.colArchivo.FieldName = "Archivo";
            this.colArchivo.Name = "colArchivo";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.AddExtension = false;
            this.openFileDialog1.DefaultExt = "*.repx";
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = Resource22._1272923547_barcode_price_icon22;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(94, 22);
            this.toolStripButton6.Text = "Etiquetas QR";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // frmAdminFormatosImpresos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 424);
            this.Name = "frmAdminFormatosImpresos";
            this.Text = "Formatos";
            this.Titulo = "Formatos";
            this.Load += new System.EventHandler(this.frmAdminFormatosImpresos_Load);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }


    }
}

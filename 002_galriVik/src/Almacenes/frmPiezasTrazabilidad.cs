/*
 * Shows the stock movements of one product. The code in articulo, set by the string constructor,
 * drives everything: the load handler fills the header from the product and its unit of measure
 * (code, description and up to three dimensions), and recarga queries the traceability view for
 * that code and binds the rows to the grid through bindingSource1. recarga is the one reload path,
 * used on load, by Refrescar, when opening a row's document fails and after a payroll payment.
 * Before any saved layout is applied, load copies the designer layout into str so it can be
 * restored later. Saved layouts are listed in listaConfiguraciones and applied by
 * listaConfiguraciones_Click_1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

// Añadidas Dentro Ultilidades
using ControlFormulario;
using TiendaNegocio;
using BusinessObjects;
using EntitySpaces.Core;
using galriVik.Genericas;

namespace galriVik.Almacenes
{
    public partial class frmPiezasTrazabilidad : FormBase
    {
        /// <summary>
        /// articulo is the only filter for both the header lookup and the grid query, so this is
        /// the constructor that yields a populated form.
        /// </summary>
        public frmPiezasTrazabilidad(string art)
        {
            InitializeComponent();
            articulo = art;
            
        }
        /// <summary>
        /// Only builds the controls; paq is not read, so articulo keeps its field initializer and
        /// load runs the header lookup and recarga with that code.
        /// </summary>
        public frmPiezasTrazabilidad(int paq)
        {
            InitializeComponent();
          
        }
        private void bExcel_Click(object sender, EventArgs e)
        {
            // Passes the whole grid control to the shared export helper, so the export follows the
            // grid's current columns and filter; the helper interprets the flag and string
            // arguments.
            FuncionesComponentes.ExportaExcel(this.ControlRejilla, false, "", true);
        }

        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            // Printing depends on the registration flag: when it is false only the message is
            // shown and no preview opens.
            if (TiendaComun.KeyData.Programa_registrado == false)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else  this.ControlRejilla.ShowPrintPreview();
        }

        private void frmPiezasTrazabilidad_Load(object sender, EventArgs e)
        {
            // Captures the designer layout before any saved configuration is restored, so
            // desactivarVistaToolStripMenuItem_Click can return to it. Rewinding to 0 lets the
            // next read start at the beginning of what was just written rather than at its end.
            VistaRejilla.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);
            //carga configuraciones
            Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
            // Both helpers receive listaConfiguraciones_Click_1, the handler that applies a stored
            // layout from the id in a menu item's Tag.
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));

            
            //rellena campos de la cabecera
            ErpProducto p = new ErpProducto();
            // Header lookup by product code. If no product matches, the header stays blank and the
            // dimension boxes keep their designer state, but the grid is still loaded below.
            p.Query.Where(p.Query.ProductoCodigo.Equal(articulo));
            if (p.Query.Load())
            {
                editcod.Text = p.ProductoCodigo;
                editdes.Text = p.ProductoDescripcion;

                ErpUnidadMedida med = new ErpUnidadMedida();
                // A null unit key becomes 0 through GetValueOrDefault; when no unit has that key,
                // establece_fijos is not called.
                if (med.LoadByPrimaryKey(p.ProductoUnidadMedida.GetValueOrDefault()))
                {
                    ErpMedidaDetalleCollection medidadetall = new ErpMedidaDetalleCollection();
                    medidadetall.Query.Where(medidadetall.Query.MedidadetalleMedidafk.Equal(med.MedidaId.GetValueOrDefault()));
                    if (medidadetall.Query.Load())
                    {
                        // The number of detail rows picks the establece_fijos case: for example
                        // two rows show the first two dimension boxes. Counts above three match no
                        // case, so the header is left unchanged.
                        Int32 ndim = medidadetall.Count;
                        establece_fijos(ndim, medidadetall, p);
                    }
                }
            }

            // The grid is filled before columns are dropped. Code and name are removed because
            // every row belongs to articulo.
            this.recarga();
            colNomArt.Dispose();
            colCodart.Dispose();
            // The package and package-number columns stay only when
            // OrdenCN.articulo_madera_paquete reports that the product is handled by package.
            if (!OrdenCN.articulo_madera_paquete(articulo))
            {
                colPaquete.Dispose();
                colNumpaq.Dispose();
                
            }
        }
        /// <summary>
        /// Fills the dimension header. Label i takes the description of d[i], and box i shows the
        /// product's fixed minimum formatted "n1", or "MV" when that minimum is 0 or null. Each MV
        /// dimension also renames the Medida grid column, so when several are variable the last one
        /// wins. Example with three dimensions and ProductoMin1=25, ProductoMin2=0, ProductoMin3=0:
        /// the boxes read 25.0 (in the current culture's format), MV and MV, and the column caption
        /// becomes d[2]'s description.
        /// </summary>
        private void establece_fijos(int dimensiones,ErpMedidaDetalleCollection d,ErpProducto prod )
        {
            switch (dimensiones)
            {
                // With no dimensions the boxes only get "0" and keep the hidden state set in the
                // designer.
                case 0:
                    editfija1.Text = "0";
                    editfija2.Text = "0";
                    editfija3.Text = "0";
        
                    break;
                // A single dimension is always shown as MV. ProductoMin1 is not checked, and the
                // Medida column is renamed after d[0].
                case 1:
                    //establece fijo
                    labelprimeramadera.Visible = true;
                    editfija1.Visible = true;
                    labelmm1.Visible = true;
                    editfija1.Text = "MV";
                    labelprimeramadera.Text = d[0].MedidadetalleDescripcion;
                    //saco piezas en medida variable el campo de cantidad
                    colvariable.Caption= d[0].MedidadetalleDescripcion;
                    
                    // The unused boxes are zeroed and hidden explicitly, so this case does not
                    // depend on the designer's state.
                    editfija2.Text = "0";
                    editfija3.Text = "0";
                    //desactivo visibilidad campos
                    labelsegundamadera.Visible = false;
                    editfija2.Visible = false;
                    labelmm2.Visible = false;

                    labelterceramadera.Visible = false;
                    editfija3.Visible = false;
                    labelmm3.Visible = false;
                    
                    break;
                // d[0] and d[1] are safe to index here because the switch is on the collection's
                // Count.
                case 2:
                    labelprimeramadera.Visible = true;
                    labelprimeramadera.Text = d[0].MedidadetalleDescripcion;
                    labelsegundamadera.Visible = true;
                    labelsegundamadera.Text = d[1].MedidadetalleDescripcion;
                    editfija3.Text = "0";
                    //desactivo visibilidad campos
                    labelterceramadera.Visible = false;
                    editfija3.Visible = false;
                    labelmm3.Visible = false;

                    //medida fija o variable primera medida producto
                    editfija1.Visible = true;
                    labelmm1.Visible = true;
                    editfija2.Visible = true;
                    labelmm2.Visible = true;
                    

                    // A zero or null minimum counts as variable. For example, Min1=0 and Min2=40
                    // show MV and 40.0, and the caption takes d[0]'s description.
                    if (prod.ProductoMin1.GetValueOrDefault() != 0)
                    {
                        editfija1.Text = prod.ProductoMin1.GetValueOrDefault().ToString("n1");
       
                    }
                    else
                    { editfija1.Text = "MV"; 
                       //si es variable saco la cantidad-piezas de dimension esa
                      colvariable.Caption= d[0].MedidadetalleDescripcion;
                    }

                    if (prod.ProductoMin2.GetValueOrDefault() != 0)
                    {
                        editfija2.Text = prod.ProductoMin2.GetValueOrDefault().ToString("n1");
                       
                    }
                    else
                    { editfija2.Text = "MV";
                      //si es variable saco la cantidad-piezas de dimension esa
                       colvariable.Caption = d[1].MedidadetalleDescripcion;
                    }
                    
                    break;
                // All three boxes and their mm labels are shown; each is then set to a fixed value
                // or MV in the same way as the two-dimension case.
                case 3:
                    labelprimeramadera.Visible = true;
                    labelprimeramadera.Text = d[0].MedidadetalleDescripcion;
                    labelsegundamadera.Visible = true;
                    labelsegundamadera.Text = d[1].MedidadetalleDescripcion;
                    labelterceramadera.Visible = true;
                    labelterceramadera.Text = d[2].MedidadetalleDescripcion;
                    editfija3.Visible = true;
                    labelmm3.Visible = true;
                    editfija1.Visible = true;
                    labelmm1.Visible = true;
                    editfija2.Visible = true;
                    labelmm2.Visible = true;

                    //medida fija o variable primera medida producto

                    if (prod.ProductoMin1.GetValueOrDefault() != 0)
                    {
                        editfija1.Text = prod.ProductoMin1.GetValueOrDefault().ToString("n1");

                    }
                    else
                    { editfija1.Text = "MV";
                    //si es variable saco la cantidad-piezas de dimension esa
                    colvariable.Caption= d[0].MedidadetalleDescripcion;

                    }

                    if (prod.ProductoMin2.GetValueOrDefault() != 0)
                    {
                        editfija2.Text = prod.ProductoMin2.GetValueOrDefault().ToString("n1");

                    }
                    else
                    {
                        editfija2.Text = "MV";
                        //si es variable saco la cantidad-piezas de dimension esa
                        colvariable.Caption = d[1].MedidadetalleDescripcion;
                    }

                    // The third dimension is checked last, so when it is variable its description
                    // is the one left on the Medida column.
                    if (prod.ProductoMin3.GetValueOrDefault() != 0)
                    {
                        editfija3.Text = prod.ProductoMin3.GetValueOrDefault().ToString("n1");

                    }
                    else
                    { editfija3.Text = "MV"; 
                      //si es variable saco la cantidad-piezas de dimension esa
                      colvariable.Caption = d[2].MedidadetalleDescripcion;
                    
                    }
                    
                    break;
            }
                 
        }

        /// <summary>
        /// Applies a saved layout chosen from the menu. A null Tag does nothing. An empty Tag only
        /// clears the checkmarks. Otherwise the Tag is parsed as the configuration id, so it must
        /// be numeric.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ToolStripMenuItem item =(System.Windows.Forms.ToolStripMenuItem)sender;
            if (item.Tag != null)
            {
                // Every entry is unchecked first, so that only the one applied below shows as
                // active.
                foreach (ToolStripMenuItem tItem in listaConfiguraciones.DropDownItems)
                {
                    tItem.Checked = false;
                }

                if (item.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuarioDA = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS usuarioDS = new TiendaDatos.UsuarioDS();
                    usuarioDA.FillByLogin(usuarioDS.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                    TiendaDatos.ConfiguracionRejillaDS configDS = new TiendaDatos.ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(configDS, int.Parse(item.Tag.ToString()));
                    // The layout bytes are taken from the first returned row, so the id in Tag
                    // must match a stored configuration for the restore to run.
                    System.IO.MemoryStream s = new System.IO.MemoryStream((byte[])configDS.ERP_CONFIGURACION_REJILLA.Rows[0][configDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);

                    VistaRejilla.RestoreLayoutFromStream(s);
                    ErpConfiguracionRejilla conf = new ErpConfiguracionRejilla();
                    // Row height is stored apart from the layout and is applied only when it has a
                    // value; otherwise the height from the restored layout stays.
                    if (conf.LoadByPrimaryKey(int.Parse(item.Tag.ToString())))
                        if (conf.ConfiguracionRejillaRow.HasValue)
                            VistaRejilla.RowHeight = conf.ConfiguracionRejillaRow.GetValueOrDefault();
                    item.Checked = true;
                }
            }
        }

        private void bSelector_Click(object sender, EventArgs e)
        {
            // Opens the same column chooser as the Seleccionar Columnas menu entry.
            VistaRejilla.ShowCustomization();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the source document of the current row. The row comes from bindingSource1.Current,
        /// not from the selection, and the selection count only gates the action. Any exception
        /// raised while loading, showing or disposing the form is swallowed and answered with
        /// recarga, so the user sees a refreshed grid instead of an error.
        /// </summary>
        private void VistaRejilla_DoubleClick(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
                try
                {
            ErpVistasPiezasTrazabilidad vistatrazabilidad = (ErpVistasPiezasTrazabilidad)bindingSource1.Current;
            // Tipo picks the form: 0 supplier note, 1 and 2 inventory, 3 and 4 wood request, 5 to
            // 7 order form, 8 customer note, 9 delivery document; other values do nothing. The
            // same codes colour the Operación column: 0, 1, 3, 6 and 7 are entries in green, and
            // 2, 4, 5, 8 and 9 are exits in red.
            switch (vistatrazabilidad.Tipo.GetValueOrDefault())
            {
                case 0: //albaran proveedor
                         TiendaDatos.AlbaranProvDS datoscab = new TiendaDatos.AlbaranProvDS();
                        TiendaNegocio.AlbaranProveedorCN.CargarAlbaran(datoscab, vistatrazabilidad.IdDoc.GetValueOrDefault());
                        // The form receives the first loaded row. An id with no note makes this
                        // index throw, which the catch turns into a reload.
                        galriVik.AlbaranProveedor.frmDatosAlbProv datosalbaran = new galriVik.AlbaranProveedor.frmDatosAlbProv(datoscab.ERP_ALBARAN_PROVEEDOR[0]);
                        datosalbaran.TopMost = true;
                datosalbaran.ShowDialog();
                        datosalbaran.Dispose();
                        break;
                    case 1://inventario
                            // IdDoc is nullable, so a missing id is passed as an empty string.
                            galriVik.Almacenes.frminventario frm = new galriVik.Almacenes.frminventario(vistatrazabilidad.IdDoc.ToString());
                            frm.ShowDialog();
                            frm.Dispose();
                            break;
                    case 2://enntradas almacén
                         galriVik.Almacenes.frminventario frmdev = new galriVik.Almacenes.frminventario(vistatrazabilidad.IdDoc.ToString());
                            frmdev.ShowDialog();
                            frmdev.Dispose();
                            break;
                    case 3: //maderas entrada
                     FrmPeticionMadera frmmad = new FrmPeticionMadera(vistatrazabilidad.IdDoc.GetValueOrDefault());
                        frmmad.ShowDialog();
                        frmmad.Dispose();
                        break;
                    case 4: //salida maderas serradero
                  
                        FrmPeticionMadera frmmadale = new FrmPeticionMadera(vistatrazabilidad.IdDoc.GetValueOrDefault());
                        frmmadale.ShowDialog();
                        frmmadale.Dispose();
	                break;
	                case 5:// orden de trabajo
                    
                        galriVik.Orden.FrmNuevaOrden frmorden = new galriVik.Orden.FrmNuevaOrden(vistatrazabilidad.IdDoc.GetValueOrDefault());
                        frmorden.ShowDialog();
                        frmorden.Dispose();
	                break;
                    case 8:// albaran cliente
                    galriVik.AlbaranCliente.frmDatosAlbaran frmdatoscli = new galriVik.AlbaranCliente.frmDatosAlbaran(vistatrazabilidad.IdDoc.GetValueOrDefault());
                        frmdatoscli.ShowDialog();
                        frmdatoscli.Dispose();
                    break;
                    case 7:  //orden venta
                    galriVik.Orden.FrmNuevaOrden frmordeb = new galriVik.Orden.FrmNuevaOrden(vistatrazabilidad.IdDoc.GetValueOrDefault());
                    frmordeb.ShowDialog();
                    frmordeb.Dispose();
                    break;
                    case 6: //presupuesto
                    galriVik.Orden.FrmNuevaOrden frmordec = new galriVik.Orden.FrmNuevaOrden(vistatrazabilidad.IdDoc.GetValueOrDefault());
                    frmordec.ShowDialog();
                    frmordec.Dispose();
                    break;
                    case 9: // albaran entrega
                    galriVik.DocumentoEntrega.FrmDocumentoEntrega frmentrega = new galriVik.DocumentoEntrega.FrmDocumentoEntrega(vistatrazabilidad.IdDoc.GetValueOrDefault());
                    frmentrega.ShowDialog();
                    frmentrega.Dispose();
                    break;
	            default:
                    break;
            }

                }
                catch
                {
                    recarga();
                }
        }
        /// <summary>
        /// QueryReset drops the previous conditions so that repeated reloads do not stack filters.
        /// Only rows for articulo with a non-zero quantity are kept, ordered by date and then by
        /// Tipo. ResetBindings(false) makes the grid read the reloaded values without rebuilding
        /// its columns.
        /// </summary>
        private void recarga()
        {
            erpVistasPiezasTrazabilidadCollection1.QueryReset();
            erpVistasPiezasTrazabilidadCollection1.Query.Where(erpVistasPiezasTrazabilidadCollection1.Query.Codart.Equal(articulo) & erpVistasPiezasTrazabilidadCollection1.Query.Cantidad.NotEqual(0));
            erpVistasPiezasTrazabilidadCollection1.Query.OrderBy(erpVistasPiezasTrazabilidadCollection1.Query.Fecha.Ascending, erpVistasPiezasTrazabilidadCollection1.Query.Tipo.Ascending);
            erpVistasPiezasTrazabilidadCollection1.Query.Load();
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Takes the focused row as a remittance and asks the receipt collection to load its
        /// receipts. When CustomImprimirRemesa returns false, only the empty-remittance message is
        /// shown.
        /// </summary>
        private void btnfactura_Click(object sender, EventArgs e)
        {
            galriVik.Informes2.Recibos.InformeRecibos rpt = new galriVik.Informes2.Recibos.InformeRecibos();
            //carga valores en reglas
            ErpReciboCollection datos = new ErpReciboCollection();
            ErpRemesasCobros remesa = (ErpRemesasCobros)VistaRejilla.GetFocusedRow();
            if (datos.CustomImprimirRemesa(remesa.CodRemesa.GetValueOrDefault()))
            {

                rpt.DataSource = datos;
                rpt.RequestParameters = false;
                // The report dialog is disposed right after it closes, because ShowDialog does not
                // dispose the form it shows.
                galriVik.Informes2.ImprimirInforme imprimir = new galriVik.Informes2.ImprimirInforme(rpt, "Recibos");
                imprimir.ShowDialog();
                imprimir.Dispose();
            }
            else
            {
                MessageBox.Show("La remesa esta vacía");
            }
        }

        private void frmPiezasTrazabilidad_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes the form; Handled keeps the key from being processed further.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the current grid layout through the shared helper. It gets the same click
            // handler so that the saved entry can be applied from the menu.
            Funciones_Estandar.guardaRegilla(this, VistaRejilla, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
            
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // A progress window runs while the designer layout is restored. FinalizarHilo is
            // called on both paths, so the window is closed even when the restore throws.
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {

                VistaRejilla.RestoreLayoutFromStream(str);
                // Rewinding after each restore lets the same stream be read again the next time
                // the view is reset.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }
        private void bNuevo_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Subscribed in the designer but draws nothing; colours come from the two format
        /// conditions on Tipo.
        /// </summary>
        private void VistaRejilla_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
    
        }

        private void btnnuevo_Click(object sender, EventArgs e)
        {

        }

        private void btncontrato_Click(object sender, EventArgs e)
        {

        }

        private Boolean configuracionValida()
        {
            // The cash register setting must be neither empty nor "0". Otherwise a message is
            // shown and false is returned, and the payment flow uses this to decide whether to
            // offer the user settings window.
            bool valido = true;

            if (TiendaComun.UsuarioData.Caja == "" || TiendaComun.UsuarioData.Caja == "0")
            {
                MessageBox.Show("Especifique la Caja Actual en la configuración del TPV", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                valido = false;
            }

            return valido;
        }

        /// <summary>
        /// Si esta activo el control comprobamos la clave y se devuelve si es correcta o no
        /// </summary>
        private bool Comprueba_Pass(string cod)
        {
            // An empty code returns false before parsing, and Int32.Parse throws on a non-numeric
            // code. An unknown code returns false. When the company does not require dependent
            // control, the result is true with no prompt. Otherwise a cancelled first prompt
            // fails. The loop starts at intentos=1 and stops when it reaches 3, so at most two
            // entries are checked, and after each wrong one a message is shown and the user is
            // prompted again.
            bool validado = true;
            Boolean esta = false;
            int intentos = 1;
            if (cod == "")
                return false;
            else
            {
                ErpDependientes d = new ErpDependientes();
                d.Query.Where(d.Query.Codigo.Equal(Int32.Parse(cod)));
                if (d.Query.Load())
                {
                    if (EmpresaCN.EmpresaControlDep(TiendaComun.EmpresaData.Empresa))
                    {
                        string ss = galriVik.Genericas.InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                        if (ss != null)
                        {
                            while (!esta && intentos < 3)
                            {
                                if (DependientesCN.Comprueba_Pass(d.Password, ss))
                                {
                                    esta = true;
                                    validado = true;
                                }
                                else
                                {
                                    MessageBox.Show("La contraseña no es correcta");
                                    ss = galriVik.Genericas.InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                                }
                                intentos++;
                            }

                            if (!esta)
                                validado = false;

                        }
                        else
                            validado = false;
                    }
                    else
                    { validado = true; }
                }
                else
                {
                    validado = false;
                }

                return validado;
            }
        }

        /// <summary>
        /// Pays the focused payroll through the point-of-sale. It stops when the payroll has unpaid
        /// type-0 due dates, and refuses when the amount already paid equals net pay plus advances.
        /// Both are compared as absolute values: net 1200 plus advances 300 against a paid total of
        /// -1500 gives 1500 = 1500, so payment is refused.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            //si hay filas seleccionadas lanzo la caja Buscar el que debe cobrar o ingresar la cantidad
            if (VistaRejilla.DataRowCount > 0)
            {
                ErpVencimientosNominaCollection vencimientos = new ErpVencimientosNominaCollection();
                ErpNomina seleccion = (ErpNomina)VistaRejilla.GetFocusedRow();

                vencimientos.Query.Where(vencimientos.Query.NominaFk.Equal(seleccion.IdNomina.GetValueOrDefault()) &
                    vencimientos.Query.Pagado.Equal(false) & vencimientos.Query.TipoVenci.Equal(0));
                if (!vencimientos.Query.Load())
                {
                    if (Math.Abs(NominaCN.Obtener_importe_pagado(seleccion.IdNomina.GetValueOrDefault())) !=
                        Math.Abs((seleccion.LiquidoAPagar.GetValueOrDefault() + seleccion.Anticipos.GetValueOrDefault())))
                    {

                        bool valido = configuracionValida();

                        bool cancelar = false;
                        // Repeats until the register setting is valid or the user declines. Yes
                        // opens the user settings and checks again; No ends the loop with cancelar
                        // set, which skips the payment.
                        while (!valido)
                        {
                            if (MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?",
                                "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                            {
                                // Muestra la ventana para editar la configuración del usuario
                                galriVik.Administracion.frmDatosUsuario winConfiguracion = new galriVik.Administracion.frmDatosUsuario(mainSGI.UsuarioActual);
                                winConfiguracion.ShowDialog();
                                winConfiguracion.Dispose();

                                // Comprueba de nuevo si la configuración es válida
                                valido = configuracionValida();

                                // Loop
                                cancelar = false;
                                this.Cursor = Cursors.Arrow;
                            }
                            else
                            {
                                valido = true;
                                cancelar = true;
                                this.Cursor = Cursors.Arrow;
                            };
                        }

                        if ((valido) && (!cancelar))
                        {
                            String dependiente = "";
                            ErpDependientes d = new ErpDependientes();
                            d.Query.Where(d.Query.Codigo.Equal(mainSGI.DependActual));
                            // When the current dependent is a cashier, that cashier is used and
                            // only the password is asked. A failed check returns without paying.
                            if (d.Query.Load() && d.EsCajero.GetValueOrDefault())
                            {
                                dependiente = mainSGI.DependActual.ToString();

                                if (!Comprueba_Pass(dependiente))
                                {
                                    return;
                                }

                            }
                            else
                            {
                                // Otherwise a cashier must be chosen. A failed password empties
                                // the choice, so the loop below keeps asking until a cashier is
                                // given. A failed password inside the loop ends the payment.
                                dependiente = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Cajeros, dependiente, true, false, true);

                                //Parche para decartar que indique dos veces la contraseña
                                if (!Comprueba_Pass(dependiente))
                                    dependiente = "";
                                //fin parche

                                while (dependiente == "")
                                {
                                    Tecla = true;
                                    mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);
                                    dependiente = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Cajeros, false, false);

                        
                                        if (!Comprueba_Pass(dependiente))
                                            {
                                                return;
                                            }
                                }

                            }




                            // Reached only after the register setting passed configuracionValida.
                            // A non-numeric value would still make Convert.ToInt32 throw.
                            int caja = Convert.ToInt32(TiendaComun.UsuarioData.Caja);

                            // The movement window receives the cashier, the register and the
                            // payroll id. The grid is reloaded after the window closes.
                            galriVik.TPV.frmGenMovimiento winMovimiento = new galriVik.TPV.frmGenMovimiento(dependiente, caja, true, true, false, seleccion.IdNomina.GetValueOrDefault(),false);
                            winMovimiento.ShowDialog();
                            winMovimiento.Dispose();
                            // Recargo vtos
                            this.recarga();
                        }

                    }
                    else
                        MessageBox.Show("Imposible Realizar el Pago.");

                }
                else
                    MessageBox.Show("Imposible Realizar la Operación la Nómina Tiene Vencimientos Creados Sin Pagar");

            }
        }

        private void btnglobales_Click(object sender, EventArgs e)
        {

        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            // Reloads with the same articulo filter, which also discards any changes shown since
            // the last load.
            this.recarga();
        }

        private void toolStripButtonexcell_Click(object sender, EventArgs e)
        {

        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Selects every visible row, which multi-select on the view allows.
            this.VistaRejilla.SelectAll();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {

        }

        private void contraerTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Collapses and expands only have an effect when the user has grouped the grid by a
            // column.
            VistaRejilla.CollapseAllGroups();
        }

        private void expandirTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ExpandAllGroups();
        }
    }
}

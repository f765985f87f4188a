/*
 * Lists the delivery notes of one supplier in a grid and lets the user open, add, print and export
 * them, and save or load grid layouts. The supplier code from the constructor drives the first
 * load and each new note. Grid layouts are stored per form name, grid name and user id. The user
 * id always comes from a fresh login lookup, and rellenaListaConfiguraciones rebuilds the "Vistas"
 * menu after each change so the menu matches what is stored. Keyboard shortcuts in KeyUp call the
 * same handlers as the toolbar buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Proveedores
{
    public partial class frmlistadoalbaranesProv : ControlFormulario.FormBase
    {
        #region Constructor
        /// <summary>
        /// Takes the supplier code that every later query and each new delivery note use; the form
        /// does not change it afterwards.
        /// </summary>
        public frmlistadoalbaranesProv(string sCodigoProveedor)
        {
            this._decimales = TiendaComun.EmpresaData.DECIMALES;
            InitializeComponent();
            // Set after InitializeComponent, so nothing in the designer setup can use the code;
            // Load is the first place that reads it.
            _sCodigoProveedor = sCodigoProveedor;
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Runs in a fixed order: first the supplier's delivery notes are loaded into
        /// albaranProvDS, then the menu of saved layouts is filled, then the user's default layout,
        /// if one exists, is applied to the grid.
        /// </summary>
        private void frmlistadoalbaranesProv_Load(object sender, EventArgs e)
        {
            TiendaNegocio.AlbaranProveedorCN.ObtenerAlbaranesPorProveedor(albaranProvDS, _sCodigoProveedor);

            rellenaListaConfiguraciones();
            cargarCondefecto();
        }

        

        #endregion

        /// <summary>
        /// Opens the clicked delivery note in the detail form as a modal dialog, passing the same
        /// typed row the grid is bound to, so edits made there show up in this dataset.
        /// </summary>
        private void eRP_ALBARAN_PROVEEDORDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the header row was double-clicked, so nothing is opened.
            if (e.RowIndex >= 0)
            {
                // Commits any pending cell edit before the current row is read, so the detail form
                // gets committed values.
                eRP_ALBARAN_PROVEEDORBindingSource.EndEdit();
                TiendaDatos.AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow r;
                r = (TiendaDatos.AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)((DataRowView)eRP_ALBARAN_PROVEEDORBindingSource.Current).Row;
                galriVik.AlbaranProveedor.frmDatosAlbProv f1 = new galriVik.AlbaranProveedor.frmDatosAlbProv(r);
                f1.ShowDialog(this);
                f1.Dispose();
            }
        }

        /// <summary>
        /// Creates a new delivery note for this supplier, lets the user fill it in the detail form,
        /// and keeps it only if that form returns OK.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            TiendaDatos.AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow ereg;
            ereg = albaranProvDS.ERP_ALBARAN_PROVEEDOR.NewERP_ALBARAN_PROVEEDORRow();


            // The financial year comes from the application's work year and not from the system
            // clock.
            ereg.AlbProveedor_Ejercicio = TiendaComun.Funciones.WorkYear;


            // When the work year is not the current calendar year, the note is dated 31 December
            // of the work year, so the date falls inside that year. Otherwise the date is left to
            // whatever the row already holds.
            if(DateTime.Now.Year.ToString()!=TiendaComun.Funciones.WorkYear)
                ereg.AlbProveedor_Fecha=new DateTime(Int32.Parse(TiendaComun.Funciones.WorkYear),12,31);

            ereg.AlbProveedor_CodProveedor = _sCodigoProveedor;

            // Copies the supplier's data into the new row before it is shown.
            TiendaNegocio.ProveedorCN.InsertarDatosProveedorAlbaran(_sCodigoProveedor, ereg);

            // The row is added to the table before the dialog opens, so the detail form works on a
            // row that is already in the dataset.
            albaranProvDS.ERP_ALBARAN_PROVEEDOR.AddERP_ALBARAN_PROVEEDORRow(ereg);
            galriVik.AlbaranProveedor.frmDatosAlbProv f1 = new galriVik.AlbaranProveedor.frmDatosAlbProv(ereg);
            if (f1.ShowDialog() != DialogResult.OK)
            {
                // Deleting a row that is still in the Added state takes it out of the table
                // completely, so a cancelled note leaves no trace.
                ereg.Delete();
            }
            else
            {
                // Makes the grid show the newly kept row.
                eRP_ALBARAN_PROVEEDORBindingSource.ResetBindings(false);
            }
            f1.Dispose();
            
        }
        /// <summary>
        /// Counts the rows whose checkbox in the cbseleccionado column is ticked. A cell that was
        /// never touched holds null and counts as unticked. An empty grid gives 0.
        /// </summary>
        private int contar_albaranes()
        {
            int n_albaranes = 0;
            if (eRP_ALBARAN_PROVEEDORDataGridView.RowCount > 0)
            {
                foreach (DataGridViewRow c in eRP_ALBARAN_PROVEEDORDataGridView.Rows)
                {
                    DataGridViewCheckBoxCell cbBajaCell = c.Cells[cbseleccionado.Name] as DataGridViewCheckBoxCell;

                    if (cbBajaCell.Value != null)
                    {
                        if ((bool)cbBajaCell.Value) n_albaranes++;
                    }
                }
                return n_albaranes;
            }
            else
                return n_albaranes;
        }
        /// <summary>
        /// Returns the rows whose checkbox is ticked, in grid order. It returns null after showing
        /// a message when the grid is empty or nothing is ticked, so callers must check for null.
        /// </summary>
        private TiendaDatos.AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow[] albaranes_seleccionados()
        {
            if (eRP_ALBARAN_PROVEEDORDataGridView.RowCount == 0)
            {
                MessageBox.Show("No hay albaranes para facturar.", "Facturar Albaranes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
            else
            {
                int n_albaranes = contar_albaranes();
                if (n_albaranes == 0)
                {
                    MessageBox.Show("Seleccione los albaranes a facturar.", "Facturar Albaranes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return null;
                }
                else
                {
                    // The array is sized from contar_albaranes, so the second pass must tick off
                    // exactly the same rows. For example, three ticked rows at grid indexes 1, 4
                    // and 7 fill slots 0, 1 and 2.
                    TiendaDatos.AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow[] ListaAlbaranes = new TiendaDatos.AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow[n_albaranes];
                    int n = 0;
                    for (int i = 0; i < eRP_ALBARAN_PROVEEDORDataGridView.RowCount;i++)
                    {
                        DataGridViewRow r = eRP_ALBARAN_PROVEEDORDataGridView.Rows[i];
                        // Convert.ToBoolean turns a null cell value into false, so untouched rows
                        // are skipped before the cast below.
                        if (Convert.ToBoolean(((DataGridViewCheckBoxCell)eRP_ALBARAN_PROVEEDORDataGridView.Rows[i].Cells[cbseleccionado.Name]).Value))
                        {

                            DataGridViewCheckBoxCell cbBajaCell = r.Cells[cbseleccionado.Name] as DataGridViewCheckBoxCell;
                            if (cbBajaCell.Value != null)
                            {
                                if ((bool)cbBajaCell.Value)
                                {
                                    // Moving the binding position to the grid index is how the
                                    // typed row is reached. As a side effect, the current record
                                    // is left at the last ticked row when the method returns.
                                    eRP_ALBARAN_PROVEEDORBindingSource.Position = i;
                                    ListaAlbaranes[n] = (TiendaDatos.AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)((DataRowView)eRP_ALBARAN_PROVEEDORBindingSource.Current).Row;
                                    n++;
                                }
                            }
                            
                        }
                    }
                    return ListaAlbaranes;
                }
            }
        }
        private void btnfacturar_Click(object sender, EventArgs e)
        {
        }

        private void btnfacturar_Click_1(object sender, EventArgs e)
        {
        }

        private void btnalbaran_Click(object sender, EventArgs e)
        {
            if (eRP_ALBARAN_PROVEEDORDataGridView.SelectedRows.Count > 0)
            {

                

            }
        }

        private void eRP_ALBARAN_PROVEEDORBindingNavigator_RefreshItems(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Replaces the locality, province and country codes in the first company row with their
        /// names. Any of them that is null becomes an empty string. The dataset must hold at least
        /// one company row.
        /// </summary>
        private void cargaDireccionEmpresa(TiendaDatos.EmpresaDS dsEmp)
        {
            string svalor = "";
            if (!dsEmp.ERP_EMPRESAS[0].Isempresa_localidadNull())
            {
                svalor = TiendaComun.DBHelper.ObtenerLocalidad(dsEmp.ERP_EMPRESAS[0].empresa_localidad);
            }
            string sProv = "";
            if (!dsEmp.ERP_EMPRESAS[0].Isempresa_provinciaNull())
            {
                sProv = TiendaComun.DBHelper.ObtenerProvincia(dsEmp.ERP_EMPRESAS[0].empresa_provincia);
            }
            string sPais = "";
            if (!dsEmp.ERP_EMPRESAS[0].Isempresa_paisNull())
            {
                sPais = TiendaComun.DBHelper.ObtenerPais(dsEmp.ERP_EMPRESAS[0].empresa_pais);
            }
            dsEmp.ERP_EMPRESAS[0].empresa_pais = sPais;
            dsEmp.ERP_EMPRESAS[0].empresa_localidad = svalor;
            dsEmp.ERP_EMPRESAS[0].empresa_provincia = sProv;
        }
        /// <summary>
        /// Turns the first delivery note's supplier locality and province codes into names, with
        /// null becoming "", and puts the street-type name in front of the street.
        /// </summary>
        private void cargaDireccionEnvio(TiendaDatos.AlbaranProvDS alb)
        {
            string svalor = "";
            if (!alb.ERP_ALBARAN_PROVEEDOR[0].IsAlbProveedor_provlocalidadNull())
            {
                svalor = TiendaComun.DBHelper.ObtenerLocalidad(alb.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_provlocalidad);
            }
            string sProv = "";
            if (!alb.ERP_ALBARAN_PROVEEDOR[0].IsAlbProveedor_provprovinciaNull())
            {
                sProv = TiendaComun.DBHelper.ObtenerProvincia(alb.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_provprovincia);
            }
            alb.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_provlocalidad = svalor;
            alb.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_provprovincia = sProv;

            // The street prefix is added only when both the street type and the street are
            // present.
            if(!alb.ERP_ALBARAN_PROVEEDOR[0].IsAlbProveedor_provtipoCalleNull() && !alb.ERP_ALBARAN_PROVEEDOR[0].IsAlbProveedor_provcalleNull())
                {
                    string sNombre = TiendaNegocio.AlbaranClienteCN.ObtenerNombreCalle(alb.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_provtipoCalle);
                    // The column limit is raised before the assignment because ADO.NET rejects
                    // string values longer than a column's MaxLength. For example, a type name of
                    // 5 characters and a street of 5 give a limit of 11, which covers both plus
                    // the space.
                    alb.ERP_ALBARAN_PROVEEDOR.AlbProveedor_provcalleColumn.MaxLength = sNombre.Length+alb.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_provcalle.Length +1;

                    alb.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_provcalle = sNombre + " " + alb.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_provcalle;
                    // Trim removes the joining space when the type name or the street is empty.
                    alb.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_provcalle = alb.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_provcalle.Trim();
                }
        }
        /// <summary>
        /// Builds a bracketed list of a line's serial numbers and stores it in that line's
        /// APLinea_ProdFamiliaDescripcion field. Series rows match the line when
        /// lineaPSerie_linea_fk equals APLinea_Id, and null serial numbers are skipped.
        /// </summary>
        private void CargaNumerosSerie(TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow linea,TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEA_SERIESDataTable Series)
        {
            string cadena="";

            // Cleared first, so a line with no serial numbers ends up with an empty description
            // and not with its old value.
            linea.APLinea_ProdFamiliaDescripcion = "";

            foreach (TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEA_SERIESRow rser in Series)
            {
                if(linea.APLinea_Id==rser.lineaPSerie_linea_fk)
                {
                    if(!rser.IslineaPSerie_numSerieNull())
                    {
                        cadena+=rser.lineaPSerie_numSerie+", ";
                    }
                }
            }

            if (cadena.Length > 0)
            {
                // Removes the trailing ", " and adds the brackets. For example, serials A1 and B2
                // build "A1, B2, ", which becomes "(A1, B2)".
                cadena = "(" + cadena.Substring(0, cadena.Length - 2) + ")";
                // The column limit is raised when the list is longer than the column allows, so
                // the assignment below is accepted.
                if (cadena.Length > linea.Table.Columns["APLinea_ProdFamiliaDescripcion"].MaxLength)
                {
                    linea.Table.Columns["APLinea_ProdFamiliaDescripcion"].MaxLength = cadena.Length;
                }
                linea.APLinea_ProdFamiliaDescripcion = cadena;    
            }
        }

        /// <summary>
        /// Runs CargaNumerosSerie for every line in the dataset against that dataset's full series
        /// table.
        /// </summary>
        private void CargaNumerosS(TiendaDatos.AlbaranProvDS dsalb)
        {
            foreach (TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow linea in dsalb.ERP_ALB_PROV_LINEAS)
            {
                CargaNumerosSerie(linea, dsalb.ERP_ALB_PROV_LINEA_SERIES);
            }
        }

        /// <summary>
        /// Prints the delivery note in the first selected grid row. Nothing happens when no row is
        /// selected.
        /// </summary>
        private void btnalbaran_Click_1(object sender, EventArgs e)
        {
            if (eRP_ALBARAN_PROVEEDORDataGridView.SelectedRows.Count > 0)
            {

                // The hidden id column's DataPropertyName is also its column Name, so it can be
                // used as the cell key. The value is cast to int.
                int id = (int)eRP_ALBARAN_PROVEEDORDataGridView.SelectedRows[0].Cells[AlbProveedor_Id.DataPropertyName].Value;

                // Loads the delivery note again by id through the business-object collection,
                // which is the data source the report uses, instead of the grid's dataset.
                BusinessObjects.ErpAlbaranProveedorCollection albs = new ErpAlbaranProveedorCollection();
                ((BusinessObjects.esErpAlbaranProveedorQuery)albs.Query).Where(((BusinessObjects.esErpAlbaranProveedorQuery)albs.Query).AlbProveedorId == id);
                ((BusinessObjects.esErpAlbaranProveedorQuery)albs.Query).Load();

                galriVik.Informes2.AlbaranProveedor.AlbaranProveedor rpt = new galriVik.Informes2.AlbaranProveedor.AlbaranProveedor();
                rpt.DataSource = albs;

                galriVik.Informes2.ImprimirInforme pdf = new galriVik.Informes2.ImprimirInforme(rpt, "AlbaranProveedor");


                // Uses the first loaded entity for the supplier code and document id of the print
                // dialog. A null id becomes 0 through GetValueOrDefault.
                pdf.codigo_Proveedor = albs[0].AlbProveedorCodProveedor;
                pdf.id_doc_documental = albs[0].AlbProveedorId.GetValueOrDefault();
                pdf.tipo_doc_documental = "ALBAPROV";
                pdf.ShowDialog();
                pdf.Dispose();
            }
        }

        /// <summary>
        /// Closes the form on Escape as soon as the key goes down.
        /// </summary>
        private void frmlistadoalbaranesProv_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Sends keys to the matching handlers. The keys for new, save, export and print are read
        /// from TiendaComun.KeyData, not fixed here.
        /// </summary>
        private void frmlistadoalbaranesProv_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            if (e.KeyCode == TiendaComun.KeyData.tnuevo)
            {
                bindingNavigatorAddNewItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.tguarda)
            {
                // The save key with Ctrl held is not sent to invoicing, so Ctrl combinations reach
                // only the layout shortcuts below.
                if (e.Control == false)
                {
                    btnfacturar_Click_1(sender, e);
                    e.Handled = true;
                }
            }
            if (e.KeyCode == TiendaComun.KeyData.telimina)
            {
              
            }
            if (e.KeyCode == TiendaComun.KeyData.texporta)
            {
                btnexportar_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.timprime)
            {
                btnalbaran_Click_1(sender, new EventArgs());
                e.Handled = true;
            }

            // Ctrl+P, Ctrl+G and Ctrl+C open the column selector, save the layout and load a
            // layout. Every Ctrl combination is marked as handled, even ones that match nothing.
            if (e.Control == true)
            {
                e.Handled = true;
                if (e.KeyCode == Keys.P )
                {
                    tsBttModificarRejilla_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.G)
                {
                    btnguardar_Click(sender, e);
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.C)
                {
                    btnCargarRejilla_Click(sender, e);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Exports the grid as it is currently shown, using the shared Excel helper.
        /// </summary>
        private void btnexportar_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportarExcel(eRP_ALBARAN_PROVEEDORDataGridView);
        }

        /// <summary>
        /// Opens the column selector on the grid, giving it the dataset, this form and the
        /// delivery-note table name.
        /// </summary>
        private void tsBttModificarRejilla_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.frmSelectorColumnas f = new galriVik.Genericas.frmSelectorColumnas(albaranProvDS, eRP_ALBARAN_PROVEEDORDataGridView, this, albaranProvDS.ERP_ALBARAN_PROVEEDOR.TableName);
            f.ShowDialog(this);
            f.Dispose();
        }

        private void btnguardar_Click(object sender, EventArgs e)
        {
            guardaRegilla(this, eRP_ALBARAN_PROVEEDORDataGridView);
        }
        /// <summary>
        /// Lets the user pick one of their saved layouts. On OK, the layout's XML bytes are loaded
        /// and applied to the grid. The menu is rebuilt whether or not a layout was chosen.
        /// </summary>
        private void btnCargarRejilla_Click(object sender, EventArgs e)
        {
            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA da = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            TiendaDatos.UsuarioDS ds = new TiendaDatos.UsuarioDS();
            da.FillByLogin(ds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

            // The configuration dialog takes the user id of the first row found for the current
            // login. The lookup fails if that login returns no row.
            galriVik.Genericas.frmCargaConfiguracion f = new galriVik.Genericas.frmCargaConfiguracion(this, eRP_ALBARAN_PROVEEDORDataGridView, ds.ERP_USUARIO.Rows[0][ds.ERP_USUARIO.usuario_idColumn].ToString());

            if (f.ShowDialog() == DialogResult.OK)
            {
                TiendaDatos.ConfiguracionRejillaDS dsc = new TiendaDatos.ConfiguracionRejillaDS();

                TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(dsc, f.configuracion);

                TiendaComun.Funciones.leeXML(eRP_ALBARAN_PROVEEDORDataGridView, new DataGridViewTextBoxColumn(), (byte[])dsc.ERP_CONFIGURACION_REJILLA.Rows[0][dsc.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
            }
            f.Dispose();
            rellenaListaConfiguraciones();
        }
        /// <summary>
        /// Asks for a name, saves the grid layout as XML under this user, form and grid, and can
        /// mark it as the default. An empty name saves nothing.
        /// </summary>
        private void guardaRegilla(Form ventana, DataGridView dvl)
        {
            string sn = galriVik.Genericas.InputBox.showInputBox("Configuración de rejilla", "Introduzca el nombre de la configuración a guardar:", "", 50, false, false, false, false);

            if (sn != "")
            {
                TiendaDatos.ConfiguracionRejillaDS dsc = new TiendaDatos.ConfiguracionRejillaDS();

                byte[] xml = TiendaComun.Funciones.escribeXML(dvl);

                TiendaDatos.UsuarioDSTableAdapters.UsuarioDA da = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                TiendaDatos.UsuarioDS ds = new TiendaDatos.UsuarioDS();

                bool isDefault = false;

                da.FillByLogin(ds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                // Loads the user's existing layouts into dsc before the new row is added, so the
                // new layout is saved together with them through the same dataset.
                TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguraciones(dsc, ventana.Name, dvl.Name, ds.ERP_USUARIO.Rows[0][ds.ERP_USUARIO.usuario_idColumn].ToString());

                TiendaDatos.ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow r = dsc.ERP_CONFIGURACION_REJILLA.NewERP_CONFIGURACION_REJILLARow();

                // A new layout is never saved as the default directly; it becomes the default only
                // through establecerDefecto after the user says yes.
                r.configuracion_rejilla_defecto = isDefault;
                r.configuracion_rejilla_nombre = sn;
                r.configuracion_rejilla_rejilla = dvl.Name;
                r.configuracion_rejilla_usuario = ds.ERP_USUARIO[0].usuario_id;
                r.configuracion_rejilla_ventana = this.Name;
                r.configuracion_rejilla_xml = xml;


                dsc.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow(r);

                TiendaNegocio.ConfiguracionRejillaCN.guardarConfiguracion(dsc);

                if (MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Uses the id held by the new row after guardarConfiguracion has run.
                    TiendaNegocio.ConfiguracionRejillaCN.establecerDefecto(dsc, r.ID_CONFIGURACION);
                }

                // Rebuilds the menu so the new name, and the default mark if set, show up.
                rellenaListaConfiguraciones();
            }
            else
            {
                MessageBox.Show("La rejilla no se guardó por que no se proporcionó un nombre válido.", "Configurar Rejilla", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Rebuilds the "Vistas" menu from the layouts stored for this form, this grid and the
        /// current user. It clears the menu first, so calling it again never adds duplicate
        /// entries.
        /// </summary>
        private void rellenaListaConfiguraciones()
        {
            listaConfiguraciones.DropDownItems.Clear();

            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA da = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            TiendaDatos.UsuarioDS ds = new TiendaDatos.UsuarioDS();

            da.FillByLogin(ds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

            TiendaDatos.ConfiguracionRejillaDS dsc = new TiendaDatos.ConfiguracionRejillaDS();

            TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguraciones(dsc, this.Name, eRP_ALBARAN_PROVEEDORDataGridView.Name, ds.ERP_USUARIO.Rows[0][ds.ERP_USUARIO.usuario_idColumn].ToString());

            foreach (TiendaDatos.ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow r in dsc.ERP_CONFIGURACION_REJILLA)
            {
                ToolStripItem item;
                if (r.configuracion_rejilla_defecto)
                {
                    // The default layout is shown with a " ( Predeterminada )" suffix, so the item
                    // text does not always equal the stored name.
                    item = listaConfiguraciones.DropDownItems.Add(r.configuracion_rejilla_nombre + " ( Predeterminada )");
                }
                else
                {
                    item = listaConfiguraciones.DropDownItems.Add(r.configuracion_rejilla_nombre);
                }

                // The item keeps the layout id as a string in its Tag.
                // listaConfiguraciones_Click_1 parses it back to an int.
                item.Tag = r.ID_CONFIGURACION.ToString();
                item.Click += new EventHandler(listaConfiguraciones_Click_1);
            }
        }

        /// <summary>
        /// Applies the layout whose id is in the clicked item's Tag and makes that item the only
        /// one with a check mark.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item.Tag != null)
            {
                // Every item is cast to ToolStripMenuItem, which holds because
                // rellenaListaConfiguraciones adds items by text to a menu item's drop-down list.
                foreach (ToolStripMenuItem i in listaConfiguraciones.DropDownItems)
                {
                    i.Checked = false;
                }

                if (item.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA da = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS ds = new TiendaDatos.UsuarioDS();

                    da.FillByLogin(ds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS dsc = new TiendaDatos.ConfiguracionRejillaDS();


                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(dsc, int.Parse(item.Tag.ToString()));

                    TiendaComun.Funciones.leeXML(eRP_ALBARAN_PROVEEDORDataGridView, new System.Windows.Forms.DataGridViewTextBoxColumn(), (byte[])dsc.ERP_CONFIGURACION_REJILLA.Rows[0][dsc.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);

                    item.Checked = true;
                }
            }
        }

        /// <summary>
        /// Applies the user's default layout for this form and grid when one is stored. When none
        /// is stored, the grid keeps its designer columns.
        /// </summary>
        private void cargarCondefecto()
        {
            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA da = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            TiendaDatos.UsuarioDS ds = new TiendaDatos.UsuarioDS();

            da.FillByLogin(ds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

            TiendaDatos.ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow r = TiendaNegocio.ConfiguracionRejillaCN.obtenerDefecto(this.Name, eRP_ALBARAN_PROVEEDORDataGridView.Name, ds.ERP_USUARIO[0].usuario_id);

            if (r != null)
            {
                TiendaComun.Funciones.leeXML(eRP_ALBARAN_PROVEEDORDataGridView, new System.Windows.Forms.DataGridViewTextBoxColumn(), r.configuracion_rejilla_xml);
            }
            
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

/*
 * Edits one load sheet chosen by id. On load it reads the sheet header, then copies the sheet's
 * lines into a temporary table keyed by the current user (mainSGI.UsuarioActual), adding
 * delivery-note data, and binds the grid to those rows. Reordering and printing work on the
 * temporary rows, and saving rewrites the sheet's persisted lines from them. Removing delivery
 * notes deletes persisted lines at once and then rebuilds the temporary rows. The designer's
 * default grid layout is kept in str at load, so it can be restored later beside the named layouts
 * listed in listaConfiguraciones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TiendaNegocio;
using BusinessObjects;
using galriVik.Genericas;
using TiendaComun;
using TiendaDatos.UsuarioDSTableAdapters;
using galriVik.Informes2;
using DevExpress.XtraGrid.Columns;
using TiendaDatos;
using inf01_albaran_venta_valorado = galriVik.Informes2.AlbaranCliente.inf01_albaran_venta_valorado;
using Hoja_Carga = galriVik.Informes2.HojaCarga.Hoja_Carga;


namespace galriVik.HojaCarga
{
    public partial class FrmEditaHojaCarga : ControlFormulario.FormBase
    {
        /// <summary>
        /// Primary key of the sheet being edited, set only by the constructor; Load,
        /// rellenar_tabla_temporal and btneliminar_Click all use it, while tsbGuardar_Click uses
        /// the loaded hojaCarga.Id instead.
        /// </summary>
        private int _idHojaCarga;
        /// <summary>
        /// Only stores the id; nothing is read from the database until the Load event.
        /// </summary>
        public FrmEditaHojaCarga(int _idHojaCargaArg)
        {
            InitializeComponent();
            _idHojaCarga = _idHojaCargaArg;            
        }

        /// <summary>
        /// Rebuilds the current user's temporary rows from the sheet's persisted lines: it first
        /// deletes every temporary row of this user, then adds one row per line, filled from that
        /// line's delivery note, and saves them all at once.
        /// </summary>
        private void rellenar_tabla_temporal()
        {
            ErpTmpHojaCargaCollection temp = new ErpTmpHojaCargaCollection();
            temp.Query.Where(temp.Query.IdUsuario == mainSGI.UsuarioActual);
            if (temp.Query.Load())
            {
                // Clearing first stops rows from doubling when this runs again, as it does after
                // removal in btneliminar_Click; when Load finds no rows there is nothing to mark,
                // and Save is still called.
                temp.MarkAllAsDeleted();
            }
            temp.Save(); 

            ErpHojaCargaLineaCollection lineas = new ErpHojaCargaLineaCollection();
            lineas.Query.Where(lineas.Query.HojaFk == _idHojaCarga);
            lineas.Query.Load();
            foreach (ErpHojaCargaLinea item in lineas)
            {
                ErpTmpHojaCarga nuevoTemp = temp.AddNew();
                ErpAlbaranCliente albaran = new ErpAlbaranCliente();
                // A line whose AlbFk is null looks up key 0, because GetValueOrDefault turns null
                // into 0.
                albaran.LoadByPrimaryKey(item.AlbFk.GetValueOrDefault());
                nuevoTemp.IdUsuario = mainSGI.UsuarioActual;
                nuevoTemp.IdDoc = albaran.AlbaranClienteId;
                // Builds the label from series, number and exercise; for example, series "A" and
                // number 15 give "Albaran: A-15/" followed by the exercise value.
                nuevoTemp.Documento = "Albaran: " + albaran.AlbaranClienteSerie + "-" + albaran.AlbaranClienteNumeroFactura.ToString() + "/" + albaran.AlbaranClienteEjercicio;
                nuevoTemp.Nombre = albaran.AlbaranClienteClirazonSocial;
                nuevoTemp.Direccion = albaran.AlbaranClienteClicalleEnv;
                nuevoTemp.Poblacion = DBHelperBusiness.ObtenerLocalidad(albaran.AlbaranClienteClioLocalidadEnv);
                nuevoTemp.Provincia = DBHelperBusiness.ObtenerProvincia(albaran.AlbaranClienteCliprovEnvio);
                nuevoTemp.CodPostal = albaran.AlbaranClienteClicodPostalEnvio;
                nuevoTemp.Idcliente = albaran.AlbaranClienteId;
                nuevoTemp.Importe = albaran.AlbaranClienteImporte;
                // Orden is copied from the stored line without renumbering, and the up/down
                // handlers look up neighbours by Orden plus or minus 1.
                nuevoTemp.Orden = item.Orden;

            }
            temp.Save();
        }
        
        private void FrmEditaHojaCarga_Load(object sender, EventArgs e)
        {
            // Captures the layout before any saved layout is applied, so str holds the designer
            // default; rewinding lets desactivarVistaToolStripMenuItem_Click read it from the
            // start.
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);
            // Fills the "Cargar vista" menu with saved layouts for this grid, then applies the one
            // marked as default, if any.
            Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click, "");
            Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click);

            this.hojaCarga.LoadByPrimaryKey(_idHojaCarga);
            this.tbId.Text = this.hojaCarga.Id.ToString();
            this.deFecha.Text = this.hojaCarga.FechaCarga.ToString();
            this.tCodUsuario.Text = this.hojaCarga.EmpDestino.ToString();
            // Called with null arguments so the employee name is filled in; the handler checks e
            // for null before cancelling.
            tCodUsuario_Validating(null, null);
            // The temporary table must be rebuilt before the bound collection loads the same
            // user's rows; unlike the reorder handlers, no ordering is requested here.
            rellenar_tabla_temporal();
            this.erpTmpHojaCargaCollection1.Query.Where(this.erpTmpHojaCargaCollection1.Query.IdUsuario == mainSGI.UsuarioActual).Load();
            bindingSource1.ResetBindings(false);
        }

        
        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.gridView1.SelectAll();
        }

        /// <summary>
        /// An empty code clears both boxes and is accepted. A non-numeric code shows a message and
        /// cancels focus change when e is present. A numeric code that matches no employee clears
        /// both boxes and also cancels.
        /// </summary>
        private void tCodUsuario_Validating(object sender, CancelEventArgs e)
        {
            if (tCodUsuario.Text != "")
            {
                try
                {
                    // Parsed only to test the format; the result is discarded and the code is
                    // parsed again below.
                    int.Parse(tCodUsuario.Text);
                }
                catch
                {
                    MessageBox.Show("El código de empleado introducido es incorrecto");
                    if (e != null) e.Cancel = true;
                    return;
                }
                if (EmpleadosCN.existe_empleado(int.Parse(tCodUsuario.Text)))
                {
                    tUsuario.Text = EmpleadosCN.Empleado_toString(int.Parse(tCodUsuario.Text));
                }
                else
                {
                    mbox.msgbox("El código de Empleado indicado no existe", false);
                    tCodUsuario.Text = "";
                    tUsuario.Text = "";
                    if (e != null) e.Cancel = true;
                }
            }
            else
            {
                tCodUsuario.Text = "";
                tUsuario.Text = "";
            }
        }

        /// <summary>
        /// Moves the single selected row one place up by swapping Orden with the row whose Orden is
        /// one less: selected 3 and neighbour 2 become 2 and 3. Nothing happens when Orden is
        /// already 1. The grid row handle is used directly as the collection index.
        /// </summary>
        private void tsbSubirOrden_Click(object sender, EventArgs e)
        {
            if (this.gridView1.SelectedRowsCount != 1)
            {
                MessageBox.Show("Solo puedes subir el orden a una linea a la vez.");
                return;
            } 
            int indiceFila = (int)this.gridView1.GetSelectedRows().GetValue(0);
            ErpTmpHojaCarga temp = this.erpTmpHojaCargaCollection1[indiceFila];

            if (temp.Orden != 1)
            {
                ErpTmpHojaCarga temp2 = new ErpTmpHojaCarga();
                temp2.Query.Where(this.erpTmpHojaCargaCollection1.Query.IdUsuario == mainSGI.UsuarioActual, this.erpTmpHojaCargaCollection1.Query.Orden == temp.Orden - 1).Load();
                temp2.Orden++;
                temp.Orden--;
                // The neighbour is a separate entity outside the bound collection, so it is saved
                // by itself; the selected row is saved through the collection.
                temp2.Save();
                this.erpTmpHojaCargaCollection1.Save();
                
                this.erpTmpHojaCargaCollection1.QueryReset();
                // Reloading ordered by Orden puts the swapped rows in their new places, so
                // selecting indiceFila - 1 follows the moved row.
                this.erpTmpHojaCargaCollection1.Query.Where(this.erpTmpHojaCargaCollection1.Query.IdUsuario == mainSGI.UsuarioActual).OrderBy(this.erpTmpHojaCargaCollection1.Query.Orden.Ascending).Load();
                this.bindingSource1.ResetBindings(true);
                this.gridView1.SelectRow(indiceFila - 1);
            }
                      
           
        }

        /// <summary>
        /// Mirror of tsbSubirOrden_Click: it swaps with Orden + 1 and stops when Orden equals the
        /// row count; with 5 rows, the row with Orden 5 stays put.
        /// </summary>
        private void tsbBajarOrden_Click(object sender, EventArgs e)
        {
            if (this.gridView1.SelectedRowsCount != 1)
            {
                MessageBox.Show("Solo puedes subir el orden a una linea a la vez.");
                return;
            }
            int indiceFila = (int)this.gridView1.GetSelectedRows().GetValue(0);
            ErpTmpHojaCarga temp = this.erpTmpHojaCargaCollection1[indiceFila];

            if (temp.Orden != this.erpTmpHojaCargaCollection1.Count)
            {
                ErpTmpHojaCarga temp2 = new ErpTmpHojaCarga();
                temp2.Query.Where(this.erpTmpHojaCargaCollection1.Query.IdUsuario == mainSGI.UsuarioActual, this.erpTmpHojaCargaCollection1.Query.Orden == temp.Orden + 1).Load();
                temp2.Orden--;
                temp.Orden++;
                temp2.Save();
                this.erpTmpHojaCargaCollection1.Save();
                this.erpTmpHojaCargaCollection1.QueryReset();
                this.erpTmpHojaCargaCollection1.Query.Where(this.erpTmpHojaCargaCollection1.Query.IdUsuario == mainSGI.UsuarioActual).OrderBy(this.erpTmpHojaCargaCollection1.Query.Orden.Ascending).Load();
                this.bindingSource1.ResetBindings(true);
                this.gridView1.SelectRow(indiceFila + 1);
            }
        }

        /// <summary>
        /// Restores the designer default layout kept in str while a progress window runs;
        /// FinalizarHilo is called on both success and failure so the window always closes.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN vHilo = new HiloNuevoCN();

            vHilo.HiloDeCarga(() =>
            {
                return new frmBarraProgreso("Restaurando vista por defecto.");
            });
           
            try
            {
                gridView1.RestoreLayoutFromStream(str);
                // Rewinds str so the default can be restored again on a later click.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                vHilo.FinalizarHilo(5000);
            }
            catch
            {
                vHilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        private void bSelector_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// Saves the current grid layout as a named configuration and refreshes the layout menu.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click, "");
        }

        /// <summary>
        /// A null Tag does nothing. An empty Tag only unchecks every entry. Any other Tag is parsed
        /// as a configuration id: the stored layout bytes from the first result row are restored,
        /// the saved row height, if present, is applied to both rows and footer, and the clicked
        /// entry is checked.
        /// </summary>
        private void listaConfiguraciones_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;

            if (menu.Tag != null)
            {
                foreach (ToolStripMenuItem item in this.listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }

                if (menu.Tag.ToString() != "")
                {
                    UsuarioDA uda = new UsuarioDA();
                    UsuarioDS uds = new UsuarioDS();
                    uda.FillByLogin(uds.ERP_USUARIO, EmpresaData.Usuario);
                    ConfiguracionRejillaDS conRejilla = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(conRejilla, int.Parse(menu.Tag.ToString()));
                    System.IO.MemoryStream layout = new System.IO.MemoryStream((byte[])conRejilla.ERP_CONFIGURACION_REJILLA.Rows[0][conRejilla.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(layout);

                    //Leer el alto de las lineas
                    ErpConfiguracionRejilla confRejilla = new ErpConfiguracionRejilla();
                    if (confRejilla.LoadByPrimaryKey(int.Parse(menu.Tag.ToString()))){
                        if (confRejilla.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight = confRejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = confRejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }

                    menu.Checked = true;
                }
            }
        }

        /// <summary>
        /// The key configured as KeyData.tbusca opens the employee picker and writes the chosen
        /// code into tCodUsuario.
        /// </summary>
        private void FrmEditaHojaCarga_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tbusca)
            {
                e.Handled = true;
                this.tCodUsuario.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Empleados, true, false);
            }
        }

        /// <summary>
        /// Prints the selected delivery notes. The selection is first widened by
        /// obtener_hijos_grid, and the IdDoc shown in each row is collected. Nothing happens when
        /// no row is selected.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (this.gridView1.SelectedRowsCount == 0) return;
            

            ErpAlbaranClienteCollection albaranes = new ErpAlbaranClienteCollection();
            List<int> idsAlbaran = new List<int>();
            int[] filas = this.gridView1.GetSelectedRows();
            List<int> rowHijos = new List<int>();
            Funciones_Estandar.obtener_hijos_grid(filas, ref gridView1, ref rowHijos);
            for (int i = 0; i < rowHijos.Count; i++)
            {
                    // int.Parse throws if a row's IdDoc display text is empty or not numeric.
                    int idAlb = int.Parse(gridView1.GetRowCellDisplayText(rowHijos[i], this.colIdDoc));
                    idsAlbaran.Add(idAlb);
            }

            DateTime hoy = DateTime.Now.Date;
            // Loops over every temporary row, not just the selected ones; each row with both IdDoc
            // and Ruta gets today's date, without a time part, and that route written to its
            // delivery note.
            foreach (ErpTmpHojaCarga tmp in this.erpTmpHojaCargaCollection1)
            {
                if (tmp.IdDoc.HasValue && tmp.Ruta.HasValue)
                {
                    ErpAlbaranCliente albaran = new ErpAlbaranCliente();
                    albaran.LoadByPrimaryKey(tmp.IdDoc.GetValueOrDefault());
                    albaran.AlbaranclienteFechaCarga = hoy;
                    albaran.AlbaranclienteRutaFk = tmp.Ruta.GetValueOrDefault();
                    albaran.Save();
                }
            }

            if (albaranes.CustomCargaAlbaran_y_Delegaciones_por_id(idsAlbaran))
            {
                foreach (ErpAlbaranCliente alb in albaranes)
                {
                    alb.cambiaCodigosPorTexto();
                }

                inf01_albaran_venta_valorado informe = new inf01_albaran_venta_valorado();
                informe.DataSource = albaranes;
                // The footer packaging text and, below, the client code come only from the first
                // loaded delivery note.
                informe.lblpie.Value = ErpLineaembalajeCollection.detalleEmbalajesToString(albaranes[0].AlbaranClienteNum.GetValueOrDefault().ToString() + albaranes[0].AlbaranClienteSerie + albaranes[0].AlbaranClienteEjercicio) + "\r\n";
                informe.RequestParameters = false;
                ImprimirInforme vImpInf = new ImprimirInforme(informe, "AlbaranCliente");
                //recojo la lista de clientes
                vImpInf.Cod_clientes.Add(albaranes[0].AlbaranClienteCodCliente);
                vImpInf.ids_Docs_alb = idsAlbaran;
                vImpInf.ShowDialog();
                vImpInf.Dispose();

            }
            
        }

        /// <summary>
        /// Prints every temporary row in the order the collection currently holds.
        /// </summary>
        private void bGenerar_Click(object sender, EventArgs e)
        {
            Hoja_Carga informe = new Hoja_Carga();
            informe.DataSource = this.erpTmpHojaCargaCollection1;
            ImprimirInforme vImpInf = new ImprimirInforme(informe, "HojaCarga");
            vImpInf.ShowDialog();
            vImpInf.Dispose();
        }

        /// <summary>
        /// Requires a date and an employee code, saves the header, then replaces all of the sheet's
        /// persisted lines with one line per temporary row that has an IdDoc; rows without IdDoc
        /// are left out.
        /// </summary>
        private void tsbGuardar_Click(object sender, EventArgs e)
        {
            if (this.deFecha.Text == "")
            {
                MessageBox.Show("No se han rellenado correctamente el campo fecha. Guardado cancelado");
                return;
            }

            if (this.tCodUsuario.Text == "")
            {
                MessageBox.Show("No se han rellenado correctamente el campo empleado. Guardado cancelado");
                return;
            }

            // Convert.ToDateTime parses the editor's text with the current culture's date format.
            this.hojaCarga.FechaCarga = Convert.ToDateTime(this.deFecha.Text);
            this.hojaCarga.EmpDestino = this.tCodUsuario.Text;
            this.hojaCarga.Save();

            ErpHojaCargaLineaCollection lineas = new ErpHojaCargaLineaCollection();
            lineas.Query.Where(lineas.Query.HojaFk == this.hojaCarga.Id);
            lineas.Query.Load();
            // Existing lines are deleted and saved before the new ones are inserted one by one, so
            // if an insert fails, the deleted lines stay deleted.
            lineas.MarkAllAsDeleted();
            lineas.Save();

            foreach (ErpTmpHojaCarga tmpLinea in this.erpTmpHojaCargaCollection1)
            {
                if (tmpLinea.IdDoc.HasValue)
                {
                    ErpHojaCargaLinea nuevaLinea = new ErpHojaCargaLinea();
                    nuevaLinea.AlbFk = tmpLinea.IdDoc.GetValueOrDefault();
                    nuevaLinea.Orden = tmpLinea.Orden.GetValueOrDefault();
                    nuevaLinea.HojaFk = this.hojaCarga.Id;
                    nuevaLinea.Save();
                }
            }

            MessageBox.Show("Hoja de Carga guardada correctamente.");
        }

        /// <summary>
        /// Asks for confirmation, then deletes at once the persisted lines that link this sheet to
        /// each selected delivery note. Afterwards it rebuilds the temporary rows from the lines
        /// that remain, which drops any reordering not yet saved with Guardar.
        /// </summary>
        private void btneliminar_Click(object sender, EventArgs e)
        {
            if (this.gridView1.SelectedRowsCount > 0)
            {
                if (MessageBox.Show("¿Está seguro de quitar los albaranes seleccionados de la hoja de carga?", "Quitar albaranes", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    int idAlbaran = 0;
                    int[] filas = this.gridView1.GetSelectedRows();
                    for (int i = 0; i < filas.Length; i++)
                    {
                        idAlbaran = int.Parse(this.gridView1.GetRowCellDisplayText(filas[i], this.colIdDoc));
                        ErpHojaCargaLineaCollection lineas = new ErpHojaCargaLineaCollection();
                        // The & joins both conditions, so only lines of this sheet for that
                        // delivery note are matched; the remaining lines keep their stored Orden
                        // values, and nothing renumbers them.
                        lineas.Query.Where(lineas.Query.HojaFk == this._idHojaCarga & lineas.Query.AlbFk == idAlbaran);
                        if (lineas.Query.Load())
                        {
                            lineas.MarkAllAsDeleted();
                            lineas.Save();
                        }
                    }

                    rellenar_tabla_temporal();
                    this.erpTmpHojaCargaCollection1.Query.Where(this.erpTmpHojaCargaCollection1.Query.IdUsuario == mainSGI.UsuarioActual).Load();
                    bindingSource1.ResetBindings(false);
                }
                else
                {
                    MessageBox.Show("Proceso cancelado");
                }
            }
            else
            {
                MessageBox.Show("No hay albaranes seleccionados");
            }
        }

    }
}

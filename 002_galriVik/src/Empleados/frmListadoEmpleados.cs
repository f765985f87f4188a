/*
 * Lists employees in a read-only, multi-select grid and launches the employee-related dialogs from
 * a toolbar. On load it renames the rate columns from the rate-name table, snapshots the grid's
 * default layout into an in-memory stream, fills the saved-view menu and applies the default saved
 * view, then binds the employee collection. recarga rebuilds and rebinds that collection, and it
 * runs again after each modal dialog that can change employees. Several handlers collect selected
 * row Ids from the colId column and pass them to bulk-edit forms. A payroll payment flow checks
 * the TPV cash-box setting and a cashier password before opening the movement form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.XtraGrid.Columns;
using System.IO;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using TiendaNegocio;
using galriVik.TPV;
using galriVik.Genericas;
using galriVik.Informes2;
using galriVik.Administracion;
using galriVik.Obras;
using TiendaDatos;
using TiendaComun;
using galriVik.Informes;
using ControlFormulario;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms.VisualStyles;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Card;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Empleados
{
    public partial class frmListadoEmpleados : FormBase
    {
        #region Declaracion de variables

        /// <summary>
        /// Holds the grid layout as it was before any saved view was applied;
        /// frmListadoEmpleados_Load fills it and desactivarVistaToolStripMenuItem_Click reads it
        /// back, so its position must be left at 0 after each use.
        /// </summary>
        Stream str = new MemoryStream();


        #endregion
        #region Constructores

        public frmListadoEmpleados()
        {
            InitializeComponent();
        }


        #endregion

        #region Funciones
        private void bExcel_Click(object sender, EventArgs e)
        {
            // Hands the whole grid control to the shared export helper, so the exported sheet
            // follows the current columns, filters and grouping of VistaRejilla.
            FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);
        }

        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            // Printing depends on the registration flag; in evaluation mode only a message is
            // shown and no preview opens.
            if (!KeyData.Programa_registrado)
            {
                System.Windows.Forms.MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else
                ControlRejilla.ShowPrintPreview();
        }

        /// <summary>
        /// Sets the captions of the Valor/Costo column pairs from the rate-name records, using each
        /// record's Indice to pick the pair.
        /// </summary>
        private void cambia_texto_tarifas()
        {
            ErpTarifasEmpNombreCollection nombre_cats = new ErpTarifasEmpNombreCollection();
            nombre_cats.LoadAll();

            foreach (ErpTarifasEmpNombre tar in nombre_cats)
            {
                // A null Indice counts as 0, and indices outside 0..11 match no case and are
                // skipped. If two records share an index, the one enumerated last sets the
                // caption. Example: Indice 3 with Nombre "Noche" gives colValor3 the caption
                // "Precio Noche" and colCosto3 the caption "Costo Noche".
                switch (tar.Indice.GetValueOrDefault())
                {
                    case 0:
                        colValor0.Caption = "Precio " + tar.Nombre;
                        colCosto0.Caption = "Costo " + tar.Nombre;
                        break;
                    case 1:
                        colValor1.Caption = "Precio " + tar.Nombre;
                        colCosto1.Caption = "Costo " + tar.Nombre;
                        break;
                    case 2:
                        colValor2.Caption = "Precio " + tar.Nombre;
                        colCosto2.Caption = "Costo " + tar.Nombre;
                        break;
                    case 3:
                        colValor3.Caption = "Precio " + tar.Nombre;
                        colCosto3.Caption = "Costo " + tar.Nombre;
                        break;
                    case 4:
                        colValor4.Caption = "Precio " + tar.Nombre;
                        colCosto4.Caption = "Costo " + tar.Nombre;
                        break;
                    case 5:
                        colValor5.Caption = "Precio " + tar.Nombre;
                        colCosto5.Caption = "Costo " + tar.Nombre;
                        break;
                    case 6:
                        colValor6.Caption = "Precio " + tar.Nombre;
                        colCosto6.Caption = "Costo " + tar.Nombre;
                        break;
                    case 7:
                        colValor7.Caption = "Precio " + tar.Nombre;
                        colCosto7.Caption = "Costo " + tar.Nombre;
                        break;
                    case 8:
                        colValor8.Caption = "Precio " + tar.Nombre;
                        colCosto8.Caption = "Costo " + tar.Nombre;
                        break;
                    case 9:
                        colValor9.Caption = "Precio " + tar.Nombre;
                        colCosto9.Caption = "Costo " + tar.Nombre;
                        break;
                    case 10:
                        colValor10.Caption = "Precio " + tar.Nombre;
                        colCosto10.Caption = "Costo " + tar.Nombre;
                        break;
                    case 11:
                        colValor11.Caption = "Precio " + tar.Nombre;
                        colCosto11.Caption = "Costo " + tar.Nombre;
                        break;
                }
            }
        }
        #endregion
        #region Eventos

        private void frmListadoEmpleados_Load(object sender, EventArgs e)
        {
            cambia_texto_tarifas();

            // The layout is saved before the saved-view helpers run, so the stream holds the
            // designer layout and not a stored view. Rewinding to 0 lets the later restore read it
            // from the start.
            VistaRejilla.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);

            // Fills the "Cargar vista" dropdown with this grid's stored configurations, each wired
            // to listaConfiguraciones_Click_1; the next call then applies the one marked as
            // default, if any.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1, "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);

            // Data is bound last, after the captions and layout are set.
            recarga();

        }

        /// <summary>
        /// Applies the stored grid configuration whose id is held in the clicked menu item's Tag.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem tambor = (ToolStripMenuItem)sender;
            // A null Tag does nothing. An empty Tag clears every check mark and applies no layout,
            // so no configuration appears active.
            if (tambor.Tag != null)
            {
                foreach (ToolStripMenuItem conf in listaConfiguraciones.DropDownItems)
                {
                    conf.Checked = false;
                }
                if (tambor.Tag.ToString() != "")
                {
                    UsuarioDSTableAdapters.UsuarioDA tbl = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS ds = new UsuarioDS();
                    tbl.FillByLogin(ds.ERP_USUARIO, EmpresaData.Usuario);

                    ConfiguracionRejillaDS config = new ConfiguracionRejillaDS();
                    // int.Parse throws if the Tag is not numeric. Row 0 of the result is read
                    // directly, so the id must match an existing configuration.
                    ConfiguracionRejillaCN.ObtenerConfiguracion(config, int.Parse(tambor.Tag.ToString()));

                    // The configuration is stored as layout bytes in a single column, and they are
                    // wrapped in a stream for RestoreLayoutFromStream.
                    MemoryStream stream = new MemoryStream((byte[])config.ERP_CONFIGURACION_REJILLA.Rows[0][config.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    VistaRejilla.RestoreLayoutFromStream(stream);
                    ErpConfiguracionRejilla combi = new ErpConfiguracionRejilla();

                    // Row height is stored apart from the layout bytes, so it is loaded by the
                    // same key and applied only when a value is present.
                    if (combi.LoadByPrimaryKey(int.Parse(tambor.Tag.ToString())))
                    {
                        if (combi.ConfiguracionRejillaRow.HasValue)
                            VistaRejilla.RowHeight = combi.ConfiguracionRejillaRow.Value;
                    }
                    tambor.Checked = true;
                }
            }
        }
        private void bSelector_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void VistaRejilla_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Replaces the collection with a fresh instance on every call, so rows reflect the
        /// database and not edits held in memory.
        /// </summary>
        private void recarga()
        {           
            erpObrMaestroEmpleadosCollection1 = new ErpObrMaestroEmpleadosCollection();
            erpObrMaestroEmpleadosCollection1.QueryReset();
            erpObrMaestroEmpleadosCollection1.CustomCargarEmpleados();
            bindingSource1.DataSource = erpObrMaestroEmpleadosCollection1;
            // false tells the binding that only the data changed, not the schema, so the grid
            // keeps its columns and layout.
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Prints the receipts of the focused row's remittance. The row is cast to
        /// ErpRemesasCobros, and a remittance with no receipts only shows a message.
        /// </summary>
        private void btnfactura_Click(object sender, EventArgs e)
        {
            galriVik.Informes2.Recibos.InformeRecibos informe = new galriVik.Informes2.Recibos.InformeRecibos();

            ErpReciboCollection recibos = new ErpReciboCollection();
            ErpRemesasCobros remesa = (ErpRemesasCobros)VistaRejilla.GetFocusedRow();

            if (recibos.CustomImprimirRemesa(remesa.CodRemesa.GetValueOrDefault()))
            {
                informe.DataSource = recibos;

                informe.RequestParameters = false;

                ImprimirInforme imprimir = new ImprimirInforme(informe, "Recibos");
                imprimir.ShowDialog();
                imprimir.Dispose();
            }
            else
                System.Windows.Forms.MessageBox.Show("La remesa esta vacía");
        }

        private void frmListadoEmpleados_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                // Setting Handled after Close stops further processing of the Escape key.
                e.Handled = true;
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores the current grid layout through the shared helper, which is also given the
            // dropdown and its click handler so the new view can appear in the list.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A progress window runs through HiloNuevoCN while the layout is restored, and it is
            // closed with a 5000 ms argument on both the success and the error path.
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                VistaRejilla.RestoreLayoutFromStream(str);
                // Rewinding after the restore lets the default layout be restored again on a later
                // click.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                System.Windows.Forms.MessageBox.Show("error inexperado");
            }
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {
           
        }

        private void VistaRejilla_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
        }

        private void btnnuevo_Click(object sender, EventArgs e)
        {

        }

        private void btncontrato_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// The TPV settings count as valid only when the current cash box is neither "" nor "0".
        /// That is the value later converted to the cash-box number.
        /// </summary>
        private bool configuracionValida()
        {
            bool config_valida = true;

            if (UsuarioData.Caja == "" || UsuarioData.Caja == "0")
            {
                MessageBox.Show("Especifique la Caja Actual en la configuración del TPV", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Information);
                config_valida = false;
            }
            

            return config_valida;
        }

        /// <summary>
        /// Checks a cashier code and, when the company controls cashiers, the password. An empty
        /// code or an unknown code returns false, and a company without control returns true with
        /// no prompt. Cancelling the first prompt (null) returns false.
        /// </summary>
        private bool Comprueba_Pass(string cod)
        { 
            bool _retorno = true;
            bool sali_correcto = false;
            int cont = 1;
            
            if (cod == "")
                return false;
            else
            {
                ErpDependientes dependiente = new ErpDependientes();
                // int.Parse throws on a non-numeric code, so callers must pass a numeric code or
                // "".
                dependiente.Query.Where(dependiente.Query.Codigo == int.Parse(cod));
                if (dependiente.Query.Load())
                {
                    if (EmpresaCN.EmpresaControlDep(EmpresaData.Empresa))
                    {
                        string pass = galriVik.Genericas.InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                        if (pass != null)
                        {
                            // cont starts at 1 and the loop runs while cont < 3, so at most two
                            // entries are compared. Example: wrong then right returns true, and
                            // two wrong entries return false.
                            while (!sali_correcto && cont < 3)
                            {
                                if (DependientesCN.Comprueba_Pass(dependiente.Password, pass))
                                {
                                    sali_correcto = true;
                                    _retorno = true;
                                }
                                else
                                {
                                    MessageBox.Show("La contraseña no es correcta");
                                    pass = galriVik.Genericas.InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                                }
                                cont++;
                            }
                            if (!sali_correcto)
                                _retorno = false;
                        }
                        else
                            _retorno = false;
                    }
                    else
                        _retorno = true;
                }
                else
                    _retorno = false;

                return _retorno;
            }
        }

        /// <summary>
        /// Pays the focused row as a payroll entry through a cash movement. This happens only when
        /// the grid has rows, the payroll has no unpaid type-0 due dates, and the amount already
        /// paid differs from net pay plus advances.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {

            if (VistaRejilla.DataRowCount > 0)
            {
                ErpVencimientosNominaCollection vencimientos_obj = new ErpVencimientosNominaCollection();
                ErpNomina nomina_obj = (ErpNomina)VistaRejilla.GetFocusedRow();

                vencimientos_obj.Query.Where(vencimientos_obj.Query.NominaFk == nomina_obj.IdNomina.GetValueOrDefault()
                   & vencimientos_obj.Query.Pagado == false & vencimientos_obj.Query.TipoVenci == 0);
                if (!vencimientos_obj.Query.Load())
                {
                    // Absolute values are compared. Example: net 1000 and advances 200 give 1200,
                    // so if 1200 (or -1200) is already paid, the payment is refused.
                    if (Math.Abs(NominaCN.Obtener_importe_pagado(nomina_obj.IdNomina.GetValueOrDefault())) !=
                       Math.Abs(nomina_obj.LiquidoAPagar.GetValueOrDefault()+nomina_obj.Anticipos.GetValueOrDefault()))
                    {

                        bool config_valida = configuracionValida();
                        bool cancelado = false;

                        // Repeats until the settings are valid or the user declines. Declining
                        // sets cancelado, which skips the payment without showing another message.
                        while (!config_valida)
                        {
                            if (MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?",
                                "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                            {
                                frmDatosUsuario usuario = new frmDatosUsuario(mainSGI.UsuarioActual);
                                usuario.ShowDialog();
                                usuario.Dispose();
                                config_valida = configuracionValida();
                                cancelado = false;
                                this.Cursor = Cursors.Arrow;
                            }
                            else
                            {
                                config_valida = true;
                                cancelado = true;
                                this.Cursor = Cursors.Arrow;
                            }
                        }
                        if (config_valida && !cancelado)
                        {
                            String CodigoCajero = "";
                            ErpDependientes dependientes = new ErpDependientes();
                            dependientes.Query.Where(dependientes.Query.Codigo == mainSGI.DependActual);
                            // If the logged-in employee is a cashier, that code is used, and a
                            // failed password check ends the flow.
                            if (dependientes.Query.Load() && dependientes.EsCajero.GetValueOrDefault())
                            {
                                CodigoCajero = mainSGI.DependActual.ToString();
                                if (!Comprueba_Pass(CodigoCajero))
                                {
                                    return;
                                }
                            }
                            else
                            {
                                CodigoCajero = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, CodigoCajero, true, false, true);
                                if (!Comprueba_Pass(CodigoCajero))
                                {
                                    CodigoCajero = "";
                                }
                                // When no valid cashier is chosen, the user is asked again until a
                                // code is entered. A wrong password on one of these later tries
                                // ends the flow.
                                while (CodigoCajero == "")
                                {
                                    Tecla = true;
                                    mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                                    CodigoCajero = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, false, false);
                                    if (!Comprueba_Pass(CodigoCajero))
                                    {
                                        return;
                                    }
                                }
                            }

                            int CodigoCaja = Convert.ToInt32(UsuarioData.Caja);

                            // Opens the movement form for this payroll with the chosen cashier and
                            // cash box, then reloads the list so the payment appears.
                            frmGenMovimiento frm = new frmGenMovimiento(CodigoCajero, CodigoCaja, true, true, false,
                                nomina_obj.IdNomina.GetValueOrDefault(),false);
                            frm.ShowDialog();
                            frm.Dispose();
                            recarga();

                        }
                    }
                    else
                    {
                        MessageBox.Show("Imposible Realizar el Pago.");
                    }
                }
                else
                {
                    MessageBox.Show("Imposible Realizar la Operación la Nómina Tiene Vencimientos Creados Sin Pagar");
                }

            }
        }

        private void btnglobales_Click(object sender, EventArgs e)
        {
            // Selected handles are expanded into hijos by the shared helper, and only those
            // handles are used to read Ids.
            int[] rowHandles = VistaRejilla.GetSelectedRows();
            List<int> hijos = new List<int>();
            galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(rowHandles,ref VistaRejilla, ref hijos);

            List<int> items_codigo_selec = new List<int>();

            for (int i = 0; i < hijos.Count; i++)
            {
                // The Id comes from the colId display text, so it must parse as an integer. colId
                // is hidden but still bound, which is what lets this text be read.
                items_codigo_selec.Add(int.Parse(VistaRejilla.GetRowCellDisplayText(hijos[i], colId)));
            }
            // With no rows collected, no dialog opens and nothing is reloaded.
            if (items_codigo_selec.Count > 0)
            {
                cambiosGlobales_Empleados NP = new cambiosGlobales_Empleados(items_codigo_selec);
                NP.ShowDialog();
                NP.Dispose();
                recarga();
            }
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            recarga();
        }

        private void toolStripButtonexcell_Click(object sender, EventArgs e)
        {
            frmImportarExcelEmpleado NP = new frmImportarExcelEmpleado();
            // Show is not modal, so recarga runs at once while the import form is still open.
            NP.Show();
            recarga();

        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Selects every row the view shows, which the bulk-edit buttons then turn into a list
            // of Ids.
            VistaRejilla.SelectAll();
        }

 

        /// <summary>
        /// Same Id collection as btnglobales_Click, passed to the rate-editing form; the list is
        /// reloaded after the dialog closes.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            int[] rowHandles = VistaRejilla.GetSelectedRows();
            List<int> hijos = new List<int>();
            galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(rowHandles, ref VistaRejilla, ref hijos);

            List<int> items_codigo_selec = new List<int>();

            for (int i = 0; i < hijos.Count; i++)
            {
                items_codigo_selec.Add(int.Parse(VistaRejilla.GetRowCellDisplayText(hijos[i], colId)));
            }
            if (items_codigo_selec.Count > 0)
            {
                FrmEmpleadoTarifas NP = new FrmEmpleadoTarifas(items_codigo_selec);
                NP.ShowDialog();
                NP.Dispose();
                recarga();
            }
        }

        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            int[] rowHandles = VistaRejilla.GetSelectedRows();
            List<int> hijos = new List<int>();
            galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(rowHandles, ref VistaRejilla, ref hijos);
           int verificar = 0;
            for (int i = 0; i < hijos.Count; i++)
            {
                // Each pass reads the row at hijos[0], so verificar is the Id of the first
                // collected row, and it stays 0 when nothing is selected, which skips the dialog.
                verificar = (int.Parse(VistaRejilla.GetRowCellDisplayText(hijos[0], colId)));
            }
            if (verificar != 0)
            {
                FrmObrasEmpleado NP = new FrmObrasEmpleado(verificar);
                NP.ShowDialog();
                NP.Dispose();
                recarga();
            }
        }
        #endregion

        private void listaConfiguraciones_Click(object sender, EventArgs e)
        {

        }

        private void btnGestDoc_Click(object sender, EventArgs e)
        {
            // The check uses the selected-row count, but the document record is taken from the
            // focused row.
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                ErpObrMaestroEmpleados _erp_obr = (ErpObrMaestroEmpleados)VistaRejilla.GetFocusedRow();
                // The dialog title joins the employee code and name. The "EMPLEADO" key and the Id
                // tell frmGestionDocumental whose documents to show, and a null Id becomes 0.
                frmGestionDocumental frm_gestor = new frmGestionDocumental("Documentos de Empleado:" + _erp_obr.Codigo.GetValueOrDefault().ToString() + ", " + _erp_obr.Nombre, "EMPLEADO", _erp_obr.Id.GetValueOrDefault());
                frm_gestor.ShowDialog();
                frm_gestor.Dispose();
            }
        }
    }
}

/*
 * A read-only, multi-select grid lists employees and gives toolbar actions over them: export,
 * print, bulk changes and tariff changes on the selected rows, Excel import, and refresh. On Load,
 * the Precio/Costo column captions are renamed from the tariff-names table and the layout at that
 * point is saved into the memory stream str. Load then fills the "Cargar vista" menu with saved
 * grid configurations, applies the default one, and loads the data through recarga. recarga is the
 * single place that rebinds the grid, and every dialog that can change employees calls it
 * afterwards. desactivarVista replays str to undo any applied configuration.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using TiendaDatos;
using DevExpress.XtraGrid.Columns;
using galriVik.Genericas;
using galriVik.Obras;
using galriVik.Administracion;


namespace galriVik.Empleados
{
    public partial class frmBolsaEmpleados : ControlFormulario.FormBase
    {
        /// <summary>
        /// Holds the layout taken in Load before any saved configuration is applied. It is rewound
        /// after every read, so desactivarVista can restore it any number of times.
        /// </summary>
        private System.IO.Stream str = new System.IO.MemoryStream();

        /// <summary>
        /// Only builds the designer controls; no data is read until the Load event calls recarga.
        /// </summary>
        public frmBolsaEmpleados()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Export goes through the shared helper, so the output follows the grid's current columns,
        /// filters and layout.
        /// </summary>
        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);
        }


        /// <summary>
        /// While Programa_registrado is false, printing is refused with a message; otherwise the
        /// DevExpress print preview of the grid opens.
        /// </summary>
        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            if (!TiendaComun.KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else
                ControlRejilla.ShowPrintPreview();
        }
        /// <summary>
        /// Reads every tariff-name row and uses its Indice to pick one Precio/Costo column pair, 0
        /// to 11. A null Indice becomes 0 through GetValueOrDefault, indices outside 0..11 match no
        /// case and are ignored, and a later row with the same index overwrites the earlier
        /// captions. For example, Indice 3 with Nombre "Noche" gives "Precio Noche" and "Costo
        /// Noche" on colValor3 and colCosto3.
        /// </summary>
        private void cambia_texto_tarifas()
        {
            BusinessObjects.ErpTarifasEmpNombreCollection col = new BusinessObjects.ErpTarifasEmpNombreCollection();
            col.LoadAll();
            foreach (BusinessObjects.ErpTarifasEmpNombre e in col)
            {
                switch (e.Indice.GetValueOrDefault())
                {
                    case 0:
                        colValor0.Caption = "Precio " + e.Nombre;
                        colCosto0.Caption = "Costo " + e.Nombre;
                        break;
                    case 1:
                        colValor1.Caption = "Precio " + e.Nombre;
                        colCosto1.Caption = "Costo " + e.Nombre;
                        break;
                    case 2:
                        colValor2.Caption = "Precio " + e.Nombre;
                        colCosto2.Caption = "Costo " + e.Nombre;
                        break;
                    case 3:
                        colValor3.Caption = "Precio " + e.Nombre;
                        colCosto3.Caption = "Costo " + e.Nombre;
                        break;
                    case 4:
                        colValor4.Caption = "Precio " + e.Nombre;
                        colCosto4.Caption = "Costo " + e.Nombre;
                        break;
                    case 5:
                        colValor5.Caption = "Precio " + e.Nombre;
                        colCosto5.Caption = "Costo " + e.Nombre;
                        break;
                    case 6:
                        colValor6.Caption = "Precio " + e.Nombre;
                        colCosto6.Caption = "Costo " + e.Nombre;
                        break;
                    case 7:
                        colValor7.Caption = "Precio " + e.Nombre;
                        colCosto7.Caption = "Costo " + e.Nombre;
                        break;
                    case 8:
                        colValor8.Caption = "Precio " + e.Nombre;
                        colCosto8.Caption = "Costo " + e.Nombre;
                        break;
                    case 9:
                        colValor9.Caption = "Precio " + e.Nombre;
                        colCosto9.Caption = "Costo " + e.Nombre;
                        break;
                    case 10:
                        colValor10.Caption = "Precio " + e.Nombre;
                        colCosto10.Caption = "Costo " + e.Nombre;
                        break;
                    case 11:
                        colValor11.Caption = "Precio " + e.Nombre;
                        colCosto11.Caption = "Costo " + e.Nombre;
                        break;

                }
            }
        }
        /// <summary>
        /// The steps run in order. Captions are set first, then the layout snapshot is written to
        /// str and rewound so the first restore reads from its start. Only after that are saved
        /// configurations listed and the default applied, so the snapshot stays free of them. Data
        /// is loaded last.
        /// </summary>
        private void frmBolsaEmpleados_Load(object sender, EventArgs e)
        {
            cambia_texto_tarifas();
            VistaRejilla.SaveLayoutToStream(str);
            str.Seek(0, SeekOrigin.Begin);
            Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1, "");
            Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);
            recarga();

        }
        /// <summary>
        /// Shared click handler for the configuration menu entries, whose Tag holds the
        /// configuration id as text. A null Tag does nothing. An empty Tag only clears every check
        /// mark. Any other value loads that configuration and checks only this entry.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem configuracionActual = (ToolStripMenuItem)sender;

            if (configuracionActual.Tag != null)
            {
                foreach (ToolStripMenuItem childItem in listaConfiguraciones.DropDownItems)
                {
                    childItem.Checked = false;
                }

                if (configuracionActual.Tag.ToString() != "")
                {
                    UsuarioDSTableAdapters.UsuarioDA usuDA = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS usuDS = new UsuarioDS();
                    usuDA.FillByLogin(usuDS.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    ConfiguracionRejillaDS ds = new ConfiguracionRejillaDS();

                    // Fills ds with the stored configuration for this id; the code reads its first
                    // row.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(ds, int.Parse(configuracionActual.Tag.ToString()));

                    // The xml column holds the saved layout as bytes, wrapped in a stream so
                    // DevExpress can restore it.
                    MemoryStream mem = new MemoryStream((byte[])ds.ERP_CONFIGURACION_REJILLA.Rows[0][ds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
               
                        VistaRejilla.RestoreLayoutFromStream(mem);
                        BusinessObjects.ErpConfiguracionRejilla configuracion = new BusinessObjects.ErpConfiguracionRejilla();
                        // Row height is stored apart from the layout bytes, so the same id is
                        // loaded again to apply it, but only when a height is stored.
                        if (configuracion.LoadByPrimaryKey(int.Parse(configuracionActual.Tag.ToString())))
                        {
                            if (configuracion.ConfiguracionRejillaRow.HasValue)
                                VistaRejilla.RowHeight = configuracion.ConfiguracionRejillaRow.GetValueOrDefault();
                        }

                        configuracionActual.Checked = true;
                }
            }
        }
        /// <summary>
        /// Opens the DevExpress column chooser, like "Seleccionar Columnas".
        /// </summary>
        private void bSelector_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        /// <summary>
        /// Closes the form; Escape does the same through the KeyUp handler.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void VistaRejilla_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each reload builds a new collection instead of reusing the one from the designer.
        /// QueryReset clears query conditions before the custom employee load. ResetBindings(false)
        /// makes the grid reread the rows while keeping the same schema.
        /// </summary>
        private void recarga()
        {
            erpObrMaestroEmpleadosCollection1 = new BusinessObjects.ErpObrMaestroEmpleadosCollection();
            erpObrMaestroEmpleadosCollection1.QueryReset();
            erpObrMaestroEmpleadosCollection1.CustomCargarEmpleados();
            bindingSource1.DataSource = erpObrMaestroEmpleadosCollection1;
            bindingSource1.ResetBindings(false);
        }

        private void btnfactura_Click(object sender, EventArgs e)
        {
            Informes2.Recibos.InformeRecibos informe = new Informes2.Recibos.InformeRecibos();
            BusinessObjects.ErpReciboCollection recibos = new BusinessObjects.ErpReciboCollection();
            // Treats the focused row as a remittance and prints its receipts in a modal report
            // window; when no receipts load, a message says the remittance is empty.
            BusinessObjects.ErpRemesasCobros remesaActual = (BusinessObjects.ErpRemesasCobros)VistaRejilla.GetFocusedRow();
            if (recibos.CustomImprimirRemesa(remesaActual.CodRemesa.GetValueOrDefault()))
            {
                informe.DataSource = recibos;
                informe.RequestParameters = false;
                var impInforme = new Informes2.ImprimirInforme(informe, "Recibos");
                impInforme.ShowDialog();
                impInforme.Dispose();
            }
            else
            {
                MessageBox.Show("La remesa esta vacía");
            }
        }

        /// <summary>
        /// Escape closes the form and marks the key handled; other keys pass through.
        /// </summary>
        private void frmBolsaEmpleados_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// The helper gets the menu and its click handler so it can add a matching "Cargar vista"
        /// entry for the layout just saved.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Genericas.Funciones_Estandar.guardaRegilla(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        /// <summary>
        /// Restores the snapshot from str while a progress window runs on its own thread.
        /// FinalizarHilo is called on both the success and the failure path, so the progress window
        /// is ended even when the restore throws. The stream is rewound after a successful restore
        /// so the next restore can read it again.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN Hilo = new HiloNuevoCN();
            Hilo.HiloDeCarga(
                       () => new galriVik.Genericas.frmBarraProgreso(
                       "Restaurando vista por defecto."
                       ));
            try
            {
                VistaRejilla.RestoreLayoutFromStream(str);
                str.Seek(0, SeekOrigin.Begin);
                Hilo.FinalizarHilo(5000);
            }
            catch
            {
                Hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {

        }

        private void VistaRejilla_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
        }

        private void btnnuevo_Click(object sender, EventArgs e)
        {
        }

        private void btncontrato_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The TPV box setting is valid only when UsuarioData.Caja is neither "" nor "0"; otherwise
        /// the user is told and false is returned.
        /// </summary>
        private bool configuracionValida()
        {
            bool Valido = true;

            if (TiendaComun.UsuarioData.Caja == "" || TiendaComun.UsuarioData.Caja == "0")
            {
                MessageBox.Show("Especifique la Caja Actual en la configuración del TPV", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Valido = false;
            }
            return Valido;
        }
        /// <summary>
        /// An empty code returns false. Otherwise the cashier is looked up by its numeric code, and
        /// a code not found also returns false. When the company does not require cashier control,
        /// true is returned without a password. Otherwise cancelling the first prompt returns
        /// false. The loop compares entries only while intento is 1 or 2, so at most two entries
        /// are checked before returning false.
        /// </summary>
        private bool Comprueba_Pass(string cod)
        {

            bool cajero = true;
            bool pasa = false;
            int intento = 1;
            if (cod == "")
                return false;
            BusinessObjects.ErpDependientes depe = new BusinessObjects.ErpDependientes();
            depe.Query.Where(depe.Query.Codigo.Equal(int.Parse(cod)));
            if (depe.Query.Load())
            {
                if (TiendaNegocio.EmpresaCN.EmpresaControlDep(TiendaComun.EmpresaData.Empresa))
                {
                    string pass = galriVik.Genericas.InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                    if (pass != null)
                    {
                        while (!pasa && intento < 3)
                        {
                            if (TiendaNegocio.DependientesCN.Comprueba_Pass(depe.Password, pass))
                            {
                                pasa = true;
                                cajero = true;
                            }
                            else
                            {
                                MessageBox.Show("La contraseña no es correcta");
                                pass = galriVik.Genericas.InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);

                            }
                            intento++;
                        }
                        if (!pasa)
                            cajero = false;
                    }
                    else
                        cajero = false;
                }
                else
                    cajero = true;
            }
            else cajero = false;
            return cajero;
        }
        /// <summary>
        /// Works on the focused row as a payroll. It stops if the payroll still has unpaid
        /// maturities of type 0. It also stops with "Imposible Realizar el Pago" when the paid
        /// amount already equals net pay plus advances, compared in absolute value. For example,
        /// with LiquidoAPagar 1000 and Anticipos 200, a paid total of 1200 blocks payment and 500
        /// lets it continue.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.DataRowCount > 0)
            {
                BusinessObjects.ErpVencimientosNominaCollection venc = new BusinessObjects.ErpVencimientosNominaCollection();
                BusinessObjects.ErpNomina nomina = (BusinessObjects.ErpNomina)VistaRejilla.GetFocusedRow();
                venc.Query.Where(venc.Query.NominaFk == nomina.IdNomina.GetValueOrDefault() & venc.Query.Pagado == false & venc.Query.TipoVenci == 0);
                // Load returns true when any matching row exists, which here means there are
                // pending maturities.
                if (!venc.Query.Load())
                {
                    if (Math.Abs(TiendaNegocio.NominaCN.Obtener_importe_pagado(nomina.IdNomina.GetValueOrDefault())) != Math.Abs(nomina.LiquidoAPagar.GetValueOrDefault() + nomina.Anticipos.GetValueOrDefault()))
                    {

                        bool configCorrecta = configuracionValida();
                        bool Cancelado = false;
                        // Loops until the box setting is valid or the user declines; declining
                        // sets Cancelado, so nothing further runs.
                        while (!configCorrecta)
                        {
                            if (MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                            {
                                frmDatosUsuario formDatos = new frmDatosUsuario(mainSGI.UsuarioActual);
                                formDatos.ShowDialog();
                                formDatos.Dispose();
                                configCorrecta = configuracionValida();
                                Cancelado = false;
                                this.Cursor = Cursors.Arrow;
                            }
                            else
                            {
                                configCorrecta = true;
                                Cancelado = true;
                                this.Cursor = Cursors.Arrow;
                            }
                        }

                        if (configCorrecta && !Cancelado)
                        {
                            string cod = "";
                            //comprobar quien
                            BusinessObjects.ErpDependientes dep = new BusinessObjects.ErpDependientes();
                            dep.Query.Where(dep.Query.Codigo.Equal(mainSGI.DependActual));
                            // If the current user is a cashier, only their password is asked. A
                            // wrong password ends the whole action.
                            if (dep.Query.Load() && dep.EsCajero.GetValueOrDefault())
                            {
                                cod = mainSGI.DependActual.ToString();
                                if (!Comprueba_Pass(cod))
                                {
                                    return;
                                }
                            }
                            else
                            {
                              // Otherwise a cashier is chosen from the selector. A failed password
                              // clears cod so the loop below forces a new choice.
                              cod = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, cod, true, false, true);
                                if (!Comprueba_Pass(cod))
                                {
                                    cod = "";
                                }

                                // Keeps asking until a cashier code is set; a failed password on a
                                // later pick returns without paying.
                                while (cod == "")
                                {
                                    base.Tecla = true;
                                    mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);
                                    cod = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, false, false);
                                    if (!Comprueba_Pass(cod))
                                    {
                                        return;
                                    }

                                }
                            }

                            // Caja has already passed configuracionValida, so it is neither empty
                            // nor "0" when converted here.
                            int cajaFocus = Convert.ToInt32(TiendaComun.UsuarioData.Caja);
                            // Opens the movement form for this box, cashier and payroll id; the
                            // grid is reloaded once the modal form closes.
                            TPV.frmGenMovimiento sel = new TPV.frmGenMovimiento(cod, cajaFocus, true, true, false, nomina.IdNomina.GetValueOrDefault(), false);
                            sel.ShowDialog();
                            sel.Dispose();
                            recarga();
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Imposible Realizar el Pago.");
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Imposible Realizar la Operación la Nómina Tiene Vencimientos Creados Sin Pagar");
                }
            }
        }

        /// <summary>
        /// Selected rows may be group rows, so obtener_hijos_grid expands them into their data
        /// rows. Each employee Id is read as the display text of the hidden colId column and parsed
        /// to int. The bulk-change dialog opens only when at least one Id was collected, and the
        /// grid reloads after it closes.
        /// </summary>
        private void btnglobales_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.List<int> rows = new System.Collections.Generic.List<int>();
            int[] sele = VistaRejilla.GetSelectedRows();
            Genericas.Funciones_Estandar.obtener_hijos_grid(sele, ref VistaRejilla, ref rows);
            List<int> lista = new List<int>();
            for (int c = 0; c < rows.Count; c++)
            {
                lista.Add(int.Parse(VistaRejilla.GetRowCellDisplayText(rows[c], colId)));
            }
            if (lista.Count > 0)
            {
                cambiosGlobales_Empleados gl = new cambiosGlobales_Empleados(lista);
                gl.ShowDialog();
                gl.Dispose();
                recarga();
            }
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            recarga();
        }

        private void toolStripButtonexcell_Click(object sender, EventArgs e)
        {
            
            // Show does not wait for the import form, so recarga runs as soon as the form opens,
            // not after the import finishes.
            frmImportarExcelEmpleado frm = new frmImportarExcelEmpleado();
            frm.Show();
            recarga();
        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Selects every row; the designer enables multi-select on this view.
            VistaRejilla.SelectAll();
        }

        /// <summary>
        /// Collects the selected employee Ids the same way as the bulk-change button, then opens
        /// the tariff editor for them and reloads afterwards.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.List<int> rows = new System.Collections.Generic.List<int>();
            int[] sele = VistaRejilla.GetSelectedRows();
            Genericas.Funciones_Estandar.obtener_hijos_grid(sele, ref VistaRejilla, ref rows);
            List<int> lista = new List<int>();
            for (int c = 0; c < rows.Count; c++)
            {
                lista.Add(int.Parse(VistaRejilla.GetRowCellDisplayText(rows[c], colId)));
            }
            if (lista.Count > 0)
            {
                FrmEmpleadoTarifas gl = new FrmEmpleadoTarifas(lista);
                gl.ShowDialog();
                gl.Dispose();
                recarga();
            }
        }
    }
}

/*
 * Shows every voucher row from the ErpVistaValesCollection in a read-only grid, bound through
 * bindingSource1. On load it saves the grid's designer layout to an in-memory stream, then builds
 * the saved-layout menu and reads all rows. Saved layouts come from stored configuration records,
 * keyed by the menu item's Tag, and "Desactivar vista" restores the saved stream. Printing a
 * voucher and switching its active flag both pass the same check first: a user with role code 2 is
 * picked or detected, and Comprueba_Pass verifies them.
 */
using System;
using KeyData = TiendaComun.KeyData;
using DevExpress.XtraPrinting.Drawing;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TiendaDatos.ConfiguracionRejillaDSTableAdapters;
using TiendaDatos.UsuarioDSTableAdapters;
using TiendaNegocio;
using TiendaComun;
using galriVik.Genericas;
using TiendaDatos;
using System.IO;
using EntitySpaces.Core;
using BusinessObjects;
using EntitySpaces.Interfaces;

namespace galriVik.TPV
{
    public partial class frmListaVales : ControlFormulario.FormBase
    {
        /// <summary>
        /// Holds the grid layout captured in Load before any saved configuration is applied. Load
        /// and desactivarVistaToolStripMenuItem_Click share it, and each rewinds it to position 0
        /// so the next restore reads the whole layout.
        /// </summary>
        Stream str = new MemoryStream();
        
        #region Constructor 
        public frmListaVales()
        {
            InitializeComponent();
        }
        #endregion

        #region Eventos

       private void bExcel_Click(object sender, EventArgs e)
       {
               FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);
       }

        void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            // In evaluation mode printing is refused with a message; otherwise the DevExpress
            // print preview of the grid opens.
            if (!KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else
                ControlRejilla.ShowPrintPreview();

        }

        /// <summary>
        /// The order matters: the layout snapshot must be taken before cargarCondefecto can apply a
        /// stored layout, or resetting the view would bring back that layout instead of the
        /// designer one. The rows are read last with LoadAll.
        /// </summary>
        private void frmListaVales_Load(object sender, EventArgs e)
        {
            // backup para restaurar por si acaso.
            VistaRejilla.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);

            // The same click handler is passed here, in cargarCondefecto and in guardaRegilla, so
            // menu items built by any of these helpers apply layouts the same way.
            Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1, "");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);
            erpVistaValesCollection1.LoadAll();
        }
        /// <summary>
        /// Applies a stored grid layout. The clicked item's Tag holds the configuration id as text.
        /// A null Tag does nothing. An empty Tag clears every check mark but leaves the current
        /// layout as it is.
        /// </summary>
        void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem auxMenuItem = (ToolStripMenuItem)sender;
            if (auxMenuItem.Tag != null)
            {
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }
                if (auxMenuItem.Tag.ToString() != "")
                {
                    UsuarioDA da = new UsuarioDA();
                    UsuarioDS dsUsuario = new UsuarioDS();
                    da.FillByLogin(dsUsuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    ConfiguracionRejillaDS dsConfiguracionRejilla = new ConfiguracionRejillaDS();
                
                    
                    // Convert.ToInt32 throws if the Tag is not numeric. The layout bytes are then
                    // read from the first returned row, so at least one row for that id is
                    // expected.
                    ConfiguracionRejillaCN.ObtenerConfiguracion(dsConfiguracionRejilla, Convert.ToInt32(auxMenuItem.Tag.ToString()));
                   

                    MemoryStream stream = new MemoryStream((byte[])dsConfiguracionRejilla.ERP_CONFIGURACION_REJILLA.Rows[0][dsConfiguracionRejilla.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    VistaRejilla.RestoreLayoutFromStream(stream);
                   

                    ErpConfiguracionRejilla erpConfiguracionRejilla = new ErpConfiguracionRejilla();
                    // Row height is kept in a separate field of the same record. It is applied
                    // after the layout restore, and only when it has a value; otherwise the
                    // restored layout's height stays.
                    if (erpConfiguracionRejilla.LoadByPrimaryKey(Convert.ToInt32(auxMenuItem.Tag.ToString())))
                    {
                        if (erpConfiguracionRejilla.ConfiguracionRejillaRow.HasValue)
                            VistaRejilla.RowHeight = erpConfiguracionRejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                    }
                    // Only the applied item ends up checked, because every item was unchecked
                    // above.
                    auxMenuItem.Checked = true;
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
            if (VistaRejilla.SelectedRowsCount > 0)
            {
            }
        }

        /// <summary>
        /// Prints the focused voucher. The current dependent (mainSGI.DependActual) may
        /// authenticate themselves only when they are a cashier with role code 2. In every other
        /// case a cashier is picked in the selector, and anyone whose role is not 2 is rejected.
        /// Example: the current user is a cashier with role 3, so the selector opens; the picked
        /// code has role 2 and passes Comprueba_Pass, so the voucher prints.
        /// </summary>
        private void btnfactura_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount <= 0)
                return;
            string Cajero = "";
            //SI EL USUARIO ACTUAL ES ADMIN NO SELCCIONA PEDIR CONTRASEÑA
            ErpDependientes dep = new ErpDependientes();
            dep.Query.Where(dep.Query.Codigo == mainSGI.DependActual);
            if (dep.Query.Load() == true && dep.EsCajero.GetValueOrDefault() == true)
            {
                if (TiendaNegocio.UsuarioCN.devuelve_rol_Usuario_codigo(mainSGI.DependActual.ToString()) == 2)
                {
                    Cajero = mainSGI.DependActual.ToString();
                    if (Comprueba_Pass(Cajero) == false)
                    {
                        return;
                    }
                }
                else
                {
                    Cajero = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, Cajero, true, false, true);
                    if (TiendaNegocio.UsuarioCN.devuelve_rol_Usuario_codigo(Cajero) == 2)
                    {
                        if (Comprueba_Pass(Cajero) == false)
                        {
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("El Usuario Seleccionado no es Admnistrador");
                        return;
                    }
                }
            }
            else
            {
                // se selecciona un cajero y se verifica que el que verifica sea admin
                Cajero = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, Cajero, true, false, true);
                if (TiendaNegocio.UsuarioCN.devuelve_rol_Usuario_codigo(Cajero) == 2)
                {
                    if (Comprueba_Pass(Cajero) == false)
                    {
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("El Usuario Seleccionado no es Admnistrador");
                    return;
                }
            }

            // The focused row is used, not the selection checked above. A null IdVale becomes 0
            // through GetValueOrDefault.
            ErpVistaVales eVale = (ErpVistaVales)VistaRejilla.GetFocusedRow();
            TiendaNegocio.TicketCN.imprime_vale(eVale.IdVale.GetValueOrDefault());
        }
        /// <summary>
        /// Returns false for an empty code or a code with no dependent record. When
        /// EmpresaControlDep is false for the company, it returns true without asking for a
        /// password. A cancelled prompt (null) returns false.
        /// </summary>
        bool Comprueba_Pass(string cod)
        {
            bool val_correcto = true;
            bool Encontrado = false;
            int Contador = 1;
            if (cod == "")
                return false;
            ErpDependientes dep = new ErpDependientes();
            // int.Parse throws if the selector returned non-numeric text.
            dep.Query.Where(dep.Query.Codigo == int.Parse(cod));
            if (dep.Query.Load())
            {
                if (EmpresaCN.EmpresaControlDep(EmpresaData.Empresa) == true)
                {

                    string valor = InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true);
                    if (valor != null)
                    {
                        // Contador starts at 1, so the loop compares at most two entries (Contador
                        // 1 and 2). Example: two wrong entries give two error messages, Contador
                        // reaches 3 and the method returns false.
                        while (Encontrado == false && Contador < 3)
                        {
                            if (DependientesCN.Comprueba_Pass(dep.Password, valor))
                            {
                                Encontrado = true;
                                val_correcto = true;
                            }
                            else
                            {
                                MessageBox.Show("La contraseña no es correcta");
                                valor = InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true);
                            }
                            Contador++;
                        }
                        if (Encontrado == false)
                            val_correcto = false;
                    }
                    else
                        val_correcto = false;
                }
                else
                    val_correcto = true;
            }
            else
                val_correcto = false;
            return val_correcto;
        }

        private void frmListaVales_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes the form, the same as the "ESC Salir" button.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saving goes through the shared helper with the same menu and click handler as Load.
            Funciones_Estandar.guardaRegilla(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        /// <summary>
        /// Resets the grid to the layout captured in Load while a progress window runs on
        /// HiloNuevoCN. The check marks in the layout menu are not changed.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                // restauración de la vista por defecto.

                VistaRejilla.RestoreLayoutFromStream(str);
                str.Seek(0, System.IO.SeekOrigin.Begin);
                // FinalizarHilo is called on both the success path and the catch path, so the
                // progress window is closed even when the restore throws.
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        #endregion

        /// <summary>
        /// Switches the focused voucher's Activo flag after the same authorization flow as
        /// btnfactura_Click. This handler does not check SelectedRowsCount; a null focused row only
        /// ends it after authorization.
        /// </summary>
        private void bNuevo_Click(object sender, EventArgs e)
        {

            string Cajero = "";
            //SI EL USUARIO ACTUAL ES ADMIN NO SELCCIONA PEDIR CONTRASEÑA
            ErpDependientes dep = new ErpDependientes();
            dep.Query.Where(dep.Query.Codigo == mainSGI.DependActual);
            if (dep.Query.Load() == true && dep.EsCajero.GetValueOrDefault() == true)
            {
                if (TiendaNegocio.UsuarioCN.devuelve_rol_Usuario_codigo(mainSGI.DependActual.ToString()) == 2)
                {
                    Cajero = mainSGI.DependActual.ToString();
                    if (Comprueba_Pass(Cajero) == false)
                    {
                        return;
                    }
                }
                else
                {
                    Cajero = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, Cajero, true, false, true);
                    if (TiendaNegocio.UsuarioCN.devuelve_rol_Usuario_codigo(Cajero) == 2)
                    {
                        if (Comprueba_Pass(Cajero) == false)
                        {
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("El Usuario Seleccionado no es Admnistrador");
                        return;
                    }
                }
            }
            else
            {
                // se selecciona un cajero y se verifica que el que verifica sea admin
                Cajero = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, Cajero, true, false, true);
                if (TiendaNegocio.UsuarioCN.devuelve_rol_Usuario_codigo(Cajero) == 2)
                {
                    if (Comprueba_Pass(Cajero) == false)
                    {
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("El Usuario Seleccionado no es Admnistrador");
                    return;
                }
            }
             ErpVistaVales eVale = (ErpVistaVales)VistaRejilla.GetFocusedRow();
            if (eVale == null)
                return;
            CrmValesDescuento vale = new CrmValesDescuento();
            vale.LoadByPrimaryKey(eVale.IdVale.GetValueOrDefault());
            // A null Activo counts as false, so the voucher becomes active. Example: null gives
            // true, and true gives false.
            vale.Activo = !vale.Activo.GetValueOrDefault(); ;
            vale.Save();
            // The flag is written to CrmValesDescuento, not to the grid's view rows. The
            // collection's query is reset and all rows are read again, and ResetBindings(false)
            // tells the grid to redraw with the changed value.
            erpVistaValesCollection1.QueryReset();
            erpVistaValesCollection1.LoadAll();
            bindingSource1.ResetBindings(false);

        }
    }
}

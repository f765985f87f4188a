using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace galriVik.Oportunidad.PartesAviso {
    partial class FrmCargosAviso {

        void gridViewMaterial_DoubleClick(object sender, System.EventArgs e)
        {
            if (this.gridViewMaterial.SelectedRowsCount == 0) return;

            var entity = (BusinessObjects.ErpObrCargosMateriales)bs_Materiales.Current;
            if (entity.EsDesglose == true)
            {
                Dictionary<int, List<string>> dicSeries = new Dictionary<int, List<string>>();
                BusinessObjects.ErpMovimientosComponentesCollection collBuscar = new BusinessObjects.ErpMovimientosComponentesCollection();
                collBuscar = TiendaNegocio.ProductoCN.devuelve_movimientos_desglose_obra(entity.Id.GetValueOrDefault());
                dicSeries = TiendaNegocio.ProductoCN.devuelve_series_desglose_obra(entity.Id.GetValueOrDefault());
                Dictionary<int, Dictionary<string, bool>> dicResultado = new Dictionary<int, Dictionary<string, bool>>();
                foreach (var mov in collBuscar)
                {
                    if (dicSeries.ContainsKey((int)mov.MovimientosComponentesIdHijo.GetValueOrDefault()) == true)
                    {
                        Dictionary<string, bool> listExtra = new Dictionary<string, bool>();
                        foreach (var item in dicSeries[(int)mov.MovimientosComponentesIdHijo.GetValueOrDefault()])
                        {
                            if (mov.MovimientosComponentesCantidad.GetValueOrDefault() > 0) listExtra.Add(item, false);
                            else listExtra.Add(item, true);
                        }
                        dicResultado.Add((int)mov.MovimientosComponentesIdHijo.GetValueOrDefault(), listExtra);
                    }
                }
                bool ventaObra = false;


                if (Existe_cfg("fabricacion.cfg") == false)
                {
                    galriVik.Productos.FrmRepartoDesgloseComponentesCargo frm = new Productos.FrmRepartoDesgloseComponentesCargo(entity, collBuscar, dicResultado, ventaObra);
                    frm.solo_ver = true;
                    frm.ShowDialog();
                    frm.Dispose();
                }
                else
                {
                    galriVik.Obras.FrmRepartoDesgloseComponentesFabricacion frm = new Obras.FrmRepartoDesgloseComponentesFabricacion(entity, collBuscar, dicResultado, ventaObra);
                    frm.solo_ver = true;
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
        }
        void selecionarTodoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            gridViewMaterial.SelectAll();
        }

        void noSeleccionarNadaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            gridViewMaterial.ClearSelection();
        }

        void quitarMarcaDeFinalizadoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            try
            {
                if (MessageBox.Show("Si continuas se dará al elemento por no Fabricado ¿Deseas continuar?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    BusinessObjects.ErpObrCargosMateriales carg = (BusinessObjects.ErpObrCargosMateriales)bs_Materiales.Current;
                    BusinessObjects.ErpObrCargosMateriales carg2 = new BusinessObjects.ErpObrCargosMateriales();
                    carg2.LoadByPrimaryKey(carg.Id.GetValueOrDefault());
                    carg2.Fabricado = false;
                    carg2.Save();
                    Recarga_Materiales(true);
                }
            }
            catch { }
        }
        void quitarAsociaciónConPresupuestoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Si continuas se quitará la asociación con el presupuesto. ¿Deseas continuar?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    BusinessObjects.ErpObrCargosMateriales carg = (BusinessObjects.ErpObrCargosMateriales)bs_Materiales.Current;
                    BusinessObjects.ErpObrCargosMateriales carg2 = new BusinessObjects.ErpObrCargosMateriales();
                    carg2.LoadByPrimaryKey(carg.Id.GetValueOrDefault());
                    carg2.PresupLineaFk = null;
                    carg2.Save();
                    Recarga_Materiales(true);
                }
            }
            catch { }
        }

        void definirCostoGastoSeleccionadoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                Validate();
                decimal valor = 0;
                string rdo = galriVik.Genericas.InputBox.showInputBox("Asignar Porcentaje A Línea", "Introduzca el Porcentaje a Asignar", "", 5, true, false, false, false);
                if (rdo != null)
                {
                    try
                    {
                        valor = Convert.ToDecimal(rdo);
                    }
                    catch
                    {
                        MessageBox.Show("El importe introducido es incorrecto");
                        return;
                    }
                }
                else return;
                valor=Math.Round(valor,2,MidpointRounding.AwayFromZero);
                BusinessObjects.ErpObrCargosGastos car = (BusinessObjects.ErpObrCargosGastos)bs_Gastos.Current;
                car.Costo = valor;
                erpObrCargosGastosCollection1.Save();
                bs_Gastos.ResetBindings(false);

            }
            catch { }
        }

        private void edtCodArtMaterial_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void panel12_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnMaterial_MouseClick(object sender, MouseEventArgs e)
        {
            btnMaterial_Click(sender, new EventArgs());
        }

        private void btnMaterial_Click_1(object sender, EventArgs e)
        {

        }
 
        void f11VerArtículoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                List<int> artInt = new List<int>();
                BusinessObjects.ErpObrCargosMateriales carg = (BusinessObjects.ErpObrCargosMateriales)bs_Materiales.Current;
                BusinessObjects.ErpProductoCollection colPro = new BusinessObjects.ErpProductoCollection();
                colPro.Query.Where(colPro.Query.ProductoCodigo == carg.CodigoArt);
                if (colPro.Query.Load() == true)
                {
                    artInt.Add(colPro[0].ProductoId.GetValueOrDefault());

                    Productos.frmNuevoProducto frm = new galriVik.Productos.frmNuevoProducto(artInt, colPro[0].ProductoId.GetValueOrDefault());
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.modo_nuevo = false;
                    frm.ShowDialog();
                    frm.Dispose();


                }

            }
            catch
            {
            }
        }

        private void gridViewMaterial_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F11)
            {

                e.Handled = true;
                f11VerArtículoToolStripMenuItem_Click(sender, new EventArgs());
            }
        }


        void toolStripMenuItem2_Click(object sender, System.EventArgs e)
        {
            gridViewMaterial.SelectAll();
        }

        void toolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            gridViewMaterial.ClearSelection();
        }


        void ctrlBVerArtículoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                List<int> artInt = new List<int>();
                BusinessObjects.ErpObrCargosMateriales carg = (BusinessObjects.ErpObrCargosMateriales)bs_Materiales.Current;
                BusinessObjects.ErpProductoCollection colPro = new BusinessObjects.ErpProductoCollection();
                colPro.Query.Where(colPro.Query.ProductoCodigo == carg.CodigoArt);
                if (colPro.Query.Load() == true)
                {
                    artInt.Add(colPro[0].ProductoId.GetValueOrDefault());

                    Productos.frmNuevoProducto frm = new galriVik.Productos.frmNuevoProducto(artInt, colPro[0].ProductoId.GetValueOrDefault());
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.modo_nuevo = false;
                    frm.ShowDialog();
                    frm.Dispose();


                }

            }
            catch
            {
            }
        }
        void exportarAExcellToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControlMaterial, false, "", true);
        }

        void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Genericas.Funciones_Estandar.guardaRegilla(this, gridViewMaterial, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }



        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            if (menu.Tag != null)
            {
                foreach (ToolStripMenuItem childMenu in listaConfiguraciones.DropDownItems)
                {
                    childMenu.Checked = false;
                }
                if (menu.Tag.ToString() != "")
                {

                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA adapterUs = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS usuario = new TiendaDatos.UsuarioDS();
                    adapterUs.FillByLogin(usuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS confRejilla = new TiendaDatos.ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(confRejilla, int.Parse(menu.Tag.ToString()));
                    MemoryStream stream = new MemoryStream((byte[])confRejilla.ERP_CONFIGURACION_REJILLA.Rows[0][confRejilla.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridViewMaterial.RestoreLayoutFromStream(stream);
                    menu.Checked = true;
                }
            }
        }

        void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.gridViewMaterial.ShowCustomization();
        }

        void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TiendaNegocio.HiloNuevoCN hilo = new TiendaNegocio.HiloNuevoCN();
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));


            try
            {


                gridViewMaterial.RestoreLayoutFromStream(this.strmaterial);
                this.strmaterial.Seek(0, System.IO.SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        void guardarVistaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Genericas.Funciones_Estandar.guardaRegilla(this, gridViewMaterial, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }

        void guardarVistaToolStripMenuItemMano_Click(object sender, EventArgs e)
        {
            Genericas.Funciones_Estandar.guardaRegilla(this, gridViewManoObra, listaConfiguracionesMano, listaConfiguraciones_Click_mano, "");
        }

        void personalizarVistaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            this.gridViewMaterial.ShowCustomization();
        }

        void desactivarVistaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            TiendaNegocio.HiloNuevoCN hilo = new TiendaNegocio.HiloNuevoCN();
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));


            try
            {


                gridViewMaterial.RestoreLayoutFromStream(this.strmaterial);
                this.strmaterial.Seek(0, System.IO.SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        void personalizarVistaToolStripMenuItemMano_Click(object sender, EventArgs e)
        {
            this.gridViewManoObra.ShowCustomization();
        }

        void desactivarVistaToolStripMenuItemMano_Click(object sender, EventArgs e)
        {
            TiendaNegocio.HiloNuevoCN hilo = new TiendaNegocio.HiloNuevoCN();
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));


            try
            {


                gridViewManoObra.RestoreLayoutFromStream(this.strmano);
                this.strmano.Seek(0, System.IO.SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        void guardarVistaToolStripMenuItemGasto_Click(object sender, EventArgs e)
        {
            Genericas.Funciones_Estandar.guardaRegilla(this, gridViewgasto, listaConfiguracionesGasto, listaConfiguraciones_Click_gasto, "");
        }

        void personalizarVistaToolStripMenuItemGasto_Click(object sender, EventArgs e)
        {
            this.gridViewgasto.ShowCustomization();
        }

        void desactivarVistaToolStripMenuItemGasto_Click(object sender, EventArgs e)
        {
            TiendaNegocio.HiloNuevoCN hilo = new TiendaNegocio.HiloNuevoCN();
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));


            try
            {


                gridViewgasto.RestoreLayoutFromStream(this.strgasto);
                this.strgasto.Seek(0, System.IO.SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        void exportalEXcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControlMaterial, false, "", true);
        }

        void exportarAExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControlManoObra, false, "", true);
        }

        void exportarAExcellToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControlGasto, false, "", true);
        }

        private void edttercerocod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.edttercerocod.Text = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Distribuidores, true, false);
        }

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

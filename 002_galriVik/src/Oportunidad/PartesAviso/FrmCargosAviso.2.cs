/*
 * Part of the form that records charges against a work part: material, labour, machinery, expenses
 * and third-party lines. It resets each section's entry fields to the defaults of the loaded obra
 * and scales the section info panels to the form width. It also dispatches the search button and
 * keyboard shortcuts by the focused control. registra_hijos_desglose turns each component of a
 * broken-down article into saved charges: a warehouse exit plus a material charge, or a labour
 * charge when the component carries an employee. The methods share form state: validando,
 * modoOperacion, para_tabulador, obra, id_parte and the bound charge collections.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using TiendaNegocio;
using BusinessObjects;
using TiendaComun;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using C1.Win.C1FlexGrid;
using Infragistics.Win.UltraWinGrid;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using TiendaNegocioAlmacen;
using Infragistics.Win.UltraWinDataSource;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using Ionic.Zip;
using EntitySpaces.Core;
using Enumerados = TiendaComun.Enumerados;

namespace galriVik.Oportunidad.PartesAviso
{
    using Departamentos = TiendaNegocio.Departamentos;

    public partial class FrmCargosAviso : ControlFormulario.FormBase
    {
        #region Funciones
        /// <summary>
        /// Puts the material section back to a blank new-line state. validando is raised before the
        /// fields are rewritten and lowered only at the end, so the whole reset runs with the flag
        /// set.
        /// </summary>
        private void limpia_datos_Materiales()
        {
            validando = true;
            edtCodArtMaterial.Text = "";
            edtdesart.Text = "";
            edtpreciomaterial.Enabled = true;
            edtalmacenMaterial.Text = UsuarioData.Almacen;
            edtfechaMaterial.DateTime = DateTime.Now;
            edtComentarioMaterial.Text = "";
            // Facturable combo index 0 means billable and 1 means not billable. The default price
            // type comes from whichever of the obra's two material price settings matches that
            // choice.
            if (obra.ObraFacturarMaterial == true)
            {
                comboBoxFacturableMaterial.SelectedIndex = 0;
                comboBoxTipoMaterial.SelectedIndex = devuelve_index_tipo_material(obra.ObraTipoPrecioMaterialFac);
            }
            else
            {
                comboBoxFacturableMaterial.SelectedIndex = 1;
                comboBoxTipoMaterial.SelectedIndex = devuelve_index_tipo_material(obra.ObraTipoPrecioMaterialNoFac);
            }

            btnMaterial.Image = new Bitmap(Resource22.list_add);
            edtpreciomaterial.Text = "";
            // Default quantity is 1, formatted with the company's decimal count. With DECIMALES =
            // 2 the format string becomes "{0:n2}", which shows one with two decimals in the
            // current culture.
            edtcantmaterial.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", 1);

            // modoOperacion 0 is the state in which btncancela_Click does nothing. Together with
            // the add icon and the re-enabled grid, it leaves the section ready to add a new line.
            modoOperacion = 0;
            gridControlMaterial.Enabled = true;
            habilitar_cancelar(false);
            validando = false;
        }
        /// <summary>
        /// Same reset as the material section, for expenses. The billable default here follows the
        /// obra's ObraFacturarManoObra flag.
        /// </summary>
        private void limpia_datos_Gastos()
        {
            validando = true;
            edtgastocod.Text = "";
            edtfechagasto.DateTime = DateTime.Now;
            edtnombregasto.Text = "";
            edtcomentariogasto.Text = "";
            if (obra.ObraFacturarManoObra == true) comboBoxFacturableGasto.SelectedIndex = 0; else comboBoxFacturableGasto.SelectedIndex = 1;
            btngasto.Image = new Bitmap(Resource22.list_add);
            edtpreciogasto.Text = "";
            edtcantgasto.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", 1);
            modoOperacion = 0;
            gridControlGasto.Enabled = true;
            habilitar_cancelar(false);
            validando = false;
        }
        /// <summary>
        /// Same reset for machinery. The obra's price type code "C" selects type index 1, and any
        /// other code selects index 0. The units combo goes to index 0 in every branch.
        /// </summary>
        private void limpia_datos_Maquinaria()
        {
            validando = true;
            edtmaquinariacod.Text = "";
            edtnommaq.Text = "";
            editfechamaquinaria.DateTime = DateTime.Now;
            edtmaquinariacomen.Text = "";
            if (obra.ObraFacturarMaquinaria == true)
            {
                comboBoxFacturableMaquinaria.SelectedIndex = 0;
                if (obra.ObraTipoPrecioMaquinariaFac == "C")
                {
                    comboBoxTipoMaquinaria.SelectedIndex = 1;
                    comboBoxMaquinariaUnidades.SelectedIndex = 0;
                }
                else
                {
                    comboBoxTipoMaquinaria.SelectedIndex = 0;
                    comboBoxMaquinariaUnidades.SelectedIndex = 0;
                }
            }
            else
            {
                comboBoxFacturableMaquinaria.SelectedIndex = 1;
                if (obra.ObraTipoPrecioMaquinariaNoFac == "C")
                {
                    comboBoxTipoMaquinaria.SelectedIndex = 1;
                    comboBoxMaquinariaUnidades.SelectedIndex = 0;
                }
                else
                {
                    comboBoxTipoMaquinaria.SelectedIndex = 0;
                    comboBoxMaquinariaUnidades.SelectedIndex = 0;
                }
            }

            botonMaquinaria.Image = new Bitmap(Resource22.list_add);
            edtmaquinariaprecio.Text = "";
            editmaquinariacantidad.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", 1);
            modoOperacion = 0;
            gridControlMaquinaria.Enabled = true;
            habilitar_cancelar(false);
            validando = false;
        }
        #endregion
        #region Eventos
        /// <summary>
        /// Maximizes the window using the current user's id, then lays out the five section panels
        /// for that size.
        /// </summary>
        private void FrmCargosAviso_Shown(object sender, EventArgs e)
        {
            Genericas.Funciones_Estandar.maximiza_ventana(this, UsuarioData.Id_Usuario);
            ResizePanel(panelmanosize, panelBotoneraManoObra, panelesInfoMano);
            ResizePanel(panelmaquinariasize, panelmaquinaria, panelesInfoMaquinaria);
            ResizePanel(panelgastosize, panelGasto, panelesInfoGastos);
            ResizePanel(panelmaterialsize, panelMateriales, panelesInfoMartiales);
            ResizePanel(paneltercerosize, panelTercero, panelesInfoTercero);
        }
        /// <summary>
        /// Repeats the same five layout calls on every resize, so each section's info panels keep
        /// their proportions as the form changes size.
        /// </summary>
        private void FrmCargosAviso_Resize(object sender, EventArgs e)
        {
            ResizePanel(panelmanosize, panelBotoneraManoObra, panelesInfoMano);
            ResizePanel(panelmaquinariasize, panelmaquinaria, panelesInfoMaquinaria);
            ResizePanel(panelgastosize, panelGasto, panelesInfoGastos);
            ResizePanel(panelmaterialsize, panelMateriales, panelesInfoMartiales);
            ResizePanel(paneltercerosize, panelTercero, panelesInfoTercero);
        }
        /// <summary>
        /// Clase auxiliar para el redimensionamiento
        /// </summary>
        private class GarreRafo
        {
            public Panel Panel { get; set; }
            public int OriginalWidth { get; set; }
        }

        /// <summary>
        /// tamsize is the container's reference width, and returning on zero avoids a ratio built
        /// on no base. Each mini panel is scaled by current width / tamsize and capped to the width
        /// still free, keeping 50 px in reserve. Example: tamsize 1000 and width 1500 give ratio
        /// 1.5 and 1450 free. Originals 200, 300 and 400 become 300, 450 and 600, and the 100 left
        /// over goes to the panel tagged "4".
        /// </summary>
        private void ResizePanel(int tamsize, Panel panel, List<GarreRafo> minipanels)
        {
            if (tamsize == 0) return;
            float proporcion = Convert.ToSingle(panel.Width) / Convert.ToSingle(tamsize);
            int restoladisponible = panel.Width - 50;
            Panel panelt = null;
            foreach (GarreRafo p in minipanels)
            {
                int newsize = (int)(p.OriginalWidth * proporcion);
                if (restoladisponible < newsize)
                {
                    newsize = restoladisponible;
                }
                restoladisponible -= newsize;
                p.Panel.Width = newsize;
                // If more than one mini panel has Tag "4", the last one in the list receives the
                // leftover width.
                if (p.Panel.Tag.ToString() == "4") panelt = p.Panel;
            }
            if (restoladisponible > 0)
            {
                if (panelt != null) panelt.Width = panelt.Width + restoladisponible;
            }
        }
        /// <summary>
        /// Chooses the selector from the Name of the focused control's parent, so the case labels
        /// are editor names. Any exception, including one from a missing active control, ends in
        /// the format message.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                switch (this.ActiveControl.Parent.Name)
                {
                    case ("edtCodArtMaterial"):
                        edtCodArtMaterial.Text = Genericas.Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.ALMACEN, "", false, false);
                        break;
                    // Only the warehouse pick runs its Validating handler right away, so whatever
                    // that handler does on a new warehouse code happens without leaving the field.
                    case ("edtalmacenMaterial"):
                        edtalmacenMaterial.Text = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Almacen, false, false);
                        edtalmacenMaterial_Validating(sender, new System.ComponentModel.CancelEventArgs());
                        break;
                    case ("edtmanoobraemp"):
                        edtmanoobraemp.Text = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Empleados, true, false);
                        break;
                    case ("edtmaquinariacod"):
                        edtmaquinariacod.Text = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Maquinarias, true, false);
                        break;
                    case ("edtgastocod"):
                        edtgastocod.Text = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Gastos, true, false);
                        break;
                    case ("edttercerocod"):
                        edttercerocod.Text = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Distribuidores, true, false);
                        break;
                }
            }
            catch
            {
                mbox.msgbox("El valor indicado en el filtro de búsqueda no tiene el formato correcto", false); ;
            }
        }
        /// <summary>
        /// Only acts when modoOperacion is 1. It then clears all five sections together, not just
        /// the one being edited, and returns focus to the customer code.
        /// </summary>
        private void btncancela_Click(object sender, EventArgs e)
        {
            if (modoOperacion == 1)
            {
                limpia_datos_Mano_Obra();
                limpia_datos_Maquinaria();
                limpia_datos_Gastos();
                limpia_datos_Materiales();
                limpia_datos_Tercero();
                tCodCliente.Focus();
            }
        }
        private void btnsalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// The checks run in sequence and several can fire on one key. Return on btnMaterial
        /// triggers the click and can still move focus afterwards.
        /// </summary>
        private void FrmCargosAviso_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && btnMaterial.Focused)
            {
                e.Handled = true;
                btnMaterial_Click(sender, e);
            }
            if (e.KeyCode == KeyData.tbusca && bBuscar.Visible)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }
            // Escape closes the form while the exit button is visible; otherwise it cancels the
            // current edit.
            if (e.KeyCode == Keys.Escape && btnsalir.Visible)
            {
                e.Handled = true;
                this.Close();
            }
            if (e.KeyCode == Keys.Escape && !btnsalir.Visible)
            {
                e.Handled = true;
                btncancela_Click(sender, new EventArgs());
            }
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            // Return moves focus forward unless para_tabulador is set. The else branch clears the
            // flag on this key-up, so setting it before a focus change swallows exactly one Return
            // advance.
            if (e.KeyCode == Keys.Return && !para_tabulador)
            {
                e.Handled = true;
                mcontrol(1);
            }
            else para_tabulador = false;
        }
        #endregion
        #region Auxiliares
        /// <summary>
        /// Maps the material type combo index to its stored code. Indexes 0–5 give "1"–"6", 6 gives
        /// "T", 7 gives "C" and 8 gives "M". Any other index, including -1 for no selection, falls
        /// back to "1".
        /// </summary>
        private string devuelve_tipo_material(int index)
        {
            string tipo = "1";
            switch (index)
            {
                case (0):
                    tipo = "1";
                    break;
                case (1):
                    tipo = "2";
                    break;
                case (2):
                    tipo = "3";
                    break;
                case (3):
                    tipo = "4";
                    break;
                case (4):
                    tipo = "5";
                    break;
                case (5):
                    tipo = "6";
                    break;
                case (6):
                    tipo = "T";
                    break;
                case (7):
                    tipo = "C";
                    break;
                case (8):
                    tipo = "M";
                    break;
            }

            return tipo;
        }
        /// <summary>
        /// Each component is saved on its own as soon as it is built. Components without an
        /// employee code become material charges with a warehouse exit and optional serial links.
        /// Components with an employee code become labour charges. series_seleccionados_desglose is
        /// keyed by the component's child id.
        /// </summary>
        private void registra_hijos_desglose(ErpObrCargosMateriales padre, ErpMovimientosComponentesCollection movimientos_desglose,
            Dictionary<int, List<string>> series_seleccionados_desglose)
        {
            int id_ultimo_cargo = -1;
            int id_salida = 0;
            foreach (ErpMovimientosComponentes m in movimientos_desglose)
            {
                // An employee code on the component is what routes it to the labour branch instead
                // of the material branch.
                if (m.MovimientosComponentesCodemp == null)
                {
                    // nuevo is a working object only; its values are copied into n, the row added
                    // to the bound collection.
                    ErpObrCargosMateriales nuevo = new ErpObrCargosMateriales();
                    nuevo.CodigoArt = m.MovimientosComponentesCodarticulo;
                    nuevo.Descripcion = m.MovimientosComponentesDescripcion;
                    nuevo.Almacen = m.MovimientosComponentesAlmacen;
                    nuevo.Cantidad = m.MovimientosComponentesCantidad.GetValueOrDefault();
                    nuevo.Precio = m.MovimientosComponentesPrecio.GetValueOrDefault();
                    // PrecioCosto uses the component's own warehouse. The exit below uses the
                    // parent charge's warehouse.
                    nuevo.PrecioCosto = ProductoCN.Devuelve_Tipo_Precio(nuevo.CodigoArt, nuevo.Almacen,
                                Enumerados.TiposPrecioMvto.Coste);
                    nuevo.ParteId = id_parte;
                    nuevo.TipoCar = devuelve_tipo_material(comboBoxTipoMaterial.SelectedIndex);
                    if (comboBoxFacturableMaterial.SelectedIndex == 0) nuevo.Facturar = true; else nuevo.Facturar = false;
                    ////Salida almacen:
                    //Variables de salida:
                    string almacen = padre.Almacen.ToString();
                    string empresa = "";
                    string precio = m.MovimientosComponentesPrecio.GetValueOrDefault().ToString();
                    string precio_coste = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(m.MovimientosComponentesCodarticulo, padre.Almacen.ToString(),
                        Enumerados.TiposPrecioMvto.Medio));
                    string usuario = "";
                    string observaciones = "";
                    string[] series_descatalogadas = null;

                    // Copies the chosen serials for this child into an array. With no serials, a
                    // one-element array whose entry is null is passed instead.
                    if (series_seleccionados_desglose.ContainsKey(m.MovimientosComponentesIdHijo.GetValueOrDefault())
                        && series_seleccionados_desglose[m.MovimientosComponentesIdHijo.GetValueOrDefault()].Count > 0)
                    {
                        series_descatalogadas = new string[series_seleccionados_desglose[m.MovimientosComponentesIdHijo.GetValueOrDefault()].Count];
                        int cont = 0;
                        foreach (string i in series_seleccionados_desglose[m.MovimientosComponentesIdHijo.GetValueOrDefault()])
                        {
                            series_descatalogadas[cont] = i;
                            cont++;
                        }
                    }
                    else series_descatalogadas = new string[1];

                    string precio_Medio = Convert.ToString(Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(m.MovimientosComponentesCodarticulo, padre.Almacen.ToString(),
                        Enumerados.TiposPrecioMvto.Costede)));
                    Enumerados.TiposPrecioMvto tipo_mvto = Enumerados.TiposPrecioMvto.Material;
                    string cliente = "Cliente: " + tCliente.Text;

                    // The exit is tagged with the charges table name, id_parte and "P" as origin
                    // reference. It returns the new movement id in id_salida, which links the
                    // charge to the exit through IdMov.
                    AlmacenCN.GenerarSalidaAlmacen(m.MovimientosComponentesCodarticulo, almacen, empresa, precio,
                        precio_coste, usuario, observaciones, padre.Comentario, m.MovimientosComponentesCantidad.GetValueOrDefault(),
                        series_descatalogadas, tipo_mvto, DateTime.MinValue, padre.Fecha.GetValueOrDefault(), out id_salida,
                        AlmacenClass.enuOrigenMovimiento.VENTAS, cliente, "ERP_OBR_CARGOS_MATERIALES", id_parte.ToString(),
                        "P", m.MovimientosComponentesPrecio.GetValueOrDefault());



                    nuevo.IdMov = id_salida;

                    //Guardar:


                    ErpObrCargosMateriales n = erpObrCargosMaterialesCollection1.AddNew();
                    n.IdMov = nuevo.IdMov;
                    n.CodigoArt = nuevo.CodigoArt;
                    n.Descripcion = nuevo.Descripcion;
                    n.Almacen = nuevo.Almacen;
                    // Date and comment come from the material entry fields as they are now, not
                    // from the parent charge.
                    n.Fecha = edtfechaMaterial.DateTime;
                    n.Comentario = edtComentarioMaterial.Text;
                    n.TipoCar = devuelve_tipo_material(comboBoxTipoMaterial.SelectedIndex);
                    n.Precio = m.MovimientosComponentesPrecio.GetValueOrDefault();
                    n.Cantidad = nuevo.Cantidad.GetValueOrDefault();
                    n.ParteId = id_parte;
                    if (comboBoxFacturableMaterial.SelectedIndex == 0) n.Facturar = true; else n.Facturar = false;
                    n.PrecioCosto = nuevo.PrecioCosto;
                    // int.Parse throws if the customer code box is empty or not numeric, and that
                    // happens after the warehouse exit has been generated.
                    n.Cliente = int.Parse(tCodCliente.Text.Trim());
                    n.Estado = "";
                    n.Facturado = false;
                    n.PrecioCostoMedio = ProductoCN.Devuelve_Tipo_Precio(n.CodigoArt, n.Almacen,
                                Enumerados.TiposPrecioMvto.Material);
                    n.Fabricado = true;
                    n.EsDesglose = false;
                    // A parent department other than 0 or -1 is used for the compound-department
                    // lookup; otherwise -1 is passed. In both branches a result of -1 leaves the
                    // charge with no department.
                    if (padre.DepartamentoFk.GetValueOrDefault() != 0 && padre.DepartamentoFk.GetValueOrDefault() != -1) //Si es departamento compuesto lo busco
                    {
                        int id_departamento_compuesto = Departamentos.devuelve_departamento_compuesto_de_gasto(padre.DepartamentoFk.GetValueOrDefault(),
                            n.CodigoArt, false, 21m
                            );
                        if (id_departamento_compuesto != -1)
                        {
                            ErpDepartamentos departamento = new ErpDepartamentos();
                            departamento.LoadByPrimaryKey(id_departamento_compuesto);
                            n.DepartamentoFk = departamento.IdDepart.GetValueOrDefault();
                            n.CodDepartamento = departamento.Codigo;
                        }
                        else
                        {
                            n.DepartamentoFk = null;
                            n.CodDepartamento = null;
                        }
                    }
                    else //Si no busco el de línea
                    {
                        int id_departamento_compuesto = Departamentos.devuelve_departamento_compuesto_de_gasto(-1,
                            n.CodigoArt, false, 21m
                            );
                        if (id_departamento_compuesto != -1)
                        {
                            ErpDepartamentos departamento = new ErpDepartamentos();
                            departamento.LoadByPrimaryKey(id_departamento_compuesto);
                            n.DepartamentoFk = departamento.IdDepart.GetValueOrDefault();
                            n.CodDepartamento = departamento.Codigo;
                        }
                        else
                        {
                            n.DepartamentoFk = null;
                            n.CodDepartamento = null;
                        }
                    }
                    // The save is done per component so the new row gets its Id. The serial links
                    // below need that Id, and id_ultimo_cargo keeps the last one for positioning.
                    erpObrCargosMaterialesCollection1.Save();
                    id_ultimo_cargo = n.Id.GetValueOrDefault();

                    // Serials found for the saved charge are linked one ErpCargoSerie row each,
                    // with CargoFk set to the new charge's Id.
                    if (series_seleccionados_desglose.ContainsKey(m.MovimientosComponentesIdHijo.GetValueOrDefault()))
                    {
                        List<int> ids_series_seleccionadas = ProductoCN.Devuelve_IDS_Series(n, series_seleccionados_desglose[m.MovimientosComponentesIdHijo.GetValueOrDefault()]);
                        if (ids_series_seleccionadas.Count > 0)
                        {
                            ErpCargoSerieCollection col_cargo_series = new ErpCargoSerieCollection();
                            foreach (int id in ids_series_seleccionadas)
                            {
                                ErpCargoSerie serie = col_cargo_series.AddNew();
                                serie.CargoFk = n.Id.GetValueOrDefault();
                                serie.ProductoSerieFk = id;
                            }

                            col_cargo_series.Save();
                        }
                    }
                }
                else
                {
                    // Labour charges take their billable flag from the parent charge, not from the
                    // combo. Cost is looked up from employee and unit.
                    ErpObrCargosManoObra nuevo = new ErpObrCargosManoObra();
                    nuevo.CodEmp = m.MovimientosComponentesCodemp;
                    nuevo.Facturar = padre.Facturar;
                    nuevo.TipoCargo = m.MovimientosComponentesTipoMano.GetValueOrDefault();
                    nuevo.Unidad = m.MovimientosComponentesUnidad.GetValueOrDefault();
                    nuevo.Cantidad = m.MovimientosComponentesCantidad;
                    nuevo.Nombre = m.MovimientosComponentesDescripcion;
                    nuevo.Comentario = edtComentarioMaterial.Text;
                    nuevo.Costo = CargoObraCN.ObtenerCostoManoObra(nuevo.CodEmp.ToString(),
                        m.MovimientosComponentesUnidad.GetValueOrDefault());
                    nuevo.Precio = m.MovimientosComponentesPrecio.GetValueOrDefault();
                    ErpObrCargosManoObra n = erpObrCargosManoObraCollection1.AddNew();

                    // refrescar_precio_mano_obra_hijo runs on nuevo before its fields are copied,
                    // so n receives the values as that call leaves them.
                    refrescar_precio_mano_obra_hijo(nuevo);

                    n.Facturar = nuevo.Facturar;
                    n.CodEmp = nuevo.CodEmp;
                    n.Fecha = edtfechaMaterial.DateTime;
                    n.Comentario = nuevo.Comentario;
                    n.Unidad = nuevo.Unidad;
                    n.TipoCargo = nuevo.TipoCargo;
                    n.Precio = nuevo.Precio;
                    n.Cantidad = nuevo.Cantidad;
                    n.ParteId = id_parte;
                    // Cost is looked up again here for n, using the same employee code and unit as
                    // for nuevo.
                    n.Costo = CargoObraCN.ObtenerCostoManoObra(nuevo.CodEmp.GetValueOrDefault().ToString(), nuevo.Unidad.GetValueOrDefault());
                    n.Cliente = int.Parse(tCodCliente.Text.Trim());
                    n.Estado = "";
                    n.Facturado = false;
                    n.Nombre = nuevo.Nombre;
                    erpObrCargosManoObraCollection1.Save();
                }
            }
            //Por último, refresco los datos y me coloco en el último movimiento creado
            bs_Materiales.ResetBindings(false);
            limpia_datos_Materiales();
            if (id_ultimo_cargo != -1)
            {
                Posicionamiento_material(id_ultimo_cargo);
            }
            // Raised before focusing the article code, so the Return key-up that follows does not
            // move focus away.
            para_tabulador = true;
            edtCodArtMaterial.Focus();

            // The labour grid refreshes and moves to its last row, whether or not any labour
            // charge was added.
            bs_ManoObra.ResetBindings(false);
            bs_ManoObra.MoveLast();
            gridViewManoObra.MoveLast();
        }
        /// <summary>
        /// Searches the material grid from the last row backwards for the row whose colId equals
        /// cargo. An exception while reading or casting a cell puts focus back on the last row and
        /// ends the search.
        /// </summary>
        private void Posicionamiento_material(int cargo)
        {
            bool encontrado = false;
            gridViewMaterial.MoveLast();
            while (!encontrado)
            {
                try
                {
                    if (((int)gridViewMaterial.GetRowCellValue(gridViewMaterial.FocusedRowHandle, colId)) == cargo)
                    {
                        encontrado = true;
                    }
                    else
                    {
                        gridViewMaterial.MovePrev();
                    };
                }
                catch
                {
                    gridViewMaterial.MoveLast();
                    break;
                }
            }
        }
        #endregion
    }
}

/*
 * A modal picker that lists codes in the dgvCodigos grid and returns the chosen row as the string
 * _sSeleccion, shaped by the selection window in _ventana. The OK button and the Enter key both
 * read the row at the current cell and build that string, often as pipe-joined fields. For
 * products whose parent id is -1, a second dialog picks a variant first. Typing in tFiltro stores
 * _sFiltro and reloads the grid through RecargarUI. A per-user maximised state is written through
 * DBHelperBusiness and applied again when the form is shown.
 */
namespace galriVik.Genericas
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using BusinessObjects;
    using ControlFormulario;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using TiendaComun;
    using TiendaNegocio;
    using galriVik.Productos;
    using KeyData = TiendaComun.KeyData;

    public partial class frmSelectorCodigos : FormBase
    {
        /// <summary>
        /// Reads the row under CurrentCellAddress.Y, not a selected row. DialogResult becomes OK
        /// only once _sSeleccion holds a value. With no rows the form just closes without OK.
        /// </summary>
        private void bttAceptar_Click(object sender, EventArgs e)
        {
            if (this.dgvCodigos.RowCount > 0)
            {
                // These six client-document windows share the format serie|code|year. A null serie
                // becomes an empty field. For example, a null serie with code 15 gives "|15|"
                // followed by the year value. The code and year cells are read with ToString and
                // must hold values.
                if (((((this._ventana == VentanasSeleccion.AlbaranesCliente) || (this._ventana == VentanasSeleccion.AlbaranClienteProy)) || ((this._ventana == VentanasSeleccion.FacturasCliente) || (this._ventana == VentanasSeleccion.PresupuestosCliente))) || (this._ventana == VentanasSeleccion.AlbaranClientePago)) || (this._ventana == VentanasSeleccion.NuevasFacturasCliente))
                {
                    this._sSeleccion = ((this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells[this.sColSerie].Value != null) ? this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells[this.sColSerie].Value.ToString() : "") + "|" + this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells[this._sColumnaCodigo].Value.ToString() + "|" + this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells[this.sColAño].Value.ToString();
                }
                else if (this._ventana == VentanasSeleccion.Productos)
                {
                    // The product list is filtered on the code from the grid. Single quotes are
                    // doubled so the code stays inside the quoted literal, so O'K becomes 'O''K'.
                    this.listaproductos.Filter = "producto_codigo = '" + this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells[this._sColumnaCodigo].Value.ToString().Replace("'", "''") + "'";
                    // When no product matches, this branch assigns nothing. The check at the end
                    // then decides on whatever _sSeleccion already held.
                    if (this.listaproductos.Count > 0)
                    {
                        // A ProductoPadreId of -1 opens frmVistaProductoDeclinaciones for
                        // ProductoId, or 0 when it is null. The code that dialog returns becomes
                        // the result. After this the shared check at the end still runs on
                        // _sSeleccion.
                        if (this.listaproductos[0].ProductoPadreId == -1)
                        {
                            frmVistaProductoDeclinaciones declinaciones = new frmVistaProductoDeclinaciones(this.listaproductos[0].ProductoId.GetValueOrDefault(), 1);
                            if (declinaciones.ShowDialog() == DialogResult.OK)
                            {
                                this._sSeleccion = declinaciones.codigoSeleccionado;
                                base.DialogResult = DialogResult.OK;
                                base.Close();
                            }
                            // The variant dialog is disposed whether the user confirmed it or
                            // cancelled it.
                            declinaciones.Dispose();
                        }
                        else
                        {
                            // Products without the -1 parent id return the grid code unchanged.
                            this._sSeleccion = this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells[this._sColumnaCodigo].Value.ToString();
                            if (this._sSeleccion != null)
                            {
                                base.DialogResult = DialogResult.OK;
                                base.Close();
                            }
                        }
                    }
                }
                else if (this._ventana == VentanasSeleccion.FacturasProveedor)
                {
                    // Supplier invoices use the fixed columns Serie, Registro and Ejercicio, not
                    // the configurable column names, and give serie|registro|ejercicio.
                    this._sSeleccion = this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["Serie"].Value.ToString() + "|" + this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["Registro"].Value.ToString() + "|" + this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["Ejercicio"].Value.ToString();
                }
                else if (this._ventana == VentanasSeleccion.StockLotes)
                {
                    // Stock lots give six fields:
                    // NumLote|Cantidad|FechaCad|Ubicacion|Cajas|IdEntrada. A missing location or
                    // expiry still leaves its empty slot, so positions hold. Lot L1, quantity 5,
                    // no expiry, no location, 2 boxes and entry 9 give "L1|5|||2|9".
                    string str = "";
                    if (this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["Ubicacion"].Value != null)
                    {
                        str = this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["Ubicacion"].Value.ToString();
                    }
                    if (this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["FechaCad"].Value != null)
                    {
                        this._sSeleccion = this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["NumLote"].Value.ToString() + "|" + this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["Cantidad"].Value.ToString() + "|" + this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["FechaCad"].Value.ToString() + "|" + str + "|" + this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["Cajas"].Value.ToString() + "|" + this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["IdEntrada"].Value.ToString();
                    }
                    else
                    {
                        this._sSeleccion = this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["NumLote"].Value.ToString() + "|" + this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["Cantidad"].Value.ToString() + "||" + str + "|" + this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["Cajas"].Value.ToString() + "|" + this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["IdEntrada"].Value.ToString();
                    }
                }
                else if (this._ventana == VentanasSeleccion.Delegaciones)
                {
                    // Delegaciones return the value of the id column alone.
                    this._sSeleccion = this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["id"].Value.ToString();
                }
                else
                {
                    // Any other window returns the cell in the column named by _sColumnaCodigo.
                    this._sSeleccion = this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells[this._sColumnaCodigo].Value.ToString();
                }
                if (this._sSeleccion != null)
                {
                    base.DialogResult = DialogResult.OK;
                    base.Close();
                }
            }
            else
            {
                base.Close();
            }
        }

        private void bttCancelar_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void dgvCodigos_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// When KeyData.Soy_Syvavo is set, the grid filters on every key release. Otherwise it
        /// filters only on Enter. On Enter the grid also reloads, takes focus and the client filter
        /// toggle is cleared.
        /// </summary>
        private void tFiltro_KeyUp(object sender, KeyEventArgs e)
        {
            // With Soy_Syvavo set, Enter runs both blocks, so RecargarUI is called twice for that
            // key.
            if (KeyData.Soy_Syvavo)
            {
                this._sFiltro = this.tFiltro.Text;
                this.RecargarUI(sender, e);
            }
            if (e.KeyCode == Keys.Return)
            {
                this._sFiltro = this.tFiltro.Text;
                this.RecargarUI(sender, e);
                this.dgvCodigos.Focus();
                this.tsBttFiltrarClientes.Checked = false;
            }
        }

        /// <summary>
        /// Closes without setting DialogResult to OK, so no selection is reported.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void bAlmacenes_Click(object sender, EventArgs e)
        {
            // The first cell of the current row is passed as the id to XtraForm1, which is shown
            // modally and then disposed. CurrentRow must exist.
            string productId = this.dgvCodigos.CurrentRow.Cells[0].Value.ToString();
            XtraForm1 almacenes = new XtraForm1(productId);
            almacenes.ShowDialog();
            almacenes.Dispose();
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            // Unlike bttAceptar_Click, this does nothing on an empty grid instead of closing the
            // form.
            if (this.dgvCodigos.RowCount > 0)
            {
                this.bttAceptar_Click(sender, e);
            }
        }

        private void dgvCodigos_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Repeats the accept logic of bttAceptar_Click for the Enter key. A change to any result
        /// format must be made in both places.
        /// </summary>
        private void frmSelectorCodigos_KeyDown(object sender, KeyEventArgs e)
        {
            // While tecla_down is set, one key-down is swallowed and the flag is reset. So exactly
            // one key is ignored per set.
            if (this.tecla_down)
            {
                this.tecla_down = false;
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                // Funciones_Estandar.enter is raised and the key marked handled before the grid is
                // checked, so this happens even with no rows.
                Funciones_Estandar.enter = true;
                e.Handled = true;
                // With an empty grid, Enter leaves the form open. The button path closes it
                // instead.
                if (this.dgvCodigos.RowCount > 0)
                {
                    if (((((this._ventana == VentanasSeleccion.AlbaranesCliente) || (this._ventana == VentanasSeleccion.AlbaranClienteProy)) || ((this._ventana == VentanasSeleccion.FacturasCliente) || (this._ventana == VentanasSeleccion.PresupuestosCliente))) || (this._ventana == VentanasSeleccion.AlbaranClientePago)) || (this._ventana == VentanasSeleccion.NuevasFacturasCliente))
                    {
                        this._sSeleccion = ((this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells[this.sColSerie].Value != null) ? this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells[this.sColSerie].Value.ToString() : "") + "|" + this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells[this._sColumnaCodigo].Value.ToString() + "|" + this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells[this.sColAño].Value.ToString();
                    }
                    else if (this._ventana == VentanasSeleccion.Productos)
                    {
                        this.listaproductos.Filter = "producto_codigo = '" + this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells[this._sColumnaCodigo].Value.ToString().Replace("'", "''") + "'";
                        if (this.listaproductos.Count > 0)
                        {
                            if (this.listaproductos[0].ProductoPadreId == -1)
                            {
                                frmVistaProductoDeclinaciones declinaciones = new frmVistaProductoDeclinaciones(this.listaproductos[0].ProductoId.GetValueOrDefault(), 1);
                                if (declinaciones.ShowDialog() == DialogResult.OK)
                                {
                                    this._sSeleccion = declinaciones.codigoSeleccionado;
                                    base.DialogResult = DialogResult.OK;
                                    base.Close();
                                }
                                declinaciones.Dispose();
                            }
                            else
                            {
                                this._sSeleccion = this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells[this._sColumnaCodigo].Value.ToString();
                                if (this._sSeleccion != null)
                                {
                                    base.DialogResult = DialogResult.OK;
                                    base.Close();
                                }
                            }
                        }
                    }
                    else if (this._ventana == VentanasSeleccion.FacturasProveedor)
                    {
                        this._sSeleccion = this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["Serie"].Value.ToString() + "|" + this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["Registro"].Value.ToString() + "|" + this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["Ejercicio"].Value.ToString();
                    }
                    else if (this._ventana == VentanasSeleccion.StockLotes)
                    {
                        string str = "";
                        if (this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["Ubicacion"].Value != null)
                        {
                            str = this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["Ubicacion"].Value.ToString();
                        }
                        if (this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["FechaCad"].Value != null)
                        {
                            this._sSeleccion = this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["NumLote"].Value.ToString() + "|" + this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["Cantidad"].Value.ToString() + "|" + this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["FechaCad"].Value.ToString() + "|" + str + "|" + this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["Cajas"].Value.ToString() + "|" + this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["IdEntrada"].Value.ToString();
                        }
                        else
                        {
                            this._sSeleccion = this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["NumLote"].Value.ToString() + "|" + this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["Cantidad"].Value.ToString() + "||" + str + "|" + this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["Cajas"].Value.ToString() + "|" + this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["IdEntrada"].Value.ToString();
                        }
                    }
                    else if (this._ventana == VentanasSeleccion.Delegaciones)
                    {
                        this._sSeleccion = this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells["id"].Value.ToString();
                    }
                    else
                    {
                        this._sSeleccion = this.dgvCodigos.Rows[this.dgvCodigos.CurrentCellAddress.Y].Cells[this._sColumnaCodigo].Value.ToString();
                    }
                    if (this._sSeleccion != null)
                    {
                        base.DialogResult = DialogResult.OK;
                        base.Close();
                    }
                }
            }
        }

        /// <summary>
        /// When a filter was passed in, SendKeys sends one Right arrow. This happens only under
        /// Soy_Syvavo, outside the excluded windows (just Usuarios) and when trinfinity is off.
        /// The saved window size for this user is applied afterwards.
        /// </summary>
        private void frmSelectorCodigos_Shown(object sender, EventArgs e)
        {
            // Windows listed here never get the Right arrow. To exclude another window, add it to
            // this array.
            VentanasSeleccion[] selectionArray = new VentanasSeleccion[] { VentanasSeleccion.Usuarios };
            bool flag = true;
            foreach (VentanasSeleccion selection in selectionArray)
            {
                if (selection == this._ventana)
                {
                    flag = false;
                    break;
                }
            }
            // Only a null _sFiltro or the exact value "" blocks the key here, since null also
            // differs from "".
            if ((((this._sFiltro != "") && KeyData.Soy_Syvavo) && flag) && !this.trinfinity)
            {
                SendKeys.Send("{RIGHT}");
            }
            // Runs after the key is queued. It uses the current user's id with the same helper
            // that other forms can use.
            Funciones_Estandar.maximiza_ventana(this, UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// Finds a column index by name, ignoring case. When no name matches it returns 0, the same
        /// as the first column, so callers cannot tell a miss from a match on column 0.
        /// </summary>
        private int devuelve_id_columna(string nombre)
        {
            for (int i = 0; i < this.dgvCodigos.Columns.Count; i++)
            {
                if (this.dgvCodigos.Columns[i].Name.ToUpper() == nombre.ToUpper())
                {
                    return i;
                }
            }
            return 0;
        }

        private void dgvCodigos_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvCodigos_CurrentCellChanged(object sender, EventArgs e)
        {
        }

        private void dgvCodigos_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Any exception from the price lookup or the cell write is ignored. The cell keeps its
            // previous value and painting goes on.
            try
            {
                // Only column 5 is priced, and never in TCompra mode. A RowIndex of -1 is the
                // header row and is skipped.
                if ((this.modo != TarifasCN.ModoTarifa.TCompra) && (e.ColumnIndex == 5))
                {
                    decimal num = 0M;
                    decimal num2 = 0M;
                    decimal num3 = 0M;
                    decimal num4 = 0M;
                    if (e.RowIndex != -1)
                    {
                        // DamePrecioTarifa fills four values by reference, and only the first is
                        // written to PrecioAplicable. A null code reaches it as an empty string
                        // through Convert.ToString. The price is looked up again each time the
                        // cell is painted.
                        TarifaPreciosCN.DamePrecioTarifa(Convert.ToString(this.dgvCodigos.Rows[e.RowIndex].Cells[this._sColumnaCodigo].Value), this.tarifa, ref num, ref num2, ref num3, ref num4, this.modo, this.alm);
                        this.dgvCodigos.Rows[e.RowIndex].Cells["PrecioAplicable"].Value = num;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Splits on commas without trimming. "a, b" gives "a" and " b", and an empty string gives
        /// one empty entry.
        /// </summary>
        private List<string> Devuelve_lista_Campos(string Campos)
        {
            List<string> list = new List<string>();
            string[] strArray = Campos.Split(new char[] { ',' });
            foreach (string str in strArray)
            {
                list.Add(str);
            }
            return list;
        }

        /// <summary>
        /// Only the Productos window fills the lists. Other windows leave lista_campos and
        /// lista_desc as they were.
        /// </summary>
        private void Carga_campos_Busqueda()
        {
            VentanasSeleccion ventanasSeleccion = this._ventana;
            if (ventanasSeleccion == VentanasSeleccion.Productos)
            {
                if (KeyData.Existe_cfg("BuscaRefWeb.cfg"))
                {
                    this.lista_campos = this.Devuelve_lista_Campos("*,producto_codigo,producto_descripcion,producto_codigoBarras,producto_refproveedor,producto_referenciaweb");
                    this.lista_desc = this.Devuelve_lista_Campos("TODOS,Cod. Producto,Descripción,Cod. Barras,Ref. Proveedor,Referencia Web");
                }
                else
                {
                    this.lista_campos = this.Devuelve_lista_Campos("producto_codigo,producto_descripcion,producto_codigoBarras,producto_refproveedor");
                    this.lista_desc = this.Devuelve_lista_Campos("Cod. Producto,Descripción,Cod. Barras,Ref. Proveedor");
                }
            }
        }

        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Maximises the window and records the form Name and the user id through
            // DBHelperBusiness. The restore item below removes that same record.
            base.WindowState = FormWindowState.Maximized;
            DBHelperBusiness.inserta_usuario_en_maximizacion(base.Name, UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Returns the window to normal and deletes the maximisation record for this form Name
            // and user.
            base.WindowState = FormWindowState.Normal;
            DBHelperBusiness.elimina_usuario_maximizacion(base.Name, UsuarioData.Id_Usuario);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer
            // path. The base form is then always disposed.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Loads the lines of one supplier order that still have a quantity pending to receive, after
 * zeroing their partial-reception quantity, and lets the user set how much of each line to receive
 * now. The `manufactura` flag, read at load from `Existe_cfg("manufactura.cfg")`, picks the entry
 * mode. In normal mode the "Cant. a Recepcionar" cell is edited in the grid, F1 copies the pending
 * quantity and the validating editor caps the value. In manufactura mode the grid is read-only,
 * and Enter or double-click opens a dialog that saves the line at once. Confirming validates all
 * lines, saves them and closes with OK.
 */
using BusinessObjects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TiendaDatos;
using TiendaDatos.UsuarioDSTableAdapters;
using TiendaNegocio;
using galriVik.Genericas;
using galriVik.Productos;

namespace galriVik.PedProveedor
{
    public partial class frmPrevioRecepcionParcial : ControlFormulario.FormBase
    {
        /// <summary>
        /// Order whose lines are loaded; set only by the constructor.
        /// </summary>
        private Int32 id_ped = 0;
        bool manufactura = false;
        /// <summary>
        /// Snapshot of the grid layout as built by the designer, taken in Load before any saved
        /// view is applied. "Desactivar vista" restores from it.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();
        /// <summary>
        /// Keyed by line id, and only for lines whose article has a unit of measure (manufactura
        /// mode). It starts with `RestoServir` values and is replaced by the dialog's measures
        /// after each accepted edit.
        /// </summary>
        public Dictionary<Int32, Dictionary<string, decimal>> valores_manufactura = new Dictionary<int, Dictionary<string, decimal>>();

        public frmPrevioRecepcionParcial(Int32 _id_ped)
        {
            this.id_ped = _id_ped;
            InitializeComponent();
        }
         

        private void frmPrevioRecepcionParcial_Load(object sender, EventArgs e)
        {
            // Must run before `cargarCondefecto`, so the snapshot is the designer layout rather
            // than a stored view.
            gridView1.SaveLayoutToStream(str);
            // Rewinds the stream so a later `RestoreLayoutFromStream` reads it from the start.
            str.Seek(0, System.IO.SeekOrigin.Begin);
            Funciones_Estandar.rellenaListaConfiguraciones(this,this.gridView1, this.listaConfiguraciones,new EventHandler(listaConfiguraciones_Click_1),"");
            Funciones_Estandar.cargarCondefecto(this.listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));
          
            manufactura = Existe_cfg("manufactura.cfg");
            if (manufactura)
                toolStripLabel1.Visible = false;
 
            // Zeroes the stored partial quantities before the query, so every loaded line starts
            // with nothing to receive. The query then keeps only lines of this order with a
            // non-zero pending quantity, sorted by line order.
            TiendaNegocio.PedidoProveedorCN.Poner_a_cero_Cantidad_Recepcion_Parcial(this.id_ped);
            erpPedProvLineasCollection1.QueryReset();
            erpPedProvLineasCollection1.Query.Where(erpPedProvLineasCollection1.Query.PPLineaPEDProveedorFk.Equal(this.id_ped) & erpPedProvLineasCollection1.Query.PPLineaPdteRecibir.NotEqual(0));
            erpPedProvLineasCollection1.Query.OrderBy(erpPedProvLineasCollection1.Query.PPLineaOrden.Ascending);
            erpPedProvLineasCollection1.Query.Load();
            bindingSource1.ResetBindings(false);
            // With no pending lines, the form closes from inside Load.
            if(erpPedProvLineasCollection1.Count==0)
            {
                MessageBox.Show("El pedido no tiene líneas pendientes de recepción");
                this.Close();
            }
            else
            {
                if (manufactura)
                {
                    foreach (ErpPedProvLineas linea in erpPedProvLineasCollection1)
                    {
                        if (ProductoCN.Tiene_Unidad_Medida(linea.PPLineaCodArticulo))
                        {
                            // A null line id becomes key 0 through `GetValueOrDefault`; the same
                            // conversion is used when the dictionary is read in the double-click
                            // handler.
                            valores_manufactura.Add(linea.PPLineaId.GetValueOrDefault(), PedidoProveedorCN.RestoServir(linea.PPLineaId.GetValueOrDefault()));
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Attached to each active cell editor by `gridView1_ShownEditor`. `CloseEditor` runs
        /// first, so the editor's value is posted before the line is overwritten with its pending
        /// quantity. The editor is then reopened and focus moves to the next row.
        /// </summary>
        private void Editor_Keyup(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                e.Handled = true;

                gridView1.CloseEditor();

                ErpPedProvLineas lineaFact = (ErpPedProvLineas)this.bindingSource1.Current;

                lineaFact.PPLineaRecepParcial = lineaFact.PPLineaPdteRecibir.GetValueOrDefault();

                

                bindingSource1.ResetBindings(false);

                gridView1.ShowEditor();

                gridView1.MoveNext();
            }
        }



        /// <summary>
        /// Acts only in manufactura mode, and is also called from `gridControl1_KeyUp` on Enter.
        /// Lines with stored measures open `FrmCalculoCorteM2`. Other lines get an input box
        /// prefilled with the pending quantity. The typed text passes through
        /// `quita_comas_sustituye_punto` before `Convert.ToDecimal`, and a conversion failure only
        /// shows a message.
        /// </summary>
        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {

            if (gridView1.SelectedRowsCount > 0)
            {
                ErpPedProvLineas linea = (ErpPedProvLineas)bindingSource1.Current;
                if (!manufactura)
                    return;
                if (this.valores_manufactura.ContainsKey(linea.PPLineaId.GetValueOrDefault()))
                {
                    FrmCalculoCorteM2 f = new FrmCalculoCorteM2(linea, valores_manufactura[linea.PPLineaId.GetValueOrDefault()]);
                    f.parcial = true;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        this.valores_manufactura[linea.PPLineaId.GetValueOrDefault()]=f.medidas;
                        byte[] base64Encoding = linea.PPLineaRowVersion;
                        decimal valor = f.total;
                        linea.PPLineaRecepParcial = valor;
                        // Here each accepted value is saved at once, whereas in normal mode edits
                        // are saved only by the confirm button.
                        this.erpPedProvLineasCollection1.Save();
                    }
                    else MessageBox.Show("Cambio de cantidad cancelado");
                    f.Dispose();
                }
                else 
                {
                    string valor_x = InputBox.showInputBox("Cantidad a Recepcionar", "Introduza la cantidad a Recepcionar:", Funciones_Estandar.quita_puntos_sustituye_comas(linea.PPLineaPdteRecibir.ToString()));
                    if (valor_x != null)
                    {
                        try
                        {
                            byte[] base64Encoding = linea.PPLineaRowVersion;
                            decimal valor = Convert.ToDecimal(Funciones_Estandar.quita_comas_sustituye_punto(valor_x));
                            linea.PPLineaRecepParcial = valor;
                            this.erpPedProvLineasCollection1.Save();
                        }
                        catch
                        {
                            MessageBox.Show("La cantidad introducida es incorrecta");
                        }
                    }
                    else MessageBox.Show("Cambio de cantidad cancelado");
                }
                // Refreshes the grid in every case, including cancel and error, so it shows the
                // line's current value.
                this.bindingSource1.ResetBindings(false);

            }
        }

        private void gridControl1_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // `Validate` finishes any pending cell edit, and `EndEdit` commits the current row to
            // the collection, so `validar_lineas` sees the last typed value.
            if (!Validate()) return; 
            bindingSource1.EndEdit();

            if (this.validar_lineas())
            {
                erpPedProvLineasCollection1.Save();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Rejects the receipt when any line's quantity exceeds its pending quantity in absolute
        /// value, when all quantities are zero, or when every line equals its pending quantity.
        /// Example: pending 5 and 3; entering 5 and 3 is refused, 2 and 0 is accepted, and 6 on the
        /// first line is refused.
        /// </summary>
        private bool validar_lineas()
        {
            bool valor = false;
            bool pcial = false;
            foreach (ErpPedProvLineas linea in erpPedProvLineasCollection1)
            {
                // Comparing absolute values lets lines with negative pending quantities be handled
                // the same way.
                if (Math.Abs(linea.PPLineaRecepParcial.GetValueOrDefault()) > Math.Abs(linea.PPLineaPdteRecibir.GetValueOrDefault()))
                {
                    MessageBox.Show("Hay líneas que tienen la cantidad recibida mayor que la pendiente de recibir");
                    return false;
                }
                if (linea.PPLineaRecepParcial != 0)
                {
                    valor = true;
                }
                if (linea.PPLineaRecepParcial != linea.PPLineaPdteRecibir)
                {
                    pcial = true;
                }
            }

            if (!valor)
            {
                MessageBox.Show("Todas las líneas tienen la cantidad a recepcionar igual a 0 , no puede generar un albarán");
                return false;
            }
            else if (!pcial)
            {
                MessageBox.Show("Todas las líneas tienen la cantidad a recepcionar igual a la pendiente de recibir, para esta opción elija la recepción completa");
                return false;
            }
            return true;
        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Enter in manufactura mode behaves like a double-click; in normal mode the form's KeyUp
        /// handler moves to the next row instead.
        /// </summary>
        private void gridControl1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (manufactura)
                {
                    e.Handled = true;
                    gridControl1_DoubleClick(gridView1, new EventArgs());

                    
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Maximizes the window and records, per user and form name, that it should open maximized;
        /// `maximiza_ventana` in Shown reads that record.
        /// </summary>
        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            DBHelperBusiness.elimina_usuario_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// Sets grid editability after Load has finished, so it reflects the `manufactura` flag
        /// read there.
        /// </summary>
        private void frmPrevioRecepcionParcial_Shown(object sender, EventArgs e)
        {
            if (manufactura)
            {
                this.gridView1.OptionsBehavior.Editable = false;
                this.gridView1.OptionsBehavior.ReadOnly = true;
            }
            else
            {
                this.gridView1.OptionsBehavior.Editable = true;
                this.gridView1.OptionsBehavior.ReadOnly = false;
            }
            Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void gridControl1_Layout(object sender, LayoutEventArgs e)
        {
      

        }

        /// <summary>
        /// The `tguarda` key runs the same path as the confirm button. Escape closes the form
        /// without setting a DialogResult.
        /// </summary>
        private void frmPrevioRecepcionParcial_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (!manufactura)
                {
                    e.Handled = true;
                    this.gridView1.MoveNext();
                }
            }
            if (e.KeyCode == TiendaComun.KeyData.tguarda)
            {
                this.toolStripButton1_Click(sender, new EventArgs());
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Removing the handler before adding it keeps `Editor_Keyup` attached once, even when the
        /// same editor instance is shown again.
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {

            DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (gridView != null)
            {
                gridView.ActiveEditor.KeyUp -= new KeyEventHandler(Editor_Keyup);
                gridView.ActiveEditor.KeyUp += new KeyEventHandler(Editor_Keyup);
            }
        }

        /// <summary>
        /// Handles F1 when no cell editor is open, in normal mode only; it does the same copy as
        /// `Editor_Keyup` without reopening an editor.
        /// </summary>
        private void gridView1_KeyUp(object sender, KeyEventArgs e)
        {

            if (!manufactura)
            {
                if (e.KeyCode == Keys.F1)
                {
                    e.Handled = true;

                    ErpPedProvLineas lineaFact = (ErpPedProvLineas)this.bindingSource1.Current;

                    lineaFact.PPLineaRecepParcial = lineaFact.PPLineaPdteRecibir.GetValueOrDefault();

                    bindingSource1.ResetBindings(false);

                    gridView1.MoveNext();
                }
            }
            
        }

        /// <summary>
        /// Caps the typed quantity in normal mode. A null value becomes 0, and an unconvertible
        /// value also becomes 0. A value larger in magnitude than the pending quantity is replaced
        /// by it. For example, pending 4 and typed -7 gives |-7| &gt; 4, so the value becomes 4.
        /// </summary>
        private void gridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            if (!manufactura)
            {
                try
                {
                    if (e.Value == null)
                    {
                        e.Value = 0d;
                        return;
                    }
                    ErpPedProvLineas lineaFact = (ErpPedProvLineas)this.bindingSource1.Current;
                    if (Math.Abs(Convert.ToDecimal(e.Value)) > Math.Abs(lineaFact.PPLineaPdteRecibir.GetValueOrDefault()))
                    {
                        e.Value = lineaFact.PPLineaPdteRecibir.GetValueOrDefault();

                    }
                }
                catch
                {
                    e.Value = 0d;
                }
            }

        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this,this.gridView1,listaConfiguraciones,new EventHandler(listaConfiguraciones_Click_1),"");
        }

        /// <summary>
        /// Applies a saved grid view whose configuration id is held in the menu item's Tag. A null
        /// Tag does nothing. An empty Tag only unchecks every item.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item.Tag != null)
            {
                foreach (ToolStripMenuItem subitem in this.listaConfiguraciones.DropDownItems)
                {
                    subitem.Checked = false;
                }
                if (item.Tag.ToString() != "")
                {

                    UsuarioDA usuarioDA = new UsuarioDA();
                    UsuarioDS dsUsuarios = new UsuarioDS();
                    usuarioDA.FillByLogin(dsUsuarios.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);


                    ConfiguracionRejillaDS ds = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(ds, int.Parse(item.Tag.ToString()));
                    // Reads the stored layout bytes from the first row returned for that id; a
                    // non-numeric Tag makes `int.Parse` throw.
                    System.IO.MemoryStream str = new System.IO.MemoryStream((byte[])ds.ERP_CONFIGURACION_REJILLA.Rows[0][ds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    this.gridView1.RestoreLayoutFromStream(str);

                    ErpConfiguracionRejilla oconfiguracion = new ErpConfiguracionRejilla();
                    // Row height is read separately through the business object and applied only
                    // when it has a value.
                    if (oconfiguracion.LoadByPrimaryKey(int.Parse(item.Tag.ToString())))
                    {
                        if (oconfiguracion.ConfiguracionRejillaRow.HasValue)
                            gridView1.RowHeight = oconfiguracion.ConfiguracionRejillaRow.GetValueOrDefault();
                    }

                    item.Checked = true;
                }

            }
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.gridView1.ShowCustomization();
        }

        /// <summary>
        /// Shows a progress form through `HiloNuevoCN` while the designer layout is restored from
        /// `str`. Both the success path and the error path end the progress thread with the same
        /// 5000 argument.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                this.gridView1.RestoreLayoutFromStream(str);
                // Rewinds the snapshot again so "Desactivar vista" can be used repeatedly.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                // Editability is set again after the layout is restored, matching the mode chosen
                // in Shown.
                if (manufactura)
                {
                    this.gridView1.OptionsBehavior.Editable = false;
                    this.gridView1.OptionsBehavior.ReadOnly = true;
                }
                else
                {
                    this.gridView1.OptionsBehavior.Editable = true;
                    this.gridView1.OptionsBehavior.ReadOnly = false;
                }
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

     

    }
}

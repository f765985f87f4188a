/*
 * Lets the user set a new unit cost for one material line of a production order and spreads the
 * rest of the original total cost over the other lines. The constructor receives the lines and two
 * cost figures, and Load snapshots each line into lista_costos and sums cost times quantity once.
 * A click on the "Modificar Precio" cell asks for a price, recomputes every line's cost in
 * lista_costos, copies the costs back into the collection's OrdenmaterialCostoTmp and saves.
 * Accept only closes with OK, while Exit resets every line to costo_linea, saves and closes with
 * Cancel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using BusinessObjects;
using TiendaNegocio;
using ControlFormulario;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using galriVik.Genericas;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
namespace galriVik.Fabricacion
{
    public partial class frmModificaCostoDespiece : FormBase
    {
        /// <summary>
        /// Shared with the caller: edits and Save calls act on the collection passed to the
        /// constructor, not on a copy made here.
        /// </summary>
        ErpOrdenProduccionMaterialCollection lineas = new ErpOrdenProduccionMaterialCollection();
        decimal tot_costo = 0;
        decimal costo_linea = 0;
        decimal guarda_costo = 0;
        /// <summary>
        /// Set once in Load from the starting costs and never updated after an edit, so every
        /// recalculation redistributes against the original total.
        /// </summary>
        decimal suma_costo_lineas = 0;
        List<linea> lista_costos = new List<linea>();
        /// <summary>
        /// Working copy of one line, matched back to the collection by id; it is a struct, so the
        /// list entry must be read, changed and written back.
        /// </summary>
        struct linea
        {
            public int id_linea;
            public decimal tot_costo;
            public decimal cantidad;
            public decimal costo;
        }
        public frmModificaCostoDespiece(ErpOrdenProduccionMaterialCollection _lineas, Decimal _tot_costo, decimal _costo_linea)
        {
            InitializeComponent();
            lineas = _lineas;
            tot_costo = _tot_costo;
            guarda_costo = _tot_costo;
            costo_linea = _costo_linea;
        }

        /// <summary>
        /// Missing ids, costs or quantities become 0, so a line without a real quantity adds
        /// nothing to the total and takes no share later.
        /// </summary>
        private void frmModificaCostoDespiece_Load(object sender, EventArgs e)
        {
            
            foreach (ErpOrdenProduccionMaterial linea in lineas)
            {
                linea this_linea = new linea();
                this_linea.id_linea = linea.OrdenmaterialId.GetValueOrDefault();
                this_linea.costo = linea.OrdenmaterialCostoTmp.GetValueOrDefault();
                this_linea.cantidad = linea.OrdenmaterialCantidadreal.GetValueOrDefault();
                this_linea.tot_costo = guarda_costo;
                suma_costo_lineas = suma_costo_lineas + (this_linea.costo * this_linea.cantidad);
                lista_costos.Add(this_linea);
            }
            bindingSource1.DataSource = lineas;
            bindingSource1.ResetBindings(false);
        }

        private void gridView2_KeyUp(object sender, KeyEventArgs e)
        {
           

        }

        /// <summary>
        /// Only on the new-cost column, a typed '.' becomes ',', so the value is keyed with a comma
        /// as the decimal separator.
        /// </summary>
        private void gridView2_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            GridView view = sender as GridView;
           
            if (view.FocusedColumn.FieldName == "OrdenmaterialCostoTmp")
            {
                if (e.KeyChar == '.')
                {
                    e.KeyChar = ',';
                }
            }
        }

        private void ugmateriales_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }

        /// <summary>
        /// The column test uses the hit row under the mouse, but the edited line comes from
        /// GetFocusedRow.
        /// </summary>
        private void ugmateriales_Click(object sender, EventArgs e)
        {
            Point aux = ugmateriales.PointToClient(Control.MousePosition);
            GridHitInfo aux2 = gridView2.CalcHitInfo(aux);
            if (aux2.InRowCell)
            {
                int auxfil = aux2.RowHandle;
                GridColumn colum = aux2.Column;
                if (colum == Colmodifica)
                {
                    ErpOrdenProduccionMaterial this_linea = (ErpOrdenProduccionMaterial)gridView2.GetFocusedRow();
                    // A null return means the prompt was cancelled and nothing is recalculated or
                    // saved.
                    string aux3 = galriVik.Genericas.InputBox.showInputBox("Introduzca el nuevo precio de coste", "Nueva Cantidad", this_linea.OrdenmaterialCostoTmp.GetValueOrDefault().ToString(), 50, true, false, false, false);
                    if (aux3 != null)
                    {
                        try
                        {
                            // Stays -1 if no entry has the focused row's id; then suma4 keeps 0
                            // and every other line is given a cost of 0.
                            int res = -1;
                            for (int num = 0; num < lista_costos.Count; num++)
                            {
                                linea this_linea_aux = lista_costos[num];
                                if (this_linea_aux.id_linea == this_linea.OrdenmaterialId.GetValueOrDefault())
                                {
                                    // Decimal.Parse follows the current culture; invalid text
                                    // throws and lands in the catch below, before anything is
                                    // saved.
                                    this_linea_aux.costo = Decimal.Parse(aux3);
                                    lista_costos[num] = this_linea_aux;
                                    res = num;
                                    break;
                                }
                            }

                            linea aux4 = lista_costos[0];
                            aux4.tot_costo = tot_costo;
                            lista_costos[0] = aux4;
                            // Not read afterwards.
                            int restante = lista_costos.Count - 1;
                            decimal eliminar = 0;
                            decimal suma4 = 0;
                            int suma3 = 0;
                            // Splits the list into the edited line, whose new cost is taken off
                            // the original total, and the rest, whose quantities are summed.
                            for (int num = 0; num < lista_costos.Count; num++)
                            {
                                linea this_linea_aux = lista_costos[num];
                                if (num == res)
                                {
                                    suma4 = suma_costo_lineas - (this_linea_aux.costo * this_linea_aux.cantidad);
                                }
                                else
                                {
                                    eliminar = eliminar + this_linea_aux.cantidad;
                                }
                               }

                            // Example: quantities 2, 3, 5 at cost 10 give a total of 100; setting
                            // the first to 20 leaves 100 - 40 = 60 over 3 + 5 = 8 units, so 7.5
                            // each. If the other quantities sum to 0, the decimal division throws
                            // and the catch shows the error.
                            decimal coste_resto = Math.Round(suma4 / eliminar, 4, MidpointRounding.AwayFromZero);

                            for (int num = 0; num < lista_costos.Count; num++)
                            {
                                linea this_linea_aux = lista_costos[num];
                                if (num == res)
                                {
                                    this_linea_aux.tot_costo = this_linea_aux.cantidad * this_linea_aux.costo;
                                    lista_costos[num] = this_linea_aux;
                                }
                                else
                                {
                                    this_linea_aux.costo = coste_resto;
                                    this_linea_aux.tot_costo = this_linea_aux.cantidad * this_linea_aux.costo;
                                    lista_costos[num] = this_linea_aux;
                                }
                            }
                            // Only OrdenmaterialCostoTmp is written back; tot_costo in
                            // lista_costos is not copied to the collection.
                            foreach (ErpOrdenProduccionMaterial linea in lineas)
                            {

                                for (int num = 0; num < lista_costos.Count; num++)
                                {
                                    linea this_linea_aux1 = lista_costos[num];
                                    if (this_linea_aux1.id_linea == linea.OrdenmaterialId.GetValueOrDefault())
                                    {
                                        linea.OrdenmaterialCostoTmp = this_linea_aux1.costo;
                                        break;
                                    }
                                }
                            }
                            lineas.Save();
                        }
                        catch
                        { MessageBox.Show("La cantidad introducida es errónea"); }
                    }

                    else
                    { MessageBox.Show("No se ha introducido ninguna cantidad"); }
                }
            }
        }

        /// <summary>
        /// Supplies the link text for the unbound column, so each row shows a clickable "Modificar
        /// Precio".
        /// </summary>
        private void gridView2_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column == Colmodifica && e.IsGetData && Colmodifica.Visible)
            {
                e.Value = "Modificar Precio";
            }
        }

        /// <summary>
        /// The saved costs stay on the lines; the caller reads them from the shared collection.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Cancel does not restore each line's earlier cost: every line gets the same costo_linea,
        /// and this is saved.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            foreach (ErpOrdenProduccionMaterial linea in lineas)
            {
                linea.OrdenmaterialCostoTmp = costo_linea;
            }
            lineas.Save();
            DialogResult = DialogResult.Cancel;
        }
    }
}

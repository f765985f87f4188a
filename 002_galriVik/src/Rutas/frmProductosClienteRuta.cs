/*
 * Lets the user keep the product lines (code, description, quantity, active flag) that belong to
 * one route detail id. The first constructor makes Load query those lines from the database, while
 * the second makes Load bind a collection passed in by the caller. The toolbar switches between
 * browse mode and edit mode through habilita_confirmacion: Nuevo or Modificar point nuevo at a
 * row, Guardar validates the panel and saves, and Cancelar rejects the changes. The grid's context
 * menu sets Activo on every selected row and saves at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;
using TiendaNegocio;
using galriVik.Genericas;
using galriVik.Comunes;
using static TiendaNegocio.TarifasCN;

namespace galriVik.Rutas
{
    public partial class frmProductosClienteRuta : ControlFormulario.FormBase
    {
        /// <summary>
        /// The row being created or edited. It is set by btnnueva_Click, bImprimir_Click or
        /// btncancela_Click, and bGuardar_Click writes the panel values into it, so a save must
        /// follow one of those.
        /// </summary>
        private ErpDetalleRutaProductos nuevo;

        /// <summary>
        /// Chooses which branch comprueba_existe uses: true for a new row, false when an existing
        /// row is being edited.
        /// </summary>
        private bool modo_nuevo = false;
        private int id_detalle = 0;
        /// <summary>
        /// Set only by the id constructor; Load uses it to choose between querying and binding the
        /// collection passed in.
        /// </summary>
        private bool es_x_id = false;
        private ErpDetalleRutaProductosCollection detalle = null;

        public frmProductosClienteRuta(int _id_detalle)
        {
            InitializeComponent();
            id_detalle = _id_detalle;
            es_x_id = true;
        }

        /// <summary>
        /// es_x_id stays false here, so Load binds _detalle. id_detalle is still used for new rows
        /// and for the duplicate check.
        /// </summary>
        public frmProductosClienteRuta(ErpDetalleRutaProductosCollection _detalle, int _id_detalle)
        {
            InitializeComponent();
            detalle = _detalle;
            
            MessageBox.Show(_detalle.Count.ToString());
            id_detalle = _id_detalle;
        }

        private void frmProductosClienteRuta_Load(object sender, EventArgs e)
        {
            if (es_x_id)
            {
                erpDetalleRutaProductosCollection1.Query.Where(erpDetalleRutaProductosCollection1.Query.IdDetalleRutaFk == id_detalle);
                erpDetalleRutaProductosCollection1.Query.Load();
            }
            else
                erpDetalleRutaProductosCollection1 = detalle;
            // The designer bound bindingSource1 to the original field object. The else branch
            // above replaces that field, so the source and the grid are rebound here.
            bindingSource1.DataSource = erpDetalleRutaProductosCollection1;
            gridControl.DataSource = bindingSource1;
            bindingSource1.ResetBindings(true);

            habilita_confirmacion(false);
            // Restricts keystrokes in the quantity box through the shared numeric filter.
            edtcantidad.KeyPress += new KeyPressEventHandler(Funciones_Estandar.soloNumeros_TextBox);
        }

       
        private void btnnueva_Click(object sender, EventArgs e)
        {
            modo_nuevo = true;

            nuevo = erpDetalleRutaProductosCollection1.AddNew();
            nuevo.IdDetalleRutaFk = id_detalle;

            habilita_confirmacion(true);
            // Focuses the last grid row, so the panel editors that share bindingSource1 show the
            // row just added.
            gridView1.MoveLast();
        }

        /// <summary>
        /// hab true is edit mode: only Guardar and Cancelar are visible, the panel editors are
        /// enabled, and the grid is disabled so the focused row cannot change mid-edit.
        /// </summary>
        private void habilita_confirmacion(bool hab)
        {
            btnnueva.Visible = !hab;
            bImprimir.Visible = !hab;
            btncancela.Visible = !hab;
            bGuardar.Visible = hab;
            bBuscar.Visible = hab;
            bSalir.Visible = !hab;
            Funciones_Estandar.Habilita_Controles_Contenedor(panel3.Controls, hab, "255");
            gridControl.Enabled = !hab;
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Validate pushes pending editor text into the bindings and raises
            // edtcodproducto_Validated, so the description is filled before the checks run.
            Validate();

            if (edtcodproducto.Text == "")
            {
                MessageBox.Show("El cóldigo de producto no puede estar vacío");
                return;
            }

            if (!ProductoCN.ExisteCodigo(edtcodproducto.Text))
            {
                MessageBox.Show("El código de producto introducido no existe");
                return;
            }

            if(edtcantidad.Text=="")
            {
                MessageBox.Show("La cantidad no puede estar vacía");
                return;
            }

            //Compruebo que la cantidad es numerica
            try
            {
                // This only tests that the text parses with the current culture; the value is
                // parsed again when it is assigned below.
                decimal.Parse(edtcantidad.Text);
            }
            catch
            {
                MessageBox.Show("La cantidad introducida es incorrecta");
                return;
            }

            if (comprueba_existe(edtcodproducto.Text))
            {
                MessageBox.Show("El producto seleccionado ya existe en la lista de este cliente");
                return;
            }

            nuevo.CodProducto =edtcodproducto.Text;
            nuevo.DescProducto = edtdesc.Text;
            nuevo.Cantidad = decimal.Parse(edtcantidad.Text);
            nuevo.Activo = chkactivo.Checked;

            // Save persists the whole collection, including any other pending changes, not just
            // nuevo.
            erpDetalleRutaProductosCollection1.Save();
            
            bindingSource1.ResetBindings(false);
            habilita_confirmacion(false);
        }

        private void bBuscar_Click(object sender, EventArgs e)
        {
            // Discards every uncommitted change in the collection, including a row added by Nuevo.
            erpDetalleRutaProductosCollection1.RejectChanges();
            bindingSource1.ResetBindings(false);
            habilita_confirmacion(false);
        }

        private void edtcodproducto_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // An empty string means no article was picked, and the code box is then left as it is.
            string codigo = Funciones_Estandar.Selecciona_Articulo("", ModoTarifa.MODO_COMBO, "", false, false);
            if(codigo!="")
            {
                edtcodproducto.Text = codigo;
                // Setting Text from code does not raise Validated, so the handler is called
                // directly to refresh the description.
                edtcodproducto_Validated(edtcodproducto, new EventArgs());
            }
        }

        private void edtcodproducto_Validated(object sender, EventArgs e)
        {
            // Cleared first so an empty code leaves no stale description.
            edtdesc.Text = "";
            if (edtcodproducto.Text != "")
                edtdesc.Text = ProductoCN.ProductoToString(edtcodproducto.Text);
        }

        private void bImprimir_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay ningún registro seleccionado");
                return;
            }
            
            modo_nuevo = false;
            // Only the focused row is edited, even when several rows are selected.
            nuevo = (ErpDetalleRutaProductos)gridView1.GetFocusedRow();
            habilita_confirmacion(true);
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reloads this route detail's lines from the database, so only saved lines are compared.
        /// In edit mode the row whose Id matches nuevo is skipped. For example, if row 7 keeps code
        /// "A", only row 7 matches, so the result is false. A null Id counts as 0. When no lines
        /// are loaded, the result is false.
        /// </summary>
        private bool comprueba_existe(string codigo)
        {
            bool r = false;

            ErpDetalleRutaProductosCollection col = new ErpDetalleRutaProductosCollection();
            col.Query.Where(col.Query.IdDetalleRutaFk == id_detalle);
            if(col.Query.Load())
            {
                if (modo_nuevo)
                {
                    foreach (ErpDetalleRutaProductos lin in col)
                    {
                        if(lin.CodProducto==codigo)
                        {
                            r = true;
                            break;
                        }
                    }
                }
                else
                {

                    foreach (ErpDetalleRutaProductos lin in col)
                    {
                        if (lin.CodProducto == codigo && lin.Id.GetValueOrDefault() != nuevo.Id.GetValueOrDefault())
                        {
                            r = true;
                            break;
                        }
                    }
                }
            }

            return r;
        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay ningún registro seleccionado");
                return;
            }

            if (MessageBox.Show("¿Está seguro de eliminar este registro?", "Eliminar Registro", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Deletes the focused row and saves straight away; there is no undo through
                // Cancelar.
                nuevo = (ErpDetalleRutaProductos)gridView1.GetFocusedRow();
                nuevo.MarkAsDeleted();
                erpDetalleRutaProductosCollection1.Save();
                bindingSource1.ResetBindings(false);
                habilita_confirmacion(false);
            }
        }

        private void marcarSelecionadosConActivosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            marca_activo(true);
        }

        /// <summary>
        /// Sets Activo on each selected row handle and then saves once. Nothing happens when no row
        /// is selected.
        /// </summary>
        private void marca_activo(bool activo)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                int[] ids = gridView1.GetSelectedRows();
                for (int i=0;i<ids.Length;i++)
                {
                    ErpDetalleRutaProductos reg = (ErpDetalleRutaProductos)gridView1.GetRow(ids[i]);
                    reg.Activo = activo;
                }
                erpDetalleRutaProductosCollection1.Save();
            }

        }

        private void desmarcarSeleccionadosComoActivosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            marca_activo(false);
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

        }
    }
}

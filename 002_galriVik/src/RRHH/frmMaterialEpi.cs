/*
 * Maintains the list of EPI materials: every record is loaded into the bound collection, shown in
 * a read-only grid and edited one at a time in the panel below it. New and Modify enable the panel
 * and swap the toolbar to Accept/Cancel. Accept checks the description, article code and
 * warehouse, copies the edit fields onto the record held in mat, saves the collection and returns
 * to browse mode. Cancel reverts pending changes. Delete is refused while any employee assignment
 * refers to the material.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using galriVik.Genericas;
using ControlFormulario;
using TiendaNegocio;

namespace galriVik.RRHH
{
    public partial class frmMaterialEpi : FormBase
    {
        bool nuevo = false;
        /// <summary>
        /// Record being added, modified or deleted. New sets it to the added row, and Modify and
        /// Delete set it to the focused grid row. Accept writes into it, so Accept needs it to be
        /// non-null.
        /// </summary>
        ErpMaterialEpi mat = null;

        public frmMaterialEpi()
        {
            InitializeComponent();
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnAnadir_Click(object sender, EventArgs e)
        {

        }

        private void frmMaterialEpi_Load(object sender, EventArgs e)
        {
            // ResetBindings(false) makes the grid and the bound fields redraw from the freshly
            // loaded list. The toolbar starts in browse mode.
            erpMaterialEpiCollection1.LoadAll();
            bindingSource1.ResetBindings(false);
            habilita_botonera(false);
        }

        private void edtCodArtMaterial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Replaces the code with the article picked in the selector. Its description is filled
            // in later, when the field is validated.
            edtCodArtMaterial.Text = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.GestionClientes, "", false, false);
        }

        private void edtCodArtMaterial_Validated(object sender, EventArgs e)
        {
            // This is the same lookup that Accept uses, where a result of "Sin Producto" rejects
            // the code.
            edtdesart.Text = ProductoCN.ProductoToString(edtCodArtMaterial.Text);
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
                MessageBox.Show("No hay registros que eliminar");
            else
            {
                // The record removed is the focused row, whatever other rows are selected.
                mat = (ErpMaterialEpi)gridView1.GetFocusedRow();
                ErpMaterialEpiEmpleadoCollection matEmpleadoCol = new ErpMaterialEpiEmpleadoCollection();
                // GetValueOrDefault turns a null Id into 0, so the query still runs.
                matEmpleadoCol.Query.Where(matEmpleadoCol.Query.IdMaterialFk.Equal(mat.Id.GetValueOrDefault()));
                // Load returns true when at least one assignment row matches, and that blocks the
                // deletion.
                if (matEmpleadoCol.Query.Load())
                    MessageBox.Show("El material seleccionado ya está asignado a algún empleado, no se puede eliminar");
                else if (MessageBox.Show("¿Está seguro de eliminar el registro?", "Eliminar0", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // MarkAsDeleted only flags the entity. The collection Save writes the
                    // deletion, and the reset refreshes the grid.
                    mat.MarkAsDeleted();
                    erpMaterialEpiCollection1.Save();
                    bindingSource1.ResetBindings(false);
                        
                }
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
                MessageBox.Show("No hay registros que modificar");
            else
            {
                paneldatos.Enabled = true;
                // The panel fields are bound to the focused row, so edits reach mat as they are
                // typed, before Accept.
                mat = (ErpMaterialEpi)gridView1.GetFocusedRow();
                habilita_botonera(true);
            }
        }

        /// <summary>
        /// true means edit mode, with only Accept and Cancel visible. false means browse mode, with
        /// every other button visible and those two hidden.
        /// </summary>
        private void habilita_botonera(bool bot_acepta)
        {

            btnAnadir.Visible = !bot_acepta;
            btnmodifica.Visible = !bot_acepta;
            btnsalir.Visible = !bot_acepta;

            btnacepta.Visible = bot_acepta;
            btncancela.Visible = bot_acepta;
            btnelimina.Visible = !bot_acepta;

        }

        private void edtalmacenMaterial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            edtalmacenMaterial.Text = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen, false, false);
            // Calls the validation handler directly so the description is filled at once. The
            // Cancel flag it sets is ignored here.
            edtalmacenMaterial_Validating(sender, new System.ComponentModel.CancelEventArgs());
        }

        private void edtalmacenMaterial_Validating(object sender, CancelEventArgs e)
        {
            // An empty code passes. "-1" shows a message, is cleared and keeps focus. Any other
            // code must match an ErpAlmacen by AlmacenCodigo, or focus is kept through e.Cancel.
            if (edtalmacenMaterial.Text.Trim() != "")
            {
                if (edtalmacenMaterial.Text.Trim() != "-1")
                {
                    ErpAlmacen alm = new ErpAlmacen();
                    alm.Query.Where(alm.Query.AlmacenCodigo == edtalmacenMaterial.Text);
                    if (alm.Query.Load())
                        edtdescalmacen.Text = alm.AlmacenNombre;
                    else
                    {
                        MessageBox.Show("Almacén no encontraddo");
                        e.Cancel = true;
                    }
                }
                else
                {
                    MessageBox.Show("Almacén Reservado");
                    edtalmacenMaterial.Text = "";
                    e.Cancel = true;
                }
            }
            else
                e.Cancel = false;
        }

        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            nuevo = true;
            // AddNew appends an entity. MoveLast puts the binding on it, so the bound fields edit
            // the new row.
            mat = erpMaterialEpiCollection1.AddNew();
            this.bindingSource1.MoveLast();
            paneldatos.Enabled = true;
            habilita_botonera(true);
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            // The description is required. If an article code is given, it must resolve to a
            // product and a valid warehouse is also required. Without an article, the user must
            // confirm. For example, code "A1" with an empty warehouse shows a message and nothing
            // is saved.
            bool proseguir = false;
            if (edtnombre.Text != "")
                proseguir = true;
            else
            {
                MessageBox.Show("Debe introducir una descripción");
                return;
            }
            if (edtCodArtMaterial.Text != "")
            {
                string ruta = ProductoCN.ProductoToString(edtCodArtMaterial.Text);
                if (ruta == "Sin Producto")
                {
                    MessageBox.Show("El código de producto no es correcto");
                    return;
                }
                if (edtalmacenMaterial.Text != "")
                {
                    ErpAlmacen alm = new ErpAlmacen();
                    alm.Query.Where(alm.Query.AlmacenCodigo == edtalmacenMaterial.Text);
                    if (alm.Query.Load() == false)
                    {
                        MessageBox.Show("El alnmacén seleccionado es incorrecto");
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Si introduce un código de artículo debe introducir un almacén");
                    return;
                }
            }
            else
            {
                if(MessageBox.Show("No hay un código de artículo asociado, "+
                    "la asignación de este material a un empleado no tendrá repercusión en el almacén"+
                    ", ¿Desea Continuar? ", "Añadir Material", MessageBoxButtons.YesNo)==DialogResult.Yes)
                {
                    proseguir = true;
                }
                else
                    return;
            }

            if (proseguir)
            {
                 // Copies the texts shown on screen onto mat, so the saved record matches the
                 // fields even where a binding has not written back yet.
                 mat.Descripcion= edtnombre.Text;
                 mat.CodArticulo=edtCodArtMaterial.Text;
                 mat.DescArticulo=edtdesart.Text;
                 mat.CodAlmacen=edtalmacenMaterial.Text;
                 mat.DescAlmacen =edtdescalmacen.Text;
           
                erpMaterialEpiCollection1.Save();
                bindingSource1.ResetBindings(false);
                habilita_botonera(false);
                paneldatos.Enabled = false;
            }
        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            // Reverts pending changes across the whole collection, then returns to browse mode
            // with the panel locked.
            erpMaterialEpiCollection1.RejectChanges();
            habilita_botonera(false);
            paneldatos.Enabled = false;
        }

        private void limpia()
        {
            edtnombre.Text = "";
            edtCodArtMaterial.Text = "";
            edtdesart.Text = "";
            edtalmacenMaterial.Text = "";
            edtdescalmacen.Text = "";
        }
        private void edtCodArtMaterial_KeyUp(object sender, KeyEventArgs e)
        {
            // The search key opens the same article selector as the editor button. Handled stops
            // further handling of the key.
            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                this.edtCodArtMaterial_ButtonClick(edtCodArtMaterial, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(null));
                e.Handled = true;
            }
        }
        private void edtalmacenMaterial_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                // The warehouse search key works the same way, and the validation runs through the
                // button handler.
                this.edtalmacenMaterial_ButtonClick(edtalmacenMaterial, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(null));
                e.Handled = true;
            }
        }
    }
}

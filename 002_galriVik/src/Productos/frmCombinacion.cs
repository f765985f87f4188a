/*
 * Lists combinations from erpCombinacionCollection1 through bindingSource1, which feeds both the
 * read-only grid and the code, name and active editors in groupBox1. New and Modify disable the
 * grid, enable the editors and swap the toolbar to Aceptar/Cancelar. Aceptar validates and saves
 * the row, and Cancelar discards the change and reloads. Delete removes a combination's product
 * links before the combination itself. Copy creates a combination with the next free code and
 * duplicates the source's product links onto it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ControlFormulario;
using galriVik;
using TiendaDatos;
using DevExpress.XtraGrid.Columns;
using BusinessObjects;

namespace galriVik.Productos
{
    public partial class FrmCombinacion : FormBase
    {
        public FrmCombinacion()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reloads every row, then resets bindings so the grid and editors see the new list, moves
        /// to the first record and disables the editors; this is the read-only resting state of the
        /// form.
        /// </summary>
        void recarga()
        {
            this.erpCombinacionCollection1.LoadAll();
            this.bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();
            Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
        }
        private void FrmCombinacion_Load(object sender, EventArgs e)
        {
            recarga();
        }
        /// <summary>
        /// With hab true only Aceptar and Cancelar stay visible, so no other action can start while
        /// a row is being edited; false restores the main buttons.
        /// </summary>
        void Habilita_Botonera_Aceptar_Cancelar(bool hab)
        {
            //Botonera Principal
            btnentrada.Visible                  = !hab;
            btnmodifica.Visible                 = !hab;
            btneliminar.Visible                 = !hab;
            btnaddproducto.Visible              = !hab;
            btncopiacombonacion.Visible         = !hab;
            bSalir.Visible                      = !hab;

            btnacepta.Visible = hab;
            btncancela.Visible = hab;
        }
        /// <summary>
        /// Adds a row and moves to the last record, which the bound editors then show; the grid is
        /// disabled so focus cannot leave the unsaved row.
        /// </summary>
        private void btnentrada_Click(object sender, EventArgs e)
        {
            // Se da de alta la nueva combinacion
            ErpCombinacion _comb = this.erpCombinacionCollection1.AddNew();

            //Nos movemos por el último registro 
            this.bindingSource1.MoveLast();

            gridControl1.Enabled = false;

            Int32 codigonuevo = 1;

            // Queries the maximum CombinacionCodigo to propose the next code: with a maximum of 7
            // the new row gets 8.
            ErpCombinacion combiniteoCod = new ErpCombinacion();
            combiniteoCod.Query.es.Top = 1;
            combiniteoCod.Query.Select(combiniteoCod.Query.CombinacionCodigo.Max());

            // If the query loads a row, its maximum plus one is used, and a null maximum gives 0 +
            // 1 = 1; if nothing loads, the default of 1 stays.
            if (combiniteoCod.Query.Load())
                codigonuevo = combiniteoCod.CombinacionCodigo.GetValueOrDefault() + 1;

            _comb.CombinacionCodigo = codigonuevo;

            _comb.CombinacionActiva = true;

           
            // y forzamos tambien el reset de binginds para que funcione añadir nuevo
            this.bindingSource1.ResetBindings(false);

            Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
            Habilita_Botonera_Aceptar_Cancelar(true);

            // Mirrors in the check box the true already set on the row.
            checkBoxActivo.Checked = true;
            editcod.Focus();
        }
        private void btnmodifica_Click(object sender, EventArgs e)
        {
            // With no rows there is no current record to edit, so the guard shows a message
            // instead.
            if (this.erpCombinacionCollection1.Count > 0)
            {
                gridControl1.Enabled = false;

                Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
                Habilita_Botonera_Aceptar_Cancelar(true);
            }
            else
                MessageBox.Show("Imposible realizar la operación");
        }
        private void btneliminar_Click(object sender, EventArgs e)
        {
            if (this.erpCombinacionCollection1.Count > 0)
            {
                if (MessageBox.Show("¿Desea eliminar la combinación seleccionada?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        // Current is cast directly, so the guard above is what keeps it from being
                        // empty.
                        BusinessObjects.ErpCombinacion com = (BusinessObjects.ErpCombinacion)bindingSource1.Current;

                        // Eliminamos primero todos los vinculos con productos
                        BusinessObjects.ErpCombinacionProductoCollection vincuCol = new ErpCombinacionProductoCollection();
                        vincuCol.Query.Where(vincuCol.Query.CombinacionFk.Equal(com.CombinacionId.GetValueOrDefault()));

                        // The product links are loaded and saved in a call separate from the
                        // combination's own save below.
                        if (vincuCol.Query.Load())
                        {
                            vincuCol.MarkAllAsDeleted();
                            vincuCol.Save();
                        }

                        // Eliminamos la combinación
                        com.MarkAsDeleted();
                        // Saving the collection writes the deletion of the row just marked.
                        this.erpCombinacionCollection1.Save();

                        MessageBox.Show("Se ha eliminado la combinación correctamente");
                    }
                    catch
                    {
                        MessageBox.Show("Error al eliminar la combinación.");
                    }
                }
            }
            else
                MessageBox.Show("Imposible realizar la operación");
        }
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// CancelEdit drops pending edits on the current item; recarga then reloads from storage,
        /// which also drops a newly added row and disables the editors again.
        /// </summary>
        private void btncancela_Click(object sender, EventArgs e)
        {
            this.bindingSource1.CancelEdit();
            this.bindingSource1.ResetBindings(false);

            Habilita_Botonera_Aceptar_Cancelar(false);

            gridControl1.RefreshDataSource();
            gridControl1.Enabled = true;
            recarga();
        }
        /// <summary>
        /// Checks run in order: code present, name present, code unique; each failure focuses the
        /// field and returns without saving.
        /// </summary>
        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Primero vrificacions
            if (editcod.Text.Trim() == "")
            {
                MessageBox.Show("El campo Código  no puede estar vacío");
                editcod.Focus();
                return;
            }

            BusinessObjects.ErpCombinacion entCOmb = (BusinessObjects.ErpCombinacion)bindingSource1.Current;

            if (editnombre.Text.Trim() == "")
            {
                MessageBox.Show("El campo Nombre no puede estar vacío.");
                editnombre.Focus();
                return;
            }

            BusinessObjects.ErpCombinacion combiniteo = new ErpCombinacion();

            // A row with an id is already stored, so it is excluded from the duplicate search;
            // editing id 5 with code 8 fails only if another row has code 8. A new row has no id,
            // so any match fails.
            if(entCOmb.CombinacionId.HasValue)
                combiniteo.Query.Where(combiniteo.Query.CombinacionCodigo.Equal(this.editcod.Text) &
                    combiniteo.Query.CombinacionId.NotEqual(entCOmb.CombinacionId));
            else
                combiniteo.Query.Where(combiniteo.Query.CombinacionCodigo.Equal(this.editcod.Text));

            if (combiniteo.Query.Load())
            {
                MessageBox.Show("Error: El Código ya existe.");
                editcod.Focus();
                return;
            }

            // EndEdit pushes the editor values into the entity before Save writes the collection.
            bindingSource1.EndEdit();
            this.erpCombinacionCollection1.Save();

            bindingSource1.ResetBindings(false);
            Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.Enabled = true;
        }

        /// <summary>
        /// These three handlers are wired in the designer and take no action.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            
        }
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            
        }
        private void checkBoxActivo_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Needs rows and a selected grid row; opens the product editor modally for the current
        /// combination's id and disposes it once the dialog closes. Exceptions are swallowed.
        /// </summary>
        private void btnaddproducto_Click(object sender, EventArgs e)
        {
            if (erpCombinacionCollection1.Count > 0 && gridView1.SelectedRowsCount > 0)
            {
                try
                {
                    BusinessObjects.ErpCombinacion c = (BusinessObjects.ErpCombinacion)bindingSource1.Current;

                    FrmCombinacionProducto frm = new FrmCombinacionProducto(c.CombinacionId.GetValueOrDefault());
                    frm.ShowDialog();
                    frm.Dispose();
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Copies the current combination under a new description; a null from the input box skips
        /// the copy. Exceptions are swallowed.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (erpCombinacionCollection1.Count > 0 && gridView1.SelectedRowsCount > 0)
            {
                try
                {
                    string nCOmb = Genericas.InputBox.showInputBox("Copiar Combinación", "Introduza Descripción Nueva Combinación:", "", 50, false, false, false, false);

                    if (nCOmb != null)
                    {
                        // Next code is computed as in btnentrada_Click: maximum plus one, or 1.
                        Int32 codigonuevo = 1;

                        ErpCombinacion combiniteoCod = new ErpCombinacion();
                        combiniteoCod.Query.es.Top = 1;
                        combiniteoCod.Query.Select(combiniteoCod.Query.CombinacionCodigo.Max());

                        if (combiniteoCod.Query.Load())
                            codigonuevo = combiniteoCod.CombinacionCodigo.GetValueOrDefault() + 1;

                        BusinessObjects.ErpCombinacion comb = (BusinessObjects.ErpCombinacion)bindingSource1.Current;
                        // Copiamos la combinación
                        BusinessObjects.ErpCombinacion combNew = new ErpCombinacion();
                        combNew.AddNew();
                        combNew.CombinacionActiva = comb.CombinacionActiva;
                        combNew.CombinacionCodigo = codigonuevo;
                        combNew.CombinacionDescripcion = nCOmb;
                        // combNew is saved here, before its links are built, because the copied
                        // links take their CombinacionFk from its CombinacionId.
                        combNew.Save();

                        // Copiamos los articulos por debajo
                        BusinessObjects.ErpCombinacionProductoCollection vinculoNewart = new ErpCombinacionProductoCollection();
                        vinculoNewart.Query.Where(vinculoNewart.Query.CombinacionFk.Equal(comb.CombinacionId.GetValueOrDefault()));

                        if (vinculoNewart.Query.Load())
                        {
                            // Each link of the source is copied with the same ProductoFk and saved
                            // one at a time.
                            foreach (BusinessObjects.ErpCombinacionProducto vincCombpro in vinculoNewart)
                            {
                                BusinessObjects.ErpCombinacionProducto vincCombproNew = new ErpCombinacionProducto();
                                vincCombproNew.AddNew();
                                vincCombproNew.ProductoFk = vincCombpro.ProductoFk;
                                vincCombproNew.CombinacionFk = combNew.CombinacionId;
                                vincCombproNew.Save();
                            }
                        }

                        // al final tenemos que recargar todo cojones
                        recarga();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Return and Down call mcontrol with 1 and Up with -1, marking the key handled; Escape
        /// closes the form.
        /// </summary>
        private void FrmCombinacion_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) { e.Handled = true; mcontrol(1); }
            if (e.KeyCode == Keys.Up) { e.Handled = true; mcontrol(-1); }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}

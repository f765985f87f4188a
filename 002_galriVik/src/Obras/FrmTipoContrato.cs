/*
 * Maintains the list of contract types. A grid bound through bindingSource1 to
 * erpTipoContratoCollection1 lists the records, and the group box below edits the current one. The
 * toolbar switches between a browse mode and an edit mode; in edit mode only Aceptar and Cancelar
 * are visible and the grid is disabled, so the current row cannot change mid-edit. New, modified
 * and deleted rows are written by saving the whole collection. The state combo is not data-bound,
 * so its value is copied into the entity on accept and copied back out whenever the current row
 * changes.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Core;

namespace galriVik.Obras
{
    public partial class FrmTipoContrato : ControlFormulario.FormBase
    {
        /// <summary>
        /// Inicializar_Combo_estado must run after InitializeComponent, because comboBoxEstado is
        /// created there.
        /// </summary>
        public FrmTipoContrato()
        {
            InitializeComponent();
            Inicializar_Combo_estado();
        }

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Reloads every row from the data source, refreshes the grid and editors, selects the
        /// first row, and locks the group box editors for browse mode.
        /// </summary>
        void recarga()
        {

            erpTipoContratoCollection1.LoadAll();
            bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
        }
        private void gridControl1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// true enters edit mode (only Aceptar/Cancelar shown); false restores the browse buttons.
        /// </summary>
        private void Habilita_Botonera_Aceptar_Cancelar(bool hab)
        {
            btnentrada.Visible = !hab;
            btnmodifica.Visible = !hab;
            btneliminar.Visible = !hab;
            bSalir.Visible = !hab;

            btnacepta.Visible = hab;
            btncancela.Visible = hab;
        }

        /// <summary>
        /// Appends a new entity, selects it and locks the grid, then proposes the next free code.
        /// </summary>
        private void btnentrada_Click(object sender, EventArgs e)
        {
            ErpTipoContrato service = this.erpTipoContratoCollection1.AddNew();
            bindingSource1.MoveLast();
            gridControl1.Enabled = false;
            bindingSource1.ResetBindings(false);
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
            this.Habilita_Botonera_Aceptar_Cancelar(true);
            ErpTipoContrato ord = new ErpTipoContrato();
            // Fetches the single row with the highest code. The cast to numeric makes "10" sort
            // above "9", which a text ordering would not do.
            ord.Query.es.Top = 1;
            ord.Query.OrderBy(ord.Query.TipoContratoCodigo.Cast(EntitySpaces.Interfaces.esCastType.Numeric).Descending);
            ord.Query.Load();

            // With no rows, the proposed code is "1"; with a highest code of 41, it is "42". Codes
            // above 32767 make Convert.ToInt16 throw.
            if (ord.TipoContratoCodigo == null)
                editcod.Text = "1";
            else
                editcod.Text = Convert.ToString(Convert.ToInt16(ord.TipoContratoCodigo) + 1);

            editcod.Focus();
        }

        /// <summary>
        /// Edits the current row in place; an empty collection has no row to edit.
        /// </summary>
        private void btnmodifica_Click(object sender, EventArgs e)
        {
            if (this.erpTipoContratoCollection1.Count > 0)
            {
                gridControl1.Enabled = false;
                galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
                Habilita_Botonera_Aceptar_Cancelar(true);
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        private void btneliminar_Click(object sender, EventArgs e)
        {
            if (this.erpTipoContratoCollection1.Count > 0)
            {
                if (MessageBox.Show("¿Desea eliminar el tipo de Contrato?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        // Only the current row is marked, but Save writes the whole collection.
                        // Any exception from the cast or the save ends in the generic error
                        // message.
                        ErpTipoContrato service = (ErpTipoContrato)this.bindingSource1.Current;
                        service.MarkAsDeleted();
                        this.erpTipoContratoCollection1.Save();
                        MessageBox.Show("Se ha eliminado el tipo de Contrato correctamente");
                    }
                    catch
                    {
                        MessageBox.Show("Error al eliminar el tipo de contrato.");
                    }
                }
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Checks run in this order: code not blank, name not blank, then code unique in the
            // database. Each failure puts focus back on the offending field and stays in edit
            // mode.
            if (editcod.Text.Trim() == "")
            {
                MessageBox.Show("El campo Código  no puede estar vacío");
                editcod.Focus();
            }
            else
            {
                ErpTipoContrato erpTipoContrato = (ErpTipoContrato)bindingSource1.Current;

                if (editnombre.Text.Trim() == "")
                {
                    MessageBox.Show("El campo nombre no puede estar vacío.");
                    editnombre.Focus();
                }
                else
                {

                    ErpTipoContrato ord = new ErpTipoContrato();

                    // A saved row has an Id, so it is excluded from the duplicate check and may
                    // keep its own code. A new row has no Id, so any existing match counts as a
                    // duplicate.
                    if (erpTipoContrato.TipoContratoId != null) 
                    {
                        ord.Query.Where(ord.Query.TipoContratoCodigo.Equal(editcod.Text) & ord.Query.TipoContratoId.NotEqual(erpTipoContrato.TipoContratoId));
                    }
                    else
                    { 
                        ord.Query.Where(ord.Query.TipoContratoCodigo.Equal(editcod.Text)); 
                    }                   
                   
                    //codigo repetido
                    if (ord.Query.Load())
                    {
                        MessageBox.Show("Error: El Código del tipo de contrato ya existe.");
                        editcod.Focus();
                    }
                    else
                    {
                        // -1 is the "Ninguno" entry added by Inicializar_Combo_estado; it is
                        // stored as a null foreign key instead of a real state id.
                        if (Convert.ToInt32(comboBoxEstado.SelectedValue) != -1)
                        {
                            erpTipoContrato.TipoContratoEstadoserFk = Convert.ToInt32(comboBoxEstado.SelectedValue);
                        }
                        else
                        {
                            erpTipoContrato.TipoContratoEstadoserFk = null;
                        }

                        // EndEdit pushes pending text from the bound editors into the entity, so
                        // Save writes the typed values.
                        bindingSource1.EndEdit();
                        this.erpTipoContratoCollection1.Save();
                        bindingSource1.ResetBindings(false);
                        galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
                        Habilita_Botonera_Aceptar_Cancelar(false);
                        gridControl1.Enabled = true;
                    }
                }
            }
        }
      


        /// <summary>
        /// Discards pending edits, then reloads from the database. The reload also drops a row
        /// added by Nueva Entrada but never saved, and locks the editors again.
        /// </summary>
        private void btncancela_Click(object sender, EventArgs e)
        {
            bindingSource1.CancelEdit();
            bindingSource1.ResetBindings(false);
            this.Habilita_Botonera_Aceptar_Cancelar(false);
            this.gridControl1.RefreshDataSource();
            gridControl1.Enabled = true;
            recarga();
        }

        void FrmTipoContrato_Load(object sender, EventArgs e)
        {
            recarga();
        }

        void Inicializar_Combo_Tipo()
        {
            
        }

        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
           
        }

        /// <summary>
        /// Keeps the unbound combo in step with the current row. When there is no current row or
        /// the foreign key is null, the exception is caught and -1 ("Ninguno") is selected instead.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            try
            {
                ErpTipoContrato erpTipoContrato = (ErpTipoContrato)bindingSource1.Current;
                comboBoxEstado.SelectedValue = erpTipoContrato.TipoContratoEstadoserFk.Value;
            }
            catch
            {
                comboBoxEstado.SelectedValue = -1;
            }
        }

        /// <summary>
        /// Loads every state and appends an in-memory "Ninguno" item with Id -1 so that "no state"
        /// can be chosen. SelectedIndex -1 leaves the combo empty until
        /// bindingSource1_CurrentChanged sets a value.
        /// </summary>
        void Inicializar_Combo_estado()
        {
            ErpEstadoServiciosCollection coll = new ErpEstadoServiciosCollection();

            coll.LoadAll();

            ErpEstadoServicios doc = coll.AddNew();

            doc.Id = -1;
            doc.Nombre = "Ninguno";

            comboBoxEstado.DataSource = coll;
            comboBoxEstado.DisplayMember = "nombre";
            comboBoxEstado.ValueMember = "id";
            comboBoxEstado.SelectedIndex = -1;
        }

        /// <summary>
        /// Escape closes the form. Down and Return pass +1 to mcontrol, and Up passes -1. Each of
        /// these keys is marked as handled.
        /// </summary>
        private void FrmTipoContrato_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(+1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(+1);
            }
        }

       

        private void editserie_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void editserie_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }
    }
}

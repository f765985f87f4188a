/*
 * Edits one payroll due-date record chosen by id. The constructor stores the id and fills the
 * payment-type list. On load the record is queried and bound, and the employee name is looked up
 * through its payroll. btnelimina_Click refuses records marked paid and amount changes that the
 * payroll's pending amount cannot absorb, then saves and closes. Escape and the Cancel button
 * close the form; arrow and Enter keys move focus.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraPrinting;

using BusinessObjects;
using TiendaDatos;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using DevExpress.XtraGrid.Columns;

namespace galriVik.Nominas
{
    public partial class FrmEditaVenNomina : ControlFormulario.FormBase
    {
        /// <summary>
        /// Stays -1 until the constructor assigns the id that the Load handler queries.
        /// </summary>
        private int id_ven = -1;
        public FrmEditaVenNomina(int _id_ven)
        {
            InitializeComponent();
            id_ven = _id_ven;
            CargarFormasPago(this.recibo_formapago_fkComboBox);
        }
        /// <summary>
        /// Static so other forms can reuse it. The combo's SelectedValue is bound to
        /// TipoMovimiento, so that field must hold fpago_id values from the first table.
        /// </summary>
        static public void CargarFormasPago(System.Windows.Forms.ComboBox ddlFpago)
        {
            TiendaComun.DBHelper dbComun = new TiendaComun.DBHelper();
            System.Data.DataSet oDs = new System.Data.DataSet();
            oDs = dbComun.ObtenerFormasPago();
            ddlFpago.DisplayMember = oDs.Tables[0].Columns["fpago_descripcion"].ColumnName;
            ddlFpago.ValueMember = oDs.Tables[0].Columns["fpago_id"].ColumnName;
            ddlFpago.DataSource = oDs.Tables[0];
        }
        private void FrmEditaVenNomina_Load(object sender, EventArgs e)
        {
            erpVencimientosNominaCollection1.QueryReset();
            erpVencimientosNominaCollection1.Query.
                Where(erpVencimientosNominaCollection1.Query.IdVen.Equal(this.id_ven));
            erpVencimientosNominaCollection1.Query.Load();
            // Binds the single loaded entity rather than the collection, so bindingSource1.Current
            // is that record when saving.
            this.bindingSource1.DataSource = this.erpVencimientosNominaCollection1[0];
            this.bindingSource1.ResetBindings(false);


            ErpNomina oNomina = new ErpNomina();
            // A null NominaFk becomes key 0 here, and a null EmpleadoNominaFk does the same below.
            oNomina.LoadByPrimaryKey(erpVencimientosNominaCollection1[0].NominaFk.GetValueOrDefault());

            ErpObrMaestroEmpleados oEmpleado = new ErpObrMaestroEmpleados();
            oEmpleado.LoadByPrimaryKey(oNomina.EmpleadoNominaFk.GetValueOrDefault());

            nomempleado.Text = oEmpleado.Nombre;
        }

        private void btnelimina_Click(object sender, EventArgs e)
        {
            if (!this.Validate()) { return; }
            this.bindingSource1.EndEdit();
            ErpVencimientosNomina original = new ErpVencimientosNomina();
            ErpVencimientosNomina nueva = (ErpVencimientosNomina)this.bindingSource1.Current;
            if (nueva.Pagado.GetValueOrDefault() == true)
            {
               MessageBox.Show("Imposible Realizar la Operación, el vencimiento está pagado");
               return;
            }
            // Reloads the stored record so the edited amount can be compared with the saved one.
            original.LoadByPrimaryKey(nueva.IdVen.GetValueOrDefault());
            // With pending P and change d = new - old, P >= 0 rejects P - d < 0 (P=100, old 50,
            // new 200: d=150, gives -50, rejected). A negative P mirrors this (P=-100, old -50,
            // new -200: d=-150, gives 50, rejected).
            if (nueva.Importe.GetValueOrDefault() != original.Importe.GetValueOrDefault())
            {
                if (NominaCN.Obtener_importe_pendiente(nueva.NominaFk.GetValueOrDefault()) >= 0)
                {
                    if (NominaCN.Obtener_importe_pendiente(nueva.NominaFk.GetValueOrDefault()) - (nueva.Importe.GetValueOrDefault() - original.Importe.GetValueOrDefault()) < 0)
                    {
                        MessageBox.Show("Imposible Generar la Operación, el importe modificado supera al importe pendiente");
                        return;
                    }
                }
                else
                {
                    if (NominaCN.Obtener_importe_pendiente(nueva.NominaFk.GetValueOrDefault()) - (nueva.Importe.GetValueOrDefault() - original.Importe.GetValueOrDefault()) > 0)
                    {
                        MessageBox.Show("Imposible Generar la Operación, el importe modificado supera al importe pendiente");
                        return;
                    }
                }
            }
            // Saves through the collection, which holds the entity edited via the binding.
            this.erpVencimientosNominaCollection1.Save();
            this.Close();
        }

        private void btninserta_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Up moves focus back with mcontrol(-1); Down and Enter move forward with mcontrol(1).
        /// </summary>
        private void FrmEditaVenNomina_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }

            //Cambiar el sentido del tabulador
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                this.mcontrol(1);
            }
            //Cambiar el sentido del tabulador            
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                this.mcontrol(-1);
            }
            //Cambiar el sentido del intro
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.mcontrol(1);
            }
        }

    }
}

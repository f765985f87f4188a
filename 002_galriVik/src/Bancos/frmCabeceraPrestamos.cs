/*
 * Edits one loan header record bound through bindingSource1 to erpPrestamosCabCollection1. The
 * constructor takes a loan id, where -1 means a new loan, and the Load handler calls posiciona to
 * either add a row or load the matching one into select. Saving pushes pending edits and the
 * department id into select, saves the collection and, for a new loan, reloads it by its new Id so
 * that the interest and installment buttons become usable. The bank and department fields are
 * checked against lookups, and changing Importe can rebuild SaldoPte from the loan's existing
 * installments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Controls;
using BusinessObjects;
namespace galriVik.Bancos
{
    public partial class frmCabeceraPrestamos : ControlFormulario.FormBase
    {
        /// <summary>
        /// Row shown and edited by the form, set by posiciona; every handler that reads it assumes
        /// the Load handler has already run.
        /// </summary>
        private BusinessObjects.ErpPrestamosCab select;
        private DateTimePicker edtfecha;
        private System.Windows.Forms.Label label3;
        private TextBox edtref;
        private System.Windows.Forms.Label label2;
        private TextBox edtdesc;
        private System.Windows.Forms.Label label1;
        private ErpPrestamosCabCollection erpPrestamosCabCollection1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit edtnombrebancoemp;
        private ButtonEdit edtbancoemp;
        private DevExpress.XtraEditors.TextEdit Saldo;
        private DevExpress.XtraEditors.TextEdit Importe;
        private DevExpress.XtraEditors.TextEdit Amorti;
        private BindingNavigator eRP_FACTURA_PROVBindingNavigator;
        private ToolStripButton bSalir;
        private ToolStripButton btnguardar;
        private ToolStripButton btnintereses;
        private ToolStripButton btncuotas;
        private BindingSource bindingSource1;
        /// <summary>
        /// -1 means a new loan; after the first save it holds the Id assigned to the saved row.
        /// </summary>
        private int id_prestamo = 0;
        bool nuevo = false;
        /// <summary>
        /// Importe as it was when the editor got focus; a value of 0 turns off the recalculation
        /// prompt in Importe_Validated.
        /// </summary>
        private decimal imp_actual = 0;
        private ToolStripButton btncreacuotas;
        private TextBox edtintereses;
        private Label label9;
        private TextBox edtamortiza;
        private Label label8;
        /// <summary>
        /// Not data-bound: -1 means no department and is saved as null; any other value, including
        /// the 0 left after a failed lookup, is written as is.
        /// </summary>
        private int id_departamento = -1;
        private ButtonEdit edtdepar;
        private DevExpress.XtraEditors.TextEdit edtnombredep;
        public frmCabeceraPrestamos(int _id_Prestamo)
        {
            InitializeComponent();
            id_prestamo = _id_Prestamo;
            nuevo = (id_prestamo == -1) ? true : false;
        }
        /// <summary>
        /// Used both on Load and after a new loan is first saved.
        /// </summary>
        private void posiciona()
        {
            if (nuevo)
                select = erpPrestamosCabCollection1.AddNew();
            else
            {
                // The query is reset before filtering so the call made after saving a new loan
                // builds a fresh query by Id.
                erpPrestamosCabCollection1.QueryReset();
                erpPrestamosCabCollection1.Query.Where(erpPrestamosCabCollection1.Query.Id == id_prestamo);
                if (erpPrestamosCabCollection1.Query.Load())
                    select = erpPrestamosCabCollection1[0];
            }
            if (select.DepartInteres.HasValue)
            {
                id_departamento = select.DepartInteres.GetValueOrDefault();
                rellena_datos_departamento(id_departamento);
            }
            // SaldoPte can be typed only for a new loan; interest and installment windows need a
            // saved Id, so their buttons stay off until then.
            Saldo.Enabled = nuevo;
            bindingSource1.ResetBindings(false);
            this.btncuotas.Enabled = !nuevo;
            this.btnintereses.Enabled = !nuevo;
        }

        private void frmCabeceraPrestamos_Load(object sender, EventArgs e)
        {
            posiciona();
        }

        private void btnguardar_Click(object sender, EventArgs e)
        {
            // Validate runs pending control validation and EndEdit commits the bound values into
            // select before the department and the save.
            this.Validate();
            this.bindingSource1.EndEdit();
            if (id_departamento == -1)
                select.DepartInteres = null;
            else
                select.DepartInteres = id_departamento;
            erpPrestamosCabCollection1.Save();
            MessageBox.Show("Los datos se guardaron correctamente");
            // The new Id is read from select after Save, then posiciona reloads the loan in edit
            // mode.
            if (nuevo)
            {
                nuevo = false;
                id_prestamo = select.Id.Value;
                posiciona();
            }
        }

        private void edtbancoemp_Validating(object sender, CancelEventArgs e)
        {
            // An empty code is accepted without a lookup and leaves the bank name as it is.
            if (edtbancoemp.Text.Trim() != "")
            {
                String nombre = "";
                String cuenta = "";
                try
                {
                    // int.Parse throws on non-numeric text, which the catch handles exactly like
                    // an unknown bank: code cleared, message shown, focus kept.
                    if (TiendaNegocio.BancoCN.obtener_datos_banco_by_id(int.Parse(edtbancoemp.Text), out cuenta, out nombre))
                    {
                        edtnombrebancoemp.Text = nombre;
                        e.Cancel = false;
                    }
                    else
                    {
                        edtbancoemp.Text = "";
                        edtnombrebancoemp.Text = nombre;
                        MessageBox.Show("El Banco no existe");
                        e.Cancel = true;
                    }
                }
                catch
                {
                    edtbancoemp.Text = "";
                    edtnombrebancoemp.Text = nombre;
                    MessageBox.Show("El Banco no existe");
                    e.Cancel = true;
                }
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void edtbancoemp_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Opens the bank picker; a null or blank result means nothing was chosen.
            String codigo2 = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(
                galriVik.Genericas.VentanasSeleccion.BancosEmpresa, false, false);
            if (codigo2 != null && codigo2.Trim() != "")
            {
                edtbancoemp.Text = codigo2;
                // Called directly with new arguments only to fill the bank name; the Cancel value
                // it sets is not read.
                edtbancoemp_Validating(edtbancoemp, new CancelEventArgs());
            }
        }

        private void btncuotas_Click(object sender, EventArgs e)
        {
            // The installments window is opened only once at least one interest row exists for
            // this loan.
            BusinessObjects.ErpPrestamosInteresesCollection inte = new ErpPrestamosInteresesCollection();
            inte.Query.Where(inte.Query.IdPrestamo == id_prestamo);
            if (!inte.Query.Load())
            {
                MessageBox.Show("Debe de introducir al menos un porcentaje de interés antes de introducir las cuotas");
                return;
            }
            List<TiendaComun.Enumerados.Tipos_Vencimientos> lis = new List<TiendaComun.Enumerados.Tipos_Vencimientos>();
            lis.Add(TiendaComun.Enumerados.Tipos_Vencimientos.Prestamos);
            // Lists due dates limited to the loan type and this loan's id.
            galriVik.Impuestos.frmListVencimientosImpuestos f =
                new galriVik.Impuestos.frmListVencimientosImpuestos(lis, id_prestamo);
            f.ShowDialog();
            f.Dispose();
        }

        private void btnintereses_Click(object sender, EventArgs e)
        {
            galriVik.Bancos.frminteresesprestamo f = new galriVik.Bancos.frminteresesprestamo(this.id_prestamo);
            f.ShowDialog();
            f.Dispose();
        }

        private void btncreacuotas_Click(object sender, EventArgs e)
        {

        }

        private void Importe_Enter(object sender, EventArgs e)
        {
            imp_actual = select.Importe.GetValueOrDefault();
        }

        private void Importe_Validated(object sender, EventArgs e)
        {
            // Runs only when the amount had a nonzero value on entry and now differs. Example:
            // Importe changed from 10000 to 12000 with installments amortizing 500 and 700 gives
            // SaldoPte 12000 - 500 - 700 = 10800.
            if (imp_actual != 0 && select.Importe != imp_actual)
            {
                if (MessageBox.Show("El importe del prestamo ha cambiado, ¿Desea recalcular el importe pendiente en función de las cuotas existentes?",
                        "Recalcular saldo", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ErpVencimientosNominaCollection c = new ErpVencimientosNominaCollection();
                    c.Query.Where(c.Query.TipoVenci == TiendaComun.Enumerados.Tipos_Vencimientos.Prestamos &&
                            c.Query.PRESTPrestamoFk == select.Id.GetValueOrDefault());
                    // With no installments, SaldoPte is left unchanged; otherwise the result is
                    // saved at once, without the Guardar button.
                    if (c.Query.Load())
                    {
                        select.SaldoPte = select.Importe.GetValueOrDefault();
                        foreach (var d in c)
                        {
                            select.SaldoPte = select.SaldoPte - d.PRESTImpAmorti.GetValueOrDefault();
                        }
                        erpPrestamosCabCollection1.Save();
                    }
                }
            }
        }

        private void edtdepar_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // seleccionado is read after Dispose, and only its first entry is used.
            galriVik.Departamentos.FrmSeleccionaDepartamento f = new galriVik.Departamentos.FrmSeleccionaDepartamento(false, false);
            f.ShowDialog();
            f.Dispose();
            if (f.seleccionado.Count > 0)
            {
                rellena_datos_departamento((int)f.seleccionado[0]);
                id_departamento = (int)f.seleccionado[0];
            }
        }
        /// <summary>
        /// The department editor is not data-bound, so this fills its code and name by hand; an
        /// unknown id leaves both unchanged.
        /// </summary>
        private void rellena_datos_departamento(int iddep)
        {
            //Llenamos los datos del departamento seleccionado
            ErpDepartamentos nodo = galriVik.Departamentos.FrmAdmDepartamentos.devuelve_Nodo(iddep);
            if (nodo != null)
            {
                edtdepar.Text = nodo.Codigo;
                edtnombredep.Text = nodo.Nombre;
            }
        }

        private void edtdepar_Validating(object sender, CancelEventArgs e)
        {
            // Clearing the code removes the department, which is then saved as null.
            if (edtdepar.Text.Trim() != "")
            {
                //comprobamos que el departamento exista
                int id = TiendaNegocio.Departamentos.devuelve_id_por_codigo(edtdepar.Text.Trim());
                // -1 from the lookup means no department has that code.
                if (id != -1)
                {
                    id_departamento = id;
                    ErpDepartamentos nodo = new ErpDepartamentos();
                    // The row is reloaded by key so the editor shows the stored code and name.
                    nodo.LoadByPrimaryKey(id);
                    edtdepar.Text = nodo.Codigo;
                    edtnombredep.Text = nodo.Nombre;
                }
                else
                {
                    MessageBox.Show("El departamento seleccionado no se encuentra");
                    edtnombredep.Text = "";
                    // Focus is kept on the editor and the change is cancelled until a valid code
                    // or an empty one is entered.
                    id_departamento = 0;
                    edtdepar.Focus();
                    e.Cancel = true;
                }
            }
            else
            {
                edtnombredep.Text = "";
                id_departamento = -1;
            }
            
        }

        private void frmCabeceraPrestamos_KeyUp(object sender, KeyEventArgs e)
        {
            // Return and Down both call mcontrol with 1, Up calls it with -1, and Escape closes
            // the form.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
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
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }
    }
}

/*
 * Splits one supplier invoice's taxable total across departments and keeps the split saved in the
 * database. The total is read from the invoice, and the pending amount is that total minus the sum
 * of the department rows already saved. The user picks a department from a dialog or by typing its
 * code, then enters an amount or a percentage; each of the two editors recalculates the other.
 * Adding or deleting a row saves it at once, reloads the grid and recomputes the pending amount.
 * Closing is refused while the invoice is only partly assigned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using BusinessObjects;

namespace galriVik.Departamentos
{
    public partial class frmmultiplesdepartamentos : ControlFormulario.FormBase
    {
        /// <summary>
        /// Invoice key, set once in the constructor and used by every query and new row.
        /// </summary>
        int id_factura = 0;
        /// <summary>
        /// Cached pending amount, refreshed only after load, save or delete, so amounts typed but
        /// not yet added do not change it.
        /// </summary>
        decimal imp_pendiente = 0;
        decimal total = 0;
        public frmmultiplesdepartamentos(int _id_factura)
        {
            InitializeComponent();
            id_factura = _id_factura;
        }

        private void recarga()
        {
            // The same collection is queried again after every change, so the old Where clause is
            // cleared first; otherwise conditions would pile up.
            erpMultiDepartRecibidasCollection1.QueryReset();
            erpMultiDepartRecibidasCollection1.Query.Where(erpMultiDepartRecibidasCollection1.Query.IdFacturaFk.Equal(id_factura));
            erpMultiDepartRecibidasCollection1.Query.Load();
            // Tells the grid its rows changed while the column layout stays the same.
            bindingSource1.ResetBindings(false);
        }
        private void frmmultiplesdepartamentos_Load(object sender, EventArgs e)
        {
            recarga();
            //cargo el total de la factura
            ErpFacturasProveedor cl = new ErpFacturasProveedor();
            cl.LoadByPrimaryKey(id_factura);
            // Null parts count as zero: Base1 100, Base2 null, Base3 0, Exenta 20 gives 120.
            total = cl.Base1.GetValueOrDefault() + cl.Base2.GetValueOrDefault() + cl.Base3.GetValueOrDefault() + cl.Exenta.GetValueOrDefault();
            this.lbltotal.Text = total.ToString("C2"); 
            //busco el pendiente
            this.imp_pendiente = dev_pendiente(total);
            this.lblpdte.Text = imp_pendiente.ToString("C2");
        }

        /// <summary>
        /// Sums Importe with an aggregate query on the database rather than on the grid rows. If
        /// the query loads nothing, d stays 0 and the pending amount equals the total: total 120
        /// with saved rows 50 and 30 gives 40.
        /// </summary>
        private decimal dev_pendiente(decimal total)
        {
            decimal d = 0;
            ErpMultiDepartRecibidas cl = new ErpMultiDepartRecibidas();
            cl.Query.Select(cl.Query.Importe.Sum());
            cl.Query.Where(cl.Query.IdFacturaFk.Equal(id_factura));
            if (cl.Query.Load())
                d = cl.Importe.GetValueOrDefault();
            return total - d;
        }

        private void edtprov_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            //selecciono el departamento al que imputar el importe
            FrmSeleccionaDepartamento f = new FrmSeleccionaDepartamento(false, false);
            f.ShowDialog();
            f.Dispose();
            // Only the first selected department is used. The editors are then prefilled with the
            // whole pending amount at 100%.
            if (f.seleccionado.Count > 0)
            {
                rellena_datos_departamento(f.seleccionado[0]);
                EdtImporte.Text = imp_pendiente.ToString();
                edtporcentaje.Text = "100";
            }
        }

        /// <summary>
        /// An id with no matching department, such as the 0 from an unknown code, clears the code,
        /// the name and the hidden id together.
        /// </summary>
        private void rellena_datos_departamento(int iddep)
        {
            ErpDepartamentos de = FrmAdmDepartamentos.devuelve_Nodo(iddep);
            if (de != null)
            {
                this.edtprov.Text = de.Codigo;
                this.edtnombredep.Text = de.Nombre;
                edtiddep.Text = iddep.ToString();
            }
            else
            {
                this.edtprov.Text = "";
                this.edtnombredep.Text = "";
                edtiddep.Text = "";
            }
        }



        private void BI1_EditValueChanging(object sender, ChangingEventArgs e)
        {
            string nuevovalor = "0";
            try
            {
                // decimal.Parse follows the current culture, so a dot is turned into a comma and
                // read as the decimal separator.
                nuevovalor = e.NewValue.ToString().Replace('.', ',');
            }
            catch
            {
                MessageBox.Show("el valor del importe es incorrecto");
            }

            decimal valor = decimal.Parse(nuevovalor);

            // An amount above the pending one is only shown in red; button1_Click is what refuses
            // it.
            if (valor > imp_pendiente)
                this.EdtImporte.BackColor = mainSGI.Color_Rojo;
            else
                this.EdtImporte.BackColor = System.Drawing.Color.White;

            if (imp_pendiente != 0)
            {
                // The percentage handler is detached while its text is written, otherwise it would
                // recalculate this amount and the two editors would keep updating each other.
                // Pending 200 with amount 50 gives 25.00.
                edtporcentaje.EditValueChanging -= edtporcentaje_EditValueChanging;
                edtporcentaje.Text = (Math.Round(((valor * 100) / imp_pendiente), 2)).ToString("N2");
                edtporcentaje.EditValueChanging += edtporcentaje_EditValueChanging;
            }
            else
                edtporcentaje.Text = "0";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            //comprobaciones antes de agregar el apunte
            // 1- miro el pendiente 2- miro que haya un departamento seleccionado 3- miro que exista el departamento 
            // 4- miro que el importe introducido no supere el pendiente 5- introduzco la información en la tabla de departamentos
            //6- refresco los datos

            int iddep = 0;
            if(imp_pendiente==0)
            {
                MessageBox.Show("El importe pendiente es igual a 0, no hay mas importe que asignar");
            }
            else if(edtprov.Text.Trim() == "")
            {
                MessageBox.Show("Debe seleecionar un departamento");
            }
            else
            {
                // The id is resolved again from the typed code rather than taken from the hidden
                // edtiddep.
                iddep = devuelve_id_departamento(edtprov.Text);
                if(iddep == 0)
                    MessageBox.Show("El código de departamento seleccionado es incorrecto");
                else
                {
                    string valor = "0";
                    try
                    {
                       valor =EdtImporte.EditValue.ToString();
                        valor = valor.Replace('.', ',');
                    }
                    catch
                    {
                    }

                    decimal valorTemp = decimal.Parse(valor);
                    // Magnitudes are compared, so a negative amount is accepted when the pending
                    // amount is negative too: pending -80 allows -50 but not -90.
                    if (Math.Abs(valorTemp) > Math.Abs(imp_pendiente))
                    {
                        MessageBox.Show("El importe asignado es mayor que el importe pendiente, debe cambiarlo");
                    }
                    else
                    {
                        ErpMultiDepartRecibidas ne = this.erpMultiDepartRecibidasCollection1.AddNew();
                        ne.IdDepartamento = iddep;
                        ne.IdFacturaFk = id_factura;
                        ne.Importe = valorTemp;
                        ne.CodDepart = edtprov.Text;
                        ne.NomDepart = edtnombredep.Text;
                        // Saved straight away; recarga then re-queries so the grid and the pending
                        // sum reflect the database.
                        erpMultiDepartRecibidasCollection1.Save();
                        recarga();
                        imp_pendiente = dev_pendiente(total);
                        lblpdte.Text = this.imp_pendiente.ToString("C2");
                        limpia();
                    }
                }
            }
        }

        /// <summary>
        /// Returns 0 when no department has that code, and callers treat 0 as not found.
        /// </summary>
        private int devuelve_id_departamento(string codigo)
        {
            int iddep = 0;
            ErpDepartamentos ed = new ErpDepartamentos();
            ed.Query.Where(ed.Query.Codigo.Equal(codigo));
            if(ed.Query.Load())
            {
                iddep = ed.IdDepart.Value;
            }
            return iddep;
        }



        /// <summary>
        /// Runs when the code editor loses focus. An unknown code clears the typed text along with
        /// the name.
        /// </summary>
        private void edtprov_Validated(object sender, EventArgs e)
        {
            int iddep = devuelve_id_departamento(edtprov.Text);
            rellena_datos_departamento(iddep);
        }

        private void edtporcentaje_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void edtporcentaje_EditValueChanging(object sender, ChangingEventArgs e)
        {
            string nuevovalor = "0";
            try
            {
                nuevovalor = e.NewValue.ToString().Replace('.', ',');
            }
            catch
            {
                MessageBox.Show("el valor del porcentaje es incorrecto");
            }

            // No bounds check happens here, so values over 100 are only coloured, not blocked.
            decimal valor = decimal.Parse(nuevovalor);

            

            if (valor > 100)
                this.edtporcentaje.BackColor = mainSGI.Color_Rojo;
            else
                this.edtporcentaje.BackColor = System.Drawing.Color.White;

            // The amount handler is detached so writing the amount does not recompute this
            // percentage. Pending 200 at 25 gives 50.00; AwayFromZero rounds a half cent up, so
            // 0.005 becomes 0.01.
            EdtImporte.EditValueChanging -= BI1_EditValueChanging;
            EdtImporte.EditValue=Math.Round(imp_pendiente*valor/100, 2,MidpointRounding.AwayFromZero);
            EdtImporte.EditValueChanging += BI1_EditValueChanging;
        }

        /// <summary>
        /// Both handlers are detached while their editors are reset, so clearing one does not
        /// recalculate the other.
        /// </summary>
        private void limpia()
        {
            edtprov.Text = "";
            edtiddep.Text = "";
            edtnombredep.Text = "";
            EdtImporte.EditValueChanging -= BI1_EditValueChanging;
            EdtImporte.Text = "0";
            EdtImporte.EditValueChanging += BI1_EditValueChanging;
            edtporcentaje.EditValueChanging -= edtporcentaje_EditValueChanging;
            edtporcentaje.Text = "0";
            edtporcentaje.EditValueChanging += edtporcentaje_EditValueChanging;
        }

        private void btnelimina_Click(object sender, EventArgs e)
        {
            // The count of selected rows decides whether anything can be removed, but the row
            // actually deleted is the focused one.
            if(gridView1.SelectedRowsCount==0)
                MessageBox.Show("No hay información que eliminar");
            else
            {
                if (MessageBox.Show("¿Está seguro de eliminar el departamento?", "Eliminar", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ErpMultiDepartRecibidas reg = (ErpMultiDepartRecibidas)this.gridView1.GetFocusedRow();
                    // The row is only marked; Save sends the delete to the database.
                    reg.MarkAsDeleted();
                    erpMultiDepartRecibidasCollection1.Save();
                    recarga();
                    imp_pendiente = dev_pendiente(total);
                    this.lblpdte.Text = this.imp_pendiente.ToString("C2");
                }

            }
            //elimino el registro seleccionado, recargo la tabla
        }

        private void frmmultiplesdepartamentos_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is allowed with nothing assigned (pending equals total) or everything
            // assigned (pending 0). Total 120 with pending 40 is refused.
            if (imp_pendiente != total &  imp_pendiente!=0)
            {
                MessageBox.Show("Falta importe por asignar a los departamentos, debe asignarlo antes de salir");
                e.Cancel = true;
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmmultiplesdepartamentos_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                // mcontrol comes from the base form.
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                // Escape goes through Close, so the FormClosing check also applies here.
                toolStripButton1_Click(sender, new EventArgs());
            }
        }


    }
}

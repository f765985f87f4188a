/*
 * Splits a supplier invoice's taxable amount across several fixed assets, storing each share as an
 * ErpFacProInmovilizado row tied to the invoice. On load it computes the invoice total once, fills
 * the grid with the saved shares and derives the pending amount as total minus the sum of shares
 * stored in the database. The amount and percentage editors update each other, and each detaches
 * the other's EditValueChanging handler while writing so the two don't keep triggering one
 * another. Adding or deleting a share saves the collection, reloads the grid and recomputes the
 * pending amount against the stored total.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ControlFormulario;
using BusinessObjects;


namespace galriVik.Inmovilizado
{
    public partial class frmmultiplesinmovilizados : FormBase
    {

        /// <summary>
        /// Key of the invoice being split, set once by the constructor and used by recarga,
        /// dev_pendiente and every new share row.
        /// </summary>
        private int id_factura = 0;
        /// <summary>
        /// Amount still unassigned; it is the base for every percentage conversion and the limit
        /// new shares are checked against.
        /// </summary>
        decimal imp_pendiente = 0;
        /// <summary>
        /// Set only in Load, so later recalculations reuse this figure and don't see changes made
        /// to the invoice's bases while the form is open.
        /// </summary>
        decimal total = 0;

        public frmmultiplesinmovilizados(int _id_factura)
        {
            InitializeComponent();
            this.id_factura = _id_factura;
        }

        private void recarga()
        {
            // QueryReset clears the previous query so the custom load starts fresh; if that load
            // returns false, the binding source keeps whatever DataSource it had, and
            // ResetBindings still refreshes the grid.
            this.erpFacProInmovilizadoCollection1.QueryReset();
            if (this.erpFacProInmovilizadoCollection1.CustomCargarRepartoInmovilizado(this.id_factura))
            { this.bindingSource1.DataSource = this.erpFacProInmovilizadoCollection1; }
            this.bindingSource1.ResetBindings(false);
        }

        private void frmmultiplesinmovilizados_Load(object sender, EventArgs e)
        {

            this.recarga();

            ErpFacturasProveedor fac = new ErpFacturasProveedor();
            fac.LoadByPrimaryKey(id_factura);
            // Null bases count as zero: Base1 100, Base2 null, Base3 50 and Exenta 20 give a total
            // of 170.
            total = fac.Base1.GetValueOrDefault() + fac.Base2.GetValueOrDefault() + fac.Base3.GetValueOrDefault() + fac.Exenta.GetValueOrDefault();
            this.lbltotal.Text = total.ToString("C2");

            this.imp_pendiente = this.dev_pendiente(total);
            this.lblpdte.Text = this.imp_pendiente.ToString("C2");


        }


        /// <summary>
        /// Sums Importe over the stored rows for this invoice and subtracts that from total; with
        /// total 170 and saved shares of 100 and 30 it returns 40. It reads the database rather
        /// than the collection, so it must run after Save; if the query loads nothing, the pending
        /// amount equals the total.
        /// </summary>
        private decimal dev_pendiente(decimal total)
        {
            decimal repartido = 0;

            ErpFacProInmovilizado fac = new ErpFacProInmovilizado();
            fac.Query.Select(fac.Query.Importe.Sum());
            fac.Query.Where(fac.Query.FacturaFk == this.id_factura);
            if (fac.Query.Load())
            {
                repartido = fac.Importe.GetValueOrDefault();
            }

            return total - repartido;
        }



        private void edtprov_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }


        private void rellena_datos_inmovilizado(int iddep)
        {

        }

        private void BI1_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            string valor = "0";
            try
            {
                // The decimal point is replaced by a comma before decimal.Parse, which uses the
                // current culture.
                valor = e.NewValue.ToString().Replace('.', ',');
            }
            catch
            {
                MessageBox.Show("el valor del importe es incorrecto");
            }

            decimal importe = decimal.Parse(valor);
            // The editor turns red while the typed amount is above the pending amount, but typing
            // is not blocked.
            if (importe > imp_pendiente)
            {
                EdtImporte.BackColor = mainSGI.Color_Rojo;
            }
            else
            {
                EdtImporte.BackColor = Color.White;
            }

            //Actualiza el porcentaje.

           
            
            if (imp_pendiente != 0)
            {
                edtporcentaje.EditValueChanging -= new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.edtporcentaje_EditValueChanging);
                // With 40 pending and an amount of 10, the percentage becomes 25.00.
                this.edtporcentaje.Text = Math.Round(importe * 100 / imp_pendiente , 2).ToString("N2");
                edtporcentaje.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.edtporcentaje_EditValueChanging);
            }
            else
            {this.edtporcentaje.Text = "0"; }
            
            
            
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Validate runs the Validating handler of the focused control, so a code typed into
            // edtinmovilizado gets its description filled before the checks below.
            if (!Validate()) return;

            int id_departamento = 0;

            if (this.imp_pendiente == 0)
            {
                MessageBox.Show("El importe pendiente es igual a 0, no hay mas importe que asignar");
            }
            else if (this.edtinmovilizado.Text.Trim() == "")
            {
                MessageBox.Show("Debe seleecionar un Inmovilizado");
            }
            else
            {

                #region Coloca el Inmovilizado  seleccionado en el grid

                ErpInmovilizado Inmo = new ErpInmovilizado();
                Inmo.Query.Where(Inmo.Query.Codigo == this.edtinmovilizado.Text.Trim());
                Inmo.Query.Load();

                string valor = "0";
                try
                {
                    valor = this.EdtImporte.EditValue.ToString();
                    valor = valor.Replace('.', ',');
                }
                catch { }
                decimal importe = decimal.Parse(valor);

                // Absolute values let negative invoices pass: with -40 pending, an amount of -10
                // is accepted and -50 is rejected.
                if (Math.Abs(importe)  > Math.Abs(imp_pendiente))
                {
                    MessageBox.Show("El importe asignado es mayor que el importe pendiente, debe cambiarlo");
                }
                else
                {

                    // The new row is added to the bound collection and saved at once, then the
                    // grid and pending amount are rebuilt from the database.
                    ErpFacProInmovilizado row = this.erpFacProInmovilizadoCollection1.AddNew();
                    row.InmoFk = Inmo.Id;
                    row.FacturaFk = this.id_factura;
                    row.Importe = importe;

                    this.erpFacProInmovilizadoCollection1.Save();

                    this.recarga();
                    this.imp_pendiente = this.dev_pendiente(total);
                    this.lblpdte.Text = this.imp_pendiente.ToString("C2");
                    limpia();
                }
                #endregion

            }


        }

        /// <summary>
        /// Returns the IdDepart whose code matches, or 0 when no department has that code.
        /// </summary>
        private int devuelve_id_departamento(string codigo)
        {
            int iddep = 0;

            ErpDepartamentos dep = new ErpDepartamentos();
            dep.Query.Where(dep.Query.Codigo == codigo);
            if (dep.Query.Load())
            { iddep = dep.IdDepart.Value; }

            return iddep;
        }

        private void edtprov_Validated(object sender, EventArgs e)
        {

        }

        private void edtporcentaje_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void edtporcentaje_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            string valor = "0";
            try
            {
                valor = e.NewValue.ToString().Replace('.', ',');
            }
            catch
            {
                MessageBox.Show("el valor del porcentaje es incorrecto");
            }

            decimal porcentaje = decimal.Parse(valor);
            // Above 100 the editor turns red, but the amount is still recomputed.
            if (porcentaje > 100)
            {
                edtporcentaje.BackColor = mainSGI.Color_Rojo;
            }
            else
            {
                edtporcentaje.BackColor = Color.White;
            }
            //Actualiza el valor de la B.I con ese porcentaje
            this.EdtImporte.EditValueChanging -= new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.BI1_EditValueChanging);
            // Rounds away from zero to two places: with 33.33 pending and 50 percent, 16.665
            // becomes 16.67. The amount handler is detached around this write so it doesn't
            // recompute the percentage.
            this.EdtImporte.EditValue = Math.Round(imp_pendiente * porcentaje / 100, 2 , MidpointRounding.AwayFromZero);
            this.EdtImporte.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.BI1_EditValueChanging);
        }

        /// <summary>
        /// Clears the asset and zeroes both editors with their handlers detached, so neither write
        /// recalculates the other field.
        /// </summary>
        private void limpia()
        {
            this.edtinmovilizado.Text = "";
            this.edtdescripcion.Text = "";

            this.EdtImporte.EditValueChanging -= new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.BI1_EditValueChanging);
            this.EdtImporte.Text = "0";
            this.EdtImporte.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.BI1_EditValueChanging);

            this.edtporcentaje.EditValueChanging -= new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.edtporcentaje_EditValueChanging);
            this.edtporcentaje.Text = "0";
            this.edtporcentaje.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.edtporcentaje_EditValueChanging);
        }

        /// <summary>
        /// The check uses the selection count, but the row deleted is the focused one; after Save
        /// the grid and pending amount are reloaded.
        /// </summary>
        private void btnelimina_Click(object sender, EventArgs e)
        {
            if (this.gridView1.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay información que eliminar");
            }
            else
            {
                if (MessageBox.Show("¿Está seguro de eliminar el inmovilizado?", "Eliminar", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {


                    ErpFacProInmovilizado row = (ErpFacProInmovilizado)this.gridView1.GetFocusedRow();
                    row.MarkAsDeleted();

                    this.erpFacProInmovilizadoCollection1.Save();
                    this.recarga();
                    this.imp_pendiente = this.dev_pendiente(total);
                    this.lblpdte.Text = this.imp_pendiente.ToString("C2");
                }
            }

        }

        private void frmmultiplesinmovilizados_FormClosing(object sender, FormClosingEventArgs e)
        {


        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmmultiplesinmovilizados_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter is marked handled and passed to mcontrol(1); Escape closes the form through
            // the Salir button handler.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                toolStripButton1_Click(sender, new EventArgs());
            }
        }

        private void edtinmovilizado_Validating(object sender, CancelEventArgs e)
        {

            // An unknown code shows a message and clears the description without setting e.Cancel,
            // so focus can still leave the field.
            if (edtinmovilizado.Text.Trim() != "")
            {
                ErpInmovilizadoCollection inmo = new ErpInmovilizadoCollection();
                inmo.Query.Where(inmo.Query.Codigo == edtinmovilizado.Text.Trim());
                if (inmo.Query.Load())
                {
                    edtdescripcion.Text = inmo[0].Descripcion;
                   
                }
                else
                {
                    mbox.msgbox("Inmovilizado No Encontrado",false);
                    edtdescripcion.Text = "";
                }
            }
            else { edtdescripcion.Text = ""; }

        }

        private void edtinmovilizado_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {


            // seleccionado is read after the picker is disposed, and -1 means nothing was picked.
            FrmListadoInmovilizado frm = new FrmListadoInmovilizado();
            frm.ShowDialog();
            frm.Dispose();

            if (frm.seleccionado != -1)
            {
                ErpInmovilizado inmo = new ErpInmovilizado();
                inmo.LoadByPrimaryKey(frm.seleccionado);
                this.edtdescripcion.Text = inmo.Descripcion;
                this.edtinmovilizado.Text = inmo.Codigo.ToString();
                // Prefills the whole pending amount at 100 percent; the handlers stay attached
                // here, so each write also recomputes the other field, and both end up consistent
                // with the pending amount.
                this.EdtImporte.Text = this.imp_pendiente.ToString();
                this.edtporcentaje.Text = "100";
             
                this.EdtImporte.Focus();
                this.EdtImporte.SelectAll();
            }
        }

      



    }
}

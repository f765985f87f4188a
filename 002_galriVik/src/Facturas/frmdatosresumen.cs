/*
 * Dialog for creating a summary invoice from tax rows and totals worked out elsewhere. The
 * constructor stores the data, and Load shows up to five rows plus the totals. Confirmar checks
 * the series, number and year, and rejects a key that already has an ErpResumenFacturas record. If
 * the key passes, it locks the header and unlocks the data panel and Aceptar. Aceptar checks the
 * description and the month, copies the values into the public fields and closes with OK, so
 * callers should read those fields only after OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using TiendaNegocio;
using BusinessObjects;
using EntitySpaces.Interfaces;
using TiendaComun;
using galriVik.Genericas;

namespace galriVik.Facturas
{
    public partial class frmdatosresumen : ControlFormulario.FormBase
    {
        /// <summary>
        /// Reference date: Aceptar requires the chosen date to have the same month and year as this
        /// value.
        /// </summary>
        private DateTime fecha = DateTime.Now;
        /// <summary>
        /// Output fields; they keep their defaults unless Aceptar succeeds.
        /// </summary>
        public string descripcion = "";
        public DateTime lafecha = DateTime.Now;

        public string serie = "";
        public int numero = 0;
        public int ejercicio = 0;

        /// <summary>
        /// Only the first five entries are displayed, because the designer provides exactly five
        /// rows of editors.
        /// </summary>
        List<FacturaResumenCN.importes_resumen> imp_res = new List<FacturaResumenCN.importes_resumen>();
        
        decimal total = 0;
        decimal exenta = 0;

        public frmdatosresumen(DateTime _fecha,
                              List<FacturaResumenCN.importes_resumen> _imp_res,decimal _total,decimal _exenta)
        {
            InitializeComponent();
            fecha = _fecha;
            // The caller's list is kept, not copied.
            imp_res = _imp_res;
            exenta = _exenta;
            total = _total;
        }


        #region Botonera

        /// <summary>
        /// Reachable only after button1_Click has passed, since the button starts disabled.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {

            

            if (edtdes.Text.Trim() == "")
            {
                MessageBox.Show("Debe especificar una descripción");
            }
            else
            {
                // Both parts must match. A reference date in March of one year rejects March of
                // the next year as well as February of the same year.
                if ((fecha.Month != edtfecha.Value.Month) || (fecha.Year != edtfecha.Value.Year))
                {
                    MessageBox.Show("La fecha de la factura resumen debería ser del mismo mes que las facturas incluidas en ella : Mes =" + fecha.Month.ToString()
                        + " Ejercicio=" + fecha.Year.ToString());

                }
                else
                {
                    descripcion = edtdes.Text;
                    lafecha = edtfecha.Value;

                    serie = edtserie.Text;
                    // These parses rely on button1_Click's checks; the header is disabled
                    // afterwards, so the text cannot change in between.
                    numero = int.Parse(edtregistro.Text);
                    ejercicio = int.Parse(edtejercicio.Text);

                    // Setting DialogResult closes the modal dialog and returns OK to the caller.
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        #endregion

        private void frmdatosresumen_Load(object sender, EventArgs e)
        {
            // The picker starts at today, not at fecha, so a reference date in an earlier month
            // forces the user to change it before Aceptar succeeds.
            edtfecha.Value = System.DateTime.Now;

            // One-based row counter. Entries past the fifth are skipped, and fewer than five leave
            // the designer's zero values in the unused rows.
            int x = 1;
            foreach (FacturaResumenCN.importes_resumen e1 in imp_res)
            {
                if (x == 1)
                {
                    this.BI1.EditValue = e1.base_imp;
                    this.IVA1.EditValue = e1.iva;
                    this.IMPIVA1.EditValue = e1.imp_iva;
                    this.REC1.EditValue = e1.rec;
                    this.IMPREC1.EditValue = e1.imp_rec;
                }
                if (x == 2)
                {
                    this.BI2.EditValue = e1.base_imp;
                    this.IVA2.EditValue = e1.iva;
                    this.IMPIVA2.EditValue = e1.imp_iva;
                    this.REC2.EditValue = e1.rec;
                    this.IMPREC2.EditValue = e1.imp_rec;
                }
                if (x == 3)
                {
                    this.BI3.EditValue = e1.base_imp;
                    this.IVA3.EditValue = e1.iva;
                    this.IMPIVA3.EditValue = e1.imp_iva;
                    this.REC3.EditValue = e1.rec;
                    this.IMPREC3.EditValue = e1.imp_rec;
                }
                if (x == 4)
                {
                    this.BI4.EditValue = e1.base_imp;
                    this.IVA4.EditValue = e1.iva;
                    this.IMPIVA4.EditValue = e1.imp_iva;
                    this.REC4.EditValue = e1.rec;
                    this.IMPREC4.EditValue = e1.imp_rec;
                }
                if (x == 5)
                {
                    this.BI5.EditValue = e1.base_imp;
                    this.IVA5.EditValue = e1.iva;
                    this.IMPIVA5.EditValue = e1.imp_iva;
                    this.REC5.EditValue = e1.rec;
                    this.IMPREC5.EditValue = e1.imp_rec;
                }
                 x = x + 1;

            }
            this.edttotal.EditValue = total;
            this.edtexenta.EditValue = exenta;

        }

        private void bEditar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure: series present, series known (a
        /// result of 0 means missing), number present and an Int32, year present and an Int16.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (this.edtserie.Text.Trim() == "")
            {
                MessageBox.Show("Debe seleccionar una serie");
                return;
            }

            if (SeriesCN.ExisteSerie(this.edtserie.Text) == 0)
            {
                MessageBox.Show("La Serie seleccionada no existe");
                return;
            }
            if (this.edtregistro.Text.Trim() == "")
            {
                MessageBox.Show("Debe especificar un número de registro");
                return;
            }

            try
            {
                int x = Convert.ToInt32(edtregistro.Text);
            }
            catch
            {
                MessageBox.Show("El número de registro seleccionado no existe");
                return;
            }

            if (this.edtejercicio.Text.Trim() == "")
            {
                MessageBox.Show("Debe especificar un ejercicio");
                return;
            }

            try
            {
                Int16 X = Convert.ToInt16(edtejercicio.Text);
            }
            catch
            {
                MessageBox.Show("El ejercicio no existe");
                return;
            }

            // Comprobar que no existe.

            BusinessObjects.ErpResumenFacturas x1 = new BusinessObjects.ErpResumenFacturas();
            // The key is matched on series, number and year together, using the raw text of the
            // three boxes.
            x1.Query.Where(x1.Query.Serie == edtserie.Text & x1.Query.Numero == edtregistro.Text & x1.Query.Ejercicio == edtejercicio.Text);

            if (x1.Query.Load())
            {
                MessageBox.Show("El resumen " + edtserie.Text + "-" + edtregistro.Text + "/" + edtejercicio.Text + " ya existe , no se puede crear");
                return;
            }

            // Locking the header keeps the key that was checked for duplicates the same as the one
            // Aceptar returns.
            this.pcabecera.Enabled = false;
            this.pdatos.Enabled = true;
            this.bindingNavigatorAddNewItem.Enabled = true;

        }

        private void edtserie_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // This replaces the series text with the picked code; validation runs later, when
            // focus leaves the editor.
            edtserie.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series, false, false);
        }

        private void edtserie_Validated(object sender, EventArgs e)
        {
            // On failure, focus goes back to the editor, so the user cannot move on with an empty
            // or unknown series.
            if (edtserie.Text.Trim() == "")
            {
                MessageBox.Show("Debe seleccionar una serie");
                edtserie.SelectAll();
                edtserie.Focus();
                return;
            }
            int existe = SeriesCN.ExisteSerie(edtserie.Text);

            if (existe == 0)
            {
                MessageBox.Show("La Serie seleccionada no existe");
                edtserie.SelectAll();
                edtserie.Focus();
                return;
            }

            ErpSeries ser = new ErpSeries();
            ser.Query.Where(ser.Query.SerieCodigo == edtserie.Text );
            if (ser.Query.Load())
            {
                // The text is replaced with the stored code, so its form matches the database
                // record.
                edtserie.Text = ser.SerieCodigo;
            }

            // The year and next number are filled in only when the number is blank. A number the
            // user typed is kept, and changing the series later does not refresh it.
            if (edtregistro.Text.Trim() == "")
            {
                edtejercicio.Text = UsuarioData.Ejercicio;
                edtregistro.Text = FacturaResumenCN.devuelve_siguiente_en_centro(edtserie.Text, int.Parse(UsuarioData.Ejercicio)).ToString();
            }
        }

        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void pcabecera_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}

/*
 * Holds event handlers for a form that edits a distributor record bound through bindingSource1.
 * Field handlers check a family code, turn a parent distributor code into its id and commercial
 * name, and reject a fiscal identifier already used by another distributor. carga_combo fills the
 * type combo from the third-party types table and is run again after that table's editor closes.
 * When the current record changes, the totals boxes show the sum of the three unit columns and the
 * three value columns, formatted with EmpresaData.DECIMALES decimals.
 */
namespace galriVik.Distribuidores
{
    using BusinessObjects;
    using ControlFormulario;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using EntitySpaces.Interfaces;
    using Genericas;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinMaskedEdit;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using TiendaComun;
    using TiendaNegocio;
    using galriVik.Genericas;

    public partial class frmDatosDistribuidores : FormBase
    {
        private void edtfam_Validating(object sender, CancelEventArgs e)
        {
            // A blank code is allowed and clears the family fields; a non-blank code must resolve
            // to an id other than -1.
            if (this.edtfam.Text.Trim() != "")
            {
                if (FamiliaCN.dev_familia_id(this.edtfam.Text) == -1)
                {
                    MessageBox.Show("El código de familia no es correcto");
                    // Cancelling keeps focus in the field until the code is valid or cleared.
                    e.Cancel = true;
                }
                else
                {
                    this.nomfam.Text = FamiliaCN.FamiliaToString(this.edtfam.Text);
                }
            }
            else
            {
                this.limpia_familia();
            }
        }

        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            ErpDistribuidores current = (ErpDistribuidores)this.bindingSource1.Current;
            // If the current item or any total is missing, the exception is swallowed and the
            // boxes keep their previous text.
            try
            {
                // The format string is built at run time, so with DECIMALES = 2 it becomes
                // "{0:n2}" and TotU0..TotU2 of 1.5, 2 and 0.25 display as 3.75 with culture
                // separators.
                this.editTotalUds.Text = string.Format("{0:n" + EmpresaData.DECIMALES + "}", current.TotU0.Value + current.TotU1.Value + current.TotU2.Value);
                // Same sum over TotV0..TotV2, but the "C" specifier formats it as currency.
                this.editTotalImp.Text = string.Format("{0:C" + EmpresaData.DECIMALES + "}", current.TotV0.Value + current.TotV1.Value + current.TotV2.Value);
            }
            catch
            {
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            frm_conf_tipos_terceros ter = new frm_conf_tipos_terceros();
            ter.ShowDialog();
            ter.Dispose();
            // Reloads the combo after the dialog closes so types added or edited there are
            // offered.
            carga_combo();
        }

        private void buttonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        private void carga_combo()
        {
            ErpTiposTercerosCollection tComercs = new ErpTiposTercerosCollection();
            tComercs.QueryReset();
            // Types are listed in ascending Id order.
            tComercs.Query.OrderBy(new esOrderByItem[] { tComercs.Query.Id.Ascending });
            tComercs.Query.Load();
            this.comboBoxTipo.DataSource = tComercs;
            this.comboBoxTipo.DisplayMember = "Descripcion";
            // The combo shows Descripcion and stores the type Id as its value.
            this.comboBoxTipo.ValueMember = "Id";
        }

        private void edtcodpadre_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string str = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Distribuidores, false, false);
            // An empty selection leaves both parent fields unchanged.
            if (str.Trim() == "")
            {
                MessageBox.Show("Debe seleccionar un código");
            }
            else
            {
                this.edtcodpadre.Text = str;
                ErpDistribuidores distribuidores = new ErpDistribuidores();
                // Loads the distributor whose code matches the selection so edtpadre receives its
                // internal id rather than the code.
                distribuidores.Query.Where(new object[] { distribuidores.Query.DistribuidorCodigo.Equal(str) });
                distribuidores.Query.Load();
                this.edtpadre.Text = distribuidores.DistribuidorId.ToString();
            }
        }

        private void edtcodpadre_Validated(object sender, EventArgs e)
        {
            int num = 0;
            int num2 = 0;
            try
            {
                // If parsing or the lookup fails, the message is shown but execution continues
                // with num2 still 0.
                num = int.Parse(this.edtcodpadre.Text);
                this.edtpadre.Text = DistribuidoresCN.devuelve_id(num).ToString();
                num2 = int.Parse(this.edtpadre.Text);
            }
            catch
            {
                MessageBox.Show("El código especificado es incorrecto");
            }
            // Compares against the first record in the bound collection; a null id counts as 0.
            // This stops a distributor from being chosen as its own parent.
            if (num2 == this.erpDistribuidoresCollection1[0].DistribuidorId.GetValueOrDefault())
            {
                MessageBox.Show("No puede ser padre el tercero que tenemos seleccionado");
            }
            else
            {
                ErpDistribuidores distribuidores = new ErpDistribuidores();
                // Looks up the parent by its internal id only to show its commercial name.
                distribuidores.LoadByPrimaryKey(num2);
                this.edtnompadre.Text = distribuidores.DistribuidorNombreComercial;
            }
        }

        private void edtpadre_Validated(object sender, EventArgs e)
        {
        }

        private void edtresponsableidentificacionfiscal_Validated(object sender, EventArgs e)
        {
            ErpDistribuidoresCollection collection = new ErpDistribuidoresCollection();
            // Excludes id_dis so the record being edited does not clash with its own stored fiscal
            // identifier.
            collection.Query.Where(new object[] { collection.Query.DistribuidorIdentificacionFiscal.Equal(this.edtresponsableidentificacionfiscal.Text) & collection.Query.DistribuidorId.NotEqual(this.id_dis) });
            if (collection.Query.Load())
            {
                MessageBox.Show("El NIF pertenece ya al tercero: " + collection[0].DistribuidorCodigo.ToString());
                this.edtresponsableidentificacionfiscal.Text = "";
                // EndEdit pushes the cleared text into the bound record, so the duplicate value is
                // not kept there.
                this.bindingSource1.EndEdit();
                this.edtresponsableidentificacionfiscal.Focus();
            }
        }

        private void edtreprnombre_TextChanged(object sender, EventArgs e)
        {
        }

        private void label2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Applies the company decimal count to the price, cost, unit and amount editors. The
        /// amount and total-amount boxes pass 1 as the last argument, and the other boxes pass 0.
        /// </summary>
        private void MuestraDecimales()
        {
            Funciones_Estandar.FormateoNumericoTextEdit(this.editOrdPrecio, EmpresaData.DECIMALES, 0);
            Funciones_Estandar.FormateoNumericoTextEdit(this.editOrdCoste, EmpresaData.DECIMALES, 0);
            Funciones_Estandar.FormateoNumericoTextEdit(this.editOrdUds, EmpresaData.DECIMALES, 0);
            Funciones_Estandar.FormateoNumericoTextEdit(this.editOrdImp, EmpresaData.DECIMALES, 1);
            Funciones_Estandar.FormateoNumericoTextEdit(this.editExt1Precio, EmpresaData.DECIMALES, 0);
            Funciones_Estandar.FormateoNumericoTextEdit(this.editExtra1Coste, EmpresaData.DECIMALES, 0);
            Funciones_Estandar.FormateoNumericoTextEdit(this.editExtra1Uds, EmpresaData.DECIMALES, 0);
            Funciones_Estandar.FormateoNumericoTextEdit(this.editExtra1Importe, EmpresaData.DECIMALES, 1);
            Funciones_Estandar.FormateoNumericoTextEdit(this.editExtra2Precio, EmpresaData.DECIMALES, 0);
            Funciones_Estandar.FormateoNumericoTextEdit(this.editExtra2Coste, EmpresaData.DECIMALES, 0);
            Funciones_Estandar.FormateoNumericoTextEdit(this.editExtra2Uds, EmpresaData.DECIMALES, 0);
            Funciones_Estandar.FormateoNumericoTextEdit(this.editExtra2Importe, EmpresaData.DECIMALES, 1);
            Funciones_Estandar.FormateoNumericoTextEdit(this.editTotalUds, EmpresaData.DECIMALES, 0);
            Funciones_Estandar.FormateoNumericoTextEdit(this.editTotalImp, EmpresaData.DECIMALES, 1);
        }

        private void ultraGroupBox2_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit dispose, then lets
            // the base form release its own resources.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Code-behind for the budget (presupuesto) editing form: looking up the linked work (obra), client
 * and staff member (dependiente) codes, filling the header from the stored budget, and opening
 * related dialogs. Validation handlers copy client data into the bound ERP_PRESUPUESTO row and
 * cancel focus changes on bad codes. carga_bussines loads the budget entity by id and drives
 * visibility and enabled state from its status, series and guarantee. Several handlers read the
 * current row of eRP_PRESUPUESTOBindingSource or a lines binding source, so they assume the form's
 * binding sources already hold data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;
using ControlFormulario;
using TiendaComun;
using galriVik.Genericas;
using galriVik.Obras;
using galriVik.Modulos;
using BusinessObjects;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Presupuestos
{
    public partial class frmDatosPresup : FormBase
    {
        /// <summary>
        /// Returns true only when tNumObra holds a non-empty, non-"0" code that matches an existing
        /// obra. An empty or "0" code returns false silently. An unknown code also returns false,
        /// but first shows a message and resets the box to "0" with "Sin Obra".
        /// </summary>
        private bool CargaObra()
        {
            if (tNumObra.Text != "" && tNumObra.Text.Trim() != "0")
            {
                ObrasDS obrasDS = new ObrasDS();
                TiendaNegocio.ObrasCN.CargarObra(obrasDS, int.Parse(tNumObra.Text));
                if (obrasDS.ERP_OBRAS.Count > 0)
                {
                    // The obra's client is forced onto the budget only while creating one. The
                    // client box is then disabled, so the budget stays tied to the obra's client.
                    if (bNuevo)
                    {
                        presupuesto_CodClienteTextBox.Text = obrasDS.ERP_OBRAS[0].obra_codCliente;
                        // Runs the client validation directly so the summary label and the row's
                        // client data are refreshed as if the user had typed the code.
                        presupuesto_CodClienteTextBox_Validating_1(this, new CancelEventArgs());
                        presupuesto_CodClienteTextBox.Enabled = false;
                    }
                    tDescObra.Text = obrasDS.ERP_OBRAS[0].obra_nombre;
                    tEjercicioObra.Text = obrasDS.ERP_OBRAS[0].obra_ejercicio;
                    return true;
                }
                else
                {
                    mbox.msgbox("El código de obra indicado no existe", false);
                    tNumObra.Text = "0";
                    tEjercicioObra.Text = "Sin Obra";
                    tNumObra.Focus();
                    return false;
                }
            }

            return false;
        }
        /// <summary>
        /// Checks the client code on leaving the box. A known code fills the summary label and
        /// copies client data into the current budget row; an unknown or empty code sets e.Cancel
        /// so focus stays in the box.
        /// </summary>
        private void presupuesto_CodClienteTextBox_Validating_1(object sender, CancelEventArgs e)
        {
            if (presupuesto_CodClienteTextBox.Text != "")
            {
                // The typed code is kept here and written back at the end, after the row has been
                // updated.
                string txtAux = presupuesto_CodClienteTextBox.Text;

                if (ClienteCN.ExisteCodigo(presupuesto_CodClienteTextBox.Text))
                {

                    lblResumenCliente.Text = ClienteCN.ClienteToString(presupuesto_CodClienteTextBox.Text);
                    PresupuestoDS.ERP_PRESUPUESTORow row = (PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;

                    // A row with no Original version has not been accepted since it was added, so
                    // it is treated as new and always gets the client data.
                    if (!row.HasVersion(DataRowVersion.Original))
                    {

                        ClienteCN.InsertarDatosClientePresupuesto(presupuesto_CodClienteTextBox.Text, row);
                    }

                    else
                    {
                        // For a stored row, client data is recopied only when the code differs
                        // from the one originally loaded, so revisiting the same code does not
                        // overwrite edited client fields.
                        if (row["presupuesto_CodCliente", DataRowVersion.Original].ToString() != presupuesto_CodClienteTextBox.Text)
                        {
                            ClienteCN.InsertarDatosClientePresupuesto(presupuesto_CodClienteTextBox.Text, row);


                        }

                    }
                    TarifaPreciosDS tarifaDS = new TarifaPreciosDS();
                    ClienteDS clienteDS = new ClienteDS();
                    TiendaNegocio.ClienteCN.CargarCliente(clienteDS, txtAux);

                    this.PonError(presupuesto_CodClienteTextBox, "");
                    presupuesto_CodClienteTextBox.Text = txtAux;



                }
                else
                {
                    this.PonError(presupuesto_CodClienteTextBox, "Ese código de cliente no existe");
                    presupuesto_CodClienteTextBox.Focus();
                    // Both failure paths also call reinicia_delega_obra before cancelling
                    // validation.
                    reinicia_delega_obra();

                    e.Cancel = true;
                }
            }
            else
            {
                mbox.msgbox("Rellene Cliente", false);
                presupuesto_CodClienteTextBox.Focus();
                reinicia_delega_obra();
                e.Cancel = true;
            }
        }
        private void eRP_PRESUPUESTO_LINEASDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// A right click on a line flagged PresLinea_Modulo shows the module context menu; other
        /// lines and other buttons do nothing.
        /// </summary>
        private void eRP_PRESUPUESTO_LINEASDataGridView_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (eRP_PRESUPUESTO_LINEASBindingSource.Current != null)
                {
                    PresupuestoDS.ERP_PRESUPUESTO_LINEASRow linea = (PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)((DataRowView)eRP_PRESUPUESTO_LINEASBindingSource.Current).Row;
                    if (linea.PresLinea_Modulo)
                    {
                        ctxModulo.Show();
                    }
                }
            }
        }
        /// <summary>
        /// Opens the module behind the current line in a modal detail form in edit mode (bNuevo
        /// false). The module is looked up by the line's article code and the first loaded row is
        /// used.
        /// </summary>
        private void verDetalleDelMóduloToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (eRP_PRESUPUESTO_LINEASBindingSource.Current != null)
            {
                PresupuestoDS.ERP_PRESUPUESTO_LINEASRow lineas = (PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)((DataRowView)eRP_PRESUPUESTO_LINEASBindingSource.Current).Row;
                if (lineas.PresLinea_Modulo)
                {
                    ModulosDS modulosDS = new ModulosDS();
                    TiendaNegocio.ModulosCN.CargarModulo(modulosDS, lineas.PresLinea_CodArticulo);
                    frmDatosModulo frm = new frmDatosModulo(modulosDS.ERP_MODULO[0]);
                    frm.bNuevo = false;
                    frm.ShowDialog();
                    frm.Dispose();
                }

            }
        }
        /// <summary>
        /// Creates a cost template (plantilla de costo) from this budget for the linked obra. It
        /// refuses when CertificacionCN.ExisteCertificacion reports certifications for the obra,
        /// and otherwise asks for confirmation and a labour cost.
        /// </summary>
        private void bPlantillaCosto_Click(object sender, EventArgs e)
        {
            if (tNumObra.Text != "")
            {
                if (TiendaNegocio.CertificacionCN.ExisteCertificacion(int.Parse(tNumObra.Text), int.MaxValue))
                {
                    mbox.msgbox("No es posible añadir otra plantilla de costo a la obra ya que existe una plantilla con certificaciones", false);
                    return;
                }
                DialogResult dialogResult = mbox.msgbox("¿Desea crear una nueva plantilla de costo con este presupueso", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false);
                if (dialogResult == DialogResult.Yes)
                {
                    // The labour cost defaults to "25". If the entered text does not parse as a
                    // decimal (for example "abc"), it falls back to "25", so the later
                    // decimal.Parse on the same text succeeds.
                    string mano_obra = InputBox.showInputBox("Crear plantilla de costo", "Indique el coste de la mano de obra a aplicar:", "25");
                    try
                    {
                        decimal aux = decimal.Parse(mano_obra);
                    }
                    catch
                    {
                        mano_obra = "25";
                    }
                    PresupuestoDS.ERP_PRESUPUESTORow presu = (PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;
                    PlantillaCostoDS plantilla = new PlantillaCostoDS();
                    PlantillaCostoDS.ERP_PLANTILLA_COSTORow row = plantilla.ERP_PLANTILLA_COSTO.NewERP_PLANTILLA_COSTORow();

                    // The new template starts at certification 1 and links back to the obra, the
                    // budget id, series and number, and the budget's client.
                    row.pcosto_cert_actual = 1;
                    row.pcosto_fecha = DateTime.Now;
                    row.pcosto_obra_fk = int.Parse(tNumObra.Text);
                    row.pcosto_ejercicio = presupuesto_EjercicioTextBox.Text;
                    // The description follows Serie/Num/Ejercicio from the header boxes, e.g.
                    // series "A", number "12" and ejercicio "X" give "Plantilla desde presupuesto
                    // A/12/X".
                    row.pcosto_desc = "Plantilla desde presupuesto " + presupuesto_SerieTextBox.Text + "/" + presupuesto_NumTextBox.Text + "/" + presupuesto_EjercicioTextBox.Text;
                    row.pcosto_presup_fk = presu.presupuesto_Id;
                    row.pcosto_serie = presu.presupuesto_Serie;
                    row.pcosto_numero = presu.presupuesto_Num;
                    row.pcosto_entre = "0,85|0,8|0,75|0,7|0,6|0,58";
                    row.pcosto_preciomanoobra = decimal.Parse(mano_obra);
                    row.pcosto_codcliente = presu.presupuesto_CodCliente;
                    plantilla.ERP_PLANTILLA_COSTO.AddERP_PLANTILLA_COSTORow(row);
                    // The template is saved before the card form opens, so the form receives a row
                    // that is already stored.
                    PlantillaCostoCN.ActualizarDatos(plantilla);
                    frmFichaPCosto frm = new frmFichaPCosto(row, true);
                    frm.ShowDialog();
                    frm.Dispose();

                }
            }
        }


        /// <summary>
        /// Collapses or expands the costs group. A height of exactly 117 counts as expanded and
        /// shrinks the group to 20; any other height expands it back to 117. The width is always
        /// 183, and the arrow icon shows the direction the next click will go.
        /// </summary>
        private void bCosto_Click(object sender, EventArgs e)
        {
            if (grpCostes.Size.Height == 117)
            {
                bCosto.Image = global::galriVik.Resource16.go_down;
                grpCostes.Size = new Size(183, 20);
            }

            else
            {
                bCosto.Image = global::galriVik.Resource16.go_up;
                grpCostes.Size = new Size(183, 117);
            }
            // Processes pending window messages so the resize and new icon are painted right away.
            Application.DoEvents();
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Confirming the header is the same as pressing the save button.
        /// </summary>
        private void ConfirCabecera_Click(object sender, EventArgs e)
        {
            bGuardar_Click(sender, new EventArgs());
        }

        private void eRP_PRESUPUESTO_LINEASDataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {

        }
        /// <summary>
        /// Only when KeyData.Soy_Syvavo is set: if the picker text cannot be parsed as a date on
        /// entering the field, it is replaced with the current date and time.
        /// </summary>
        private void presupuesto_FechaDateTimePicker_Enter(object sender, EventArgs e)
        {
            if (KeyData.Soy_Syvavo)
            {
                try
                {
                    DateTime aux = DateTime.Parse(presupuesto_FechaDateTimePicker.Text);
                }
                catch
                {
                    presupuesto_FechaDateTimePicker.Text = DateTime.Now.ToString();
                }
            }
        }

        private void lblalbaran_Click(object sender, EventArgs e)
        {

        }

        private void lblalbaran_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Edits the long description of the selected line in a rich-text editor. The view item's
        /// PresLineaId (0 when null) is used to find the typed DataSet row, whose id then loads the
        /// ErpPresupuestoLineas entity.
        /// </summary>
        private void btnmodifampli_Click(object sender, EventArgs e)
        {
            if (bindingSourceLineasPresupuestoVista.Current != null)
            {
                PresupuestoDS.ERP_PRESUPUESTO_LINEASRow rowLinea;
                ErpVistaPresupuestoLineas l = (ErpVistaPresupuestoLineas)bindingSourceLineasPresupuestoVista.Current;
                rowLinea = this.presupuestoDS.ERP_PRESUPUESTO_LINEAS.FindByPresLinea_Id(l.PresLineaId ?? 0);
                ErpPresupuestoLineas pl = new ErpPresupuestoLineas();

                if (pl.LoadByPrimaryKey(rowLinea.PresLinea_Id))
                {
                    frmRichEditor f = new frmRichEditor(pl.PresLineaDescLarga, true);

                    if (f.ShowDialog(this) == DialogResult.OK)
                    {
                        // Only an OK result writes back. The text is saved straight through the
                        // entity, not through presupuestoDS.
                        pl.PresLineaDescLarga = f.contenido;
                        pl.Save();
                    }
                }
            }
        }



        /// <summary>
        /// Opens document management for the current budget under the "PRESUP" type. It runs only
        /// when presupuesto_Id is positive, i.e. the budget has a stored id.
        /// </summary>
        private void btnGestDoc_Click(object sender, EventArgs e)
        {
            PresupuestoDS.ERP_PRESUPUESTORow presupuesto = (PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;
            if (presupuesto.presupuesto_Id > 0)
            {

                galriVik.Genericas.frmGestionDocumental from = new galriVik.Genericas.frmGestionDocumental("Documentos del Presup. :" + presupuesto.presupuesto_Serie + "-" + presupuesto.presupuesto_Num.ToString() + "/" + presupuesto.presupuesto_Ejercicio.ToString(), "PRESUP", presupuesto.presupuesto_Id);
                from.ShowDialog();
                from.Dispose();
            }
        }

        private void edtdep_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The picker's result replaces the box text directly.
            edtdep.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Dependientes);
        }

        /// <summary>
        /// Validates the staff member code and fills its name. A blank code just clears the name.
        /// This handler never sets e.Cancel, so focus can always leave the box.
        /// </summary>
        private void edtdep_Validating(object sender, CancelEventArgs e)
        {
            nomdep.Text = "";
            if (edtdep.Text.Trim() != "")
            {
                try
                {
                    // The code must fit an Int16: "40000" exceeds 32767 and, like non-numeric
                    // text, ends up in the catch, which clears the box.
                    int a = Convert.ToInt16(edtdep.Text);
                }
                catch
                {
                    MessageBox.Show("El código de dependiente seleccionado es incorrecto");
                    edtdep.Text = "";
                    return;
                }
                if (DependientesCN.existe_dependiente(Convert.ToInt16(edtdep.Text)))
                {
                    nomdep.Text = DependientesCN.Dependiente_toString(edtdep.Text);
                }
                else
                {
                    MessageBox.Show("El dependiente seleccionado no existe");
                    edtdep.Text = "";
                }
            }
        }
        /// <summary>
        /// Only for a new budget: asks the business layer for the income business unit matching s
        /// and depen. A non-empty returned code fills the department boxes with that code and name.
        /// id_depar is always overwritten by the out argument whenever the call runs, even when the
        /// returned code is empty.
        /// </summary>
        private void inicializa_departamento(string s, string depen, ref int id_depar)
        {
            string nom;
            if (bNuevo)
            {
                string ret = "";

                ret = TiendaNegocio.Departamentos.devuelve_unidad_negocio_ingreso(s, depen, out nom, out id_depar);

                if (ret != "")
                {
                    edtdepar.Text = ret;
                    edtnombredep.Text = nom;
                }
            }
        }
        /// <summary>
        /// Fills the header controls from the ErpPresupuesto with id idpre. If the budget is not
        /// found, only the mode, discount, guarantee and net total are set to defaults. In both
        /// cases it then loads the department and the CRM deal (negocio) and refreshes the
        /// sub-status.
        /// </summary>
        private void carga_bussines(int idpre)
        {
            ErpPresupuesto pre = new ErpPresupuesto();
            if (pre.LoadByPrimaryKey(idpre))
            {
                // The mode combo starts from KeyData.Soy_Obras (1 when set, 0 otherwise). A
                // delegation later forces 0, and a linked obra then forces 1, so with both present
                // the obra wins: delegation 3 and obra 7 end at index 1.
                if (!KeyData.Soy_Obras)
                    comboBoxModo.SelectedIndex = 0;
                else
                    comboBoxModo.SelectedIndex = 1;
                edtdep.Text = pre.PresupuestoCodDep.ToString();
                nomdep.Text = pre.PresupuestoNombreDep;
                // Pendiente_Cobro_Presupuesto_por_tipo also receives the box and ColorINFO by
                // reference; its decimal result is shown as currency ("C2").
                txtacuenta.Text = Pendiente_Cobro_Presupuesto_por_tipo(pre.PresupuestoId.Value, true, ref txtacuenta, base.ColorINFO).ToString("C2");
                string codigo_delega = "";
                string nomdele = "";

                internodelega.Text = "";
                if (pre.PresupuestoIdDelegacion.GetValueOrDefault() != 0)
                {
                    TiendaNegocio.Delegaciones.Devuelve_info_delegacion(pre.PresupuestoIdDelegacion.Value, ref codigo_delega, ref nomdele);
                    internodelega.Text = pre.PresupuestoIdDelegacion.ToString();
                    comboBoxModo.SelectedIndex = 0;
                }
                else
                {
                    // Without a delegation, the code box shows "0" and the name "Sin Delegación",
                    // and internodelega stays empty.
                    codigo_delega = "0";
                    nomdele = "Sin Delegación";
                }
                // Each date box is written only when its value exists, using the short date form.
                // Absent dates leave the box's previous text.
                if (pre.PresupuestoFechavalidez.HasValue)
                    edtvalidez.Text = pre.PresupuestoFechavalidez.GetValueOrDefault().ToShortDateString();

                if (pre.PresupuestoFechaaceptacion.HasValue)
                    edtacepta.Text = pre.PresupuestoFechaaceptacion.GetValueOrDefault().ToShortDateString();
                if (pre.PresupuestoFechaCancela.HasValue)
                    edtcancela.Text = pre.PresupuestoFechaCancela.GetValueOrDefault().ToShortDateString();
                if (pre.PresupuestoFechafinalizacion.HasValue)
                    edfinaliza.Text = pre.PresupuestoFechafinalizacion.GetValueOrDefault().ToShortDateString();
                if (pre.PresupuestoFecharevisa.HasValue)
                    edtrevisa.Text = pre.PresupuestoFecharevisa.GetValueOrDefault().ToShortDateString();
                if (pre.PresupuestoFecharechaza.HasValue)
                {
                    edtrechaza.Text = pre.PresupuestoFecharechaza.GetValueOrDefault().ToShortDateString();
                }
                if (pre.PresupuestoFechaenvia.HasValue)
                {
                    edtenvia.Text = pre.PresupuestoFechaenvia.GetValueOrDefault().ToShortDateString();
                }
                if (pre.PresupuestoFinicio.HasValue)
                {
                    edtfechaprevinicio.Text = pre.PresupuestoFinicio.GetValueOrDefault().ToShortDateString();
                }
                if (pre.PresupuestoFfin.HasValue)
                {
                    edtfechaprevfin.Text = pre.PresupuestoFfin.GetValueOrDefault().ToShortDateString();
                }
                if (pre.PresupuestoFinicioreal.HasValue)
                {
                    edtfechaini.Text = pre.PresupuestoFinicioreal.GetValueOrDefault().ToShortDateString();
                }
                edtprefac.Text = pre.PresupuestoPrefijoFac;
                edtpreenv.Text = pre.PresupuestoPrefijoEnv;
                coddelega.Text = codigo_delega;
                nomdelega.Text = nomdele;
                tCodEstadoPresup.Text = pre.PresupuestoEstado.ToString();
                // Running the status validation fills whatever depends on the status code, as if
                // the user had entered it.
                tCodEstadoPresup_Validating(this, new CancelEventArgs());



                if (pre.PresupuestoNumobra.HasValue && pre.PresupuestoNumobra.Value != 0)
                {
                    comboBoxModo.SelectedIndex = 1;
                    ErpObras obra = new ErpObras();
                    // The obra is found by ObraCodigo equal to the budget's obra number.
                    // linkLabel1 is enabled only when an obra is linked.
                    obra.Query.Where(obra.Query.ObraCodigo == pre.PresupuestoNumobra.Value);
                    obra.Query.Load();

                    tNumObra.Text = obra.ObraCodigo.ToString();
                    tDescObra.Text = obra.ObraNombre;
                    edtnumobra.Text = obra.ObraNumero.ToString();
                    tEjercicioObra.Text = obra.ObraEjercicio;
                    linkLabel1.Enabled = true;
                }
                else
                {
                    tNumObra.Text = "0";
                    tDescObra.Text = "Sin Obra";
                    edtnumobra.Text = "0";
                    linkLabel1.Enabled = false;

                }



                edittitulo.Text = pre.PresupuestoTitulo;
                editreferencia.Text = pre.PresupuestoReferencia;
                editlicitacion.Text = pre.PresupuestoLicitacion;
                buttonEdit1.Text = pre.PresupuestoCodpuerto.ToString();
                // The port code is pushed through its Validated handler so the dependent fields
                // are filled.
                buttonEdit1_Validated(buttonEdit1, new EventArgs());
                edtdesc.Text = pre.PresupuestoDesGlobal.GetValueOrDefault().ToString();
                editgarantia.Text = pre.PresupuestoPorcGarantia.GetValueOrDefault().ToString();
                edtliquido.Text = pre.PresupuestoTotalLiquido.GetValueOrDefault().ToString("C2");
                // The net amount (liquido) and its label are shown only when the guarantee
                // percentage is non-zero.
                if (pre.PresupuestoPorcGarantia.GetValueOrDefault() != 0)
                {
                    edtliquido.Visible = true;
                    labelliquido.Visible = true;
                }
                else
                {
                    edtliquido.Visible = false;
                    labelliquido.Visible = false;
                }
                try
                {
                    if (pre.PresupuestoFprevEntrega.HasValue)
                    {
                        // The short time string is padded to five characters for the masked box,
                        // e.g. "9:05" becomes "09:05". Any failure in this block clears both the
                        // date and the time.
                        string minutos = pre.PresupuestoFprevEntrega.GetValueOrDefault().ToShortTimeString();
                        if (minutos.Length < 5)
                            minutos = "0" + minutos;
                        edtpreventrega.Text = pre.PresupuestoFprevEntrega.GetValueOrDefault().ToShortDateString();
                        maskedTextBoxhoraentrega.Text = minutos;
                    }
                    else
                    {
                        edtpreventrega.Text = "";
                        maskedTextBoxhoraentrega.Text = "";
                    }
                }
                catch
                {
                    edtpreventrega.Text = "";
                    maskedTextBoxhoraentrega.Text = "";
                }
                try
                {
                    if (pre.PresupuestoFprevRecogida.HasValue)
                    {
                        // Same padding and clearing rules for the planned pickup (recogida) date
                        // and time.
                        string minutos = pre.PresupuestoFprevRecogida.GetValueOrDefault().ToShortTimeString();
                        if (minutos.Length < 5)
                            minutos = "0" + minutos;
                        edtprevrecogida.Text = pre.PresupuestoFprevRecogida.GetValueOrDefault().ToShortDateString();
                        maskedTextBoxhorarecogida.Text = minutos;
                    }
                    else
                    {
                        edtprevrecogida.Text = "";
                        maskedTextBoxhorarecogida.Text = "";

                    }
                }
                catch
                {
                    edtprevrecogida.Text = "";
                    maskedTextBoxhorarecogida.Text = "";

                }

                // Rental mode comes from the series. When on, the rental-units column is placed
                // right after the quantity column.
                panelalquiler.Visible = TiendaNegocio.SeriesCN.estado_serie_alquiler(pre.PresupuestoSerie, 0);
                es_alquiler = panelalquiler.Visible;
                colPresLineaUndesAlquiler.Visible = panelalquiler.Visible;
                if (es_alquiler)
                    this.colPresLineaUndesAlquiler.VisibleIndex = colPresLineaCantidad.VisibleIndex + 1;
                // When retal is set, the quantity column is hidden and the rental-units column is
                // shown, whatever the series says.
                if (retal)
                {
                    colPresLineaCantidad.Visible = false;
                    colPresLineaUndesAlquiler.Visible = true;
                }

                ErpEstadoPresupuesto estado = new ErpEstadoPresupuesto();
                // tCodEstadoPresup was filled from PresupuestoEstado above, so int.Parse reads
                // back the budget's status id.
                estado.Query.Where(estado.Query.EstadoPresId.Equal(int.Parse(tCodEstadoPresup.Text)));
                if (estado.Query.Load())
                {
                    // A status that is not accepted disables order, obra, delivery note and
                    // certification generation. Line editing is re-enabled only for an existing
                    // budget whose status is neither cancelled nor finalized.
                    if (!estado.EstadoPresAceptado.GetValueOrDefault())
                    {
                        BtnGeneraPedido.Enabled = false;
                        BtnGeneraObra.Enabled = false;
                        bAlbaran.Enabled = false;
                        btncertificaciones.Enabled = false;
                        if (!bNuevo && !estado.EstadoPresCancelado.GetValueOrDefault() && !estado.EstadoPresFinalizado.GetValueOrDefault())
                        {
                            bindingNavigatorDeleteItem.Enabled = true;
                            bindingNavigatorAddNewItem.Enabled = true;
                            BtnImportapaquete.Enabled = true;
                            Btnmecanizado.Enabled = true;
                            btnmodifampli.Enabled = true;
                            tsModLinea.Enabled = true;
                            btnmodifampli.Enabled = true;
                        }

                    }
                    else
                    {
                        // An accepted status locks line editing. Obra generation is enabled only
                        // when KeyData.Soy_Obras is set.
                        if (KeyData.Soy_Obras)
                            BtnGeneraObra.Enabled = true;
                        bindingNavigatorAddNewItem.Enabled = false;
                        BtnImportapaquete.Enabled = false;
                        Btnmecanizado.Enabled = false;
                        tsModLinea.Enabled = false;
                        bindingNavigatorDeleteItem.Enabled = false;
                        btnmodifampli.Enabled = false;
                        btnmodifampli.Enabled = false;

                    }
                }
                bool prof = false;
                ErpSeries serieDoc = new ErpSeries();
                serieDoc.Query.Where(serieDoc.Query.SerieCodigo == pre.PresupuestoSerie);
                if (serieDoc.Query.Load())
                {
                    prof = serieDoc.SerieProforma.GetValueOrDefault();
                }
                // A proforma series relabels the delivery-note button from "Albarán" to "Factura"
                // and shows the payment-term (vencimientos) menu items. Otherwise the text is
                // swapped back and the items are hidden, so reloading restores the label either
                // way.
                if (prof)
                {
                    bAlbaran.Text = bAlbaran.Text.Replace("Albarán", "Factura");
                    crearVencimientosPresupuestoToolStripMenuItem.Visible = true;
                    verVencimientosPresupuestosToolStripMenuItem.Visible = true;
                }
                else
                {
                    bAlbaran.Text = bAlbaran.Text.Replace("Factura", "Albarán");
                    crearVencimientosPresupuestoToolStripMenuItem.Visible = false;
                    verVencimientosPresupuestosToolStripMenuItem.Visible = false;
                }
            }
            else
            {
                if (!KeyData.Soy_Obras)
                    comboBoxModo.SelectedIndex = 0;
                else
                    comboBoxModo.SelectedIndex = 1;
                edtdesc.Text = "0";
                decimal dec = 0;
                editgarantia.Text = "0";
                edtliquido.Text = dec.ToString("C2");

            }
            // This section runs whether or not the budget was found.
            id_departamento = pre.PresupuestoIdDepartamento.GetValueOrDefault();
            rellena_datos_departamento(id_departamento);
            CrmNegocios neg;
            // With no deal found, the three deal fields are cleared so values from a previously
            // loaded budget do not remain.
            neg = TiendaNegocio.CRM.devuelve_negocio(pre.PresupuestoIdNegocioFk.GetValueOrDefault());
            if (neg != null)
            {
                lblidnegocio.Text = neg.Id.GetValueOrDefault().ToString();
                edtnegocio.Text = neg.Codigo.ToString();
                edfnombrenegocio.Text = neg.Descripcion;
            }
            else
            {
                lblidnegocio.Text = "";
                edtnegocio.Text = "";
                edfnombrenegocio.Text = "";
            }
            // Only the time part of the budget date is kept in hora_presu.
            hora_presu = pre.PresupuestoFecha.GetValueOrDefault().TimeOfDay;
            pre = null;
            // iniciando_subestados is true only while RefrescaSubEstado runs here, and is reset as
            // soon as it returns.
            iniciando_subestados = true;
            RefrescaSubEstado();
            iniciando_subestados = false;


        }

    }
}

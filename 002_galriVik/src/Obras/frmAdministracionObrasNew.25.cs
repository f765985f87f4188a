/*
 * Event handlers for the works screen: they bill the selected delivery notes into one customer
 * invoice, open an invoice from the invoices grid, and move between works by their number for the
 * client shown. The current work is held in id_obra, modoNueva and Codclt_nueva_obra. Each switch
 * sets these fields and then reruns frmAdministracionObrasNew_Load to rebuild the form, with -1
 * and modoNueva true standing for a new work. The navigation buttons call Validate first, so any
 * pending edit to the work number goes through edtnumobra_Validating before the form moves. After
 * billing or opening an invoice, refresca_documentos and refresca_economia reload the document and
 * economy data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using TiendaComun;
using TiendaNegocio;
using galriVik.FacturasProv;
using galriVik.Informes2;
using galriVik.Informes2.FacturaCliente;

namespace galriVik.Obras
{
    /// <summary>
    /// Formulario de administración de obras
    /// </summary>
    public partial class frmAdministracionObrasNew : FormBase
    {
        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            // With no rows selected, nothing is billed and the user sees the message in the else
            // branch.
            if (gridViewAlbaran.SelectedRowsCount > 0)
            {
                int rowHandle = 0;
                // First pass only checks the selection: if any selected row is already invoiced,
                // the handler stops before building anything. A row whose status text does not
                // parse as an integer throws, the empty catch swallows it, and that row is treated
                // as not invoiced.
                for (int i = 0; i < gridViewAlbaran.SelectedRowsCount; i++)
                {
                    rowHandle = gridViewAlbaran.GetSelectedRows()[i];
                    try
                    {
                        if (int.Parse(gridViewAlbaran.GetRowCellDisplayText(rowHandle, colalbaranCliente_statusFacturado)) ==
                            1)
                        {
                            MessageBox.Show("Existen albaranes facturados en la selección");
                            return;
                        }
                    }
                    catch
                    {
                    }
                }
                // Collects the delivery note ids in selection order, so selecting notes 10, 12 and
                // 15 gives mal = {10, 12, 15}. serie2 is overwritten on every pass and ends as the
                // series of the last selected row.
                int[] mal = new int[gridViewAlbaran.SelectedRowsCount];
                string serie2 = "";

                int st = 0;

                rowHandle = 0;
                for (int i = 0; i < gridViewAlbaran.SelectedRowsCount; i++)
                {
                    rowHandle = gridViewAlbaran.GetSelectedRows()[i];
                    mal[i] = int.Parse(gridViewAlbaran.GetRowCellDisplayText(rowHandle, colalbaranCliente_Id));
                    serie2 = gridViewAlbaran.GetRowCellDisplayText(rowHandle, colalbaranCliente_Serie);
                }

                // Zero is passed to the quick-invoice dialog as the initial number; a non-zero
                // number typed there replaces it.
                int nfactura = 0;

                var factura = new AlbaranCliente.frmFactRapida(serie2, true);
                factura.NumFactura = nfactura;
                // rowHandle still points at the last selected row, so the payment terms come from
                // that row's customer.
                factura.CondicionPago = ClienteCN.ClienteCondicionPago(gridViewAlbaran.GetRowCellDisplayText(rowHandle, colalbaranCliente_CodCliente)); 
                factura.SerieFactura = serie2;
                factura.StartPosition = FormStartPosition.CenterParent;
                if (factura.ShowDialog() == DialogResult.OK)
                {
                    if (factura.NumFactura != 0)
                        nfactura = factura.NumFactura;

                    if (factura.SerieFactura != "")
                        serie2 = factura.SerieFactura;
                    

                    string msgret = "";

                    // nfactura and msgret are passed by ref, so the call can assign them. The
                    // nfactura value used from here on for due dates, the print title and the
                    // print lookup is whatever the call leaves in it.
                    FacturasCN.FacturarAlbaranCliente(ref nfactura, factura.FechaFactura, serie2, ref msgret, factura.CondicionPago.ToString(), -1, mal);

                    // The due-dates form opens only when the payment terms require due dates. It
                    // gets the invoice number, the series and the invoice year taken from
                    // FechaFactura.
                    if (AlbaranClienteCN.Debe_Generar_Vencimientos(factura.CondicionPago.ToString(), "-1"))
                    {
                        var fact = new galriVik.Facturas.Vencimientos.frmVencimientosEmitidas(nfactura, serie2,
                            factura.FechaFactura.Year.ToString(), false, -1);
                        fact.ShowDialog();
                        fact.Dispose();
                    }

                    if (mbox.msgbox("¿Desea Imprimir la factura?", "Factura " + nfactura + " " + serie2,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, false) == DialogResult.Yes)
                    {
                        var serie = serie2;
                        var ano = factura.FechaFactura.Year.ToString();


                        // The report's data source is the issued invoice reloaded by series,
                        // number and year, so it shows the stored invoice rather than the dialog's
                        // values.
                        InformeFacturaCliente informe = new InformeFacturaCliente();

                        List<string> Series = new List<string>();
                        List<int> ids_Docs = new List<int>();
                        List<string> Cod_clientes = new List<string>();

                        ErpFacturasEmitidasCollection facturaEmitida = new ErpFacturasEmitidasCollection();

                        facturaEmitida.Custom_Carga_Factura_y_Delegacion_por_numero(serie, nfactura, int.Parse(ano));

                        informe.DataSource = facturaEmitida;
                        informe.RequestParameters = false;

                        var iv = new ImprimirInforme(informe, "FacturaCliente", FacturasCN.copia_factura(TiendaComun.EmpresaData.Empresa));
                        // The id and customer lists are handed over empty.
                        iv.ids_Docs = ids_Docs;
                        iv.Cod_clientes = Cod_clientes;

                        iv.ShowDialog();
                        iv.Dispose();
                    }
                }
                // The dialog is disposed and both panels are refreshed whether or not the user
                // confirmed the invoice.
                factura.Dispose();
                refresca_documentos();
                refresca_economia();
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación, No existen elementos seleccionados");
            }
        }

        private void xtra_DoubleClick(object sender, EventArgs e)
        {

        }

        private void gridViewfacturas_DoubleClick(object sender, EventArgs e)
        {
            // The selected-row count is only a guard; the invoice that opens is taken from the
            // focused row.
            if (gridViewfacturas.SelectedRowsCount > 0)
            {
                SeleccionFactura(int.Parse(gridViewfacturas.GetRowCellDisplayText(gridViewfacturas.FocusedRowHandle, colIdFactura)));
                refresca_documentos();
                refresca_economia();
            }
            else
            {
                MessageBox.Show("Imposible Realizar la operación");
            }
        }

        /// <summary>
        /// Convert.ToString returns an empty string for a null argument, and the catch also returns
        /// an empty string if the value's ToString throws.
        /// </summary>
        private string devuelve_valor(object valor)
        {
            try
            {
                return Convert.ToString(valor);
            }
            catch
            {
                return "";
            }
        }

        private bool comprobar_cambios_generales()
        {
            ErpObras obra = (ErpObras)BsObras.Current;
            bool Contenido_modificado = false;

            return Contenido_modificado;
        }

        private void edtnumobra_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ErpObras obra = (ErpObras)BsObras.Current;


            // Whenever validation is cancelled, para_tabulador is set to true together with
            // e.Cancel and focus returns to the number editor.
            if (edtnumobra.Text.Trim() != "")  //validamos que sea distinto de vacio la referencia
            {
                // Typing the current work's own number back in changes nothing.
                if (obra.ObraNumero != int.Parse(edtnumobra.Text.Trim()))
                {
                    if (edtnumobra.Text.Trim() != "")
                    {
                        ErpObras obraenedicion = (ErpObras)BsObras.Current;

                        ErpObras obrapruebas = new ErpObras();
                        obrapruebas.Query.es.Top = 1;
                        // Looks for a different work of the same client that already has the typed
                        // number. Top 1 keeps at most one match, and excluding ObraCodigo stops
                        // the current work from matching itself.
                        obrapruebas.Query.Where(obrapruebas.Query.ObraCodCliente == obraenedicion.ObraCodCliente & obrapruebas.Query.ObraNumero == int.Parse(edtnumobra.Text.Trim()) &
                                                   obrapruebas.Query.ObraCodigo != obraenedicion.ObraCodigo.Value);
                        // Si el numero de obra ya existe, se ofrece la posibilidad de cargarlo para el cliente 
                        if (obrapruebas.Query.Load())
                        {
                            // In new mode the work being edited is a placeholder. Loading the
                            // existing work first deletes that placeholder, and if the delete
                            // fails the focus stays in the editor.
                            if (modoNueva)
                            {
                                if (MessageBox.Show("Obra existente, ¿Deseas cargar la obra?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    //eliminamos la obra "nueva", ya que no es necesaria
                                    if (!ObrasCN.Eliminar_Obra(id_obra))
                                    {
                                        e.Cancel = true;
                                        para_tabulador = true;
                                    }
                                    else
                                    {
                                        // Switching works means pointing id_obra at the found row,
                                        // leaving new mode and rerunning the load handler.
                                        id_obra = obrapruebas.ObraId.Value;
                                        modoNueva = false;
                                        frmAdministracionObrasNew_Load(sender, new EventArgs());
                                    }
                                }
                                else
                                {
                                    // Declining the load clears the number on the bound work and
                                    // resets the bindings so the editor shows it empty, then keeps
                                    // the focus there.
                                    obraenedicion.ObraNumero = null;
                                    BsObras.ResetBindings(false);

                                    edtnumobra.Focus();
                                    e.Cancel = true;
                                    para_tabulador = true;
                                }
                            }
                            else
                            {
                                if (comprobar_cambios_generales())
                                    if (MessageBox.Show("Se cambiará de obra, La obra actual ha sido modificada. Si continúa se perderan los cambios. ¿Deseas Continuar?", "", MessageBoxButtons.YesNo) == DialogResult.No)
                                    {
                                        // Declining restores the number originally loaded for the
                                        // work and returns without switching.
                                        edtnumobra.Text = obra.GetOriginalColumnValue((string)obra.Query.ObraNumero).ToString();//para que vuelva al número original
                                        return;
                                    }


                                // Outside new mode, a number that belongs to another work switches
                                // the form to that work.
                                id_obra = obrapruebas.ObraId.Value;
                                modoNueva = false;
                                frmAdministracionObrasNew_Load(sender, new EventArgs());
                                e.Cancel = false; //podemos cambiarnos de campo

                            }
                        }
                        else  //No existe otra con ese numero, se va a crear una nueva obra ( si no hay una ya en edicion)
                        {

                            // If the number is free and a work is already in new mode, the typed
                            // number is simply accepted for it.
                            if (!modoNueva)
                            {
                                if (comprobar_cambios_generales())
                                    if (MessageBox.Show("Se Creará una nueva obra, La obra actual ha sido modificada. Si continúa se perderán los cambios. ¿Deseas Continuar?", "", MessageBoxButtons.YesNo) == DialogResult.No)
                                    {
                                        edtnumobra.Text = obra.GetOriginalColumnValue((string)obra.Query.ObraNumero).ToString();//para que vuelva al número original
                                        return;
                                    }


                                // Starting a new work saves the typed number in numObraActual and
                                // writes it back after the reload, since the load handler rebuilds
                                // the form for the new work.
                                id_obra = -1;
                                modoNueva = true;
                                Codclt_nueva_obra = Cliente_codigoTextBox.Text;

                                //Pasamos a estado nueva
                                var numObraActual = edtnumobra.Text;
                                frmAdministracionObrasNew_Load(sender, new EventArgs());
                                edtnumobra.Text = numObraActual;
                            }
                        }
                    }
                    else  //el codigo de obra esta vacio -> aviso y rutina de salida
                    {
                        // This branch only runs when the text is non-empty, because the check
                        // above already requires that.
                        MessageBox.Show("El número de obra no puede estar Vacío");

                        edtnumobra.Text = obra.GetOriginalColumnValue((string)obra.Query.ObraNumero).ToString();
                        e.Cancel = true;
                        para_tabulador = true;
                        edtnumobra.Focus();

                    }
                }
                else //no hay cambios, no hay que comprabar nada
                {
                    e.Cancel = false;
                }
            }
            else //El campo de Referencia esta vacio -> aviso y rutina de salida
            {
                MessageBox.Show("El número de obra no puede estar Vacío");
                e.Cancel = true;
                para_tabulador = true;
                edtnumobra.Focus();

            }
        }

        private void BsObras_ListChanged(object sender, ListChangedEventArgs e)
        {

        }

        private void btnnuevo_Click(object sender, EventArgs e)
        {
            // Validate runs the pending Validating handlers, including the work-number check. If
            // one cancels, no new work is started.
            if (!this.Validate()) return;

            // When the form is already in new mode the button does nothing.
            if (!modoNueva)
            {

                if (comprobar_cambios_generales())
                    if (MessageBox.Show("Se Creará una nueva obra, La obra actual ha sido modificada. Si continúa se perderán los cambios. ¿Deseas Continuar?", "", MessageBoxButtons.YesNo) == DialogResult.No)
                        return;

                modoNueva = true;
                edtnumobra.Focus();
                id_obra = -1;
                // The new work takes the client code shown on screen, stored before the reload so
                // the load handler can use it.
                Codclt_nueva_obra = Cliente_codigoTextBox.Text;

                //Pasamos a estado nueva
                frmAdministracionObrasNew_Load(sender, new EventArgs());

                // Selects the number text so the user can type over it straight away.
                edtnumobra.SelectAll();
            }
        }

        private void bSiguiente_Click(object sender, EventArgs e)
        {

            // Like the other navigation buttons, this one validates first and is ignored in new
            // mode.
            if (!this.Validate()) return;

            if (!modoNueva)
            {
                ErpObras Obrasiguiente = new ErpObras();

                Obrasiguiente.Query.es.Top = 1;
                // Finds the next work of the same client: numbers above the current one, sorted
                // ascending, first row only. With numbers 3, 5 and 9 and the current work at 5, it
                // loads 9. If no higher number exists, nothing changes.
                Obrasiguiente.Query.Where(Obrasiguiente.Query.ObraCodCliente == Cliente_codigoTextBox.Text &
                    Obrasiguiente.Query.ObraNumero > int.Parse(edtnumobra.Text));
                Obrasiguiente.Query.OrderBy(Obrasiguiente.Query.ObraNumero.Ascending);

                if (Obrasiguiente.Query.Load())
                {
                    if (comprobar_cambios_generales())
                        if (MessageBox.Show("Se Cambiará de obra, La obra actual ha sido modificada. Si continúa se perderán los cambios. ¿Deseas Continuar?", "", MessageBoxButtons.YesNo) == DialogResult.No)
                            return;

                    id_obra = Obrasiguiente.ObraId.Value;
                    modoNueva = false;
                    frmAdministracionObrasNew_Load(sender, new EventArgs());
                }
            }
        }

        private void edtnumobra_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Without a client code the selection dialog is not shown.
            if (Cliente_codigoTextBox.Text.Trim() != "")
            {
                frmSeleccionaObra sel_obra = new frmSeleccionaObra();
                sel_obra.clt = Cliente_codigoTextBox.Text.Trim();
                sel_obra.ShowDialog();
                sel_obra.Dispose();
                // A value of -1 from the selection form means no work was chosen.
                if (sel_obra.seleccionado != -1)
                {
                    int obra_seleccionada = sel_obra.seleccionado;
                    ErpObras obraseleccinada = new ErpObras();
                    obraseleccinada.LoadByPrimaryKey(obra_seleccionada);

                    // Only the chosen work's number is written into the editor. The work itself is
                    // loaded through edtnumobra_Validating when that editor is validated.
                    edtnumobra.Text = obraseleccinada.ObraNumero.Value.ToString();
                }
            }
        }

        private void editMaterialRealizado_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void edittotalRealizado_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void editManoObraRealizado_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void editmaquinariaRealizado_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void bAnterior_Click(object sender, EventArgs e)
        {
            if (!this.Validate()) return;

            if (!modoNueva)
            {
                ErpObras Obrasiguiente = new ErpObras();

                Obrasiguiente.Query.es.Top = 1;
                // Mirror of the next button: numbers below the current one, sorted descending,
                // first row only. With numbers 3, 5 and 9 and the current work at 5, it loads 3.
                Obrasiguiente.Query.Where(Obrasiguiente.Query.ObraCodCliente == Cliente_codigoTextBox.Text &
                    Obrasiguiente.Query.ObraNumero < int.Parse(edtnumobra.Text));
                Obrasiguiente.Query.OrderBy(Obrasiguiente.Query.ObraNumero.Descending);

                if (Obrasiguiente.Query.Load())
                {
                    if (comprobar_cambios_generales())
                        if (MessageBox.Show("Se Cambiará de obra, La obra actual ha sido modificada. Si continúa se perderán los cambios. ¿Deseas Continuar?", "", MessageBoxButtons.YesNo) == DialogResult.No)
                            return;

                    id_obra = Obrasiguiente.ObraId.Value;
                    modoNueva = false;
                    frmAdministracionObrasNew_Load(sender, new EventArgs());
                }
            }
        }

        private void ultraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {

        }
    }
}

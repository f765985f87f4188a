/*
 * Handles invoicing, supplier checks and VAT changes for the supplier delivery note shown on this
 * form. btnFac_Click saves the note, builds a one-element id list and hands it to
 * FacturasProveedorCN to price and create a supplier invoice, then copies the invoice date back
 * onto the note. The Validated handler rejects inactive suppliers on new notes, and the VAT combo
 * pushes a new percentage into every line before saving. cmbTablaIVA_Enter stores the previous
 * combo index so that a declined VAT change can be undone. After each save or cancel,
 * albaranProvDS is replaced with a fresh load and the binding sources are pointed back at it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TiendaComun;
using TiendaNegocio;
using TiendaDatos;


namespace galriVik.AlbaranProveedor
{
    public partial class frmDatosAlbProv : ControlFormulario.FormBase
    {
        /// <summary>
        /// Asks for confirmation first and only then checks whether the note is already invoiced,
        /// so a declined prompt exits without a second message.
        /// </summary>
        private void btnFac_Click(object sender, EventArgs e)
        {
            if (mbox.msgbox("¿ Deseas Recepcionar la Factura del Albarán ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            if (chfacturado.Checked)
            {
                mbox.msgbox("El albarán Ya esta asociado a una Factura.");
                return;
            }

            // Input Dialog .
            //ORDEN DE FACTURA
            //-- 0. GUARDAR ALBARAN --
            if (this.guarda_todo())
            {
                //-- 1. Obtenemos ALbaranes seleccionados PAra Facturar --
                AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow filaActual = (AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)((DataRowView)this.eRP_ALBARAN_PROVEEDORBindingSource.Current).Row;
                // The invoice helpers take a list of note ids, and here that list only ever holds
                // the current note.
                int albID = filaActual.AlbProveedor_Id;
                List<int> chequedosAlbaranes = new List<int>();
                chequedosAlbaranes.Add(albID);
                //-- 2. Obtenemos Importe Total de Factura --
                int nProv = int.Parse(filaActual.AlbProveedor_CodProveedor);
                BusinessObjects.ErpProveedor proveedor = new BusinessObjects.ErpProveedor();
                proveedor.Query.Where(proveedor.Query.ProveedorCodigo == nProv);
                proveedor.Query.Load();
                // The total is computed before the dialog opens so that it can be shown there; a
                // null equivalence-surcharge flag is treated as false.
                BusinessObjects.ErpFacturasProveedor facturasws = FacturasProveedorCN.importeFacturaDeAlbaranes(chequedosAlbaranes, proveedor.ProveedorRecargoEquival.GetValueOrDefault());
                FacturasProv.FrmObtenerDatosFactura frmd = new FacturasProv.FrmObtenerDatosFactura(facturasws.TotalCobrar.GetValueOrDefault(), nProv, "Introducir Datos Facturación");
                frmd.modo_unico = true;
                frmd.serie_unico = filaActual.AlbProveedor_Serie;
                frmd.ShowDialog();
                frmd.Dispose();
                // On cancel, the header and lines are reloaded from storage into a new dataset so
                // the form shows exactly what guarda_todo saved.
                if (frmd.DialogResult != DialogResult.OK)
                {
                    System.Windows.Forms.MessageBox.Show("No se confirmaron los datos. Proceso cancelado");
                    albaranProvDS = new AlbaranProvDS();
                    AlbaranProveedorCN.CargarAlbaran(albaranProvDS, albID);
                    this.eRP_ALBARAN_PROVEEDORBindingSource.DataSource = albaranProvDS;
                    this.eRP_ALBARAN_PROVEEDORBindingSource.ResetBindings(false);

                    AlbaranProveedorCN.CargarLineasAlbaran(albaranProvDS, albID);
                    eRP_ALB_PROV_LINEASBindingSource.ResetBindings(false);
                    cargar_datos_Bussines(albID);
                    return;
                }
                // The progress window runs through HiloNuevoCN, and FinalizarHilo is called on
                // both the success and the exception path so the window closes either way.
                HiloNuevoCN hilo = new HiloNuevoCN();
                hilo.HiloDeCarga(delegate () { return new galriVik.Genericas.frmBarraProgreso("Generando Factura de Proveedor."); });
                // -1 marks that no invoice was created; it stays -1 if CreaFacturaDeAlbaranes
                // throws, which skips the date copy below.
                int newID = -1;
                try
                {
                    newID = FacturasProveedorCN.CreaFacturaDeAlbaranes(chequedosAlbaranes, frmd.DatosFactura, proveedor.ProveedorRecargoEquival.GetValueOrDefault());
                    hilo.FinalizarHilo(5000);
                }
                catch (Exception ex)
                {
                    hilo.FinalizarHilo(5000);
                    System.Windows.Forms.MessageBox.Show("Error al crear la Factura," + ex.Message);
                }

                if (newID != -1)
                {
                    // The new invoice is loaded to obtain its centre, register and year, which is
                    // how the invoice form is opened for editing.
                    BusinessObjects.ErpFacturasProveedor fact = new BusinessObjects.ErpFacturasProveedor();
                    fact.LoadByPrimaryKey(newID);
                    FacturasProv.frmNuevaFacturaProveedor frmFactura = new galriVik.FacturasProv.frmNuevaFacturaProveedor(fact.Centro, fact.Registro.Value, fact.Ejercicio.Value);
                    frmFactura.TopMost = true;
                    frmFactura.ShowDialog();
                    frmFactura.Dispose();

                    // The invoice is read again after its form closes, so the date copied to each
                    // note is the one stored after any edits made in that form.
                    BusinessObjects.ErpFacturasProveedor p = new BusinessObjects.ErpFacturasProveedor();
                    if (p.LoadByPrimaryKey(newID))
                    {
                        foreach (int id in chequedosAlbaranes)
                        {
                            BusinessObjects.ErpAlbaranProveedor alb = new BusinessObjects.ErpAlbaranProveedor();
                            if (alb.LoadByPrimaryKey(id))
                            {
                                alb.AlbProveedorFechaFactura = p.Fecha;
                                alb.Save();
                            }
                        }
                    }
                }
                // Reached whether or not an invoice was created, so the form always re-reads the
                // note, including its invoiced state, after this process.
                albaranProvDS = new AlbaranProvDS();
                AlbaranProveedorCN.CargarAlbaran(albaranProvDS, albID);
                this.eRP_ALBARAN_PROVEEDORBindingSource.DataSource = albaranProvDS;
                this.eRP_ALBARAN_PROVEEDORBindingSource.ResetBindings(false);

                AlbaranProveedorCN.CargarLineasAlbaran(albaranProvDS, albID);
                eRP_ALB_PROV_LINEASBindingSource.ResetBindings(false);
                cargar_datos_Bussines(albID);
            }
        }

        /// <summary>
        /// Runs only for new notes; an existing note keeps its supplier even if that supplier is
        /// now inactive.
        /// </summary>
        private void albProveedor_CodProveedorTextBox_Validated(object sender, EventArgs e)
        {
            // Si esta nuevo el albaran, comprobar que el proveedor está activo.

            if (bNuevo)
            {
                // EndEdit commits the typed code into the data row before the row is read for the
                // query.
                eRP_ALBARAN_PROVEEDORBindingSource.EndEdit();
                TiendaDatos.AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow rowS = (TiendaDatos.AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)((DataRowView)eRP_ALBARAN_PROVEEDORBindingSource.Current).Row;
                BusinessObjects.ErpProveedor proveedor = new BusinessObjects.ErpProveedor();
                proveedor.Query.Where(proveedor.Query.ProveedorCodigo == rowS.AlbProveedor_CodProveedor);
                // If no supplier matches the code, nothing is reported and the code is kept.
                if (proveedor.Query.Load())
                {
                    if (!proveedor.ProveedorActivo.GetValueOrDefault())
                    {
                        mbox.msgbox("El Proveedor: " + proveedor.ProveedorCodigo + ", " + proveedor.ProveedorRazonSocial + ". No Está Activo, Compruebe la gestión de Proveedores.");
                        // Clearing the code and returning focus makes the user enter a different
                        // supplier.
                        rowS.AlbProveedor_CodProveedor = "";
                        eRP_ALBARAN_PROVEEDORBindingSource.ResetBindings(false);
                        albProveedor_CodProveedorTextBox.Focus();
                    }
                }
            }
        }

        private void cmbTablaIVA_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // on_load keeps this handler from saving while the combo is still being filled.
            if (on_load)
                return;
            //Asigno a las lineas el nuevo valor del % de IVA, y el importe total de las lineas
            BusinessObjects.ErpVistaTablasIva tipoiva = (BusinessObjects.ErpVistaTablasIva)cmbTablaIVA.SelectedItem;
            // A null or zero id leaves the lines untouched, but execution still falls through to
            // the save below.
            if ((tipoiva.TipoIvaId ?? 0) > 0)  //si se seleccionó un tipo de iva
            {
                // With no rows in the grid there is no prompt, and the header is saved directly.
                if (eRP_ALB_PROV_LINEASDataGridView.RowCount > 0) //si hay lineas, preguntar si están seguros que consideran bien el cambie de iva.
                {
                    DialogResult dialogResult = mbox.msgbox("¿Está usted seguro de que quiere cambiar el valor del IVA de las lineas del pedido?", "Confirmar Cambio", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        foreach (TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow lalbaran in albaranProvDS.ERP_ALB_PROV_LINEAS)
                        {
                            // Each line gets the new percentage, and RecalculaLinea then
                            // recomputes its amounts from it.
                            lalbaran.APLinea_PorcIVA = tipoiva.TipoIvaPorcIva.GetValueOrDefault();
                            lalbaran.RecalculaLinea();
                        }
                    }
                    else
                    {
                        // The handler is detached while the old index is restored so that this
                        // method does not run again and prompt a second time.
                        cmbTablaIVA.SelectedIndexChanged -= new System.EventHandler(cmbTablaIVA_SelectedIndexChanged);
                        cmbTablaIVA.SelectedIndex = valorTablaIvaAntiguo;
                        cmbTablaIVA.SelectedIndexChanged += new System.EventHandler(cmbTablaIVA_SelectedIndexChanged);

                    }
                }
            }
            //Guardo el albaran
            int albaranID = albaranProvDS.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Id;
            // This save runs on every path past on_load, including a declined change, and it uses
            // header row 0, so the dataset must hold a loaded note.
            EstablecePrecios(albaranProvDS.ERP_ALBARAN_PROVEEDOR[0]);
            AlbaranProveedorCN.ActualizarDatos(albaranProvDS, false);
            this.actualiza_datos_Bussines(albaranID);

            // Only the header binding source is rebound here, after the saved data is reloaded.
            albaranProvDS = new AlbaranProvDS();
            AlbaranProveedorCN.CargarAlbaran(albaranProvDS, albaranID);
            this.eRP_ALBARAN_PROVEEDORBindingSource.DataSource = albaranProvDS;
            this.eRP_ALBARAN_PROVEEDORBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Runs when the combo gets focus, before any selection change, so valorTablaIvaAntiguo
        /// holds the index to go back to.
        /// </summary>
        private void cmbTablaIVA_Enter(object sender, EventArgs e)
        {
            try
            {
                // Any exception is swallowed, leaving the earlier stored index in place.
                valorTablaIvaAntiguo = cmbTablaIVA.SelectedIndex;
            }
            catch { }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created resources and is released only on explicit
            // disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

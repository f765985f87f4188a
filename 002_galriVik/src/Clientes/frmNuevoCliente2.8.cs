/*
 * Event handlers and helpers for the client form. SeleccionFactura opens an issued invoice in an
 * action dialog and runs each option the user picks. It then copies the dialog's Enviado and
 * Listado flags onto every delivery note of that invoice. Other members manage the client's
 * documents, validate the tax ID and identification-type fields, and move through the bound client
 * records. The rest find the lowest unused numeric client code, open a contract from the services
 * grid, and check the state of a contract's due dates. posicionando, bCambioCliente and
 * m_iClienteId are form state shared with other handlers.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using galriVik;
using galriVik.Genericas;
using Infragistics.Win;
using System.Data.Common;
using galriVik.Clientes;
using BusinessObjects;
using Infragistics.Win.UltraWinGrid;
using galriVik.AlbaranCliente;
using galriVik.Facturas;
using galriVik.Informes2;
using TiendaComun;
using TiendaNegocio;
using TiendaDatos;
using System.Data.SqlClient;
using galriVik.Servicios;
using galriVik.Informes2.FacturaCliente;
using galriVik.Facturas.Vencimientos;
using ControlFormulario;
using System.ComponentModel.Design;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
namespace galriVik.Clientes
{
	public partial class frmNuevoCliente2 : ControlFormulario.FormBase
	{
        /// <summary>
        /// Loads the invoice entity by primary key. It then reloads the full invoice into a
        /// FacturaDS by number, series and the year of its date as text, because the action dialog
        /// and the later forms work on that dataset row rather than on the entity.
        /// </summary>
        void SeleccionFactura(int idOrig)
        {
            AlbaranClienteDS ds = new AlbaranClienteDS();

            BusinessObjects.ErpFacturasEmitidas entCab = new ErpFacturasEmitidas();
            entCab.LoadByPrimaryKey(idOrig);
            FacturaDS DS = new FacturaDS();
            TiendaNegocio.FacturasCN.CargarFactura(DS, entCab.NumeroFactura.Value, entCab.SerieFactura, entCab.FechaFactura.Value.Year.ToString());

            // If the dataset lookup finds no row, the user gets a message and no dialog opens.
            if (DS.ERP_FACTURA_CLIENTE.Count == 0)
            {
                mbox.msgbox("No se ha podido cargar la factura", false);
                return;
            }

            FacturaDS.ERP_FACTURA_CLIENTERow f = DS.ERP_FACTURA_CLIENTE[0];
            Facturas.frmAccionFactura frm = new Facturas.frmAccionFactura(f);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Viewing delivery notes is exclusive. The return skips printing, receipts,
                // details, due dates, the accounting reset and the Enviado/Listado write-back
                // below.
                if (frm.Ver_Albaran)
                {
                    ErpAlbaranClienteCollection cAlbaranes = new ErpAlbaranClienteCollection();
                    cAlbaranes.Query.Where(cAlbaranes.Query.AlbaranClienteFacturaFk == entCab.IdFactura.Value);
                    // If Load finds no delivery notes, nothing opens. With exactly one note, its
                    // detail form opens directly by id. With more than one, a list filtered by the
                    // invoice id opens instead.
                    if (cAlbaranes.Query.Load())
                    {
                        if (cAlbaranes.Count == 1)
                        {
                            AlbaranCliente.frmDatosAlbaran frmAlbaran = new AlbaranCliente.frmDatosAlbaran(cAlbaranes[0].AlbaranClienteId.GetValueOrDefault());
                            frmAlbaran.ShowDialog();
                            frmAlbaran.Dispose();
                        }
                        else
                        {
                            frmListadoAlbaranes frmAlbaranes = new frmListadoAlbaranes(entCab.IdFactura.Value);
                            frmAlbaranes.ShowDialog();
                            frmAlbaranes.Dispose();

                        }
                    }
                    return;
                }
                if (frm.Imprime)
                {
                  
                    // The print form receives single-item lists holding this invoice's id and
                    // client code.
                    List<int> ids_Docs = new List<int>();
                    List<string> Cod_clientes = new List<string>();

                    ids_Docs.Add(entCab.IdFactura.GetValueOrDefault());
                    Cod_clientes.Add(entCab.CodCliente.ToString());
                    

                    ErpFacturasEmitidasCollection Entidades = new ErpFacturasEmitidasCollection();
                    // The report is fed from a collection filled by the custom loader with the
                    // invoice and its delegations. The third argument of ImprimirInforme comes
                    // from copia_factura for the current company.
                    Entidades.CustomCargaFactura_y_Delegaciones_por_id(entCab.IdFactura.GetValueOrDefault());
                    InformeFacturaCliente Informe = new InformeFacturaCliente();
                    Informe.DataSource = Entidades;
                    Informe.RequestParameters = false;

                    ImprimirInforme frmInforme = new ImprimirInforme(Informe,"FacturaCliente", TiendaNegocio.FacturasCN.copia_factura(TiendaComun.EmpresaData.Empresa));
                    frmInforme.ids_Docs = ids_Docs;
                    frmInforme.Cod_clientes = Cod_clientes;
                    frmInforme.ShowDialog();
                    frmInforme.Dispose();
                }

                // The options from here down are not exclusive. Print, receipts, details and due
                // dates each run in that order if selected.
                if (frm.VerRecibos)
                {
                    // Defaults to true. The tiene_recibos_generados check runs only when
                    // KeyData.Soy_Syvavo is set, so otherwise the receipts list always opens.
                    bool recibos_generados = true;
                    FacturaDS DSfac = new FacturaDS();
                    if (TiendaComun.KeyData.Soy_Syvavo)
                        recibos_generados = TiendaNegocio.FacturasCN.tiene_recibos_generados(f.albaranCliente_serieFactura, f.albaranCliente_numeroFactura, f.albaranCliente_facturaEjercicio);

                    if (recibos_generados)
                    {
                        // Reloads the invoice into a fresh dataset. The receipts form is built
                        // from row 0 of that dataset, with -1 as the last argument.
                        TiendaNegocio.FacturasCN.CargarFactura(DSfac, f.albaranCliente_numeroFactura, f.albaranCliente_serieFactura, f.albaranCliente_facturaEjercicio);
                        frmListadoRecibos frm1 = new frmListadoRecibos(DSfac.ERP_FACTURA_CLIENTE[0].albaranCliente_numeroFactura, DSfac.ERP_FACTURA_CLIENTE[0].albaranCliente_serieFactura, DSfac.ERP_FACTURA_CLIENTE[0].albaranCliente_facturaEjercicio, DSfac.ERP_FACTURA_CLIENTE[0].albaranCliente_CodCliente, -1);
                        frm1.ShowDialog();
                        frm1.Dispose();
                    }
                    else
                        MessageBox.Show("No hay recibos que listar, debe generarlos desde la opción de vencimientos");

                }
                if (frm.VerDetalles)
                {
                    frmDetalleLineasFactura frmDetalles = new frmDetalleLineasFactura(f.albaranCliente_numeroFactura, f.albaranCliente_serieFactura, f.albaranCliente_facturaEjercicio, f.albaranCliente_CodCliente);
                    frmDetalles.ShowDialog();
                    frmDetalles.Dispose();
                }
                if (frm.Ver_Vencimientos)
                {
                    frmVencimientosEmitidas frmvenemi = new frmVencimientosEmitidas(f.albaranCliente_numeroFactura,f.albaranCliente_serieFactura,f.albaranCliente_facturaEjercicio,true ,-1 );

                    frmvenemi.ShowDialog();
                    frmvenemi.Dispose();
                }
                
                AlbaranClienteDS ds_alba = new AlbaranClienteDS();
                int nReg = 0;
                // Every delivery note of the invoice gets albaranCliente_traspasado set to false
                // and is saved against mainSGI.DependActual.
                if (frm.VerContabilidad)
                {
                    TiendaNegocio.AlbaranClienteCN.ObtenerTodosAlbFactura(ds_alba, f.albaranCliente_numeroFactura, f.albaranCliente_serieFactura, f.albaranCliente_facturaEjercicio);
                    nReg = 0;
                    while (nReg < ds_alba.ERP_ALBARAN_CLIENTE.Count)
                    {
                        ds_alba.ERP_ALBARAN_CLIENTE[nReg].albaranCliente_traspasado = false;
                        nReg++;
                    }
                    TiendaNegocio.AlbaranClienteCN.ActualizarDatos(ds_alba, mainSGI.DependActual);
                }

               
                // Runs for every OK result that did not take the delivery-note branch. It loads
                // the invoice's delivery notes, stamps each with the dialog's Enviado and Listado
                // values, and saves them.
                TiendaNegocio.AlbaranClienteCN.ObtenerTodosAlbFactura(ds_alba, f.albaranCliente_numeroFactura, f.albaranCliente_serieFactura, f.albaranCliente_facturaEjercicio);
                nReg = 0;
                while (nReg < ds_alba.ERP_ALBARAN_CLIENTE.Count)
                {
                    ds_alba.ERP_ALBARAN_CLIENTE[nReg].albaranCliente_Enviado = frm.Enviado;
                    ds_alba.ERP_ALBARAN_CLIENTE[nReg].albaranCliente_Listado = frm.Listado;
                    nReg++;

                }
                TiendaNegocio.AlbaranClienteCN.ActualizarDatos(ds_alba,mainSGI.DependActual);
                
                // Copies the same flags onto the in-memory invoice row, so it matches what was
                // just saved.
                f.albaranCliente_Enviado = frm.Enviado;
                f.albaranCliente_Listado = frm.Listado;
            
            }
            frm.Dispose();

        }
        
		private void btnGestDoc_Click(object sender, System.EventArgs e)
		{
            // The document manager opens only when guarda_todo returns true. The client code is
            // read with int.Parse, so a non-numeric code throws here.
            if (guarda_todo())
            {
                galriVik.Genericas.frmGestionDocumental frm = new galriVik.Genericas.frmGestionDocumental("Documentos del Cliente. :" + Cliente_razonSocialTextBox.Text, "CLIENTE", int.Parse(Cliente_codigoTextBox.Text));
                frm.ShowDialog();
                frm.Dispose();
                // bCambioCliente is cleared on both sides of recarga_cliente, so the flag ends
                // false even if reloading sets it.
                bCambioCliente = false;
                recarga_cliente(m_iClienteId);
                bCambioCliente = false;
            }
		}


		
		/// <summary>
		/// Completes an 8-character numeric tax ID with its control letter, for example "12345678"
		/// plus the letter from Devuelve_Letra_Cif. This happens only when dni_anterior is empty.
		/// Other values are only trimmed, and an empty field is left untouched.
		/// </summary>
		private void edtresponsableidentificacionfiscal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if  (edtresponsableidentificacionfiscal.Text!="")
			{
				string sTexto= edtresponsableidentificacionfiscal.Text.Trim();
				if (sTexto.Length==8 && dni_anterior == "")
				{
					int j;
					bool r = int.TryParse(sTexto, out  j);
					if (r)
					{
						// An exception from the conversion or from Devuelve_Letra_Cif is
						// swallowed, leaving the trimmed digits without a letter.
						try
						{
							Convert.ToInt32(sTexto);
							sTexto =sTexto +  Devuelve_Letra_Cif(sTexto).ToString();
                        }
						catch
						{
						}

					}

				}
				edtresponsableidentificacionfiscal.Text=sTexto;
			}
		}

		/// <summary>
		/// Looks up the identification-type code. A found name is shown and its error cleared.
		/// Otherwise an error is set, validation is cancelled and focus returns to the code field.
		/// A non-numeric code makes int.Parse throw.
		/// </summary>
		private void edtitipoidentificacionres_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if  (edttipoidentificacionres.Text!="") 
			{
				string sTexto="";

                TiendaNegocio.TipoIdentificacionCN.ExisteCodigo(int.Parse(edttipoidentificacionres.Text), out sTexto);
				if (sTexto !="")
				{
					edtnombretipores.Text=sTexto;
					PonError(edtnombretipores,"");
				}
				else 
				{
					PonError(edtnombretipores,"El código de identificación no existe");
					e.Cancel=true;
					edttipoidentificacionres.Focus();
				}
			}
		}

        private void bindingNavigatorMoveFirstItem_Click(object sender, System.EventArgs e)
        {
            // Each navigation button validates first, so a Validating handler that cancels, like
            // the ones above, blocks the move. posicionando is set before moving, so it is already
            // true when the binding source changes position.
            if (!this.Validate()) return;
            posicionando = true;
            eRP_CLIENTEBindingSource.MoveFirst();
        }

        private void bindingNavigatorMoveNextItem_Click(object sender, System.EventArgs e)
        {
            if (!this.Validate()) return;
            posicionando = true;
            eRP_CLIENTEBindingSource.MoveNext();
        }

        private void bindingNavigatorMovePreviousItem_Click(object sender, System.EventArgs e)
        {
            if (!this.Validate()) return;
            posicionando = true;
            eRP_CLIENTEBindingSource.MovePrevious();
        }

        private void bindingNavigatorMoveLastItem_Click(object sender, System.EventArgs e)
        {
            if (!this.Validate()) return;
            posicionando = true;
            eRP_CLIENTEBindingSource.MoveLast();
        }

        /// <summary>
        /// Finds the lowest unused client code. It assumes CustomCargarClientesOrdenados returns
        /// numeric codes in ascending order, and a non-numeric code makes int.Parse throw.
        /// </summary>
        private void bHueco_Click(object sender, System.EventArgs e)
        {
            bool bHay = false;
            ErpClienteCollection cCli = new ErpClienteCollection();
            cCli.CustomCargarClientesOrdenados();
            for (int i = 1; i <= 99999999 && !bHay; i++)
            {

                // A gap is found when i passes the client count or the i-th code is not i. With
                // codes 1, 2, 4, the check fails at i=3 and proposes 3. With codes 1, 2, 3, it
                // fails at i=4 and proposes 4.
                if (i > cCli.Count || i != int.Parse(((ErpCliente)cCli[i - 1]).ClienteCodigo))
                {
                    bHay = true;
                    Cliente_codigoTextBox.Text = i.ToString();
                    Cliente_codigoTextBox.Focus();
                }

                eRP_CLIENTEBindingSource.EndEdit();
            }
            // Reached only if no gap is found within 99999999 codes.
            if (!bHay)
            {
                MessageBox.Show("No quedan huecos disponibles y se ha producido un error, consulte con su administrador");
            }
        }

        private void TabContratos_Click(object sender, EventArgs e)
        {

        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            int id = 0;
            // Acts only when a row is selected and the focused row's colId text parses as an
            // integer. The contract form opens with that id, and the services list is reloaded
            // after it closes.
            if (this.gridView1.SelectedRowsCount > 0 && int.TryParse(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, colId), out id))
            {
                FrmContratos frm = new FrmContratos(int.Parse(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, colId)), -1, false, 0);
                frm.ShowDialog();
                frm.Dispose();
                recarga_servicios_con_filtro();
            }
        }

        // comprobamos que se han generado los vencimientos del contrato o que son todos de factura
        bool comprobar_genera_vencimientos(int idcontrato)
        {
            // Returns true when the contract has no current (Actual) due dates. It also returns
            // true when all of them are invoiced, or when none are. A mix returns false: with 3
            // current, 1 invoiced and 2 not, neither count equals 3.
            ErpServicios Datosservicio = new ErpServicios();
            Datosservicio.LoadByPrimaryKey(idcontrato);
            ErpVencimientosServiciosCollection Item = new ErpVencimientosServiciosCollection();
            Item.Query.Where(Item.Query.Actual == true & Item.Query.ServicioCltFk == Datosservicio.Id);
            if (Item.Query.Load())
            {
                ErpVencimientosServiciosCollection Itemfac = new ErpVencimientosServiciosCollection();
                // Rows whose Facturado is neither true nor false fall into neither count, so any
                // such row among the current ones gives false.
                Itemfac.Query.Where(Itemfac.Query.Actual == true & Itemfac.Query.ServicioCltFk == Datosservicio.Id &
                    Itemfac.Query.Facturado == true);
                Itemfac.Query.Load();
                if (Itemfac.Count == Item.Count)
                    return true;
                else
                {
                    ErpVencimientosServiciosCollection Itematl = new ErpVencimientosServiciosCollection();
                    Itematl.Query.Where(Itematl.Query.Actual == true & Itematl.Query.ServicioCltFk == Datosservicio.Id &
                        Itematl.Query.Facturado == false);
                    Itematl.Query.Load();
                    if (Itematl.Count == Item.Count)
                        return true;
                    else
						return false;
                }
            }
            else
                return true;
        }
    }
}

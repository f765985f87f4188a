/*
 * Applies the tax-rate selection of a supplier order form. After confirmation it sets each line's
 * VAT percentage and recalculates the line. It then saves the order, reloads it into a new dataset
 * and refreshes both bindings. The Enter handler records the previous index so a declined change
 * can be undone.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaComun;
using TiendaDatos;
using BusinessObjects;
using EntitySpaces.Core;
using ControlFormulario;

namespace galriVik.PedProveedor
{
    public partial class frmDatosPedidoProveedor : FormBase
	{
        private void cmbTablaIVA_SelectedIndexChanged(object sender, EventArgs e)
        {
			// Skips everything while the form is loading.
			if (on_load)
				return;

			ErpVistaTablasIva selectedTablaIVA = (ErpVistaTablasIva)cmbTablaIVA.SelectedItem;

			// The line update is only offered for a positive rate id, but the save below runs in
			// every case.
			if (selectedTablaIVA.TipoIvaId > 0)
			{
				if (eRP_PED_PROV_LINEASDataGridView.RowCount > 0)
				{
					DialogResult result = mbox.msgbox("¿Está usted seguro de que quiere cambiar el valor del IVA de las lineas del pedido?", "Confirmar Cambio", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false);
					if (result == DialogResult.Yes)
					{
						foreach (PedProveedorDS.ERP_PED_PROV_LINEASRow lineaPedProveedor in this.pedProveedorDS.ERP_PED_PROV_LINEAS)
						{
							// A rate with no percentage gives 0.
							lineaPedProveedor.PPLinea_PorcIVA = selectedTablaIVA.TipoIvaPorcIva.GetValueOrDefault();
							lineaPedProveedor.RecalculaLinea();
						}
					}
					else
					{
						// Detaching the handler keeps the revert from re-entering this method and
						// prompting again.
						this.cmbTablaIVA.SelectedIndexChanged -= new System.EventHandler(this.cmbTablaIVA_SelectedIndexChanged);
						this.cmbTablaIVA.SelectedIndex = this.valorTablaIvaAntiguo;
						this.cmbTablaIVA.SelectedIndexChanged += new System.EventHandler(this.cmbTablaIVA_SelectedIndexChanged);
					}
				}
			}

			// guarda pedido
			int IdPedido = this.pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Id;
			this.EstablecePrecios(pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0]);
			PedidoProveedorCN.ActualizarDatos(pedProveedorDS, true);
			this.Guarda_Bussines(IdPedido, -1, -1);

			// recarga y limpia dataset de pedido
			this.pedProveedorDS = new PedProveedorDS();
			PedidoProveedorCN.CargarPedido(pedProveedorDS, IdPedido);
			// Resetting the bindings makes the controls show the reloaded data.
			eRP_PEDIDO_PROVEEDORBindingSource.ResetBindings(false);
			eRP_PED_PROV_LINEASBindingSource.ResetBindings(false);
        }

		private void cmbTablaIVA_Enter(object sender, EventArgs e)
		{
			try
			{
				// Taken on focus so the No branch has an index to restore.
				this.valorTablaIvaAntiguo = cmbTablaIVA.SelectedIndex;
			}
			catch { }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}

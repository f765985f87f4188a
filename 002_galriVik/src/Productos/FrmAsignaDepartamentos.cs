/*
 * Lets the user set purchase, sales and stock account codes for one or more product ids passed to
 * the constructor. On load, if there is exactly one product, each box is filled from its existing
 * ErpEntidadDepartamento row with TipoDoc 0 and Tipo 0, 1 or 2. Each box's Validating handler
 * expands the typed code with ProductoCN.remplaza_asterico, and the purchase and sales handlers
 * also check that the account exists. Accepting deletes all TipoDoc 0 rows for the products and
 * writes a new row for each non-empty box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using BusinessObjects;
using EntitySpaces.Interfaces;
using BusinessObjects;
using System.Collections.Generic;
using TiendaComun;
using TiendaNegocio;

namespace galriVik.Productos
{
    using Departamentos = TiendaNegocio.Departamentos;
	public partial class FrmAsignaDepartamentos : ControlFormulario.FormBase
	{
		BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
		System.Windows.Forms.ToolStripButton bAceptar;
		System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		System.Windows.Forms.ToolStripButton bSalir;
		System.Windows.Forms.Label label3;
		System.Windows.Forms.Label label2;
		System.Windows.Forms.Label label1;
		System.Windows.Forms.TextBox editexitencia;
		System.Windows.Forms.TextBox edtcuentaventas;
		System.Windows.Forms.TextBox edtcuentacompras;
		/// <summary>
		/// The constructor replaces this with the caller's list, so every later step works on that
		/// same list.
		/// </summary>
		List<int> productos = new List<int>();

		public FrmAsignaDepartamentos(List<int> ids)
		{
			InitializeComponent();
			productos = ids;
		}


		/// <summary>
		/// The three checks are independent; the tguarda key accepts only when Ctrl is not held.
		/// </summary>
		private void FrmAsignaDepartamentos_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
				this.Close();
			if (e.KeyCode == KeyData.tguarda && !e.Control)
			{
				e.Handled = true;
				bAceptar_Click(sender, e);
			}
			if (e.KeyCode == Keys.Return)
			{
				mcontrol(1);
				e.Handled = true;
			}

		}

		private void bAceptar_Click(object sender, EventArgs e)
		{
			// If any control's validation fails, nothing is deleted or written.
			if (!Validate()) return;
			//borrar relaciones anteriores
			ErpEntidadDepartamentoCollection departamentos = new ErpEntidadDepartamentoCollection();
			// Rows of every Tipo are removed first, so a box left empty clears that account for
			// these products. Example: two products with only sales filled end with one Tipo 1 row
			// each and no purchase or stock rows.
			departamentos.Query.Where(departamentos.Query.EntidadDepartTipoDoc == 0 & departamentos.Query.EntidadDepartDoc.In(productos));
			if (departamentos.Query.Load())
			{
				departamentos.MarkAllAsDeleted();
				departamentos.Save();
			}
			//guardar las nuevas
			string cta_compra = "-1";
			if (edtcuentacompras.Text.Trim() != "")
			{
				cta_compra = edtcuentacompras.Text.Trim();
			}
			string cta_venta = "-1";
			string venta = "";
			if (edtcuentaventas.Text.Trim() != "")
			{
				cta_venta = edtcuentaventas.Text.Trim();
			}
			string cta_existencia = "-1";
			if (editexitencia.Text.Trim() != "")
			{
				cta_existencia = editexitencia.Text.Trim();
			}
			// Tipo 0 holds the purchase account, 1 the sales account and 2 the stock account; each
			// row is saved on its own, after the deletions above were already saved.
			foreach (int p in productos)
			{
				if (cta_compra != "-1")
				{
					ErpEntidadDepartamento depto = new ErpEntidadDepartamento();
					depto.AddNew();
					depto.EntidadDepartTipoDoc = 0;
					depto.EntidadDepartTipo = 0;
					depto.EntidadDepartDoc = p;
					depto.EntidadDepartCuenta = cta_compra;
					depto.Save();
				}
				if (cta_venta != "-1")
				{
					ErpEntidadDepartamento depto = new ErpEntidadDepartamento();
					depto.AddNew();
					depto.EntidadDepartTipoDoc = 0;
					depto.EntidadDepartTipo = 1;
					depto.EntidadDepartDoc = p;
					depto.EntidadDepartCuenta = cta_venta;
					depto.Save();
					//asignar esta cuenta por defecto para este producto
					ErpProducto prod = new ErpProducto();
					if (prod.LoadByPrimaryKey(p))
					{
						prod.ProductoCuentaContable = cta_venta;
						prod.Save();
					}
				}
				if (cta_existencia != "-1")
				{
					ErpEntidadDepartamento depto = new ErpEntidadDepartamento();
					depto.AddNew();
					depto.EntidadDepartTipoDoc = 0;
					depto.EntidadDepartTipo = 2;
					depto.EntidadDepartDoc = p;
					depto.EntidadDepartCuenta = cta_existencia;
					depto.Save();
				}
			}
			// Reports success to the caller.
			DialogResult = DialogResult.OK;
		}

		private void bSalir_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void edtdepar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{

		}

		private void edtdepar_ButtonClick(object sender, ButtonPressedEventArgs e)
		{

		}


		private void edtdepar_KeyUp(object sender, KeyEventArgs e)
		{

		}

		private void editdeparventas_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{

		}

		private void edtdeparventas_ButtonClick(object sender, ButtonPressedEventArgs e)
		{

		}

		private void edtdeparventas_KeyUp(object sender, KeyEventArgs e)
		{

		}

		private void edtdeparexistencias_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{

		}
		private void edtdeparexistencias_ButtonClick(object sender, ButtonPressedEventArgs e)
		{

		}

		private void edtdeparexistencias_KeyUp(object sender, KeyEventArgs e)
		{

		}

		private void FrmAsignaDepartamentos_Load(object sender, EventArgs e)
		{
			// Limits typed codes to the same length that remplaza_asterico expands to.
			edtcuentacompras.MaxLength = EmpresaData.LONCODCONTABLE;
			edtcuentaventas.MaxLength = EmpresaData.LONCODCONTABLE;
			editexitencia.MaxLength = EmpresaData.LONCODCONTABLE;
			// With several products the boxes start empty, because their stored accounts may
			// differ.
			if (productos.Count == 1)
			{
				ErpEntidadDepartamento entidad = new ErpEntidadDepartamento();
				entidad.Query.Where(entidad.Query.EntidadDepartTipoDoc == 0 & entidad.Query.EntidadDepartDoc == productos[0] & entidad.Query.EntidadDepartTipo == 0);
				if (entidad.Query.Load())
				{
					edtcuentacompras.Text = entidad.EntidadDepartCuenta;
				}
				entidad = new ErpEntidadDepartamento();
				entidad.Query.Where(entidad.Query.EntidadDepartTipoDoc == 0 & entidad.Query.EntidadDepartDoc == productos[0] & entidad.Query.EntidadDepartTipo == 1);
				if (entidad.Query.Load())
				{
					edtcuentaventas.Text = entidad.EntidadDepartCuenta;
				}
				entidad = new ErpEntidadDepartamento();
				entidad.Query.Where(entidad.Query.EntidadDepartTipoDoc == 0 & entidad.Query.EntidadDepartDoc == productos[0] & entidad.Query.EntidadDepartTipo == 2);
				if (entidad.Query.Load())
				{
					editexitencia.Text = entidad.EntidadDepartCuenta;
				}
			}
		}

		/// <summary>
		/// The trimmed code is expanded to full length and kept only if existe_cuenta_de_gasto
		/// finds it; otherwise a message is shown and the box is cleared and refocused. e.Cancel is
		/// not set, so an empty box is what drops the value.
		/// </summary>
		private void edtcuentacompras_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (edtcuentacompras.Text.Trim() != "")
			{
				string correcta = edtcuentacompras.Text.Trim();
				correcta = ProductoCN.remplaza_asterico(correcta, EmpresaData.LONCODCONTABLE);
				if (Departamentos.existe_cuenta_de_gasto(correcta))
				{
					edtcuentacompras.Text = correcta;
				}
				else
				{
					MessageBox.Show("No Existe ningún departamento de Compra configurado para esa cuenta contable");
					edtcuentacompras.Text = "";
					edtcuentacompras.Focus();
				}
			}
		}

		/// <summary>
		/// Same as the purchase check, but the code must pass existe_cuenta_de_ingreso.
		/// </summary>
		private void edtcuentaventas_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (edtcuentaventas.Text.Trim() != "")
			{
				string correcta = edtcuentaventas.Text.Trim();
				correcta = ProductoCN.remplaza_asterico(correcta, EmpresaData.LONCODCONTABLE);
				if (Departamentos.existe_cuenta_de_ingreso(correcta))
				{
					edtcuentaventas.Text = correcta;
				}
				else
				{
					MessageBox.Show("No Existe ningún departamento de Venta configurado para esa cuenta contable");
					edtcuentaventas.Text = "";
					edtcuentaventas.Focus();
				}
			}
		}

		/// <summary>
		/// The stock code is only expanded to full length; no existence check is made.
		/// </summary>
		private void editexitencia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (editexitencia.Text.Trim() != "")
			{
				string correcta = editexitencia.Text.Trim();
				correcta = ProductoCN.remplaza_asterico(correcta, EmpresaData.LONCODCONTABLE);
				editexitencia.Text = correcta;
			}
		}


	}
}

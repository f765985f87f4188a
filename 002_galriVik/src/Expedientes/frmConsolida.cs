/*
 * Asks for a product code and returns it to the caller in cod_articulo with an OK result, but only
 * if the code matches a stored product. The edit box's button opens a product picker. Leaving the
 * box looks the code up and shows the product's description. Guardar repeats the lookup before
 * closing.
 */
using System;
using System.Windows.Forms;
using TiendaNegocio;
using BusinessObjects;
using galriVik.Genericas;
using TiendaComun;
using EntitySpaces.Interfaces;

namespace galriVik.Expedientes {
	public partial class frmConsolida : ControlFormulario.FormBase {
		public frmConsolida() {
			InitializeComponent();
		}

		private void labelControl1_Click( object sender, EventArgs e ) {

		}

   	
		private void edtcodproducto_ButtonClick( object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e ) {

			edtcodproducto.Text = Funciones_Estandar.Selecciona_Articulo( "", TarifasCN.ModoTarifa.Ventas, "", false, false );

		}

		private void edtcodproducto_Validated( object sender, EventArgs e ) {

			ErpProducto producto = new ErpProducto();
			producto.QueryReset();
			producto.Query.Where( producto.Query.ProductoCodigo.Equal( edtcodproducto.Text.Trim() ) );
			if( producto.Query.Load() ) {
				tNombreProducto.Text = producto.ProductoDescripcion;
			} else {
				tNombreProducto.Text = "producto no existe";
			}
		}

		private void btnguarda_Click( object sender, EventArgs e ) {
			// Validate first so a pending edit in the focused editor raises its Validated handler
			// before the code is read.
			this.Validate();

			ErpProducto producto = new ErpProducto();
			producto.QueryReset();
			// The lookup is repeated rather than relying on tNombreProducto, so the result depends
			// only on the current code text.
			producto.Query.Where( producto.Query.ProductoCodigo.Equal( edtcodproducto.Text.Trim() ) );
			if( producto.Query.Load() ) {
				cod_articulo = producto.ProductoCodigo;
				// On a modally shown form, setting DialogResult closes it. On a failed lookup the
				// form stays open.
				this.DialogResult = DialogResult.OK;
			} else {
				MessageBox.Show( "No existe el artículo seleccionado" );
			}
		}

		private void bSalir_Click( object sender, EventArgs e ) {
			this.DialogResult = DialogResult.Cancel;
		}
	}
}

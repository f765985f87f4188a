/*
 * Records a transformation, turning a quantity of one product taken from one warehouse into a
 * quantity of another product put into another warehouse, as a production order created already
 * started and finished. A caller may preset the six public strings; Load then copies them into the
 * editors and runs the same Validated handlers a user triggers by leaving each field. Those
 * handlers load the origin and destination products into fields that the lot buttons and
 * btnrealiza read later. The lot dialogs fill the two lot lists, and btnrealiza checks every
 * input, asks for confirmation, saves the order records in dependency order and then posts the
 * stock exit and entry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TiendaComun;
using TiendaNegocioAlmacen;

namespace galriVik.Fabricacion
{
    public partial class frmtransformacion : ControlFormulario.FormBase
    {
        /// <summary>
        /// Preset values for the editors; Load uses them only when all six are non-null, so setting
        /// just some of them has no effect.
        /// </summary>
        public string productoOrigen;
        public string almacenOrigen;
        public string cantidadOrigen;
        public string productoDestino;
        public string almacenDestino;
        public string cantidadDestino;

        List<string> Seleccionados_Series_O = new List<string>();
        List<string> Seleccionados_Series_D = new List<string>();
        /// <summary>
        /// Lots picked for the origin product, replaced as a whole each time the origin lot dialog
        /// returns OK; btnrealiza compares their total with the origin quantity and passes them to
        /// the stock exit.
        /// </summary>
        List<TiendaNegocio.Lotes> seleccionados_lotes_O = new List<TiendaNegocio.Lotes>();
        /// <summary>
        /// Lots entered for the destination product, filled by the destination lot dialog and
        /// consumed when the stock entry is posted.
        /// </summary>
        List<TiendaNegocio.Lotes> seleccionados_lotes_D = new List<TiendaNegocio.Lotes>();
        
        /// <summary>
        /// Start as empty objects and are replaced by the Validated handlers and again by
        /// btnrealiza; lookups that find no product can leave these null.
        /// </summary>
        BusinessObjects.ErpProducto producto_origen = new BusinessObjects.ErpProducto();
        BusinessObjects.ErpProducto producto_destino = new BusinessObjects.ErpProducto();

        public frmtransformacion()
        {
            InitializeComponent();
        }

        private void frmtransformacion_Load(object sender, EventArgs e)        
        {
            // The articles are validated before the warehouses, and the process combo is loaded
            // whether or not the presets were applied.
            if (productoOrigen != null && almacenOrigen != null && cantidadOrigen != null && productoDestino != null && almacenDestino != null && cantidadDestino != null)
            {
                edtartiO.Text = productoOrigen;
                edtalmaO.Text = almacenOrigen;
                edtcantO.Text = cantidadOrigen;
                edtartiD.Text = productoDestino;
                edtalmaD.Text = almacenDestino;
                edtcantD.Text = cantidadDestino;
                edtartiO_Validated(sender, e);
                edtartiD_Validated(sender, e);
                edtalmaO_Validated(sender, e);
                edtalmaD_Validated(sender, e);
            }
            carga_combo();
        }


        private void carga_combo()
        {
            // Cleared first so loading again does not duplicate entries; only the Nombre of each
            // transformation is kept, and its text later becomes the phase description and the
            // process name.
            cmbproceso.Items.Clear();

            BusinessObjects.ErpTransformacionesCollection tran = new BusinessObjects.ErpTransformacionesCollection();
            tran.LoadAll();

            foreach (BusinessObjects.ErpTransformaciones trans in tran)
            {
                cmbproceso.Items.Add(trans.Nombre);
            }
        }

        /// <summary>
        /// Runs on the search key and opens the selector that matches the focused editor; the
        /// handlers ignore their event args, so passing null is harmless, and any other focused
        /// control does nothing.
        /// </summary>
        private void buscar()
        {
            switch (ActiveControl.Name)
            {
                case "edtartiO":
                    edtartiO_ButtonClick(edtartiO, null);
                    break;

                case "edtartiD":
                    edtartiD_ButtonClick(edtartiD, null);
                    break;

                case "edtalmaO":
                    edtalmaO_ButtonClick(edtalmaO, null);
                    break;                

                case "edtalmaD":
                    edtalmaD_ButtonClick(edtalmaD, null);
                    break;
            }
        }

        private void edtartiO_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // An empty code means the selector was closed without a choice, which clears the
            // editor.
            string cod = galriVik.Genericas.Funciones_Estandar.Selecciona_Articulo("", TiendaNegocio.TarifasCN.ModoTarifa.Defecto, "", false, false);
            if (cod != "")
                edtartiO.Text = cod;
            else
                edtartiO.Text = "";
            mcontrol(1);
        }

        private void edtartiO_Validated(object sender, EventArgs e)
        {
            // The typed code is first normalised by the shared helper and written back, so the
            // existence check and the lookups use the normalised form.
            edtartiO.Text = galriVik.Genericas.Funciones_Estandar.devuelve_cod_articulo_new(edtartiO.Text, 1);
            if (TiendaNegocio.ProductoCN.ExisteCodigo(edtartiO.Text))
            {
                lblartiO.Text = TiendaNegocio.ProductoCN.ProductoToString(edtartiO.Text);
                producto_origen = TiendaNegocio.ProductoCN.Devuelve_Articulo_por_Codigo(edtartiO.Text);
                // The lot button follows the product's ProductoLote flag, with null counting as
                // false. When the code does not exist, only the description is cleared;
                // producto_origen and the button keep whatever an earlier valid code set.
                if (producto_origen != null)
                    btnloteO.Enabled = producto_origen.ProductoLote.GetValueOrDefault();
            }
            else
                lblartiO.Text = "";
        }

        private void edtartiD_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string cod = galriVik.Genericas.Funciones_Estandar.Selecciona_Articulo("", TiendaNegocio.TarifasCN.ModoTarifa.Defecto, "", false, false);
            if (cod != "")
                edtartiD.Text = cod;
            else
                edtartiD.Text = "";
            mcontrol(1);
        }

        private void edtartiD_Validated(object sender, EventArgs e)
        {
            // Mirrors the origin handler for the destination product, setting producto_destino and
            // the destination lot button.
            edtartiD.Text = galriVik.Genericas.Funciones_Estandar.devuelve_cod_articulo_new(edtartiD.Text, 1);
            if (TiendaNegocio.ProductoCN.ExisteCodigo(edtartiD.Text))
            {
                lblartiD.Text = TiendaNegocio.ProductoCN.ProductoToString(edtartiD.Text);
                producto_destino = TiendaNegocio.ProductoCN.Devuelve_Articulo_por_Codigo(edtartiD.Text);
                if (producto_destino != null)
                    btnloteD.Enabled = producto_destino.ProductoLote.GetValueOrDefault();
            }
            else
                lblartiD.Text = "";
        }

        private void edtalmaO_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Both warehouse editors use the same warehouse selector; an empty result clears the
            // field.
            string cod = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Almacen, false, false);
            if (cod != "")
                edtalmaO.Text = cod;
            else
                edtalmaO.Text = "";
            mcontrol(1);
        }

        private void edtalmaD_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string cod = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Almacen, false, false);
            if (cod != "")
                edtalmaD.Text = cod;
            else
                edtalmaD.Text = "";
            mcontrol(1);
        }

        private void edtalmaO_Validated(object sender, EventArgs e)
        {
            string nombre = "";
            TiendaNegocio.AlmacenCN.ExisteCodigo(edtalmaO.Text, out nombre);
            // For the origin, an empty name from the lookup is shown as "Sin Almacen".
            if (nombre == "")
                lblalmaO.Text = "Sin Almacen";
            else
                lblalmaO.Text = nombre;
        }

        private void edtalmaD_Validated(object sender, EventArgs e)
        {
            string nombre = "";
            TiendaNegocio.AlmacenCN.ExisteCodigo(edtalmaD.Text, out nombre);
            // For the destination, a returned "Sin Almacen" clears the description box instead of
            // showing it.
            if (nombre == "Sin Almacen")
                lblalmaD.Text = "";
            else
                lblalmaD.Text = nombre;
        }

        private void frmtransformacion_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the key mapped to KeyData.tbusca starts a search; other keys are ignored.
            if (e.KeyCode == KeyData.tbusca)
                buscar();
        }

        private void btnguarda_Click(object sender, EventArgs e)
        {            
            // Setting DialogResult closes the form when it is shown modally; nothing is saved.
            this.DialogResult = DialogResult.Cancel;
        }

        private void BtnSerieO_Click(object sender, EventArgs e)
        {
        }

        private void BtnSerieD_Click(object sender, EventArgs e)
        {
        }

        private void btnloteO_Click(object sender, EventArgs e)
        {
            // The dialog receives the current origin lot selection, the origin quantity, the
            // product code and the warehouse, so it can offer lots of that product in that store.
            // decimal.Parse throws if the quantity editor holds no number.
            galriVik.AlbaranProveedor.frmAdmLotes frm = new 
            galriVik.AlbaranProveedor.frmAdmLotes(seleccionados_lotes_O, decimal.Parse(edtcantO.EditValue.ToString()),producto_origen.ProductoCodigo,edtalmaO.Text);
            frm.ShowDialog();
            frm.Dispose();
            // Only an OK result replaces the list; cancelling keeps the earlier selection.
            if (frm.DialogResult == DialogResult.OK)
            {
                seleccionados_lotes_O = frm.Lotes;
            }
        }

        private void btnloteD_Click(object sender, EventArgs e)
        {
            // The destination dialog gets only the quantity, since the lots it produces are new
            // rather than chosen from stock.
            galriVik.Fabricacion.frmaddserielote frm = new galriVik.Fabricacion.frmaddserielote(true, decimal.Parse(edtcantD.EditValue.ToString()));
            frm.ShowDialog();
            frm.Dispose();
            if (frm.DialogResult == DialogResult.OK) {
                seleccionados_lotes_D = frm.AdmLotes;
            }
        }

        private void btnrealiza_Click(object sender, EventArgs e)
        {
            // Checks run in order and stop at the first failure with a message, so nothing is
            // saved unless every check passes.
            if (!TiendaNegocio.ProductoCN.ExisteCodigo(edtartiO.Text)) {
                MessageBox.Show("No existe el código de producto origen");                
                return;
            }
            string nombre = ""; 
            TiendaNegocio.AlmacenCN.ExisteCodigo(edtalmaO.Text, out nombre);
            if (nombre.Equals("Sin Almacen"))
            {
                MessageBox.Show("No existe el almacén de origen");
                return;
            }
            decimal resultado;
            resultado = decimal.Parse(edtcantO.EditValue.ToString());
            if (resultado == 0) {
                MessageBox.Show("La cantidad origen no puede ser igual a cero");
                return;
            }
            // For lot-tracked origin products the lot total must equal the quantity exactly; for
            // example a quantity of 5 with lots totalling 4 stops here. This uses producto_origen
            // as it stood before the reload below.
            if (producto_origen.ProductoLote.GetValueOrDefault())
            {
                decimal cantlotes = 0;
                cantlotes = TiendaNegocio.Lotes.Cantidad_Lotes(seleccionados_lotes_O);
                if (resultado != cantlotes) {
                    MessageBox.Show("La cantidad especificada y los lotes no coinciden, debe revisarlos");
                    return;
                }
            }
            if (!TiendaNegocio.ProductoCN.ExisteCodigo(edtartiD.Text))
            {
                MessageBox.Show("No existe el código de producto destino");
                return;
            }
            nombre = "";
            TiendaNegocio.AlmacenCN.ExisteCodigo(edtalmaD.Text, out nombre);
            if (nombre.Equals("Sin Almacen"))
            {
                MessageBox.Show("No existe el almacén de destino");
                return;
            }
            decimal cantidad = decimal.Parse(edtcantD.EditValue.ToString());
            if (cantidad == 0) {
                MessageBox.Show("La cantidad destino no puede ser igual a cero");
                return;
            }
            // Same rule for the destination, compared against the destination quantity.
            if (producto_destino != null && producto_destino.ProductoLote.GetValueOrDefault())
            {
                decimal cantlot = 0;
                cantlot = TiendaNegocio.Lotes.Cantidad_Lotes(seleccionados_lotes_D);
                if (cantidad != cantlot) {
                    MessageBox.Show("La cantidad especificada y los lotes no coinciden, debe revisarlos");
                    return;
                }
            }
            // Descriptions and product objects are reloaded from the current codes, so the saved
            // order uses the products the text fields show now rather than ones left by an earlier
            // validation.
            lblartiD.Text = TiendaNegocio.ProductoCN.ProductoToString(edtartiD.Text);            
            producto_destino = TiendaNegocio.ProductoCN.Devuelve_Articulo_por_Codigo(edtartiD.Text);


            //HASTA AQUI LA COMPROBACIÓN, CREAMOS LA ORDEN Y LA ORDEN LA HACEMOS COMO SI HUBIERA SIDO INICIADA Y FINALIZADA
            lblartiO.Text = TiendaNegocio.ProductoCN.ProductoToString(edtartiO.Text);            
            producto_origen = TiendaNegocio.ProductoCN.Devuelve_Articulo_por_Codigo(edtartiO.Text);

            // Any answer other than Yes leaves the form open with nothing saved.
            if(MessageBox.Show("¿Está seguro de realizar el proceso de transformación","Transformación",MessageBoxButtons.YesNo)!=DialogResult.Yes) return;

            
            BusinessObjects.ErpOrdenProduccionCollection ordenes = new BusinessObjects.ErpOrdenProduccionCollection();
            // The order is created already finished, with planned and real quantity both set to
            // the destination quantity and a production cost of zero. It is saved first because
            // the phase, process and material records all need its generated OrdenId.
            BusinessObjects.ErpOrdenProduccion orden_nueva = ordenes.AddNew();
            orden_nueva.OrdenCodigoproducto = producto_destino.ProductoCodigo;
            orden_nueva.OrdenDescripcionproducto = producto_destino.ProductoDescripcion;
            orden_nueva.OrdenFecha = DateTime.Now;
            orden_nueva.OrdenFechafin = DateTime.Now;
            orden_nueva.OrdenCantidad = cantidad;
            orden_nueva.OrdenCantidadreal = cantidad;
            orden_nueva.OrdenProduccionpropia = true;
            orden_nueva.OrdenAlmacendestino = edtalmaD.Text;
            orden_nueva.OrdenEstado = "FINALIZADA";
            orden_nueva.OrdenFinalizada = true;
            orden_nueva.OrdenIniciada = true;
            orden_nueva.OrdenCosteproduccion = 0;
            ordenes.Save();

            
            // A single phase numbered 0 records the chosen process; it must be saved before the
            // process and material rows because they store its OrdenfaseId.
            BusinessObjects.ErpOrdenProduccionFase fase = new BusinessObjects.ErpOrdenProduccionFase();
            fase.OrdenfaseOrdenid = orden_nueva.OrdenId.GetValueOrDefault();
            fase.OrdenfaseFase = 0;
            fase.OrdenfaseDescripcion = cmbproceso.Text;
            fase.OrdenfaseIniciada = true;
            fase.OrdenfaseFinalizada = true;
            fase.OrdenfaseFechainicio = DateTime.Now;
            fase.OrdenfaseFechafin = DateTime.Now;
            fase.Save();

            BusinessObjects.ErpOrdenProduccionProceso oper = new BusinessObjects.ErpOrdenProduccionProceso();
            oper.OrdenprocesoOrdenid = orden_nueva.OrdenId.GetValueOrDefault();
            oper.OrdenprocesoFaseid = fase.OrdenfaseId.GetValueOrDefault();
            oper.OrdenprocesoProceso = cmbproceso.Text;
            oper.OrdenprocesoFinalizado = true;
            oper.OrdenprocesoTiempototal = 0;
            oper.Save();


            // The origin product becomes the order's consumed material, with planned and real
            // quantity both equal to the origin quantity, linked to the order, the phase and the
            // process just saved.
            BusinessObjects.ErpOrdenProduccionMaterial mater = new BusinessObjects.ErpOrdenProduccionMaterial();
            mater.OrdenmaterialOrdenid = orden_nueva.OrdenId.GetValueOrDefault();
            mater.OrdenmaterialFaseid = fase.OrdenfaseId.GetValueOrDefault();
            mater.OrdenmaterialProcesoid = oper.OrdenprocesoId.GetValueOrDefault();
            mater.OrdenmaterialCodigoproducto = producto_origen.ProductoCodigo;
            mater.OrdenmaterialDescripcionproducto = producto_origen.ProductoDescripcion;
            mater.OrdenmaterialCantidadprevista = resultado;
            mater.OrdenmaterialCantidadreal = resultado;
            mater.OrdenmaterialEsgasto = false;
            mater.OrdenmaterialAlmacen = edtalmaO.Text;
            mater.Save();

            int id = 0;
            // Posts the stock exit for the consumed material from the origin warehouse and returns
            // the movement id in id; the origin lots are then recorded against that same movement,
            // and only when some were chosen.
            TiendaNegocio.AlmacenCN.GenerarSalidaAlmacen(orden_nueva.OrdenId.GetValueOrDefault(), producto_origen.ProductoCodigo, mater.OrdenmaterialAlmacen, "", "", "", "", "", "TRANSFORMACION : " + cmbproceso.Text, mater.OrdenmaterialCantidadreal.GetValueOrDefault(), null, TiendaComun.Enumerados.TiposPrecioMvto.Costeproduccion, DateTime.MinValue, fase.OrdenfaseFechainicio.GetValueOrDefault(), out id, AlmacenClass.enuOrigenMovimiento.SalidaFabricacion, "TRANSFORMACION: ", 0);
            if (seleccionados_lotes_O.Count != 0)
                TiendaNegocio.Lotes.Salida_Lotes_desde_fabricacion(id, producto_origen.ProductoCodigo, mater.OrdenmaterialCantidadreal.GetValueOrDefault(), DateTime.Now, seleccionados_lotes_O);
            // The material row is saved a second time so it carries the id of its stock movement.
            mater.OrdenmaterialMovimientostock = id;
            mater.Save();

            // Posts the stock entry of the destination product into the order's destination
            // warehouse, reusing id for the new movement. The new lots take the order date and the
            // expiry of the first lot in the list.
            TiendaNegocio.AlmacenCN.GenerarEntradaAlmacen(orden_nueva.OrdenId.GetValueOrDefault(), orden_nueva.OrdenCodigoproducto, orden_nueva.OrdenAlmacendestino, "", "", "", "", "", "TRANSFORMACION", orden_nueva.OrdenCantidadreal.GetValueOrDefault(), null, TiendaComun.Enumerados.TiposPrecioMvto.Costeproduccion, DateTime.MinValue, orden_nueva.OrdenCosteproduccion.GetValueOrDefault().ToString(), orden_nueva.OrdenFechafin.GetValueOrDefault(), out id, AlmacenClass.enuOrigenMovimiento.Fabricacion, "TRANSFORMACION: ");
            if (seleccionados_lotes_D.Count != 0)
                TiendaNegocio.Lotes.Inserta_Lote_desde_fabricacion(id, seleccionados_lotes_D, 0, orden_nueva.OrdenFecha.Value, seleccionados_lotes_D[0].F_Caducidad, "", 0);

            // Saving the collection again stores the entry movement id and its date on the order;
            // after this the form closes with OK.
            orden_nueva.OrdenMovimientostock = id;
            orden_nueva.OrdenFechamovstock = orden_nueva.OrdenFechafin;
            ordenes.Save();
            MessageBox.Show("Proceso de transformación finalizado");
            this.DialogResult = DialogResult.OK;
        }

    }
}

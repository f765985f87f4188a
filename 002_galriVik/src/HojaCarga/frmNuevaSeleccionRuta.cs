/*
 * Lets the user pick a route, a description and a load date, then creates a load-proposal header
 * in the caller's collection. It fills that header with one detail row per stop of the route and,
 * when the type is 1, one load line per active product of each stop. On Load the form fills the
 * route combo with routes of the given type, keeping a parallel list of route ids. After the stops
 * are processed the form closes with OK, and the exit button closes it with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using TiendaNegocio;
namespace galriVik.HojaCarga
{
    public partial class frmNuevaSeleccionRuta : ControlFormulario.FormBase
    {
        /// <summary>
        /// The caller's collection; the new header is added and saved here, so the caller sees it
        /// afterwards.
        /// </summary>
        ErpPropuestaCargaCabeceraCollection propuestas;
        /// <summary>
        /// Route ids in the same order as the cmbrutas items; index 0 holds -1 for the "Sin
        /// Seleccionar Ruta" entry.
        /// </summary>
        List<int> lrutas = new List<int>();
        /// <summary>
        /// Filters routes by RutaTipo; when it is 1, stops with inactive clients are skipped and
        /// their products are copied.
        /// </summary>
        int tipo = 0;
        public frmNuevaSeleccionRuta(ErpPropuestaCargaCabeceraCollection _propuestas,int _tipo)
        {
            InitializeComponent();
            propuestas = _propuestas;
            tipo = _tipo;
        }

        /// <summary>
        /// Rebuilds both lists together so a combo index maps to an id. Example: routes of types 1,
        /// 0, 1 with tipo 1 give the items placeholder, first, third and the ids -1, id1, id3.
        /// </summary>
        private void Carga_Rutas()
        {
            ErpRutasCollection lista = new ErpRutasCollection();
            lista.LoadAll();

            cmbrutas.Items.Clear();
            lrutas.Clear();
            cmbrutas.Items.Add("Sin Seleccionar Ruta");
            lrutas.Add(-1);
            foreach (ErpRutas ruta in lista)
            {
                // A null RutaTipo counts as 0.
                if ((ruta.RutaTipo ?? 0) == tipo)
                {
                    lrutas.Add(ruta.RutaId ?? 0);
                    cmbrutas.Items.Add(ruta.RutaNombre);
                }
            }
            // The placeholder makes the count at least 1, so the first entry is always selected.
            if (cmbrutas.Items.Count > 0)
                cmbrutas.SelectedIndex = 0;
        }

        private void frmNuevaSeleccionRuta_Load(object sender, EventArgs e)
        {
            Carga_Rutas();
            // Both default to tomorrow; the description appends the DateTime with its default
            // string form, time part included.
            edtdesc.Text = "PROPUESTA DE CARGA " + DateTime.Now.Date.AddDays(1);
            edtfecha.Value = DateTime.Now.Date.AddDays(1);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Se va crear una nueva cabecera para propuesta de carga,¿Desea Continuar?", "Nueva Propuesta", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The header is saved before any detail is built, because its Id is used as the
                // foreign key below.
                ErpPropuestaCargaCabecera propuesta = propuestas.AddNew();
                propuesta.Descripcion = edtdesc.Text;
                propuesta.Fecha = edtfecha.Value;
                // With the placeholder selected this stores -1.
                propuesta.IdRutaFk = lrutas[cmbrutas.SelectedIndex];
                propuesta.RutaDesc = cmbrutas.Text;
                propuesta.Tipo = tipo;
                propuestas.Save();

                ErpPropuestaCargaDetalleRutaCollection propuestaruta = new ErpPropuestaCargaDetalleRutaCollection();
                ErpDetalleRutaCollection rutadetalle = new ErpDetalleRutaCollection();
                ErpPropuestaCargaDetalleCargaCollection detalleCarga = new ErpPropuestaCargaDetalleCargaCollection();

                ErpDetalleRutaProductosCollection productosDet = new ErpDetalleRutaProductosCollection();

                rutadetalle.Query.Where(rutadetalle.Query.RutadetalleRutaFk == propuesta.IdRutaFk);
                // If no stops load, no message appears and the form stays open with the header
                // already saved.
                if (rutadetalle.Query.Load())
                {
                    progreso.Value = 0;
                    // Value is incremented once per stop, skipped ones too, so the bar ends full.
                    progreso.Maximum = rutadetalle.Count;
                    foreach (ErpDetalleRuta itemruta in rutadetalle)
                    {
                        // Lets the progress bar repaint during the loop.
                        Application.DoEvents();
                        bool valido = true;
                        if (tipo == 1)
                        {
                            valido = (itemruta.RutadetalleClienteActivo ?? false);
                        }

                        if (valido)
                        {

                            ErpPropuestaCargaDetalleRuta pruta = propuestaruta.AddNew();
                            pruta.IdCabeceraFk = propuesta.Id ?? 0;

                            // Busca Cliente
                            ErpCliente cliente = ClienteCN.Devuelve_Cliente_x_id(itemruta.RutadetalleClienteFk ?? 0);
                            // int.Parse needs a numeric client code; otherwise it throws, leaving
                            // the header and earlier rows saved.
                            pruta.CodCliente = int.Parse(cliente.ClienteCodigo);
                            pruta.NombreCliente = cliente.ClienteRazonSocial;

                            pruta.Orden = itemruta.RutadetalleOrden ?? 0;
                            pruta.Telefono = cliente.ClienteTelefono1+" / "+cliente.ClienteTelefono2;
                            pruta.TipoContacto = 0;
                            if (itemruta.RutadetalleDelegacionFk != null)
                            {
                                pruta.IdDelegacion = itemruta.RutadetalleDelegacionFk ?? 0;
                            }


                            // Saved per stop so pruta.Id exists before product lines reference it.
                            propuestaruta.Save();

                            if (tipo == 1)
                            {
                                // Clears the previous stop's filter before the collection is
                                // reused.
                                productosDet.QueryReset();
                                productosDet.Query.Where(productosDet.Query.IdDetalleRutaFk == (itemruta.RutadetalleId ?? 0));
                                if (productosDet.Query.Load())
                                {
                                    foreach (ErpDetalleRutaProductos det in productosDet)
                                    {
                                        if ((det.Activo ?? false))
                                        {
                                            ErpPropuestaCargaDetalleCarga det2 = detalleCarga.AddNew();
                                            det2.CodArticulo = det.CodProducto;
                                            det2.DescArti = det.DescProducto;
                                            det2.Cantidad = det.Cantidad;
                                            det2.IdDetPropuesta = pruta.Id ?? 0;
                                            det2.IdPropuestaFk = propuesta.Id ?? 0;

                                            detalleCarga.Save();
                                        }
                                    }
                                }
                            }
                        }
                        progreso.Value++;
                    }

                    MessageBox.Show("Proceso Finalizado");
                    DialogResult = DialogResult.OK;
                    Close();
                }

            }
        }

       
        
        /// <summary>
        /// Closes without creating anything.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

    }
}

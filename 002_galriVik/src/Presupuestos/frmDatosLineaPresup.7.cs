/*
 * Handles the dialogs of a form that edits one budget line, bound through
 * presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource. The two serial handlers open
 * frmEspecSerie, preloaded with the line's current serial. When a different serial is picked, they
 * copy its VAT, price and price-with-VAT into the row. They then derive a unit cost from matching
 * ErpAlbProvLineas records, refresh the bindings and call RecalculaLinea. The other handlers run
 * the pieces or measurements flow, edit the extended description, and note the warehouse code when
 * its box gets focus.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EntitySpaces.Interfaces;
using BusinessObjects;
using TiendaComun;
using TiendaNegocio;
using ControlFormulario;
using TiendaDatos;
using TiendaNegocioAlmacen;
using galriVik.Genericas;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System.Drawing.Drawing2D;
using galriVik.Informes;
namespace galriVik.Presupuestos
{
    public partial class frmDatosLineaPresup : ControlFormulario.FormBase
    {
        /// <summary>
        /// Runs the same serial-selection flow as bNumSerie_Click, except that it does not call
        /// Validate first.
        /// </summary>
        void pantalla_serie_()
        {
            TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow row = (TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current;
            Genericas.frmEspecSerie fsp = new galriVik.Genericas.frmEspecSerie(row);
            // A serie of -1 means the line has no serial yet. Otherwise the current serial number
            // is handed to the dialog as the only dictionary entry, with the value false.
            if(this.serie!=-1)
            {
               System.Collections.Generic.Dictionary<string, bool> dic = new Dictionary<string, bool>();
               ErpProductoSerie p = new ErpProductoSerie();
               p.LoadByPrimaryKey(this.serie);
               dic.Add(p.ProdSerieNumSerie, false);
               fsp.Id_Series = dic;
                    
            }
           if( fsp.ShowDialog() == DialogResult.OK)
            {
                // A result of -1 means no serial was chosen. Choosing the serial already on the
                // line changes nothing, so the row's prices are left as they are.
                if (fsp.serie_presupuesto != -1)
                {
                    if (this.serie != fsp.serie_presupuesto)
                    {
                        this.serie = fsp.serie_presupuesto;
                        ErpProductoSerie op = new ErpProductoSerie();
                        op.LoadByPrimaryKey(serie);
                        // GetValueOrDefault turns null VAT or price fields into 0 on the row.
                        row.PresLinea_PorcIVA = op.ProdSerieIva.GetValueOrDefault();
                        row.PresLinea_Precio = op.ProdSeriePrecio.GetValueOrDefault();
                        row.PresLinea_PrecioIva = op.ProdSeriePrecioIva.GetValueOrDefault();
                        //añadido. obtenemos precio de coste de la lserie seleccionada. si no existe algun error cogemos lo que haya
                        ErpAlbProvLineaSeriesCollection ac = new ErpAlbProvLineaSeriesCollection();
                        // This loads every link row that carries this serial number. If Load finds
                        // none, the row's cost is left unchanged.
                        ac.Query.Where(ac.Query.LineaPSerieNumSerie.Equal(op.ProdSerieNumSerie));
                        if (ac.Query.Load())
                        {
                            foreach (ErpAlbProvLineaSeries aa in ac)
                            {
                                ErpAlbProvLineas l = new ErpAlbProvLineas();
                                l.LoadByPrimaryKey(aa.LineaPSerieLineaFk.GetValueOrDefault());
                                // A link only counts when its line has the serial's product and
                                // warehouse. When several lines match, each one overwrites the
                                // cost, so the last one in the loop decides it.
                                if (l.APLineaCodArticulo == op.ProdSerieCodProducto && l.APLineaCodAlmacen == op.ProdSerieCodAlmacen)
                                {
                                    try
                                    {
                                        // Unit cost is total divided by quantity, rounded to
                                        // EmpresaData.DECIMALES places with halves going away from
                                        // zero. For example, total 100 and quantity 3 with 2
                                        // decimals gives 33.33. A zero or null quantity divides by
                                        // zero, the exception is swallowed, and the earlier cost
                                        // stays.
                                        row.preslinea_costo = Math.Round((decimal)(l.APLineaTotal.GetValueOrDefault() / (decimal)l.APLineaCantidad.GetValueOrDefault()), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                    }
                                    catch { }
                                }
                            }
                        }
                        // The bindings are refreshed before and after RecalculaLinea. The controls
                        // show the copied serial prices first, then whatever the recalculation
                        // changed.
                        presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.ResetBindings(false);
                        RecalculaLinea();
                        presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.ResetBindings(false);
                    }
                }
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is released here.
            fsp.Dispose();
           
        }

     

        private void bNumSerie_Click(object sender, EventArgs e)
        {
            // Validate commits the focused control's pending edit to the bound row. If validation
            // fails, the dialog is not opened.
            if (!this.Validate())
                return;
            TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow row = (TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current;
            Genericas.frmEspecSerie fsp = new galriVik.Genericas.frmEspecSerie(row);

            // As in pantalla_serie_, the dialog only gets the current serial number when serie is
            // not -1.
            if (this.serie != -1)
            {
                System.Collections.Generic.Dictionary<string, bool> dic = new Dictionary<string, bool>();
                ErpProductoSerie p = new ErpProductoSerie();
                p.LoadByPrimaryKey(this.serie);
                dic.Add(p.ProdSerieNumSerie, false);
                fsp.Id_Series = dic;

            }
           if(fsp.ShowDialog() == DialogResult.OK)
            {
                if (fsp.serie_presupuesto != -1)
                {
                    // The row is updated only when the picked serial differs from the stored one.
                    // Its prices, then its cost from the matching lines, are filled in the same
                    // order as above.
                    if (this.serie != fsp.serie_presupuesto)
                    {
                        this.serie = fsp.serie_presupuesto;
                        ErpProductoSerie op = new ErpProductoSerie();
                        op.LoadByPrimaryKey(serie);
                        row.PresLinea_PorcIVA = op.ProdSerieIva.GetValueOrDefault();
                        row.PresLinea_Precio = op.ProdSeriePrecio.GetValueOrDefault();
                        row.PresLinea_PrecioIva = op.ProdSeriePrecioIva.GetValueOrDefault();
                        //añadido. obtenemos precio de coste de la lserie seleccionada. si no existe algun error cogemos lo que haya
                        ErpAlbProvLineaSeriesCollection ac = new ErpAlbProvLineaSeriesCollection();
                        ac.Query.Where(ac.Query.LineaPSerieNumSerie.Equal(op.ProdSerieNumSerie));
                        if (ac.Query.Load())
                        {
                            foreach (ErpAlbProvLineaSeries aa in ac)
                            {
                                ErpAlbProvLineas l = new ErpAlbProvLineas();
                                l.LoadByPrimaryKey(aa.LineaPSerieLineaFk.GetValueOrDefault());
                                if (l.APLineaCodArticulo == op.ProdSerieCodProducto && l.APLineaCodAlmacen == op.ProdSerieCodAlmacen)
                                {
                                    try
                                    {
                                        // Unit cost is total divided by quantity, rounded the same
                                        // way as in pantalla_serie_. A division by zero is
                                        // swallowed and leaves the previous cost in place.
                                        row.preslinea_costo = Math.Round((decimal)(l.APLineaTotal.GetValueOrDefault() / (decimal)l.APLineaCantidad.GetValueOrDefault()), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                    }
                                    catch { }
                                }
                            }
                        }
                        // The bindings are reset on both sides of RecalculaLinea so the controls
                        // reflect the row at each stage.
                        presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.ResetBindings(false);
                        RecalculaLinea();
                        presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.ResetBindings(false);
                    }
                }
            }

            // The serial dialog is disposed whether or not the user confirmed.
            fsp.Dispose();


        }

        private void presLinea_CodAlmacenTextBox_Enter(object sender, EventArgs e)
        {
            // Keeps the warehouse code the box held when it received focus.
            alm_ant = this.presLinea_CodAlmacenTextBox.Text;
        }

        private void labelstock_Click(object sender, EventArgs e)
        {

        }

        private void edit_unides_alquiler_Validated(object sender, EventArgs e)
        {

         

        }

        private void editmargen_MaskChanged(object sender, Infragistics.Win.UltraWinMaskedEdit.MaskChangedEventArgs e)
        {

        }

       
        private void btnpiezas_Click(object sender, EventArgs e)
        {
            // Pending edits are committed first, so the pieces or measurements flow sees the
            // current row values.
            if (!this.Validate())
                return;
            // The madera flag picks the flow. When set, the pieces dialog opens with the current
            // Piezas and edita_piezas; otherwise medidas(true) runs.
            if (madera)
            {
                TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow row = (TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current;
                FrmRegistraPiezasPresupuesto facptpieza = new FrmRegistraPiezasPresupuesto(row,Piezas,this.edita_piezas);
                if (facptpieza.ShowDialog() == DialogResult.OK)
                {
                    // Piezas is replaced and the line recalculated only when the dialog returns
                    // OK. Cancelling keeps the previous pieces.
                    Piezas = facptpieza.piezas;
                    RecalculaLinea();
                }
                facptpieza.Dispose();
            }
            else
            {
                medidas(true);
            }

        }

    

      

        private void btnmodifampli_Click(object sender, EventArgs e)
        {
            // The rich editor opens with the current extended description and the flag true. Its
            // content is copied back only on OK.
            frmRichEditor f = new frmRichEditor(des_ampliada,true);
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                des_ampliada = f.contenido;
            }
        }

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is disposed only on an explicit
            // Dispose call, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
       
    }
}

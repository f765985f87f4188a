/*
 * Applies one touch-POS option at a time to the product ids passed to the constructor. Each
 * "Ejecutar" button loads the ErpProducto rows whose ProductoId is in that list. It writes the
 * current value of its paired checkbox or numeric box onto every loaded row and saves the
 * collection. It then reports success, or the exception message, through mbox. The buttons are
 * independent, so only the option whose button is pressed changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Productos
{
    public partial class FrmOpcionesTactil : ControlFormulario.FormBase
    {
        public FrmOpcionesTactil(List<int> lista)
        {
            InitializeComponent();
            // The caller's list replaces the empty list the field starts with, and every button
            // filters by it.
            prods = lista;
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmOpcionesTactil_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes the form the same way the bSalir button does, and Handled marks the
            // key as processed.
            if (e.KeyCode ==System.Windows.Forms.Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
        }

        private void FrmOpcionesTactil_Load(object sender, EventArgs e)
        {

        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                ErpProductoCollection cl = new ErpProductoCollection();
                // Builds an IN filter over the ids. When Load finds no rows it returns false, so
                // nothing is saved and no message appears.
                cl.Query.Where(cl.Query.ProductoId.In(prods));
                if (cl.Query.Load())
                {
                    foreach (ErpProducto p in cl)
                    {
                        // The Checked state is written as it stands, so an unchecked box clears
                        // the flag on every loaded product, as the form's red label tells the
                        // user.
                        p.ProductoNoTpv = bteditnomostrar.Checked;
                    }
                    // One Save persists all the changed rows. Any exception here or in the query
                    // skips the success text and shows "Error:" plus its message instead.
                    cl.Save();
                    mbox.msgbox("Operación Completa con Exito", false);
                }
            }
            catch (Exception ex)
            {
                mbox.msgbox("Error:" + ex.Message, false);
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            try
            {
                ErpProductoCollection cl = new ErpProductoCollection();
                cl.Query.Where(cl.Query.ProductoId.In(prods));
                if (cl.Query.Load())
                {
                    foreach (ErpProducto p in cl)
                    {
                        // Same load, assign and save pattern, for the show-image flag.
                        p.ProductoImagenTpv = editimage.Checked;
                    }
                    cl.Save();
                    mbox.msgbox("Operación Completa con Exito", false);
                }
            }
            catch (Exception ex)
            {
                mbox.msgbox("Error:" + ex.Message, false);
            }
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            try
            {
                ErpProductoCollection cl = new ErpProductoCollection();
                cl.Query.Where(cl.Query.ProductoId.In(prods));
                if (cl.Query.Load())
                {
                    foreach (ErpProducto p in cl)
                    {
                        // Same pattern, for the favourites flag.
                        p.ProductoFavoritosTpv = chkactivo.Checked;;
                    }
                    cl.Save();
                    mbox.msgbox("Operación Completa con Exito", false);
                }
            }
            catch (Exception ex)
            {
                mbox.msgbox("Error:" + ex.Message, false);
            }
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            try
            {
                ErpProductoCollection cl = new ErpProductoCollection();
                cl.Query.Where(cl.Query.ProductoId.In(prods));
                if (cl.Query.Load())
                {
                    foreach (ErpProducto p in cl)
                    {
                        // The cast drops decimals, and the designer caps the box at 10000. For
                        // example, a value of 3 sets ProductoOrdenFavorito to 3 on every selected
                        // product.
                        p.ProductoOrdenFavorito = (int) edtordfav.Value;
                    }
                    cl.Save();
                    mbox.msgbox("Operación Completa con Exito", false);
                }
            }
            catch (Exception ex)
            {
                mbox.msgbox("Error:" + ex.Message, false);
            }
        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
            try
            {
                ErpProductoCollection cl = new ErpProductoCollection();
                cl.Query.Where(cl.Query.ProductoId.In(prods));
                if (cl.Query.Load())
                {
                    foreach (ErpProducto p in cl)
                    {
                        // Same as the favourite order, but from edtordenfam into
                        // ProductoOrdenFamilia.
                        p.ProductoOrdenFamilia = (int) edtordenfam.Value;
                    }
                    cl.Save();
                    mbox.msgbox("Operación Completa con Exito", false);
                }
            }
            catch (Exception ex)
            {
                mbox.msgbox("Error:" + ex.Message, false);
            }
        }
    }
}

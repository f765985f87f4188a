/*
 * Records piece consumption against a suborder on a touch screen. inserta_directa asks for a piece
 * count in a FrmNumPiezas dialog and checks it against the stock line's available quantity. It
 * then adds ErpConsumoSubOrden rows to the form's shared consumo collection. When package control
 * applies, the count is matched against warehouse package records loaded for the form's
 * codigo_almacen, codigo_art and suborden, either as one row or split piece by piece across
 * packages. Afterwards recarga_consumo runs and focus moves to gridView4.
 */
using mboxTactil = ControlFormulario.mboxTactil;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using C1.Win.C1FlexGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using EntitySpaces.Core;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraScheduler;

namespace galriVik.Orden
{
    public partial class FrmRegistraPiezasTactil : ControlFormulario.FormBase
    {
          /// <summary>
          /// Adds a consumption for the piece length held in linea.Variable. It reads the form
          /// fields modo, control_paquete, codigo_almacen, codigo_art, suborden and consumo, so
          /// these must be set before the call. The dialog is disposed on every path out of the
          /// method.
          /// </summary>
          void inserta_directa(ErpVistaAlmacenPiezas linea)
        {
            // The dialog's piezas field holds the number entered, and nothing is recorded unless
            // the dialog returns OK.
            var fm_p = new FrmNumPiezas();
            if (fm_p.ShowDialog() == DialogResult.OK)
            {
                // A count from zero up to linea.Disponible (null counts as 0) is accepted in any
                // mode. A negative count is accepted only in modo 1, and then without any
                // availability check. Example with Disponible 4: 4 passes, 5 fails, and -2 passes
                // only in modo 1.
                if ((linea.Disponible.GetValueOrDefault() >= fm_p.piezas && fm_p.piezas >= 0) || (fm_p.piezas < 0 && modo == 1))
                {
                    // Package allocation runs only when modo is not 0, package control is on and
                    // the count is not negative. Every other accepted count goes to the final else
                    // branch.
                    if (modo != 0 && control_paquete && fm_p.piezas >= 0)
                    {
                        int total_quitar = fm_p.piezas;
                        bool entra = false;
                        // A value of -1 means the count fits the record returned by the query with
                        // -1 as last argument, and rows placed there get no PaqueteFk.
                        int pkg_fk = -1;
                        ErpVistaAlmacenPiezasPaquetesCollection c_paquetes = new ErpVistaAlmacenPiezasPaquetesCollection();

                        // The -1 query is tried first, and only the Disponible of its first row is
                        // compared with the whole count.
                        if (c_paquetes.CustomCargarAlmacenPaquete(codigo_almacen, codigo_art, (int)linea.Variable, (int)suborden.IdSuborden, -1))
                        {
                            if (total_quitar <= c_paquetes[0].Disponible)
                            {
                                entra = true;
                            }
                            else
                            {
                                // When the whole count does not fit there, the first package from
                                // CustomCargarAlmacenSinRetal that can take the whole count is
                                // chosen and its id is kept.
                                c_paquetes = new ErpVistaAlmacenPiezasPaquetesCollection();
                                if (c_paquetes.CustomCargarAlmacenSinRetal(codigo_almacen, codigo_art, (int)linea.Variable, (int)suborden.IdSuborden))
                                {
                                    foreach (ErpVistaAlmacenPiezasPaquetes dr_paq in c_paquetes)
                                    {
                                        if (total_quitar <= dr_paq.Disponible)
                                        {
                                            pkg_fk = (int)dr_paq.Idpaquete;
                                            entra = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Runs the same whole-count search when the -1 query returns false.
                            c_paquetes = new ErpVistaAlmacenPiezasPaquetesCollection();
                            if (c_paquetes.CustomCargarAlmacenSinRetal(codigo_almacen, codigo_art, (int)linea.Variable, (int)suborden.IdSuborden))
                            {
                                foreach (ErpVistaAlmacenPiezasPaquetes dr_paq in c_paquetes)
                                {
                                    if (total_quitar <= dr_paq.Disponible)
                                    {
                                        pkg_fk = (int)dr_paq.Idpaquete;
                                        entra = true;
                                        break;
                                    }
                                }
                            }
                        }

                        // When the whole count fits in one place, a single row with quantity
                        // piezas is added directly to consumo.
                        if (entra)
                        {
                            ErpConsumoSubOrden row = consumo.AddNew();
                            row.Cantidad = fm_p.piezas;
                            row.CodAlmacen = codigo_almacen;
                            row.CodArticulo = codigo_art;
                            row.ConsumoPieza = (int)linea.Variable;
                            row.SobrantePieza = 0; // como es una anulacion de consumos, los sobrontes se quedan en la suborden
                            row.SubOrdenFk = (int)suborden.IdSuborden;
                            row.TipoSobrante = 0;
                            row.MedidaPieza = (int)linea.Variable;
                            // PaqueteFk is set only when a package was chosen by the SinRetal
                            // search.
                            if (pkg_fk != -1)
                                row.PaqueteFk = pkg_fk;
                        }
                        else
                        {
                            // When no single place holds the whole count, the count is split into
                            // one-piece rows in the temporary collection c_pkg. Each piece gets
                            // its own placement, and the rows are merged into consumo afterwards.
                            ErpConsumoSubOrdenCollection c_pkg = new ErpConsumoSubOrdenCollection();
                            // d_paq counts the pieces already placed during this call, keyed by
                            // package id, with -1 standing for the record from the -1 query. These
                            // counts are added before each comparison so that earlier pieces in
                            // the same call are taken into account.
                            Dictionary<int, int> d_paq = new Dictionary<int, int>();
                            d_paq.Add(-1, 0);
                            // Example with 5 pieces, where the -1 record has Disponible 2, package
                            // A has 2 and B has 3. Pieces 1 and 2 go to the -1 record, pieces 3
                            // and 4 go to A, and piece 5 skips A (3 > 2) and goes to B.
                            for (int x = fm_p.piezas; x > 0; x--)
                            {
                                ErpConsumoSubOrden row = c_pkg.AddNew();
                                row.Cantidad = 1;
                                row.CodAlmacen = codigo_almacen;
                                row.CodArticulo = codigo_art;
                                row.ConsumoPieza = (int)linea.Variable;
                                row.SobrantePieza = 0;
                                row.SubOrdenFk = (int)suborden.IdSuborden;
                                row.TipoSobrante = 0;
                                row.MedidaPieza = (int)linea.Variable;
                            
                                    // Both queries are repeated for each piece, so n pieces can
                                    // mean up to 2n loads.
                                    c_paquetes = new ErpVistaAlmacenPiezasPaquetesCollection();

                                    if (c_paquetes.CustomCargarAlmacenPaquete(codigo_almacen, codigo_art, (int)linea.Variable, (int)suborden.IdSuborden,-1))
                                    {
                                        // Compares the pieces already placed on the -1 record plus
                                        // this one against the first row's Disponible.
                                        total_quitar = d_paq[-1] + 1;
                                        if (total_quitar <= c_paquetes[0].Disponible)
                                        {
                                            row.PaqueteFk = null;
                                            d_paq[-1]++;
                                        }
                                        else
                                        {
                                            c_paquetes = new ErpVistaAlmacenPiezasPaquetesCollection();
                                            if (c_paquetes.CustomCargarAlmacenSinRetal(codigo_almacen, codigo_art, (int)linea.Variable, (int)suborden.IdSuborden))
                                            {
                                                // The first package whose running count plus one
                                                // fits is chosen. If none fits, this loop assigns no
                                                // PaqueteFk to the row.
                                                foreach (ErpVistaAlmacenPiezasPaquetes dr_paq in c_paquetes)
                                                {
                                                    int cantidad = 0;

                                                    if (d_paq.ContainsKey((int)dr_paq.Idpaquete))
                                                    {
                                                        cantidad = d_paq[(int)dr_paq.Idpaquete];
                                                    }
                                                    int total_pieza = cantidad + 1;

                                                    if (total_pieza <= dr_paq.Disponible)
                                                    {
                                                        row.PaqueteFk = (int)dr_paq.Idpaquete;

                                                        if (d_paq.ContainsKey((int)dr_paq.Idpaquete))
                                                        {
                                                            d_paq[(int)dr_paq.Idpaquete] = d_paq[(int)dr_paq.Idpaquete] + 1;
                                                        }
                                                        else
                                                        {
                                                            d_paq.Add((int)dr_paq.Idpaquete, 1);
                                                        }
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Runs the same per-piece search when the -1 query returns
                                        // false. In this branch the -1 count in d_paq is neither
                                        // read nor raised.
                                        c_paquetes = new ErpVistaAlmacenPiezasPaquetesCollection();
                                        if (c_paquetes.CustomCargarAlmacenSinRetal(codigo_almacen, codigo_art, (int)linea.Variable, (int)suborden.IdSuborden))
                                        {
                                            foreach (ErpVistaAlmacenPiezasPaquetes dr_paq in c_paquetes)
                                            {
                                                int cantidad = 0;

                                                if (d_paq.ContainsKey((int)dr_paq.Idpaquete))
                                                {
                                                    cantidad = d_paq[(int)dr_paq.Idpaquete];
                                                }
                                                int total_pieza = cantidad + 1;

                                                if (total_pieza <= dr_paq.Disponible)
                                                {
                                                    row.PaqueteFk = (int)dr_paq.Idpaquete;

                                                    if (d_paq.ContainsKey((int)dr_paq.Idpaquete))
                                                    {
                                                        d_paq[(int)dr_paq.Idpaquete] = d_paq[(int)dr_paq.Idpaquete] + 1;
                                                    }
                                                    else
                                                    {
                                                        d_paq.Add((int)dr_paq.Idpaquete, 1);
                                                    }
                                                    break;
                                                }
                                            }
                                        }
                                    }
                            }

                            // Each temporary row's quantity is added to every consumo row with the
                            // same MedidaPieza, ConsumoPieza, TipoSobrante and PaqueteFk, with
                            // null compared as 0. Only when nothing matches is a copy appended.
                            // Later pieces of the same package then add to that copy, so in the
                            // example consumo gains rows of 2, 2 and 1.
                            foreach (ErpConsumoSubOrden row in c_pkg)
                            {
                                bool crea = true;
                                foreach (ErpConsumoSubOrden actual in consumo)
                                {
                                    if (actual.MedidaPieza.GetValueOrDefault() == row.MedidaPieza.GetValueOrDefault() &&
                                    actual.ConsumoPieza.GetValueOrDefault() == row.ConsumoPieza.GetValueOrDefault() &&
                                    actual.TipoSobrante.GetValueOrDefault() == row.TipoSobrante.GetValueOrDefault() &&
                                    actual.PaqueteFk.GetValueOrDefault() == row.PaqueteFk.GetValueOrDefault())
                                    {
                                        crea = false;
                                        actual.Cantidad = actual.Cantidad.GetValueOrDefault() + row.Cantidad.GetValueOrDefault();

                                    }
                                }

                                if (crea)
                                {
                                    ErpConsumoSubOrden row1 = consumo.AddNew();
                                    row1.Cantidad = row.Cantidad;
                                    row1.CodAlmacen = row.CodAlmacen;
                                    row1.CodArticulo = row.CodArticulo;
                                    row1.ConsumoPieza = row.ConsumoPieza;
                                    row1.MedidaPieza = row.MedidaPieza;
                                    row1.PaqueteFk = row.PaqueteFk;
                                    row1.PaqueteNombre = row.PaqueteNombre;
                                    row1.SobrantePieza = row.SobrantePieza;
                                    row1.TipoSobrante = row.TipoSobrante;
                                    row1.SubOrdenFk = row.SubOrdenFk;
                                    // A null SeCobraAlmacen on the temporary row becomes false on
                                    // the copy.
                                    row1.SeCobraAlmacen = row.SeCobraAlmacen ?? false;
                                }
                            }
                        }

                    }
                    else
                    {
                        // A modo of 0, package control being off, or a negative count leads here.
                        // One row with the full count, which may be negative, is added with no
                        // package.
                        ErpConsumoSubOrden row = consumo.AddNew();
                        row.Cantidad = fm_p.piezas;
                        row.CodAlmacen = codigo_almacen;
                        row.CodArticulo = codigo_art;
                        row.ConsumoPieza = (int)linea.Variable;
                        row.SobrantePieza = 0; // como es una anulacion de consumos, los sobrontes se quedan en la suborden
                        row.SubOrdenFk = (int)suborden.IdSuborden;
                        row.TipoSobrante = 0;
                        row.MedidaPieza = (int)linea.Variable;
                        row.SeCobraAlmacen = false;
                    }
                    // Runs after every accepted count, whichever branch added the rows.
                    recarga_consumo();
                    gridView4.Focus();
                }
                else
                {
                    // For a rejected count the dialog is disposed here, because the early return
                    // skips the final Dispose.
                    mboxTactil.msgbox("No Existe Disponibilidad para la cantidad de piezas introducidas", false);
                    fm_p.Dispose();
                    return;
                }
            }
            // Also reached when the dialog is closed without OK, in which case nothing is added.
            fm_p.Dispose();
        }
    }
}

/*
 * Records how many pieces of an article a sub-order consumes from a warehouse line, turning the
 * count typed in a dialog into lines of the form's consumo collection. The count is first checked
 * against the line's availability. Then either one line is added directly or, for
 * package-controlled stock, a single source able to cover the whole amount is sought. When no
 * single source is enough, the count is split into one-piece lines given in turn to stock outside
 * packages and then to packages, and these are merged into consumo by matching measure,
 * consumption, leftover type and package, after which the grid is reloaded and focused.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System.Data.SqlClient;
using BusinessObjects;
using ControlFormulario;
namespace galriVik.Orden
{
    public partial class FrmRegistraPiezas : FormBase
    {
        /// <summary>
        /// Called with the warehouse view row the user picked. The dialog's count, the form fields
        /// modo and control_paquete, and the availability queries decide which lines reach consumo;
        /// nothing is added if the dialog is not accepted or the count fails the check.
        /// </summary>
        void inserta_directa(ErpVistaAlmacenPiezas linea)
        {
            FrmNumPiezas frm = new FrmNumPiezas();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Accepts a count from zero up to the line's Disponible, or any negative count
                // when modo is 1. A null Disponible counts as 0, so then only zero passes. For
                // example, Disponible 4 accepts 0 to 4 and rejects 5, and -2 is rejected unless
                // modo is 1.
                if (!((linea.Disponible ?? 0) < frm.piezas || frm.piezas < 0) || (frm.piezas < 0 && modo == 1))//Comprobamos que hay piezas disponibles o que el usuario quiere cancelar
                {
                    // Negative counts always take this branch, so a cancellation becomes one line
                    // with a negative Cantidad and no package lookup.
                    if (modo==0 || !control_paquete || frm.piezas<0)//Si no viene de un almacen con paquete entra directamente y realiza el descuento sino comprueba si solo hay paquetes con disponibilidad suficiente
                    {
                        //RECOGEMOS LOS DATOS PARA CREAR LA LINEA DE CONSUMO
                        ErpConsumoSubOrden registro = consumo.AddNew();
                        registro.Cantidad = frm.piezas;
                        registro.CodAlmacen = codigo_almacen;
                        registro.CodArticulo = codigo_art;
                        // The piece size from linea.Variable is stored both as consumption and as
                        // measure; a null Variable gives 0.
                        registro.ConsumoPieza = linea.Variable ?? 0;
                        registro.SobrantePieza = 0;
                        registro.SubOrdenFk = suborden.IdSuborden ?? 0;
                        registro.TipoSobrante = 0;
                        registro.MedidaPieza = linea.Variable ?? 0;
                        registro.SeCobraAlmacen = false;
                    }
                    else//Comprobamos para cuales Paquetes tiene disponiblidad que la cantida pedida
                    {
                        // suma first holds the whole requested count while a single source is
                        // sought; further down it is reused as a running count per source.
                        int suma = frm.piezas;
                        bool encontrado = false;
                        int paquete_encontrado = -1;
                        ErpVistaAlmacenPiezasPaquetesCollection piezas = new ErpVistaAlmacenPiezasPaquetesCollection();
                        // When this query returns data, element 0 is used as the stock outside
                        // packages, since lines drawn from it get no PaqueteFk.
                        if (piezas.CustomCargarAlmacenPaquete(codigo_almacen, codigo_art, linea.Variable ?? 0, suborden.IdSuborden ?? 0,-1))
                        {
                            // If that stock alone covers the request, paquete_encontrado stays -1
                            // and the line gets no package.
                            if (suma <= piezas[0].Disponible)
                                encontrado = true;
                            else
                            {
                                // Otherwise the packages from CustomCargarAlmacenSinRetal are
                                // scanned in order and the first whose Disponible covers the whole
                                // count is taken; a request of 3 with packages holding 2, 5 and 4
                                // picks the second.
                                piezas = new ErpVistaAlmacenPiezasPaquetesCollection();
                                if (piezas.CustomCargarAlmacenSinRetal(codigo_almacen, codigo_art, linea.Variable ?? 0, suborden.IdSuborden ?? 0))
                                    foreach (ErpVistaAlmacenPiezasPaquetes p in piezas)
                                        if (suma <= p.Disponible)
                                        {
                                            // A null package id is stored as 0, which differs from
                                            // -1 and so is still written to PaqueteFk below.
                                            paquete_encontrado = p.Idpaquete ?? 0;
                                            encontrado = true;
                                            break;
                                        }
                            }
                                
                        }
                        else
                        {
                            // Same package scan as above, used when the query for stock outside
                            // packages returns nothing.
                            piezas = new ErpVistaAlmacenPiezasPaquetesCollection();
                            if (piezas.CustomCargarAlmacenSinRetal(codigo_almacen, codigo_art, linea.Variable ?? 0, suborden.IdSuborden ?? 0))
                                foreach (ErpVistaAlmacenPiezasPaquetes p in piezas)
                                    if (suma <= p.Disponible)
                                    {
                                        paquete_encontrado = p.Idpaquete ?? 0;
                                        encontrado = true;
                                        break;
                                    }
                        }
                        
                        if (encontrado)//Si una sola pieza puede ser suficine para cubrir la totalidad del consumo se hace el apunte directamente sino comprueba desglose de cobro de varias piezas
                        {
                            ErpConsumoSubOrden registro = consumo.AddNew();
                            registro.Cantidad = frm.piezas;
                            registro.CodAlmacen = codigo_almacen;
                            registro.CodArticulo = codigo_art;
                            registro.ConsumoPieza = linea.Variable ?? 0;
                            registro.SobrantePieza = 0;
                            registro.SubOrdenFk = suborden.IdSuborden ?? 0;
                            registro.TipoSobrante = 0;
                            registro.MedidaPieza = linea.Variable ?? 0;
                            // -1 means the stock outside packages covered the request, so
                            // PaqueteFk is left unset.
                            if (paquete_encontrado != -1) registro.PaqueteFk = paquete_encontrado;
                        }
                        else
                        {
                            // Units are built in a separate collection first so they can be merged
                            // by package before reaching consumo.
                            ErpConsumoSubOrdenCollection piezas_add = new ErpConsumoSubOrdenCollection();
                            Dictionary<int, int> paquetes_memoria = new Dictionary<int,int>();//Diccionario que lleva la cuenta de cuantas piezas de los diferentes paquetes se han consumido
                            paquetes_memoria.Add(-1, 0);//Primer valor del diccionario cuenta las piezas usadas de almacen
                            // One line with Cantidad 1 per unit. For 5 units, with 2 loose pieces
                            // and packages A holding 2 and B holding 3, the units go loose, loose,
                            // A, A, B.
                            for (int i = frm.piezas; i > 0; i--)//Por cada pieza se crea un nueva línea
                            {
                                ErpConsumoSubOrden registro = piezas_add.AddNew();
                                registro.Cantidad = 1;
                                registro.CodAlmacen = codigo_almacen;
                                registro.CodArticulo = codigo_art;
                                registro.ConsumoPieza = linea.Variable ?? 0;
                                registro.SobrantePieza = 0;
                                registro.SubOrdenFk = suborden.IdSuborden ?? 0;
                                registro.TipoSobrante = 0;
                                registro.MedidaPieza = linea.Variable ?? 0;
                                // Availability is reloaded for every unit, so each unit issues new
                                // queries; the dictionary, not the reloaded data, tracks what
                                // earlier units in this loop already took.
                                piezas = new ErpVistaAlmacenPiezasPaquetesCollection();
                                if (piezas.CustomCargarAlmacenPaquete(codigo_almacen, codigo_art, linea.Variable ?? 0, suborden.IdSuborden ?? 0, -1))
                                {
                                    // Loose stock is used until the units already given to it plus
                                    // this one would exceed piezas[0].Disponible.
                                    suma = paquetes_memoria[-1] + 1;
                                    if (suma <= piezas[0].Disponible)//Primero comprobará piezas de almacen
                                    {
                                        registro.PaqueteFk = null;
                                        paquetes_memoria[-1] = paquetes_memoria[-1]+1;
                                    }
                                    else
                                    {
                                        piezas = new ErpVistaAlmacenPiezasPaquetesCollection();
                                        if (piezas.CustomCargarAlmacenSinRetal(codigo_almacen, codigo_art, linea.Variable ?? 0, suborden.IdSuborden ?? 0))
                                            foreach (ErpVistaAlmacenPiezasPaquetes p in piezas)//Si no hay en almacen o no es suficiente en cada linea, buscará una pieza sob los paquetes para ir controlando cuantas piezas se van consumiendo de cada paquete
                                            {
                                                // Units already given to this package in this loop,
                                                // or 0 if it has none yet.
                                                int piezas_ocupadas = 0;
                                                if(paquetes_memoria.ContainsKey(p.Idpaquete ?? 0))
                                                    piezas_ocupadas = paquetes_memoria[p.Idpaquete ?? 0];
                                                suma = piezas_ocupadas + 1;
                                                if (suma <= p.Disponible)
                                                {
                                                    // The first package with room takes the unit and its
                                                    // count goes up; if no package has room, the scan
                                                    // ends without setting PaqueteFk for this unit.
                                                    registro.PaqueteFk = p.Idpaquete ?? 0;
                                                    if (paquetes_memoria.ContainsKey(p.Idpaquete ?? 0))
                                                        paquetes_memoria[p.Idpaquete ?? 0] = paquetes_memoria[p.Idpaquete ?? 0] + 1;
                                                    else
                                                        paquetes_memoria.Add(p.Idpaquete ?? 0,1);
                                                    break;
                                                }
                                            }
                                    }
                                    
                                }
                                else
                                {
                                    // With no stock outside packages, every unit goes straight to
                                    // the package scan, with the same counting as above.
                                    piezas = new ErpVistaAlmacenPiezasPaquetesCollection();
                                    if (piezas.CustomCargarAlmacenSinRetal(codigo_almacen, codigo_art, linea.Variable ?? 0, suborden.IdSuborden ?? 0))
                                        foreach (ErpVistaAlmacenPiezasPaquetes p in piezas)//Si no hay en almacen o no es suficiente en cada linea, buscará una pieza sob los paquetes para ir controlando cuantas piezas se van consumiendo de cada paquete
                                        {
                                            int piezas_ocupadas = 0;
                                            if (paquetes_memoria.ContainsKey(p.Idpaquete ?? 0))
                                                piezas_ocupadas = paquetes_memoria[p.Idpaquete ?? 0];
                                            suma = piezas_ocupadas + 1;
                                            if (suma <= p.Disponible)
                                            {
                                                registro.PaqueteFk = p.Idpaquete ?? 0;
                                                if (paquetes_memoria.ContainsKey(p.Idpaquete ?? 0))
                                                    paquetes_memoria[p.Idpaquete ?? 0] = paquetes_memoria[p.Idpaquete ?? 0] + 1;
                                                else
                                                    paquetes_memoria.Add(p.Idpaquete ?? 0, 1);
                                                break;
                                            }
                                        }
                                }
                                
                            }
                            //Junta las lineas creadas que correspondan a un mismo paquete en una misma línea a través de los datos del testeo anterior
                            foreach ( ErpConsumoSubOrden plus in piezas_add)
                            {
                                bool añadir = true;
                                // Each one-piece line is folded into every consumo line with the
                                // same measure, consumption, leftover type and package, comparing
                                // nulls as 0. This includes lines from earlier calls as well as
                                // lines just added by this loop.
                                foreach (ErpConsumoSubOrden pl in consumo)
                                {
                                    if ((pl.MedidaPieza ?? 0) == (plus.MedidaPieza ?? 0) && (pl.ConsumoPieza ?? 0) == (plus.ConsumoPieza ?? 0) && (pl.TipoSobrante ?? 0) == (plus.TipoSobrante ?? 0) && (pl.PaqueteFk ?? 0) == (plus.PaqueteFk ?? 0))
                                    {
                                        añadir = false;
                                        // Matching lines absorb the quantity, so the units of one
                                        // package end up in a single line; in the example above
                                        // consumo gets loose 2, A 2 and B 1.
                                        pl.Cantidad = (pl.Cantidad ?? 0) + (plus.Cantidad ?? 0);
                                    }
                                }
                                // An unmatched unit becomes a new consumo line copied field by
                                // field; later units of the same package then match it and add to
                                // its Cantidad.
                                if (añadir)
                                {
                                    ErpConsumoSubOrden registro = consumo.AddNew();
                                    registro.Cantidad = plus.Cantidad;
                                    registro.CodAlmacen = plus.CodAlmacen;
                                    registro.CodArticulo = plus.CodArticulo;
                                    registro.ConsumoPieza = plus.ConsumoPieza;
                                    registro.MedidaPieza = plus.MedidaPieza;
                                    registro.PaqueteFk = plus.PaqueteFk;
                                    registro.PaqueteNombre = plus.PaqueteNombre;
                                    registro.SobrantePieza = plus.SobrantePieza;
                                    registro.TipoSobrante = plus.TipoSobrante;
                                    registro.SubOrdenFk = plus.SubOrdenFk;
                                    registro.SeCobraAlmacen = plus.SeCobraAlmacen ?? false;
                                }
                            }
                        }
                    }
                    // Reached after any accepted count, whichever branch added the lines.
                    recarga_consumo();
                    gridView4.Focus();
                }
                else
                {
                    // The dialog is disposed here because the early return skips the shared
                    // Dispose at the end.
                    mbox.msgbox("No Existe Disponibilidad para la cantidad de piezas introducidas", false);
                    frm.Dispose();
                    return;
                }
            }
            // Disposes the dialog when it was not accepted or after the lines were added.
            frm.Dispose();
        }
    }
}

/*
 * Lists the lot numbers and quantities on one article line of a supplier or customer delivery
 * note, as a DevExpress criteria function. Evaluate takes the document reference, its fiscal year,
 * a type flag and the article code. ObtenerNumero and ObtenerSerie split the reference at the
 * first slash into number and series. Evaluate then loads the note, its first line with that
 * article and that line's lots, and joins the lots into one string. A failed lookup comes back as
 * a Spanish message in the same string result.
 */
using System;
using DevExpress.Data.Filtering;
using BusinessObjects;
using EntitySpaces.Interfaces;

namespace TiendaCorreo
{
    public class Numero_Lotes : ICustomFunctionOperatorFormattable, ICustomFunctionOperator
    {

        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }


        /// <summary>
        /// Returns the part before the first slash. Trimming happens only before the split, so "123
        /// /A" gives "123 " with its trailing space kept.
        /// </summary>
        string ObtenerNumero(string documento)
        {
            documento = documento.Trim();
            // Tnemos que obtener el número
            int n = documento.IndexOf("/");
            if (n == -1)
            { 
                return documento;
            }
            else
            {
               // Se ha usado la barra (/) para diferenciar las series
               string numero = documento.Substring(0, n);
               return numero;
            }
          }
        /// <summary>
        /// Returns the trimmed part after the first slash, or an empty string when there is no
        /// slash. For example, "123/ A" gives "A", and "123/A/B" gives "A/B".
        /// </summary>
        string ObtenerSerie(string serie)
        {
            serie = serie.Trim();
            int n = serie.IndexOf("/");
            if (n == -1) return "";
            else
            {
                // Se ha usado la barra (/) para diferenciar las series
                string numserie = serie.Substring(n + 1);
                numserie = numserie.Trim();
                return numserie;
            }

        }
        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string dev = "";
            // Fewer than four operands returns an error text, and extra operands are ignored.
            // operands[0] and operands[3] are cast directly to string, and operands[1] and
            // operands[2] are unboxed to int, so other runtime types throw InvalidCastException.
            if (operands.Length < 4)
            {
                return "Nº de parámetros erroneo" ;
            }
            else
            {
                string serieDoc = ObtenerNumero((string)operands[0]);
                String numserie = ObtenerSerie((string)operands[0]);

                // A type flag of 1 selects supplier notes, and any other value selects customer
                // notes.
                if ((int)operands[2] == 1)
                {
                    // Sacamos ProveedorId
                   
                    BusinessObjects.ErpAlbaranProveedor alb = new ErpAlbaranProveedor();
                    // With a series, the note must match it. Without a slash, only notes whose
                    // series is null in the database can match.
                    if (numserie !="")
                    {
                        alb.Query.Where(alb.Query.AlbProveedorNumAlbProveedor == serieDoc & alb.Query.AlbProveedorSerie == numserie &
                        alb.Query.AlbProveedorEjercicio == (int)operands[1]);
                        if (!alb.Query.Load()) return "albaran proveedor no encontrado";
                    }
                    else
                    {
                        alb.Query.Where(alb.Query.AlbProveedorNumAlbProveedor == serieDoc & alb.Query.AlbProveedorSerie.IsNull() &
                            alb.Query.AlbProveedorEjercicio == (int)operands[1]);
                        if (!alb.Query.Load()) return "albaran proveedor no encontrado";
                    }
               
                        // Sacamos la líea con el artículo
                        BusinessObjects.ErpAlbProvLineas lin = new BusinessObjects.ErpAlbProvLineas();
                        // Only the first line with the article is used, so lots on other lines for
                        // the same article in that note are not listed.
                        lin.Query.es.Top = 1;
                        lin.Query.Where(lin.Query.APLineaAlbProveedorFk == alb.AlbProveedorId.Value &
                            lin.Query.APLineaCodArticulo == (string)operands[3]);
                        if (lin.Query.Load())
                        {
                            // Obtenemos los lotes y sus cantidades
                            BusinessObjects.ErpAlbProvLineaLotesCollection lotes = new ErpAlbProvLineaLotesCollection();
                            lotes.Query.Where(lotes.Query.LineaLoteIdLinea == lin.APLineaId.Value);
                            // A line with no lots returns an empty string, not an error.
                            if (lotes.Query.Load())
                            {
                                foreach (BusinessObjects.ErpAlbProvLineaLotes c in lotes)
                                {
                                    // Each lot adds "Lote: n - Cant: q | ". The last three
                                    // characters are cut afterwards, so lot L1 of 5 and lot L2 of
                                    // 3 give "Lote: L1 - Cant: 5 | Lote: L2 - Cant: 3".
                                    dev = dev + "Lote: " + c.LineaLoteNumLote + " - Cant: " + c.LineaLoteCantidad.ToString() + 
                                        " | ";
                                }

                                // Load returned true, so at least one entry was appended and dev
                                // is longer than the three characters removed.
                                dev = dev.Substring(0, dev.Length - 3);
                            }
                            return dev;

                        }
                        else
                        {
                            return "articulo no encontrado";
                        }
                }
                else
                {
                    // Sacamos ClienteId
                    BusinessObjects.ErpAlbaranCliente alb = new ErpAlbaranCliente();
                    // The customer branch repeats the supplier steps against ErpAlbaranCliente,
                    // its lines and ErpAlbCliLineaLotes.
                    if (numserie != "")
                    {
                        alb.Query.Where(alb.Query.AlbaranClienteNum == serieDoc & alb.Query.AlbaranClienteSerie == numserie &
                            alb.Query.AlbaranClienteEjercicio == (int)operands[1]);
                        if (!alb.Query.Load()) return "albaran cliente no encontrado";
                    }
                    else
                    {
                        alb.Query.Where(alb.Query.AlbaranClienteNum == serieDoc & alb.Query.AlbaranClienteSerie.IsNull() &
                            alb.Query.AlbaranClienteEjercicio == (int)operands[1]);
                        if (!alb.Query.Load()) return "albaran cliente no encontrado";
                    }

                        // Sacamos la líea con el artículo
                        BusinessObjects.ErpAlbaranClienteLineas lin = new ErpAlbaranClienteLineas();
                        lin.Query.es.Top = 1;
                        lin.Query.Where(lin.Query.AlbCliLineaAlbaranFk == alb.AlbaranClienteId.Value &
                            lin.Query.AlbCliLineaCodArticulo == (string)operands[3]);
                        if (lin.Query.Load())
                        {
                            // Obtenemos los lotes y sus cantidades
                            BusinessObjects.ErpAlbCliLineaLotesCollection lotes = new ErpAlbCliLineaLotesCollection();
                            lotes.Query.Where(lotes.Query.LineaLoteIdLinea == lin.AlbCliLineaId.Value);
                            if (lotes.Query.Load())
                            {
                                foreach (BusinessObjects.ErpAlbCliLineaLotes c in lotes)
                                {
                                    dev = dev + "Lote: " + c.LineaLoteNumLote + " - Cant: " + c.LineaLoteCantidad.ToString() + 
                                        " | ";
                                }

                                dev = dev.Substring(0, dev.Length - 3);
                            }
                            return dev;
                        }
                        else
                        {
                            return "articulo no encontrado";
                        }
                }
            }
        }

        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Numero_Lotes"; }
        }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }

        /// <summary>
        /// This field backs only Description; Evaluate builds its result in its own local dev.
        /// </summary>
        private string dev = "Descripción de la funcionalidad";
        public string Description
        {
            get { return dev; }
        }
    }
}

/*
 * Gathers the distinct parte ids for one obra from five kinds of cargo: mano de obra, materiales,
 * maquinaria, gastos and terceros. The datosAlbaran flags pick which kinds are read, and each
 * chosen kind is loaded for the same obra and the apartado parsed from datosAlbaran. Every kind
 * adds its ids to one shared list, which skips ids it already holds, so ids come back in the order
 * they were first seen.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TiendaComun;
using TiendaDatos;
using TiendaNegocioAlmacen;
using BusinessObjects;

using EntitySpaces.DynamicQuery;

namespace TiendaNegocio
{
    public partial class CargoObraCN
    {
        /// <summary>
        /// The dictionary must hold the keys ManoObra, Materiales, Maquinaria, Gastos and Tercero,
        /// or its indexer throws KeyNotFoundException. Apartado is read only when at least one flag
        /// is "1".
        /// </summary>
        public static List<int> obtener_id_parte_no_facturados(int id_obra, Dictionary<string, string> datosAlbaran)
        {
            // This shared list is where duplicates are removed. Contains scans it linearly for
            // each record.
            List<int> lista_id_parte = new List<int>();
            
            //Manode la obra
            ErpObrCargosManoObraCollection colCargosManoObra = new ErpObrCargosManoObraCollection();
            // Only the exact string "1" turns a kind on. A value such as "0", "true" or " 1" skips
            // it.
            if (datosAlbaran["ManoObra"] == "1")
            {
                // Apartado is parsed again in each enabled block, so a non-numeric value throws
                // FormatException. If the load returns false, this kind adds nothing.
                if (colCargosManoObra.CustomCargarPartesManoObra(id_obra, Int32.Parse(datosAlbaran["Apartado"])))
                {
                    foreach (ErpObrCargosManoObra reg in colCargosManoObra)
                    {
                        // A null ParteId becomes 0, so 0 can appear once in the result.
                        if (!lista_id_parte.Contains(reg.ParteId.GetValueOrDefault()))
                        {
                            lista_id_parte.Add(reg.ParteId.GetValueOrDefault());
                        }
                    }
                }
            }
                        
            //Materiales de la obra
            ErpObrCargosMaterialesCollection colCargosMateriales = new ErpObrCargosMaterialesCollection();
            if (datosAlbaran["Materiales"] == "1")
            {
                if (colCargosMateriales.CustomCargarPartesMateriales(id_obra, Int32.Parse(datosAlbaran["Apartado"])))
                {
                    foreach (ErpObrCargosMateriales reg in colCargosMateriales)
                    {
                        if (!lista_id_parte.Contains(reg.ParteId.GetValueOrDefault()))
                        {
                            lista_id_parte.Add(reg.ParteId.GetValueOrDefault());
                        }
                    }
                }
            }
                        
            //Maquinaria
            ErpObrCargosMaquinariaCollection colCargosMaquinaria = new ErpObrCargosMaquinariaCollection();
            if (datosAlbaran["Maquinaria"] == "1")
            {
                if (colCargosMaquinaria.CustomCargarPartesMaquinaria(id_obra, Int32.Parse(datosAlbaran["Apartado"])))
	            {
                    foreach (ErpObrCargosMaquinaria reg in colCargosMaquinaria)
                    {
                        if (!lista_id_parte.Contains(reg.ParteId.GetValueOrDefault()))
                        {
                            lista_id_parte.Add(reg.ParteId.GetValueOrDefault());
                        }
	                }
                }
            }

            //Gastos diversos
            ErpObrCargosGastosCollection colCargosGastos = new ErpObrCargosGastosCollection();
            if (datosAlbaran["Gastos"] == "1")
            {
                if (colCargosGastos.CustomCargarPartesGastos(id_obra, Int32.Parse(datosAlbaran["Apartado"])))
                {
                    foreach (ErpObrCargosGastos reg in colCargosGastos)
                    {
                        if (!lista_id_parte.Contains(reg.ParteId.GetValueOrDefault()))
                        {
                            lista_id_parte.Add(reg.ParteId.GetValueOrDefault());
                        }
                    }
                }
            }
                

            //Subcontratistas
            ErpObrCargosTerceroCollection colCargosTercero = new ErpObrCargosTerceroCollection();
            // Terceros are read last, so their ids follow those of every other kind.
            if (datosAlbaran["Tercero"] == "1")
            {
                if (colCargosTercero.CustomCargarPartesTerceros(id_obra, Int32.Parse(datosAlbaran["Apartado"])))
                {
                    foreach (ErpObrCargosTercero reg in colCargosTercero)
                    {
                        if (!lista_id_parte.Contains(reg.ParteId.GetValueOrDefault()))
                        {
                            lista_id_parte.Add(reg.ParteId.GetValueOrDefault());
                        }
                    }
                }
            }

            // If every flag is off or every load fails, this returns an empty list rather than
            // null.
            return lista_id_parte;
        }
    }
}

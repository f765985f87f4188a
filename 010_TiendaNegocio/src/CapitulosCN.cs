using System;
using System.Collections.Generic;
using System.Data;
using TiendaComun;

namespace TiendaNegocio
{
    /// <summary>
    /// The chapter tree of a document's lines. Kind 0 is a quote (ERP_PRESUPUESTO_LINEAS), kind 1
    /// a customer delivery note (ERP_ALBARAN_CLIENTE_LINEAS). Each line hangs from a parent
    /// line (none, 0 or -1 at the root), has its position among its brothers (orden capítulo),
    /// and a global order that lists the tree depth first; a chapter line's total is the sum of
    /// the totals below it.
    /// </summary>
    public static class CapitulosCN
    {
        private class Linea
        {
            public int Id, Padre;
            public bool EsCapitulo;
            public decimal Orden, OrdenCapitulo, Total;
        }

        // table, id, document, parent, is-chapter, order, chapter order, total
        private static string[] Columnas(int tipo)
        {
            if (tipo == 0)
                return new string[] { "ERP_PRESUPUESTO_LINEAS", "PresLinea_Id", "PresLinea_presupuesto_fk", "Preslinea_id_padre", "Preslinea_es_capitulo", "PresLinea_orden", "PresLinea_Orden_Capitulo", "PresLinea_Total" };
            return new string[] { "ERP_ALBARAN_CLIENTE_LINEAS", "AlbCliLinea_Id", "AlbCliLinea_albaran_fk", "AlbcliLinea_id_padre", "AlbcliLinea_es_capitulo", "AlbCliLinea_orden", "AlbcliLinea_Orden_Capitulo", "AlbCliLinea_Total" };
        }

        private static decimal Dec(object o) { return o == DBNull.Value || o == null ? 0 : Convert.ToDecimal(o); }

        private static List<Linea> Lineas(int tipo, int idDocumento)
        {
            string[] c = Columnas(tipo);
            DataTable t = ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT " + c[1] + "," + c[3] + "," + c[4] + "," + c[5] + "," + c[6] + "," + c[7] + " FROM " + c[0] + " WHERE " + c[2] + " = @p0", idDocumento);
            List<Linea> res = new List<Linea>();
            foreach (DataRow r in t.Rows)
            {
                Linea l = new Linea();
                l.Id = Convert.ToInt32(r[0]);
                l.Padre = r[1] == DBNull.Value ? 0 : Math.Max(0, Convert.ToInt32(r[1]));
                l.EsCapitulo = r[2] != DBNull.Value && Convert.ToBoolean(r[2]);
                l.Orden = Dec(r[3]);
                l.OrdenCapitulo = Dec(r[4]);
                l.Total = Dec(r[5]);
                res.Add(l);
            }
            return res;
        }

        private static List<Linea> Hijos(List<Linea> lineas, int padre)
        {
            padre = Math.Max(0, padre);
            List<Linea> h = lineas.FindAll(l => l.Padre == padre);
            h.Sort((a, b) => a.OrdenCapitulo != b.OrdenCapitulo ? a.OrdenCapitulo.CompareTo(b.OrdenCapitulo) : a.Orden.CompareTo(b.Orden));
            return h;
        }

        /// <summary>Position a new line would take under that parent: one past the last.</summary>
        public static decimal Obtener_Siguiente_Orden(int tipo, int padre, int idDocumento)
        {
            decimal max = 0;
            foreach (Linea l in Hijos(Lineas(tipo, idDocumento), padre))
                max = Math.Max(max, l.OrdenCapitulo);
            return max + 1;
        }

        /// <summary>Highest position a line may be given under that parent (one past the last).</summary>
        public static decimal Obtener_Maximo(int tipo, int padre, int idDocumento)
        {
            return Obtener_Siguiente_Orden(tipo, padre, idDocumento);
        }

        /// <summary>Highest position at the root of the document (0 when it has no lines).</summary>
        public static decimal Obtener_Orden_Nivel_Cero(int tipo, int idDocumento)
        {
            return Obtener_Siguiente_Orden(tipo, 0, idDocumento) - 1;
        }

        /// <summary>The line just before this one among its brothers, else its parent; -1 when none.</summary>
        public static int Obtener_id_anterior(int tipo, int idLinea, int idDocumento)
        {
            List<Linea> lineas = Lineas(tipo, idDocumento);
            Linea esta = lineas.Find(l => l.Id == idLinea);
            if (esta == null) return -1;
            Linea anterior = null;
            foreach (Linea l in Hijos(lineas, esta.Padre))
            {
                if (l.Id == idLinea) break;
                anterior = l;
            }
            if (anterior != null) return anterior.Id;
            return esta.Padre > 0 ? esta.Padre : -1;
        }

        /// <summary>The lines that go with the given one when it is deleted: every line below it.</summary>
        public static List<int> devuelve_hijos_eliminar(int tipo, int idLinea)
        {
            return devuelve_hijos(tipo, idLinea);
        }

        /// <summary>
        /// Before a customer delivery-note line that carries a fee (tasa) is deleted: its fee
        /// lines (AlbcliLinea_id_padre_tasa) are deleted from the note with it.
        /// </summary>
        public static void Elimina_Orden_Linea_Tasa_Albaran(int idLinea, TiendaDatos.AlbaranClienteDS ds)
        {
            foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow r in new List<TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow>(ds.ERP_ALBARAN_CLIENTE_LINEAS))
                if (r.RowState != DataRowState.Deleted && r.AlbCliLinea_Id != idLinea && r["AlbcliLinea_id_padre_tasa"] != DBNull.Value && Convert.ToInt32(r["AlbcliLinea_id_padre_tasa"]) == idLinea)
                    r.Delete();
        }

        /// <summary>
        /// Before a customer delivery-note line is deleted: the offer lines it gave rise to
        /// (AlbCliLinea_oferta, AlbCliLinea_idLineaOferta = the line) are deleted with it. True
        /// when there was one.
        /// </summary>
        public static bool Elimina_Orden_Linea_Oferta_Albaran(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea, TiendaDatos.AlbaranClienteDS ds)
        {
            if (linea.RowState == DataRowState.Deleted || linea.RowState == DataRowState.Detached) return false;
            int id = linea.AlbCliLinea_Id;
            bool aplicada = false;
            foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow r in new List<TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow>(ds.ERP_ALBARAN_CLIENTE_LINEAS))
                if (r.RowState != DataRowState.Deleted && r != linea && r["AlbCliLinea_oferta"] != DBNull.Value && Convert.ToBoolean(r["AlbCliLinea_oferta"])
                    && r["AlbCliLinea_idLineaOferta"] != DBNull.Value && Convert.ToInt32(r["AlbCliLinea_idLineaOferta"]) == id)
                {
                    r.Delete();
                    aplicada = true;
                }
            return aplicada;
        }

        /// <summary>
        /// After lines were pasted into the saved delivery note at its root: the note is
        /// renumbered with them after position dOrdenPrevio and its chapters' totals worked out.
        /// </summary>
        public static void Recalcula_Nuevos_Datos_Desde_Portapapeles_Albaran(int idAlbaran, decimal dOrdenPrevio)
        {
            string[] c = Columnas(1);
            decimal pos = dOrdenPrevio;
            foreach (DataRow r in ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT " + c[1] + " FROM " + c[0] + " WHERE " + c[2] + " = @p0 AND ISNULL(" + c[6] + ", 0) = 0 ORDER BY " + c[1], idAlbaran).Rows)
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE " + c[0] + " SET " + c[6] + " = @p0 WHERE " + c[1] + " = @p1", ++pos, r[0]);
            Renumera(1, idAlbaran, -1, -1);
            Recalcula_Capitulos(1, idAlbaran, -1, false);
        }

        /// <summary>
        /// Takes the energy surcharge lines out of the delivery note (lines of a product of energy
        /// type 3, the fixed one, "Fija", or 4, the one on the sheet, "Hoja"), so they can go back
        /// at the end of the note: the rows are deleted from ds (the caller saves), and the lines
        /// as they were stored are returned by kind.
        /// </summary>
        public static Dictionary<string, BusinessObjects.ErpAlbaranClienteLineas> Elimina_Orden_Linea_Energetica_Albaran(TiendaDatos.AlbaranClienteDS ds)
        {
            Dictionary<string, BusinessObjects.ErpAlbaranClienteLineas> res = new Dictionary<string, BusinessObjects.ErpAlbaranClienteLineas>();
            foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow r in new List<TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow>(ds.ERP_ALBARAN_CLIENTE_LINEAS))
            {
                if (r.RowState == DataRowState.Deleted || r.RowState == DataRowState.Added || r.RowState == DataRowState.Detached) continue;
                object tipo = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT producto_tipo_energetico FROM ERP_PRODUCTO WHERE producto_codigo = @p0", r.AlbCliLinea_CodArticulo);
                int t = tipo == null || tipo == DBNull.Value ? 0 : Convert.ToInt32(tipo);
                string clave = t == 3 ? "Fija" : t == 4 ? "Hoja" : null;
                if (clave == null || res.ContainsKey(clave)) continue;
                BusinessObjects.ErpAlbaranClienteLineas linea = new BusinessObjects.ErpAlbaranClienteLineas();
                if (!linea.LoadByPrimaryKey(r.AlbCliLinea_Id)) continue;
                res.Add(clave, linea);
                r.Delete();
            }
            return res;
        }

        /// <summary>Ids of every line below the given one.</summary>
        public static List<int> devuelve_hijos(int tipo, int idLinea)
        {
            int doc = Documento(tipo, idLinea);
            List<int> res = new List<int>();
            if (doc == -1) return res;
            List<Linea> lineas = Lineas(tipo, doc);
            Queue<int> pendientes = new Queue<int>();
            pendientes.Enqueue(idLinea);
            while (pendientes.Count > 0)
                foreach (Linea h in Hijos(lineas, pendientes.Dequeue()))
                {
                    res.Add(h.Id);
                    pendientes.Enqueue(h.Id);
                }
            return res;
        }

        /// <summary>
        /// Before a quote line that carries a fee (tasa) is deleted or changed: its fee lines
        /// (Preslinea_id_padre_tasa) are deleted from the quote with it. True when there was one.
        /// </summary>
        public static bool Elimina_Orden_Linea_Tasa_Presupuesto(int idLinea, TiendaDatos.PresupuestoDS ds)
        {
            bool borrada = false;
            foreach (TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow r in new List<TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow>(ds.ERP_PRESUPUESTO_LINEAS))
                if (r.RowState != DataRowState.Deleted && r.PresLinea_Id != idLinea && r["Preslinea_id_padre_tasa"] != DBNull.Value && Convert.ToInt32(r["Preslinea_id_padre_tasa"]) == idLinea)
                {
                    r.Delete();
                    borrada = true;
                }
            return borrada;
        }

        /// <summary>
        /// Before a quote line is deleted or changed: the offer lines it gave rise to
        /// (preslinea_oferta, PresLinea_idLineaOferta = the line) are deleted with it. True when
        /// there was one.
        /// </summary>
        public static bool Elimina_Orden_Linea_Oferta_Presupuesto(int idLinea, TiendaDatos.PresupuestoDS ds)
        {
            bool aplicada = false;
            foreach (TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow r in new List<TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow>(ds.ERP_PRESUPUESTO_LINEAS))
                if (r.RowState != DataRowState.Deleted && r.PresLinea_Id != idLinea && r["preslinea_oferta"] != DBNull.Value && Convert.ToBoolean(r["preslinea_oferta"])
                    && r["PresLinea_idLineaOferta"] != DBNull.Value && Convert.ToInt32(r["PresLinea_idLineaOferta"]) == idLinea)
                {
                    r.Delete();
                    aplicada = true;
                }
            return aplicada;
        }

        /// <summary>
        /// Takes the energy surcharge lines out of the quote (lines of a product of energy type 3,
        /// the fixed one, "Fija", or 4, the one on the sheet, "Hoja"), so they can go back at the
        /// end of the quote: the rows are deleted from ds (the caller saves), and the lines as they
        /// were stored are returned by kind.
        /// </summary>
        public static Dictionary<string, BusinessObjects.ErpPresupuestoLineas> Elimina_Orden_Linea_Energetica_Presupuesto(TiendaDatos.PresupuestoDS ds)
        {
            Dictionary<string, BusinessObjects.ErpPresupuestoLineas> res = new Dictionary<string, BusinessObjects.ErpPresupuestoLineas>();
            foreach (TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow r in new List<TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow>(ds.ERP_PRESUPUESTO_LINEAS))
            {
                if (r.RowState == DataRowState.Deleted || r.RowState == DataRowState.Added || r.RowState == DataRowState.Detached) continue;
                object tipo = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT producto_tipo_energetico FROM ERP_PRODUCTO WHERE producto_codigo = @p0", r.PresLinea_CodArticulo);
                int t = tipo == null || tipo == DBNull.Value ? 0 : Convert.ToInt32(tipo);
                string clave = t == 3 ? "Fija" : t == 4 ? "Hoja" : null;
                if (clave == null || res.ContainsKey(clave)) continue;
                BusinessObjects.ErpPresupuestoLineas linea = new BusinessObjects.ErpPresupuestoLineas();
                if (!linea.LoadByPrimaryKey(r.PresLinea_Id)) continue;
                res.Add(clave, linea);
                r.Delete();
            }
            return res;
        }

        /// <summary>Ids of the lines under padre that come after position orden (orden capítulo) in the document.</summary>
        public static List<int> devuelve_hermanos(int tipo, int padre, int idDocumento, decimal orden)
        {
            List<int> res = new List<int>();
            foreach (Linea l in Hijos(Lineas(tipo, idDocumento), padre))
                if (l.OrdenCapitulo > orden) res.Add(l.Id);
            return res;
        }

        /// <summary>
        /// The lines just pasted into a quote (marked "porta-" in PresLinea_ProdCaracteristica2Nombre)
        /// go under padre, at the positions after orden in the order they were pasted, and lose the
        /// mark; id_pos gets the last of them. Returns how many there were.
        /// </summary>
        public static int Recalcula_Nuevos_Datos_Desde_Portapapeles_Presupuesto(int idPresupuesto, decimal orden, int padre, ref int id_pos)
        {
            DataTable t = ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT PresLinea_Id, PresLinea_ProdCaracteristica2Nombre FROM ERP_PRESUPUESTO_LINEAS WHERE PresLinea_presupuesto_fk = @p0 AND PresLinea_ProdCaracteristica2Nombre LIKE 'porta-%' ORDER BY PresLinea_Id", idPresupuesto);
            int n = 0;
            foreach (DataRow r in t.Rows)
            {
                n++;
                id_pos = Convert.ToInt32(r[0]);
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_PRESUPUESTO_LINEAS SET Preslinea_id_padre = @p1, PresLinea_Orden_Capitulo = @p2, PresLinea_ProdCaracteristica2Nombre = @p3 WHERE PresLinea_Id = @p0",
                    id_pos, padre, orden + n, r[1].ToString().Substring(6));
            }
            return n;
        }

        /// <summary>Adds to hijos the ids of every quote line below iId (a chapter deleted with its subtree).</summary>
        public static void obten_nodo_hijo_presupuesto(int iId, ref List<int> hijos)
        {
            foreach (int h in devuelve_hijos(0, iId))
                if (!hijos.Contains(h)) hijos.Add(h);
        }

        /// <summary>
        /// Renumbers the document: brothers get positions 1, 2, 3 … in their present order, and
        /// the global order follows the tree depth first. True when anything changed.
        /// </summary>
        public static bool Recalcula_Capitulos_Orden(int tipo, int idDocumento)
        {
            return Renumera(tipo, idDocumento, -1, -1);
        }

        /// <summary>
        /// As Recalcula_Capitulos_Orden; a line placed at a position a brother already has
        /// (iPrimero) goes before it, and a line about to be deleted (iQuitar) is left out.
        /// </summary>
        private static bool Renumera(int tipo, int idDocumento, int iPrimero, int iQuitar)
        {
            string[] c = Columnas(tipo);
            List<Linea> lineas = Lineas(tipo, idDocumento);
            lineas.RemoveAll(l => l.Id == iQuitar);
            bool cambios = false;
            decimal orden = 0;
            Action<int> recorre = null;
            recorre = padre =>
            {
                decimal pos = 0;
                List<Linea> hijos = Hijos(lineas, padre);
                hijos.Sort((a, b) => a.OrdenCapitulo != b.OrdenCapitulo ? a.OrdenCapitulo.CompareTo(b.OrdenCapitulo)
                    : (a.Id == iPrimero ? -1 : b.Id == iPrimero ? 1 : a.Orden.CompareTo(b.Orden)));
                foreach (Linea l in hijos)
                {
                    pos++; orden++;
                    if (l.OrdenCapitulo != pos || l.Orden != orden)
                    {
                        ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE " + c[0] + " SET " + c[6] + " = @p0, " + c[5] + " = @p1 WHERE " + c[1] + " = @p2", pos, orden, l.Id);
                        cambios = true;
                    }
                    recorre(l.Id);
                }
            };
            recorre(0);
            return cambios;
        }

        private static int Documento(int tipo, int idLinea)
        {
            string[] c = Columnas(tipo);
            object doc = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT " + c[2] + " FROM " + c[0] + " WHERE " + c[1] + " = @p0", idLinea);
            return doc == null ? -1 : Convert.ToInt32(doc);
        }

        /// <summary>
        /// After a line was saved at the position it was given: the document is renumbered with
        /// the line at that position, and the chapters' totals are worked out again.
        /// </summary>
        public static void Recalcula_Orden_Nodo(int tipo, int idLinea)
        {
            int doc = Documento(tipo, idLinea);
            if (doc == -1) return;
            Renumera(tipo, doc, idLinea, -1);
            Recalcula_Capitulos(tipo, doc, idLinea, false);
        }

        /// <summary>Renumbers the document after the lines under a chapter changed.</summary>
        public static void Restablece_Orden_padre(int tipo, int idPadre, int idDocumento)
        {
            Renumera(tipo, idDocumento, -1, -1);
        }

        /// <summary>Before a line is deleted: the document is renumbered without it.</summary>
        public static void Elimina_Orden_Linea(int tipo, int idLinea)
        {
            int doc = Documento(tipo, idLinea);
            if (doc != -1) Renumera(tipo, doc, -1, idLinea);
        }

        /// <summary>
        /// Before a supplier delivery-note line is deleted: the lines after it in the note move
        /// up one place (APLinea_orden; supplier notes have neither chapters nor fee lines).
        /// </summary>
        public static void Elimina_Orden_Linea_Tasa_Albaran_Proveedor(string sIdLinea, TiendaDatos.AlbaranProvDS ds)
        {
            int id = Convert.ToInt32(sIdLinea);
            TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow borrada = null;
            foreach (TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow r in ds.ERP_ALB_PROV_LINEAS)
                if (r.RowState != DataRowState.Deleted && r.APLinea_Id == id) borrada = r;
            if (borrada == null || borrada.IsAPLinea_ordenNull()) return;
            foreach (TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow r in ds.ERP_ALB_PROV_LINEAS)
                if (r.RowState != DataRowState.Deleted && r != borrada && !r.IsAPLinea_ordenNull() && r.APLinea_orden > borrada.APLinea_orden)
                    r.APLinea_orden = r.APLinea_orden - 1;
        }

        /// <summary>The chapters' totals after a line left the chapter idPadre.</summary>
        public static void Recalcula_Capitulos_Padre(int tipo, int idDocumento, int idPadre)
        {
            Recalcula_Capitulos(tipo, idDocumento, idPadre, false);
        }

        /// <summary>
        /// Sets each chapter's total to the sum of the lines below it, deepest chapters first.
        /// The whole document is recomputed, which also covers the branch of idLinea (or, after a
        /// deletion, of its former parent).
        /// </summary>
        public static void Recalcula_Capitulos(int tipo, int idDocumento, int idLinea, bool eliminada)
        {
            string[] c = Columnas(tipo);
            List<Linea> lineas = Lineas(tipo, idDocumento);
            Func<Linea, decimal> total = null;
            total = l =>
            {
                if (!l.EsCapitulo) return l.Total;
                decimal suma = 0;
                foreach (Linea h in Hijos(lineas, l.Id)) suma += total(h);
                if (suma != l.Total)
                {
                    ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE " + c[0] + " SET " + c[7] + " = @p0 WHERE " + c[1] + " = @p1", suma, l.Id);
                    l.Total = suma;
                }
                return suma;
            };
            foreach (Linea l in Hijos(lineas, 0)) total(l);
        }
    }
}

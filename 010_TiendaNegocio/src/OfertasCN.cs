using System;
using System.Collections.Generic;
using System.Data;
using TiendaComun;
using TiendaDatos;

namespace TiendaNegocio
{
    /// <summary>The product offers (ERP_OFERTAS): a sale product with a discount, price or gift between two dates, for one store or all.</summary>
    public static class OfertasCN
    {
        private const string SelectOfertas = "SELECT * FROM ERP_OFERTAS";

        /// <summary>The offers still running (not ended before today).</summary>
        public static void CargaOfertas(OfertasDS ofertas)
        {
            CargaOfertas(ofertas, DateTime.Today);
        }

        /// <summary>The offers that had not ended by desde.</summary>
        public static void CargaOfertas(OfertasDS ofertas, DateTime desde)
        {
            ofertas.ERP_OFERTAS.Clear();
            ConsultaCN.Rellenar(ofertas.ERP_OFERTAS, ConfigSQL.Empresa, SelectOfertas + " WHERE oferta_ffin IS NULL OR oferta_ffin >= @p0 ORDER BY oferta_finicio, oferta_id", desde.Date);
        }

        /// <summary>Every offer of the product, newest first.</summary>
        public static void CargaOfertasArticulo(OfertasDS ofertas, string sCodArticulo)
        {
            ofertas.ERP_OFERTAS.Clear();
            ConsultaCN.Rellenar(ofertas.ERP_OFERTAS, ConfigSQL.Empresa, SelectOfertas + " WHERE oferta_codVenta = @p0 ORDER BY oferta_finicio DESC, oferta_id DESC", sCodArticulo);
        }

        /// <summary>The product's offers running today for the store (or for every store).</summary>
        public static void CargaOfertasArticulo(OfertasDS ofertas, string sCodArticulo, string sAlmacen)
        {
            ofertas.ERP_OFERTAS.Clear();
            ConsultaCN.Rellenar(ofertas.ERP_OFERTAS, ConfigSQL.Empresa,
                SelectOfertas + " WHERE oferta_codVenta = @p0 AND (oferta_almacen IS NULL OR oferta_almacen = '' OR oferta_almacen = @p1) AND oferta_finicio <= @p2 AND (oferta_ffin IS NULL OR oferta_ffin >= @p2) ORDER BY oferta_finicio DESC, oferta_id DESC",
                sCodArticulo, sAlmacen ?? "", DateTime.Today);
        }

        /// <summary>
        /// The gift offer of a saved delivery-note line: when its article has an offer with a gift
        /// (oferta_codRegalo) in force on that date in its warehouse, every oferta_cantVenta units
        /// sold give oferta_cantRegalo units of the gift, written as a line at price 0 (marked
        /// AlbCliLinea_oferta, AlbCliLinea_idLineaOferta the line) right after the line, in its
        /// chapter, at position dOrden + 1 (dOrden moves on). The line's earlier gift lines go
        /// first. The new line's id is added to lineasActualizadas and returned; -1 when none.
        /// </summary>
        public static int Aplica_Ofertas(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea, DateTime fecha, ref decimal dOrden, List<int> lineasActualizadas)
        {
            if (linea == null || linea.RowState == DataRowState.Deleted || linea.RowState == DataRowState.Detached || linea.AlbCliLinea_Id <= 0) return -1;
            int id = linea.AlbCliLinea_Id;
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_ALBARAN_CLIENTE_LINEAS WHERE AlbCliLinea_idLineaOferta = @p0 AND AlbCliLinea_oferta = 1 AND AlbCliLinea_Id <> @p0", id);
            string almacen = linea.IsNull("AlbCliLinea_CodAlmacen") ? "" : Convert.ToString(linea["AlbCliLinea_CodAlmacen"]);
            DataTable t = ConsultaCN.Tabla(ConfigSQL.Empresa,
                "SELECT TOP 1 oferta_codRegalo, oferta_cantVenta, oferta_cantRegalo, oferta_descripcion FROM ERP_OFERTAS WHERE oferta_codVenta = @p0 AND ISNULL(oferta_codRegalo, '') <> '' AND ISNULL(oferta_cantVenta, 0) > 0 " +
                "AND (oferta_almacen IS NULL OR oferta_almacen = '' OR oferta_almacen = @p1) AND oferta_finicio <= @p2 AND (oferta_ffin IS NULL OR oferta_ffin >= @p2) ORDER BY oferta_finicio DESC, oferta_id DESC",
                linea.AlbCliLinea_CodArticulo, almacen, fecha.Date);
            if (t.Rows.Count == 0) return -1;
            decimal cantVenta = Convert.ToDecimal(t.Rows[0]["oferta_cantVenta"]);
            decimal cantRegalo = t.Rows[0]["oferta_cantRegalo"] == DBNull.Value ? 0 : Convert.ToDecimal(t.Rows[0]["oferta_cantRegalo"]);
            decimal regalo = Math.Floor(linea.AlbCliLinea_Cantidad / cantVenta) * cantRegalo;
            if (regalo <= 0) return -1;
            string codRegalo = Convert.ToString(t.Rows[0]["oferta_codRegalo"]);
            object descripcion = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT producto_descripcion FROM ERP_PRODUCTO WHERE producto_codigo = @p0", codRegalo);
            dOrden++;
            object nuevo = ConsultaCN.Escalar(ConfigSQL.Empresa,
                "INSERT INTO ERP_ALBARAN_CLIENTE_LINEAS (AlbCliLinea_albaran_fk, AlbCliLinea_CodArticulo, AlbCliLinea_prodDescripcion, AlbCliLinea_CodAlmacen, AlbCliLinea_Cantidad, " +
                "AlbCliLinea_Precio, AlbCliLinea_PrecioIva, AlbCliLinea_PorcDto, AlbCliLinea_Total, AlbCliLinea_TotalIva, AlbCliLinea_CuotaIvaTotal, AlbCliLinea_PorcIVA, " +
                "AlbCliLinea_oferta, AlbCliLinea_idLineaOferta, AlbcliLinea_id_padre, AlbcliLinea_Orden_Capitulo, AlbcliLinea_es_capitulo) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, 0, 0, 0, 0, 0, 0, @p5, 1, @p6, @p7, @p8, 0); SELECT CAST(SCOPE_IDENTITY() AS int)",
                linea.AlbCliLinea_albaran_fk, codRegalo, descripcion == null ? t.Rows[0]["oferta_descripcion"] : descripcion, almacen, regalo,
                linea.IsNull("AlbCliLinea_PorcIVA") ? 0 : linea.AlbCliLinea_PorcIVA, id,
                linea.IsNull("AlbcliLinea_id_padre") ? 0 : linea["AlbcliLinea_id_padre"], dOrden);
            if (nuevo == null || nuevo == DBNull.Value) return -1;
            int idNuevo = Convert.ToInt32(nuevo);
            if (lineasActualizadas != null) lineasActualizadas.Add(idNuevo);
            return idNuevo;
        }

        /// <summary>True when the product has an offer running on fecha for the store (or for every store).</summary>
        public static bool EstaEnOferta(string sCodArticulo, DateTime fecha, string sAlmacen)
        {
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa,
                "SELECT COUNT(*) FROM ERP_OFERTAS WHERE oferta_codVenta = @p0 AND (oferta_almacen IS NULL OR oferta_almacen = '' OR oferta_almacen = @p1) AND oferta_finicio <= @p2 AND (oferta_ffin IS NULL OR oferta_ffin >= @p2)",
                sCodArticulo, sAlmacen ?? "", fecha.Date)) > 0;
        }

        /// <summary>
        /// Applies to a saved quote line the offer its article has on fecha, as the quote form
        /// does: once its quantity reaches the offer's, a price or discount offer sets the line's
        /// price or discount; a quantity offer adds after it (at ++orden, under the same chapter)
        /// the gift line, free, one gift lot per lot sold, saved with the quote. Returns the id
        /// of the line added, -1 when none.
        /// </summary>
        public static int Aplica_Ofertas(TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow linea, DateTime fecha, ref decimal orden)
        {
            string almacen = linea.IsNull("PresLinea_CodAlmacen") ? "" : linea.PresLinea_CodAlmacen.Trim();
            if (linea.IsNull("PresLinea_CodArticulo") || (!linea.IsNull("preslinea_oferta") && linea.preslinea_oferta) || !EstaEnOferta(linea.PresLinea_CodArticulo, fecha, almacen))
                return -1;
            OfertasDS ofertas = new OfertasDS();
            CargaOfertasArticulo(ofertas, linea.PresLinea_CodArticulo, almacen);
            if (ofertas.ERP_OFERTAS.Count == 0) return -1;
            OfertasDS.ERP_OFERTASRow oferta = ofertas.ERP_OFERTAS[0];
            decimal cantidad = linea.IsNull("PresLinea_Cantidad") ? 0 : linea.PresLinea_Cantidad;
            if (oferta.oferta_cantVenta <= 0 || cantidad < oferta.oferta_cantVenta) return -1;
            TiendaDatos.PresupuestoDS presupuesto = (TiendaDatos.PresupuestoDS)linea.Table.DataSet;
            linea.preslinea_oferta = true;
            if (oferta.oferta_tipooferta)
            {
                if (oferta.oferta_tipodctoprecio) linea.PresLinea_Precio = oferta.oferta_Precio;
                else linea.PresLinea_PorcDto = descuento(oferta.oferta_id);
                linea.RecalculaLinea(false);
                PresupuestoCN.ActualizarDatos(presupuesto, false);
                return -1;
            }
            TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow regalo = presupuesto.ERP_PRESUPUESTO_LINEAS.NewERP_PRESUPUESTO_LINEASRow();
            regalo.PresLinea_presupuesto_fk = linea.PresLinea_presupuesto_fk;
            ProductoCN.InsertaDatosEnPresupuestoOferta(oferta.oferta_codRegalo, regalo, "", 0, oferta.oferta_cantRegalo * Math.Floor(cantidad / oferta.oferta_cantVenta));
            regalo["PresLinea_CodAlmacen"] = linea["PresLinea_CodAlmacen"];
            regalo["PresLinea_AlmacenNombre"] = linea["PresLinea_AlmacenNombre"];
            regalo.preslinea_oferta = true;
            regalo.PresLinea_idLineaOferta = linea.PresLinea_Id;
            regalo.preslinea_capitulo = "";
            regalo["Preslinea_id_padre"] = linea["Preslinea_id_padre"];
            orden += 1;
            regalo["PresLinea_Orden_Capitulo"] = orden;
            presupuesto.ERP_PRESUPUESTO_LINEAS.AddERP_PRESUPUESTO_LINEASRow(regalo);
            PresupuestoCN.ActualizarDatos(presupuesto, false);
            return regalo.PresLinea_Id;
        }

        /// <summary>The discount (%) of the offer.</summary>
        public static decimal descuento(int idOferta)
        {
            object d = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT oferta_PorcDcto FROM ERP_OFERTAS WHERE oferta_id = @p0", idOferta);
            return d == null ? 0 : Convert.ToDecimal(d);
        }

        /// <summary>
        /// True when another offer of the same product, for the same store (an offer without store
        /// counts for every store), overlaps the dates from inicio to fin.
        /// </summary>
        public static bool ConflictoOferta(string sCodArticulo, DateTime inicio, DateTime fin, string sAlmacen)
        {
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa,
                "SELECT COUNT(*) FROM ERP_OFERTAS WHERE oferta_codVenta = @p0 AND (@p1 = '' OR oferta_almacen IS NULL OR oferta_almacen = '' OR oferta_almacen = @p1) " +
                "AND oferta_finicio <= @p3 AND (oferta_ffin IS NULL OR oferta_ffin >= @p2)",
                sCodArticulo, sAlmacen ?? "", inicio.Date, fin.Date)) > 0;
        }

        /// <summary>
        /// Saves the added, changed and deleted offers (a new one gets its id); false when the
        /// save fails.
        /// </summary>
        public static bool ActualizarDatos(OfertasDS ofertas)
        {
            try
            {
                ConsultaCN.GuardarTabla(ofertas.ERP_OFERTAS, ConfigSQL.Empresa, "ERP_OFERTAS", "oferta_id");
                return true;
            }
            catch (Exception ex)
            {
                Funciones.ProcesaExcepcionCNegocio(ex);
                return false;
            }
        }
    }
}

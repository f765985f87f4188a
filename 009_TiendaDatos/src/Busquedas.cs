using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

namespace TiendaDatos
{
    /// <summary>
    /// A document search as the lists' CargarBusqueda build it (AlbaranClienteDS, PedClienteDS):
    /// a SELECT, its conditions joined by WHERE and AND with their values as parameters, loaded
    /// into one table of the DataSet.
    /// </summary>
    internal class Busqueda
    {
        readonly SqlDatabase db;
        readonly SqlCommand cmd;
        bool where = true;
        int n;

        public Busqueda(string conexion, string select)
        {
            db = new SqlDatabase(conexion);
            cmd = (SqlCommand)db.DbProviderFactory.CreateCommand();
            cmd.CommandText = select;
        }

        /// <summary>Adds a condition; each {0}, {1}… in it takes the next value as a parameter.</summary>
        public void Y(string condicion, params object[] valores)
        {
            var nombres = new object[valores.Length];
            for (int i = 0; i < valores.Length; i++)
            {
                nombres[i] = "@p" + (n++);
                db.AddInParameter(cmd, (string)nombres[i], valores[i] is DateTime ? SqlDbType.DateTime : valores[i] is decimal ? SqlDbType.Decimal
                    : valores[i] is int ? SqlDbType.Int : valores[i] is bool ? SqlDbType.Bit : SqlDbType.NVarChar, valores[i]);
            }
            cmd.CommandText += (where ? " WHERE " : " AND ") + string.Format(condicion, nombres);
            where = false;
        }

        /// <summary>The year, date and amount filters that every document list offers.</summary>
        public void Comunes(string ejercicio, string fecha, string importe, bool porEjercicio, string ejerDesde, string ejerHasta,
            bool porFechas, DateTime desde, DateTime hasta, bool porImportes, decimal importeDesde, decimal importeHasta)
        {
            if (porEjercicio)
            {
                Y(ejercicio + " >= {0}", ejerDesde == "" ? DateTime.Now.Year.ToString() : ejerDesde);
                Y(ejercicio + " <= {0}", ejerHasta == "" ? DateTime.Now.Year.ToString() : ejerHasta);
            }
            if (porFechas)
            {
                if (desde != DateTime.MinValue)
                    Y(fecha + " >= {0}", desde.Date);
                if (hasta != DateTime.MinValue)
                    Y(fecha + " < {0}", hasta.Date.AddDays(1));
            }
            if (porImportes)
            {
                if (importeDesde != decimal.Zero)
                    Y(importe + " >= {0}", importeDesde);
                if (importeHasta != decimal.Zero)
                    Y(importe + " <= {0}", importeHasta);
            }
        }

        /// <summary>Leaves out the documents of the series marked not visible.</summary>
        public void SinSeriesOcultas(string serie)
        {
            Y(serie + " NOT IN (SELECT serie_codigo FROM ERP_SERIES WHERE serie_visible <> 'S')");
        }

        public void Cargar(DataSet ds, DataTable tabla, string orden)
        {
            cmd.CommandText += " ORDER BY " + orden;
            tabla.Clear();
            db.LoadDataSet(cmd, ds, tabla.TableName);
        }
    }

    public partial class AlbaranProvDS
    {
        public string ejerDesde { get; set; } = DateTime.Today.Year.ToString();
        public string ejerHasta { get; set; } = DateTime.Today.Year.ToString();
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public decimal ImporteDesde { get; set; }
        public decimal ImporteHasta { get; set; }
        public string CodigoProv { get; set; } = "";
        public bool FiltraEjercicio { get; set; } = true;
        public bool FiltroFechas { get; set; }
        public bool FiltraImportes { get; set; }
        public bool FiltroProveed { get; set; }
        public bool FiltroUsuario { get; set; }
        public bool FiltroFacturados { get; set; }
        public bool FiltroNoFacturados { get; set; }
        public bool FiltroPagados { get; set; }
        public bool FiltroImPagados { get; set; }
        public bool FiltrarSeriesOcultas { get; set; }

        /// <summary>Loads ERP_ALBARAN_PROVEEDOR with the supplier delivery notes that the filters set.</summary>
        public void CargarBusqueda()
        {
            var b = new Busqueda(TiendaComun.ConfigSQL.Empresa, "SELECT * FROM ERP_ALBARAN_PROVEEDOR");
            b.Comunes("AlbProveedor_Ejercicio", "AlbProveedor_Fecha", "AlbProveedor_Importe", FiltraEjercicio, ejerDesde, ejerHasta,
                FiltroFechas, FechaDesde, FechaHasta, FiltraImportes, ImporteDesde, ImporteHasta);
            if (FiltroProveed && CodigoProv != "")
                b.Y("AlbProveedor_CodProveedor = {0}", CodigoProv);
            if (FiltroFacturados)
                b.Y("AlbProveedor_statusFacturado = 1");
            if (FiltroNoFacturados)
                b.Y("ISNULL(AlbProveedor_statusFacturado, 0) <> 1");
            if (FiltroPagados)
                b.Y("AlbProveedor_pagado = 1");
            if (FiltroImPagados)
                b.Y("ISNULL(AlbProveedor_pagado, 0) = 0");
            if (FiltrarSeriesOcultas)
                b.SinSeriesOcultas("AlbProveedor_Serie");
            b.Cargar(this, ERP_ALBARAN_PROVEEDOR, "AlbProveedor_Fecha DESC");
        }
    }

    public partial class PedProveedorDS
    {
        public string ejerDesde { get; set; } = DateTime.Today.Year.ToString();
        public string ejerHasta { get; set; } = DateTime.Today.Year.ToString();
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public decimal ImporteDesde { get; set; }
        public decimal ImporteHasta { get; set; }
        public string CodigoProveedor { get; set; } = "";
        public bool FiltraEjercicio { get; set; } = true;
        public bool FiltroFechas { get; set; }
        public bool FiltraImportes { get; set; }
        public bool FiltroProveedor { get; set; }

        /// <summary>Loads ERP_PEDIDO_PROVEEDOR with the supplier orders that the filters set.</summary>
        public void CargarBusqueda()
        {
            var b = new Busqueda(TiendaComun.ConfigSQL.Empresa, "SELECT * FROM ERP_PEDIDO_PROVEEDOR");
            b.Comunes("PedProveedor_Ejercicio", "PedProveedor_Fecha", "PedProveedor_Importe", FiltraEjercicio, ejerDesde, ejerHasta,
                FiltroFechas, FechaDesde, FechaHasta, FiltraImportes, ImporteDesde, ImporteHasta);
            if (FiltroProveedor && CodigoProveedor != "")
                b.Y("PedProveedor_CodProveedor = {0}", CodigoProveedor);
            b.Cargar(this, ERP_PEDIDO_PROVEEDOR, "PedProveedor_Fecha DESC");
        }
    }
}

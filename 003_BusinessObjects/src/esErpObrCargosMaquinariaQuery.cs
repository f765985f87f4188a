/*
 * Supplies typed query items for building dynamic queries over the table described by
 * ErpObrCargosMaquinariaMetadata. Each property returns an esQueryItem bound to this query that
 * names one database column and its esSystemType. The class is abstract, so callers instantiate a
 * concrete subclass. Meta gives the runtime the shared metadata instance for column and provider
 * details.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Data.Common;
using System.Reflection.Emit;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
    /// <summary>
    /// Abstract base with one query-item property per table column, 27 in all, in the same order as
    /// the metadata column list.
    /// </summary>
    [Serializable]
    public abstract class esErpObrCargosMaquinariaQuery : esDynamicQuery
    {
        /// <summary>
        /// Returns the single shared metadata object rather than a new one. Every query of this
        /// type therefore reads the same column list and the same cached provider map.
        /// </summary>
        protected override IMetadata Meta
        {
            get
            {
                return ErpObrCargosMaquinariaMetadata.Meta();
            }
        }
        /// <summary>
        /// Each access creates a new esQueryItem tied to this query. The column name passed is the
        /// database name from ColumnNames, and the esSystemType must agree with the type declared
        /// for that column in the metadata.
        /// </summary>
        public esQueryItem Id
        {
            get
            {
                return new esQueryItem(this, ErpObrCargosMaquinariaMetadata.ColumnNames.Id, esSystemType.Int32);
            }
        }
        public esQueryItem Cliente
        {
            get
            {
                return new esQueryItem(this, ErpObrCargosMaquinariaMetadata.ColumnNames.Cliente, esSystemType.Int32);
            }
        }
        public esQueryItem Obra
        {
            get
            {
                return new esQueryItem(this, ErpObrCargosMaquinariaMetadata.ColumnNames.Obra, esSystemType.Int32);
            }
        }
        public esQueryItem Fase
        {
            get
            {
                return new esQueryItem(this, ErpObrCargosMaquinariaMetadata.ColumnNames.Fase, esSystemType.Int32);
            }
        }
        public esQueryItem Codigo
        {
            get
            {
                return new esQueryItem(this, ErpObrCargosMaquinariaMetadata.ColumnNames.Codigo, esSystemType.Int32);
            }
        }
        public esQueryItem Nombre
        {
            get
            {
                return new esQueryItem(this, ErpObrCargosMaquinariaMetadata.ColumnNames.Nombre, esSystemType.String);
            }
        }
        public esQueryItem Comentario
        {
            get
            {
                return new esQueryItem(this, ErpObrCargosMaquinariaMetadata.ColumnNames.Comentario, esSystemType.String);
            }
        }
        /// <summary>
        /// Fecha is typed DateTime here, the same as in its column metadata.
        /// </summary>
        public esQueryItem Fecha
        {
            get
            {
                return new esQueryItem(this, ErpObrCargosMaquinariaMetadata.ColumnNames.Fecha, esSystemType.DateTime);
            }
        }
        /// <summary>
        /// Cantidad, Precio and Costo use Decimal, matching their precision 18, scale 6 columns.
        /// </summary>
        public esQueryItem Cantidad
        {
            get
            {
                return new esQueryItem(this, ErpObrCargosMaquinariaMetadata.ColumnNames.Cantidad, esSystemType.Decimal);
            }
        }
        public esQueryItem Precio
        {
            get
            {
                return new esQueryItem(this, ErpObrCargosMaquinariaMetadata.ColumnNames.Precio, esSystemType.Decimal);
            }
        }
        public esQueryItem Unidad
        {
            get
            {
                return new esQueryItem(this, ErpObrCargosMaquinariaMetadata.ColumnNames.Unidad, esSystemType.Int32);
            }
        }
        public esQueryItem Estado
        {
            get
            {
                return new esQueryItem(this, ErpObrCargosMaquinariaMetadata.ColumnNames.Estado, esSystemType.String);
            }
        }
        public esQueryItem Aviso
        {
            get
            {
                return new esQueryItem(this, ErpObrCargosMaquinariaMetadata.ColumnNames.Aviso, esSystemType.Int32);
            }
        }
        public esQueryItem Costo
        {
            get
            {
                return new esQueryItem(this, ErpObrCargosMaquinariaMetadata.ColumnNames.Costo, esSystemType.Decimal);
            }
        }
        /// <summary>
        /// Passes "Tipo_Doc", the database spelling, even though the property is named TipoDoc.
        /// ParteId, DepartamentoFk, CodDepartamento and EmpleadoFk likewise pass their underscored
        /// database names.
        /// </summary>
        public esQueryItem TipoDoc
        {
            get
            {
                return new esQueryItem(this, ErpObrCargosMaquinariaMetadata.ColumnNames.TipoDoc, esSystemType.String);
            }
        }
        public esQueryItem Centro
        {
            get
            {
                return new esQueryItem(this, ErpObrCargosMaquinariaMetadata.ColumnNames.Centro, esSystemType.String);
            }
        }
        public esQueryItem Numero
        {
            get
            {
                return new esQueryItem(this, ErpObrCargosMaquinariaMetadata.ColumnNames.Numero, esSystemType.Int32);
            }
        }
        public esQueryItem Ejercicio
        {
            get
            {
                return new esQueryItem(this, ErpObrCargosMaquinariaMetadata.ColumnNames.Ejercicio, esSystemType.Int32);
            }
        }
        /// <summary>
        /// Facturar and Facturado give Boolean items for the nullable bit columns.
        /// </summary>
        public esQueryItem Facturar
        {
            get
            {
                return new esQueryItem(this, ErpObrCargosMaquinariaMetadata.ColumnNames.Facturar, esSystemType.Boolean);
            }
        }
        public esQueryItem TipoCargo
        {
            get
            {
                return new esQueryItem(this, ErpObrCargosMaquinariaMetadata.ColumnNames.TipoCargo, esSystemType.Int32);
            }
        }
        public esQueryItem Facturado
        {
            get
            {
                return new esQueryItem(this, ErpObrCargosMaquinariaMetadata.ColumnNames.Facturado, esSystemType.Boolean);
            }
        }
        public esQueryItem ParteId
        {
            get
            {
                return new esQueryItem(this, ErpObrCargosMaquinariaMetadata.ColumnNames.ParteId, esSystemType.Int32);
            }
        }
        public esQueryItem DepartamentoFk
        {
            get
            {
                return new esQueryItem(this, ErpObrCargosMaquinariaMetadata.ColumnNames.DepartamentoFk, esSystemType.Int32);
            }
        }
        public esQueryItem CodDepartamento
        {
            get
            {
                return new esQueryItem(this, ErpObrCargosMaquinariaMetadata.ColumnNames.CodDepartamento, esSystemType.String);
            }
        }
        /// <summary>
        /// ClasificaCargofk is one of the columns whose database name and property name are spelled
        /// the same.
        /// </summary>
        public esQueryItem ClasificaCargofk
        {
            get
            {
                return new esQueryItem(this, ErpObrCargosMaquinariaMetadata.ColumnNames.ClasificaCargofk, esSystemType.Int32);
            }
        }
        public esQueryItem EmpleadoFk
        {
            get
            {
                return new esQueryItem(this, ErpObrCargosMaquinariaMetadata.ColumnNames.EmpleadoFk, esSystemType.Int32);
            }
        }
        /// <summary>
        /// Linea is the last column, at ordinal 26 in the metadata.
        /// </summary>
        public esQueryItem Linea
        {
            get
            {
                return new esQueryItem(this, ErpObrCargosMaquinariaMetadata.ColumnNames.Linea, esSystemType.Int32);
            }
        }
    }
}

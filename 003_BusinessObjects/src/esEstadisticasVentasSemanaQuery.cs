/*
 * Supplies typed column references for dynamic queries over the table the entity maps, with
 * metadata drawn from EstadisticasVentasSemanaMetadata. Each property yields a query item for
 * building filter expressions, as the entity's dynamic key load does with Id.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;




namespace BusinessObjects
{
    [Serializable]
    abstract public class esEstadisticasVentasSemanaQuery : esDynamicQuery
    {
        override protected IMetadata Meta
        {
            get
            {
                return EstadisticasVentasSemanaMetadata.Meta();
            }
        }

        /// <summary>
        /// Each getter builds a fresh esQueryItem bound to this query, naming the column and its
        /// type. The strings repeat the entity's own, so "cliente" and "uds_aa" stay lowercase
        /// while "SubFam1" keeps its case, and a rename must change both files.
        /// </summary>
        public esQueryItem Id
        {
            get { return new esQueryItem(this, "Id", esSystemType.Guid); }
        }

        public esQueryItem Cliente
        {
            get { return new esQueryItem(this, "cliente", esSystemType.String); }
        }

        public esQueryItem Producto
        {
            get { return new esQueryItem(this, "producto", esSystemType.String); }
        }

        public esQueryItem Sem
        {
            get { return new esQueryItem(this, "Sem", esSystemType.Int32); }
        }

        public esQueryItem Uds
        {
            // Typed as Decimal, matching the entity's nullable decimal property, so comparisons
            // against this item should use decimal values.
            get { return new esQueryItem(this, "uds", esSystemType.Decimal); }
        }

        public esQueryItem Euros
        {
            get { return new esQueryItem(this, "euros", esSystemType.Decimal); }
        }

        public esQueryItem UdsAa
        {
            get { return new esQueryItem(this, "uds_aa", esSystemType.Decimal); }
        }

        public esQueryItem EurosAa
        {
            get { return new esQueryItem(this, "euros_aa", esSystemType.Decimal); }
        }

        public esQueryItem Provincia
        {
            get { return new esQueryItem(this, "provincia", esSystemType.String); }
        }

        public esQueryItem Localidad
        {
            get { return new esQueryItem(this, "localidad", esSystemType.String); }
        }

        public esQueryItem Agente
        {
            get { return new esQueryItem(this, "agente", esSystemType.String); }
        }

        public esQueryItem Almacen
        {
            get { return new esQueryItem(this, "almacen", esSystemType.String); }
        }

        public esQueryItem Familia
        {
            get { return new esQueryItem(this, "familia", esSystemType.String); }
        }

        public esQueryItem SubFam1
        {
            get { return new esQueryItem(this, "SubFam1", esSystemType.String); }
        }

        public esQueryItem SubFam2
        {
            get { return new esQueryItem(this, "SubFam2", esSystemType.String); }
        }

        public esQueryItem SubFam3
        {
            get { return new esQueryItem(this, "SubFam3", esSystemType.String); }
        }

        public esQueryItem SubFam4
        {
            get { return new esQueryItem(this, "SubFam4", esSystemType.String); }
        }

        public esQueryItem SubFam5
        {
            get { return new esQueryItem(this, "SubFam5", esSystemType.String); }
        }

        public esQueryItem Proveedor
        {
            get { return new esQueryItem(this, "Proveedor", esSystemType.String); }
        }

        /// <summary>
        /// The constructor is protected and the class abstract, so instances come only from a
        /// concrete subclass.
        /// </summary>
        protected esEstadisticasVentasSemanaQuery()
        {
        }
    }
}

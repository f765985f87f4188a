/*
 * Typed EntitySpaces collection of ErpDetalleRuta rows, with one raw-SQL loader that lists a
 * customer's routes. The other members create, find, enumerate and query entities through a lazily
 * built ErpDetalleRutaQuery shared by GetDynamicQuery, Query, Load and QueryReset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable()]
    [System.Xml.Serialization.XmlType("ErpDetalleRutaCollection")]
    public class ErpDetalleRutaCollection : esErpDetalleRutaCollection, IEnumerable<ErpDetalleRuta>
    {
        private ErpDetalleRutaQuery query;

        /// <summary>
        /// Loads rutadetalle_id plus route code, route name and delegation for the customer with
        /// this code, ordered by route name. The inner joins keep only details that have both a
        /// route and a customer, and Delg is null when no delegation matches. Quotes in the code
        /// are doubled, and a null code matches cliente_codigo ''.
        /// </summary>
        public Boolean CustomCargarRutasCliente(string codigo_cliente)
        {
            String sql = "select rutadetalle_id," +
                         "ruta_codigo as Codigo ," +
                         "ruta_nombre as Nombre," +
                         "delegacion as Delg from ERP_detalle_ruta inner join ERP_rutas on ruta_id = rutadetalle_ruta_fk " +
                "inner join erp_cliente on cliente_id = rutadetalle_cliente_fk " +
                "left join ERP_DELEGACIONES on ERP_DELEGACIONES.id = rutadetalle_delegacion_fk " +
                "where cliente_codigo='" + (codigo_cliente == null ? null : codigo_cliente.Replace("'", "''")) + "' order by ruta_nombre";

            return this.Load(EntitySpaces.Interfaces.esQueryType.Select, sql);
        }

        public ErpDetalleRutaCollection()
        {
        }

        /// <summary>
        /// Copies the entities present now into a new list; later additions to the collection don't
        /// appear in it.
        /// </summary>
        public static implicit operator List<ErpDetalleRuta>(ErpDetalleRutaCollection coll)
        {
            List<ErpDetalleRuta> list = new List<ErpDetalleRuta>();

            foreach (ErpDetalleRuta emp in coll)
            {
                list.Add(emp);
            }

            return list;
        }

        protected override IMetadata Meta
        {
            get
            {
                return ErpDetalleRutaMetadata.Meta();
            }
        }

        /// <summary>
        /// Uses the same lazy creation as Query, so both return the stored query until QueryReset
        /// or Load replaces it.
        /// </summary>
        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpDetalleRutaQuery();
                this.InitQuery(query);
            }
            return this.query;
        }

        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpDetalleRuta(row);
        }

        protected override esEntity CreateEntity()
        {
            return new ErpDetalleRuta();
        }

        [System.ComponentModel.Browsable(false)]
        public ErpDetalleRutaQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpDetalleRutaQuery();
                    base.InitQuery(this.query);
                }

                return this.query;
            }
        }

        public void QueryReset()
        {
            this.query = null;
        }

        /// <summary>
        /// Stores and initializes the given query, then loads through it; afterwards Query returns
        /// this same object.
        /// </summary>
        public bool Load(ErpDetalleRutaQuery query)
        {
            this.query = query;
            base.InitQuery(this.query);
            return this.Query.Load();
        }

        public ErpDetalleRuta AddNew()
        {
            ErpDetalleRuta entity = base.AddNewEntity() as ErpDetalleRuta;

            return entity;
        }

        public ErpDetalleRuta FindByPrimaryKey(int rutadetalleId)
        {
            return base.FindByPrimaryKey(rutadetalleId) as ErpDetalleRuta;
        }

        /// <summary>
        /// Items that aren't ErpDetalleRuta come out as null from the as cast instead of throwing.
        /// </summary>
        IEnumerator<ErpDetalleRuta> IEnumerable<ErpDetalleRuta>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpDetalleRuta;
            }
        }
    }
}

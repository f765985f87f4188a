/*
 * Collection of ErpVistaDetalleConsumo entities with no custom SQL. It keeps one lazily created
 * query in a shared field, builds an entity from each DataRow, loads all rows through a stored
 * procedure, and converts to a List or enumerates as typed entities.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Collections;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpVistaDetalleConsumoCollection")]
	public class ErpVistaDetalleConsumoCollection : esErpVistaDetalleConsumoCollection, IEnumerable< ErpVistaDetalleConsumo>
	{
        private ErpVistaDetalleConsumoQuery query;

        /// <summary>
        /// Convierte en lista de datos
        /// </summary>
        public static implicit operator List<ErpVistaDetalleConsumo>(ErpVistaDetalleConsumoCollection coll)
        {
            // Copies the same entity references into a new list in enumeration order; an empty
            // collection gives an empty list, and a null collection throws when the foreach
            // starts.
            List< ErpVistaDetalleConsumo> list = new List< ErpVistaDetalleConsumo>();

            foreach(ErpVistaDetalleConsumo emp in coll)
            {
                list.Add(emp);
            }

            return list;
        }
        #region Protected Methods.
        protected override IMetadata Meta
        {
            get { return ErpVistaDetalleConsumoMetadata.Meta(); }
        }

        protected override esDynamicQuery GetDynamicQuery()
        {
            // Creates and initializes the query only on first use; the Query property reads and
            // writes the same field.
            if (this.query == null)
            {
                this.query = new ErpVistaDetalleConsumoQuery();
                this.InitQuery(query);
            }
            return query;
        }

        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpVistaDetalleConsumo(row);
        }

        protected override esEntity CreateEntity()
        {
            return new ErpVistaDetalleConsumo();
        }
        #endregion

        public override bool LoadAll()
        {
            // Forces StoredProcedure as the access type when all rows are loaded.
            return base.LoadAll(esSqlAccessType.StoredProcedure);
        }

        #region Query Logic
        [System.ComponentModel.Browsable(false)]
        public ErpVistaDetalleConsumoQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new ErpVistaDetalleConsumoQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
        public void QueryReset()
        {
            this.query = null;
        }
        public bool Load(ErpVistaDetalleConsumoQuery query)
        {
            // Adopts the caller's query and runs InitQuery on it, so Query.Load runs on that
            // object and not on a fresh one.
            this.query = query;
            this.InitQuery(this.query);
            return Query.Load();
        }


        public ErpVistaDetalleConsumo AddNew()
        {
            ErpVistaDetalleConsumo entity = base.AddNewEntity() as ErpVistaDetalleConsumo;

            return entity;
        }
        #endregion

        #region IEnumerable<ErpVistaDetalleConsumo> Members
        IEnumerator<ErpVistaDetalleConsumo> IEnumerable<ErpVistaDetalleConsumo>.GetEnumerator()
        {
            // Casts each item with as while the caller iterates, so an item of another type comes
            // out as null.
            IEnumerable enumer = (IEnumerable)this;
            IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpVistaDetalleConsumo;
            }
        }
        #endregion
	}
}

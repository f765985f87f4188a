/*
 * Wraps a loaded set of ErpGeneraPedidos rows: the base collection builds one entity per DataRow
 * through the factory overrides, while one lazily created query object, shared by Query,
 * GetDynamicQuery and Load, decides what gets loaded. Callers can enumerate it as typed entities,
 * copy it into a List, add entities or look one up by an Int32 key, and QueryReset drops the
 * cached query so the next access starts fresh.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpGeneraPedidosCollection")]
	public class ErpGeneraPedidosCollection : esErpGeneraPedidosCollection, IEnumerable<ErpGeneraPedidos>
	{
        #region Implicit Conversion To List<ErpGeneraPedidos>

        /// <summary>
        /// Copies the entity references into a new list through the typed enumerator; a null
        /// collection throws once the foreach starts.
        /// </summary>
        public static implicit operator List<ErpGeneraPedidos>(ErpGeneraPedidosCollection coll)
        {
            List<ErpGeneraPedidos> list = new List<ErpGeneraPedidos>();

            foreach (ErpGeneraPedidos emp in (IEnumerable<ErpGeneraPedidos>)coll)
            {
                list.Add(emp);
            }

            return list;
        }

        #endregion

        #region Object Dependencies
        ErpGeneraPedidosQuery query;
        #endregion

		#region Required Methods

		protected override IMetadata Meta
		{
			get { return BusinessObjects.ErpGeneraPedidosMetadata.Meta(); }
		}

		/// <summary>
		/// Uses the same lazy field as Query, so filters set through Query are the ones the base
		/// class runs.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpGeneraPedidosQuery();
				this.InitQuery(query);
			}

		    return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpGeneraPedidos(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpGeneraPedidos();
		}

		#endregion

        [System.ComponentModel.Browsable(false)]
        public ErpGeneraPedidosQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpGeneraPedidosQuery();
                    this.InitQuery(query);
                }

                return this.query;
            }
        }

        public void QueryReset()
        {
            this.query = null;
        }

        /// <summary>
        /// Because the field is assigned first, the Query getter returns the supplied object
        /// instead of building a new one.
        /// </summary>
        public bool Load(ErpGeneraPedidosQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load( );
        }

		public ErpGeneraPedidos AddNew()
		{
			ErpGeneraPedidos entity = base.AddNewEntity() as ErpGeneraPedidos;
			
			return entity;
		}
	
        public ErpGeneraPedidos FindByPrimaryKey(System.Int32 id)
        {
            return base.FindByPrimaryKey(id) as ErpGeneraPedidos;
        }

        #region IEnumerable<ErpGeneraPedidos> Members

        /// <summary>
        /// Goes through the non-generic IEnumerable so the base enumerator is used instead of
        /// recursing into this method; any item that is not an ErpGeneraPedidos comes out as null.
        /// </summary>
        IEnumerator<ErpGeneraPedidos> IEnumerable<ErpGeneraPedidos>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
            IEnumerator iterator;
            iterator = enumer.GetEnumerator();
            
            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpGeneraPedidos;
            }
        }

        #endregion
	}
}

/*
 * Collection counterpart of the entity. A query wired through InitQuery loads many rows,
 * OnQueryLoaded fills the collection, and each row is wrapped by CreateEntityForCollection into an
 * ErpConfiguracionDepartamentos. Typed wrappers cover the indexer, attach, detach, combine, add,
 * key lookup, enumeration and conversion to List. The query is cached as in the entity: QueryReset
 * drops it, and Load adopts a query supplied by the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpConfiguracionDepartamentosCollection : esEntityCollection
	{
		public esErpConfiguracionDepartamentosCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpConfiguracionDepartamentosCollection";
		}

        /// <summary>
        /// Connects the query to this collection: loaded tables come back through OnQueryLoaded,
        /// and the query runs on the collection's connection.
        /// </summary>
        protected void InitQuery(esErpConfiguracionDepartamentosQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
        }

		protected bool OnQueryLoaded(DataTable table)
		{
            this.PopulateCollection(table);
            // An empty result returns false without raising an error; one or more rows returns
            // true.
            return (this.RowCount > 0) ? true : false;
        }
		
        /// <summary>
        /// For internal use only.
        /// </summary>
        protected override void HookupQuery(esDynamicQuery query)
        {
            // The query is cast with as, so a query of another type arrives as null and InitQuery
            // throws a NullReferenceException.
            this.InitQuery(query as esErpConfiguracionDepartamentosQuery);
        }
	
		/// <summary>
		/// Typed wrappers; the as cast gives null if the base returns something that is not an
		/// ErpConfiguracionDepartamentos.
		/// </summary>
		virtual public ErpConfiguracionDepartamentos DetachEntity(ErpConfiguracionDepartamentos entity)
		{
			return base.DetachEntity(entity) as ErpConfiguracionDepartamentos;
		}
		
		virtual public ErpConfiguracionDepartamentos AttachEntity(ErpConfiguracionDepartamentos entity)
		{
			return base.AttachEntity(entity) as ErpConfiguracionDepartamentos;
		}
		
		virtual public void Combine(ErpConfiguracionDepartamentosCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer only to return the typed entity; range checking is left to the
		/// base.
		/// </summary>
		new public ErpConfiguracionDepartamentos this[int index]
		{
			get
			{
				return base[index] as ErpConfiguracionDepartamentos;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpConfiguracionDepartamentos);
		}

	}

	[Serializable]
	[XmlType("ErpConfiguracionDepartamentosCollection")]
	public class ErpConfiguracionDepartamentosCollection : esErpConfiguracionDepartamentosCollection, IEnumerable<ErpConfiguracionDepartamentos>
	{
		public ErpConfiguracionDepartamentosCollection()
		{
		}

		/// <summary>
		/// Copies the references into a new List in enumeration order; adding to or removing from
		/// that list leaves the collection unchanged.
		/// </summary>
		public static implicit operator List<ErpConfiguracionDepartamentos>(ErpConfiguracionDepartamentosCollection coll)
		{
			List<ErpConfiguracionDepartamentos> list = new List<ErpConfiguracionDepartamentos>();
			
			foreach (ErpConfiguracionDepartamentos emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		#region Housekeeping methods
		override protected IMetadata Meta
		{
			get
			{
				return ErpConfiguracionDepartamentosMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Creates and wires the query once; the Query property below reads and writes the same
		/// field.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpConfiguracionDepartamentosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Each loaded row is wrapped in its own entity built over that DataRow.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpConfiguracionDepartamentos(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpConfiguracionDepartamentos();
		}
		#endregion

		[BrowsableAttribute( false )]
		public ErpConfiguracionDepartamentosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpConfiguracionDepartamentosQuery();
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
		/// Replaces the cached query with the caller's and wires it to this collection before
		/// loading.
		/// </summary>
		public bool Load(ErpConfiguracionDepartamentosQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpConfiguracionDepartamentos AddNew()
		{
			ErpConfiguracionDepartamentos entity = base.AddNewEntity() as ErpConfiguracionDepartamentos;
			
			return entity;
		}

		public ErpConfiguracionDepartamentos FindByPrimaryKey(System.Int32 departConfigId)
		{
			return base.FindByPrimaryKey(departConfigId) as ErpConfiguracionDepartamentos;
		}

		#region IEnumerable<ErpConfiguracionDepartamentos> Members

		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as, so an item of another type
		/// is yielded as null.
		/// </summary>
		IEnumerator<ErpConfiguracionDepartamentos> IEnumerable<ErpConfiguracionDepartamentos>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while(iterator.MoveNext())
			{
				yield return iterator.Current as ErpConfiguracionDepartamentos;
			}
		}

		#endregion
		
		private ErpConfiguracionDepartamentosQuery query;
	}
}

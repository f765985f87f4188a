/*
 * Typed collection of log-send entities: loading goes through a query whose load callback fills
 * the collection, and each DataRow is wrapped in an ErpProveedoresLogEnvio. The Query property,
 * GetDynamicQuery and Load share one cached query field. A query passed to Load replaces the
 * cached one until QueryReset clears it. The collection can be enumerated as typed entities or
 * converted to a List.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpProveedoresLogEnvioCollection")]
	public class ErpProveedoresLogEnvioCollection : esErpProveedoresLogEnvioCollection, IEnumerable<ErpProveedoresLogEnvio>
	{
		public ErpProveedoresLogEnvioCollection()
		{
		}

		/// <summary>
		/// Builds a new List by walking the typed enumerator, so adding to or removing from the
		/// list does not change the collection; an empty collection gives an empty list.
		/// </summary>
		public static implicit operator List<ErpProveedoresLogEnvio>(ErpProveedoresLogEnvioCollection coll)
		{
			List<ErpProveedoresLogEnvio> list = new List<ErpProveedoresLogEnvio>();
			
			foreach (ErpProveedoresLogEnvio entity in (IEnumerable<ErpProveedoresLogEnvio>)coll)
			{
				list.Add(entity);
			}
			
			return list;
		}

		#region MetaData / Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return ErpProveedoresLogEnvioMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Method called in base.InitQuery to allow auto-generation
		/// of the query object used by the base objects.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
            {
				this.query = new ErpProveedoresLogEnvioQuery();
				// InitQuery points the query's load callback at PopulateCollection and copies this
				// collection's connection, so it has to run before the query is loaded.
				InitQuery(query);
            }
            return this.query;
		}		

		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpProveedoresLogEnvio(row);
		}

		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpProveedoresLogEnvio();
		}

		[BrowsableAttribute( false )]
		public ErpProveedoresLogEnvioQuery Query
		{
			get
			{
                if (this.query == null)
                {
                    this.query = new ErpProveedoresLogEnvioQuery();
                    this.InitQuery(this.query);
                }

                return this.query;
			}
		}
		
		/// <summary>
		/// Resets the default query object returned in Query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Method loads collection from query passed.
		/// </summary>
		/// <returns>bool</returns>
		/// <param name="query">Typed query of type ErpProveedoresLogEnvioQuery.</param>
		public bool Load(ErpProveedoresLogEnvioQuery query)
		{
            // The caller's query replaces the cached one and is rewired, so this.Query below
            // returns it and Load fills this collection from it.
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
		}

		private ErpProveedoresLogEnvioQuery query;
		#endregion
		
		#region IEnumerable<ErpProveedoresLogEnvio> Members

		IEnumerator<ErpProveedoresLogEnvio> IEnumerable<ErpProveedoresLogEnvio>.GetEnumerator()
		{
			// Goes through the base collection's non-generic enumerator; each item is cast with
			// as, so an item of another type would come out as null.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
	           yield return iterator.Current as ErpProveedoresLogEnvio;
			}
		}
		
		#endregion
		
		#region Array Load Methods
		public ErpProveedoresLogEnvio AddNew()
		{
			ErpProveedoresLogEnvio entity = base.AddNewEntity() as ErpProveedoresLogEnvio;
			
			return entity;
		}

		/// <summary>
		/// The as cast gives null whenever the base lookup returns null or an entity of another
		/// type.
		/// </summary>
		public ErpProveedoresLogEnvio FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpProveedoresLogEnvio;
		}
		#endregion
		
	}
}

/*
 * Collection of machinery entities. It wraps each loaded row in a typed entity, exposes a cached
 * query that fills the collection, and adds typed access through AddNew, FindByPrimaryKey, generic
 * enumeration and an implicit copy to a List. Query and GetDynamicQuery share one lazily built
 * query field, which QueryReset clears so that the next access builds and wires a new one.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpObrMaestroMaquinariaCollection")]
	public class ErpObrMaestroMaquinariaCollection : esErpObrMaestroMaquinariaCollection, IEnumerable<ErpObrMaestroMaquinaria>
	{
		public ErpObrMaestroMaquinariaCollection()
		{
		}
		
		#region Casting Overloads
		/// <summary>
		/// Copies every item into a new List by enumerating the collection. The list holds the same
		/// entity objects, but adding or removing items in it leaves the collection unchanged.
		/// </summary>
		public static implicit operator System.Collections.Generic.List<ErpObrMaestroMaquinaria>(ErpObrMaestroMaquinariaCollection coll)
		{
			System.Collections.Generic.List<ErpObrMaestroMaquinaria> list = new System.Collections.Generic.List<ErpObrMaestroMaquinaria>();
			
			foreach (ErpObrMaestroMaquinaria emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}	
		#endregion
		
		#region Metadata
		protected override IMetadata Meta
		{
			get
			{
				return ErpObrMaestroMaquinariaMetadata.Meta();
			}
		}	
		#endregion
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpObrMaestroMaquinariaQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		/// <summary>
		/// Wraps a DataRow in a typed entity whose properties read and write that row.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpObrMaestroMaquinaria(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpObrMaestroMaquinaria();
		}
		
		
		#region Query Logic
		[BrowsableAttribute(false)]
		public ErpObrMaestroMaquinariaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpObrMaestroMaquinariaQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpObrMaestroMaquinariaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		public ErpObrMaestroMaquinaria AddNew()
		{
			// The 'as' cast yields null instead of throwing if the base returns an entity of
			// another type.
			ErpObrMaestroMaquinaria entity = base.AddNewEntity() as ErpObrMaestroMaquinaria;
			return entity;
		}
		
		public ErpObrMaestroMaquinaria FindByPrimaryKey(System.Int32 id)
		{
			// A null result means the base returned nothing, or returned an object that is not of
			// this entity type.
			return base.FindByPrimaryKey(id) as ErpObrMaestroMaquinaria;
		}
		
		#region IEnumerable<ErpObrMaestroMaquinaria> Members
		/// <summary>
		/// Walks the non-generic enumerator and casts each item with 'as', so an item of another
		/// type comes out as null instead of failing.
		/// </summary>
		IEnumerator<ErpObrMaestroMaquinaria> IEnumerable<ErpObrMaestroMaquinaria>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpObrMaestroMaquinaria;
			}
		}
		#endregion
		
		private ErpObrMaestroMaquinariaQuery query;
	}
	
}

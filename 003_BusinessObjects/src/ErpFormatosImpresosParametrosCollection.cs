/*
 * Typed collection of ErpFormatosImpresosParametros rows. It tells the base collection how to
 * create entities, which metadata to use and which query type to run. The query is created lazily,
 * shared by GetDynamicQuery and Query, and wired through InitQuery so that loaded rows fill this
 * collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpFormatosImpresosParametrosCollection")]
	public class ErpFormatosImpresosParametrosCollection : esErpFormatosImpresosParametrosCollection, IEnumerable<ErpFormatosImpresosParametros>
	{
		public ErpFormatosImpresosParametrosCollection()
		{

		}
		
		/// <summary>
		/// Copies each entity, in enumeration order, into a new list; the list holds references to
		/// the same entity objects. Adding to or removing from the list leaves the collection
		/// unchanged, but edits to an entity show in both. Example: a collection of 3 rows gives a
		/// List with Count 3.
		/// </summary>
		public static implicit operator List<ErpFormatosImpresosParametros>(ErpFormatosImpresosParametrosCollection coll)
		{
			List<ErpFormatosImpresosParametros> list = new List<ErpFormatosImpresosParametros>();
			
			foreach (ErpFormatosImpresosParametros emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
			
		#region IMetadata Members
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpFormatosImpresosParametrosMetadata.Meta();
			}
		}	
		
		#endregion
			
		#region Query Logic
		protected override esDynamicQuery GetDynamicQuery()
        {
			if (this.query == null)
			{
				query = new ErpFormatosImpresosParametrosQuery();
				
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion
				
		/// <summary>
		/// Called for each row of a loaded table, so each entity wraps its own DataRow.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpFormatosImpresosParametros(row);
		}
		
		/// <summary>
		/// Gives the base collection an empty entity to add when a new row is created.
		/// </summary>
		override protected esEntity CreateEntity()
		{
			return new ErpFormatosImpresosParametros();
		}
		

		
		#region Query Logic
		
		[BrowsableAttribute( false )]
		public ErpFormatosImpresosParametrosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpFormatosImpresosParametrosQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpFormatosImpresosParametrosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpFormatosImpresosParametrosQuery query;
		#endregion
		
		#region Dynamic Linq Queryable Method
		
		/// <summary>
		/// Adds a new entity through the base and returns it typed; the as cast gives null if the
		/// base returns another type.
		/// </summary>
		public ErpFormatosImpresosParametros AddNew()
		{
			ErpFormatosImpresosParametros entity = this.AddNewEntity() as ErpFormatosImpresosParametros;
			
			return entity;
		}
						
		/// <summary>
		/// Passes the lookup to the base and casts the result; anything not of this type comes back
		/// as null.
		/// </summary>
		public ErpFormatosImpresosParametros FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpFormatosImpresosParametros;
		}
				
		#endregion
		
		#region IEnumerable<ErpFormatosImpresosParametros>
        /// <summary>
        /// Wraps the non-generic enumerator as the typed one; each item is cast with as, so an item
        /// of another type is yielded as null instead of throwing.
        /// </summary>
        IEnumerator<ErpFormatosImpresosParametros> IEnumerable<ErpFormatosImpresosParametros>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpFormatosImpresosParametros;
			}
		}
		#endregion
	}
}

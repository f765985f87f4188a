/*
 * Typed collection of ErpExpedientesComisiones entities over the EntitySpaces base collection. It
 * supplies the metadata and builds an entity from each loaded row, or an empty one for AddNew. It
 * keeps one lazily created query that Query, GetDynamicQuery and Load share, each wired through
 * the base class's InitQuery. The collection can also be enumerated as ErpExpedientesComisiones or
 * converted into a List.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpExpedientesComisionesCollection")]	
	public class ErpExpedientesComisionesCollection : esErpExpedientesComisionesCollection, IEnumerable<ErpExpedientesComisiones>
	{
		public ErpExpedientesComisionesCollection()
		{
		}
		
		/// <summary>
		/// Conversion operator to List&lt;ErpExpedientesComisiones&gt;
		/// </summary>		
		public static implicit operator List<ErpExpedientesComisiones>( ErpExpedientesComisionesCollection coll )
		{
			// Copies element references into a new list, so the list holds the same entity objects
			// as the collection; an empty collection gives an empty list.
			List<ErpExpedientesComisiones> list = new List<ErpExpedientesComisiones>();
			
			foreach( ErpExpedientesComisiones emp in coll )
				list.Add( emp );
					
			return list;
		}
		
		#region esDynamicQuery
		override protected IMetadata Meta
		{
			get
			{
				return ErpExpedientesComisionesMetadata.Meta();
			}
		}
		
		/// <summary>
		/// The base uses this for dynamic loads; it returns the same cached query as the Query
		/// property, so conditions added through either stay on it until QueryReset.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpExpedientesComisionesQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		/// <summary>
		/// Factory the base collection uses to wrap a DataRow as a typed entity.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpExpedientesComisiones(row);
		}
		
		/// <summary>
		/// Factory for a blank entity, as used when a new element is added.
		/// </summary>
		override protected esEntity CreateEntity()
		{
			return new ErpExpedientesComisiones();
		}
		#endregion
		
		#region DynamicQuery
		[BrowsableAttribute( false )]
		public ErpExpedientesComisionesQuery Query
		{
			get
			{		
				if (this.query == null)
				{
					this.query = new ErpExpedientesComisionesQuery();
					InitQuery(query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Adopts the given query as the cached one and wires it before loading, so later reads of
		/// Query return this object with its conditions.
		/// </summary>
		public bool Load(ErpExpedientesComisionesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}		
		#endregion
		
		#region esQuery
		private ErpExpedientesComisionesQuery query;
		#endregion
		
		#region Entity Factories
		/// <summary>
		/// Creates a new ErpExpedientesComisiones object and adds it to the end of the Collection
		/// </summary>
		/// <returns>The new Entity.</returns>			
		public ErpExpedientesComisiones AddNew()
		{
			ErpExpedientesComisiones entity = base.AddNewEntity() as ErpExpedientesComisiones;
			
			return entity;
		}
		#endregion
		
		#region Find
		/// <summary>
		/// Finds a ErpExpedientesComisiones object based upon PK field(s).
		/// </summary>
		/// <returns>The ErpExpedientesComisiones object matching the specified primary key field value(s).</returns>
		public new ErpExpedientesComisiones FindByPrimaryKey(int id)
		{
			// A null result from the base lookup stays null through the as cast.
			return base.FindByPrimaryKey( id ) as ErpExpedientesComisiones;
		}
		#endregion
		

		#region IEnumerable<ErpExpedientesComisiones> Members

		/// <summary>
		/// Lazily walks the non-generic enumerator and casts each item with as, so an element of
		/// another type is yielded as null instead of throwing.
		/// </summary>
		IEnumerator<ErpExpedientesComisiones> IEnumerable<ErpExpedientesComisiones>.GetEnumerator()
		{	    
			IEnumerable enumer = (IEnumerable)this; 
		    IEnumerator iterator = enumer.GetEnumerator(); 
			   
			while (iterator.MoveNext()) 
				yield return iterator.Current as ErpExpedientesComisiones;
		}

		#endregion



	}
}

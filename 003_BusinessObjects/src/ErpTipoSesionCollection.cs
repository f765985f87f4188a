using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpTipoSesionCollection")]
	public partial class ErpTipoSesionCollection : esErpTipoSesionCollection, IEnumerable<ErpTipoSesion>
	{
		public ErpTipoSesionCollection()
		{
		}
		
		/// <summary>
		/// Copies the entities into a new list, so adding to or removing from the list leaves the
		/// collection unchanged.
		/// </summary>
		public static implicit operator List<ErpTipoSesion>(ErpTipoSesionCollection coll)
		{
			List<ErpTipoSesion> list = new List<ErpTipoSesion>();
			
			foreach (ErpTipoSesion emp in coll)
				list.Add(emp);
				
			return list;
		}
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpTipoSesionMetadata.Meta();
			}
		}
		
		#region Dynamic Query Override
	
		/// <summary>
		/// Lazily creates the typed query and wires it to this collection's loader and connection.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTipoSesionQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion
	
		#region Quick Access Methods

		/// <summary>
		/// Used internally to provide maximum abstraction for creating a new
		/// entity in the collection. Useful for people who want to create
		/// their own derived classes the collection will return.
		/// </summary>
		/// <returns>An esEntity object.</returns>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTipoSesion(row);
		}

		/// <summary>
		/// Used internally to provide maximum abstraction for creating a new
		/// entity in the collection. Useful for people who want to create
		/// their own derived classes the collection will return.
		/// </summary>
		/// <returns>An esEntity object.</returns>
		protected override esEntity CreateEntity()
		{
			return new ErpTipoSesion();
		}		
					
		#endregion
		
		[BrowsableAttribute( false )]
		public ErpTipoSesionQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTipoSesionQuery();
					InitQuery(query);
				}
					
				return this.query;
			}
		}
		
		/// <summary>
		/// If you call this method, it will ensure that the next
		/// time this object hits on the query object for values, it
		/// will reconstruct the query object and reload.  The 
		/// <see cref="BusinessObjects.ErpTipoSesionCollection.Query"/> object is a singleton
		/// which means as it exists, no methods will create a new Query.  However,
		/// if you change the state of this object, then the Query object becomes
		/// invalid so you need to reset it before you load this collection again.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Loads a collection using an esDynamicQuery object.
		/// </summary>
		/// <param name="query">esDynamicQuery object, can't be null.</param>
		/// <returns>Returns true on success, false on failure.</returns>
		public bool Load(ErpTipoSesionQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpTipoSesion AddNew()
		{
			ErpTipoSesion entity = base.AddNewEntity() as ErpTipoSesion;
			
			return entity;
		}

		/// <summary>
		/// Searches only rows already in memory, never the database; it returns null when nothing
		/// matches.
		/// </summary>
		public ErpTipoSesion FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpTipoSesion;
		}

		
		#region IEnumerable<ErpTipoSesion>	Members

		/// <summary>
		/// Uses the non-generic enumerator and casts each item, so any element that is not this
		/// type comes back as null.
		/// </summary>
		IEnumerator<ErpTipoSesion> IEnumerable<ErpTipoSesion>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
				yield return iterator.Current as ErpTipoSesion;
		}

		#endregion
		
		private ErpTipoSesionQuery query;
	}
}

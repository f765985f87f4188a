using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System;
using System.Data;
using System.Collections;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace BusinessObjects
{
	#region esErpVistaHistorialLineasAlbCollection

	/// <summary>
	/// Encapsulates the 'ERP_VISTA_HISTORIALLINEASALB' data source
	/// </summary>

	[Serializable]
	abstract public class esErpVistaHistorialLineasAlbCollection : esEntityCollection
	{
		public esErpVistaHistorialLineasAlbCollection()
		{

		}

		#region Protected Overidable
		
		override protected string GetCollectionName()
		{
			return "ErpVistaHistorialLineasAlbCollection";
		}

		/// <summary>
		/// Hooks the query up to this collection and its connection
		/// </summary>
		protected void InitQuery(esErpVistaHistorialLineasAlbQuery query)
		{
			// Routing the load result to OnQueryLoaded is what fills this collection; without it a
			// query would run but the collection would stay empty.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// The query shares the collection's connection, so a load uses the same connection or
			// transaction context as the collection.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		#endregion
		
		#region Protected Internal
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// The return value is true only when at least one row was loaded; an empty result
			// gives false.
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// Initializes a query handed to this collection.
		/// </summary>
		override protected void HookupQuery(esDynamicQuery query)
		{
			// A query of any other type becomes null here, and InitQuery would then throw
			// NullReferenceException.
			this.InitQuery(query as esErpVistaHistorialLineasAlbQuery);
		}
		#endregion
		
		#region IEnumerable<ErpVistaHistorialLineasAlb> Members

		/// <summary>
		/// Detaches the given entity from the collection.
		/// </summary>
		/// <param name="entity"></param>
		public virtual ErpVistaHistorialLineasAlb DetachEntity(ErpVistaHistorialLineasAlb entity)
		{
			// The return is null if the base hands back an entity that is not
			// ErpVistaHistorialLineasAlb.
			return base.DetachEntity(entity) as ErpVistaHistorialLineasAlb;
		}

		/// <summary>
		/// Attaches the given entity to the collection.
		/// </summary>
		/// <param name="entity"></param>
		public virtual ErpVistaHistorialLineasAlb AttachEntity(ErpVistaHistorialLineasAlb entity)
		{
			return base.AttachEntity(entity) as ErpVistaHistorialLineasAlb;
		}
		
		/// <summary>
		/// Implement the Combine so Entities of the Collection can attach themselves
		/// and also so we can implement the Static Combine.
		/// </summary>
		/// <param name="collection"></param>
		public virtual void Combine(ErpVistaHistorialLineasAlbCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpVistaHistorialLineasAlb this[int index]
		{
			// The indexer is read-only, and an out-of-range index fails in the base indexer.
			get { return base[index] as ErpVistaHistorialLineasAlb; }
		}

		public override Type GetEntityType()
		{
			return typeof(ErpVistaHistorialLineasAlb);
		}

		#endregion
	}

	#endregion	
}

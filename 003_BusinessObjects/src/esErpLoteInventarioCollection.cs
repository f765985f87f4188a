/*
 * Provides the abstract collection base for ErpLoteInventario entities. InitQuery wires a query's
 * load callback and connection to the collection, and OnQueryLoaded fills the collection from the
 * loaded table. Typed wrappers cast the results of the base methods and indexer to
 * ErpLoteInventario, giving null for any other type.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpLoteInventarioCollection : esEntityCollection
	{
		public esErpLoteInventarioCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpLoteInventarioCollection";
		}
		
		protected void InitQuery(esErpLoteInventarioQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true when at least one row was loaded and false for an empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0 ? true : false;
		}		
		
		/// <summary>
		/// A query of another type becomes null through the as cast, and InitQuery then throws
		/// NullReferenceException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpLoteInventarioQuery);
		}

		#region Methods
		

		virtual public ErpLoteInventario DetachEntity(ErpLoteInventario entity)
		{
			return base.DetachEntity(entity) as ErpLoteInventario;
		}
		
		virtual public ErpLoteInventario AttachEntity(ErpLoteInventario entity)
		{
			return base.AttachEntity(entity) as ErpLoteInventario;
		}
		
		virtual public void Combine(ErpLoteInventarioCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpLoteInventario this[int index]
		{
			get
			{
				return base[index] as ErpLoteInventario;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpLoteInventario);
		}
		#endregion
	}
	
}

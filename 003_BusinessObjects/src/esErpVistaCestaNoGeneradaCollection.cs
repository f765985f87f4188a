/*
 * Abstract base for the typed collection. It wires a query's load callback and connection to the
 * collection, and reports a load as successful only when at least one row arrives. It also offers
 * typed attach, detach, combine and indexer wrappers over esEntityCollection.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaCestaNoGeneradaCollection : esEntityCollection
	{
		public esErpVistaCestaNoGeneradaCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpVistaCestaNoGeneradaCollection";
		}
		
		#region Query Logic
		/// <summary>
		/// Must be called before a query loads so that its results fill this collection over this
		/// collection's connection.
		/// </summary>
		protected void InitQuery(esErpVistaCestaNoGeneradaQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns false for an empty result, even though the collection is still filled from that
		/// table.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// Entry point the base class uses to wire a query. The as cast gives null for a query of
		/// another type.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query) 
		{
			this.InitQuery(query as esErpVistaCestaNoGeneradaQuery);
		}
		#endregion
			
		
		virtual public ErpVistaCestaNoGenerada DetachEntity(ErpVistaCestaNoGenerada entity)
		{
			return base.DetachEntity(entity) as ErpVistaCestaNoGenerada;
		}
		
		virtual public ErpVistaCestaNoGenerada AttachEntity(ErpVistaCestaNoGenerada entity)
		{
			return base.AttachEntity(entity) as ErpVistaCestaNoGenerada;
		}
		
		virtual public void Combine(ErpVistaCestaNoGeneradaCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer and casts with as. An item of another type comes out as null.
		/// </summary>
		new public ErpVistaCestaNoGenerada this[int index]
		{
			get
			{
				return base[index] as ErpVistaCestaNoGenerada;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaCestaNoGenerada);
		}
	}
}

/*
 * Base for a typed ErpBorradorRecibidasVerifactu collection: queries are wired through InitQuery
 * so their loaded table fills this collection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpBorradorRecibidasVerifactuCollection : esEntityCollection
	{
		public esErpBorradorRecibidasVerifactuCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpBorradorRecibidasVerifactuCollection";
		}	

		#region Query Logic
		/// <summary>
		/// Sets the load callback and passes on the collection's connection, so the query runs
		/// there.
		/// </summary>
		protected void InitQuery(esErpBorradorRecibidasVerifactuQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only when at least one row was loaded.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// Hooks queries supplied by the base class in the same way.
			this.InitQuery(query as esErpBorradorRecibidasVerifactuQuery);
		}
		#endregion
			
		public virtual ErpBorradorRecibidasVerifactu DetachEntity(ErpBorradorRecibidasVerifactu entity)
		{
			return base.DetachEntity(entity) as ErpBorradorRecibidasVerifactu;
		}
		
		public virtual ErpBorradorRecibidasVerifactu AttachEntity(ErpBorradorRecibidasVerifactu entity)
		{
			return base.AttachEntity(entity) as ErpBorradorRecibidasVerifactu;
		}
		
		public virtual void Combine(ErpBorradorRecibidasVerifactuCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity; the as cast gives null for other
		/// types.
		/// </summary>
		new public ErpBorradorRecibidasVerifactu this[int index]
		{
			get
			{
				return base[index] as ErpBorradorRecibidasVerifactu;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpBorradorRecibidasVerifactu);
		}
	}
}

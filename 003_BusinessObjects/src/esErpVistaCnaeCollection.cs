/*
 * Typed base collection for ERP_VISTA_CNAE rows. It hooks each query to this collection so loaded
 * rows populate it, and narrows the base attach, detach, combine and indexer members to
 * ErpVistaCnae.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaCnaeCollection : esEntityCollection
	{
		#region Base Class Specific Methods (not CollectionType/EntityType specific)

		public esErpVistaCnaeCollection()
		{

		}					
			
		protected override string GetCollectionName()
		{
			return "ErpVistaCnaeCollection";
		}			
			
		#region Housekeeping methods
	
		#region Query Logic
		protected void InitQuery(esErpVistaCnaeQuery query)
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
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// Expects an ErpVistaCnaeQuery; any other query type becomes null under the as cast before
		/// InitQuery runs.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaCnaeQuery);
		}
		#endregion
			
		
		/// <summary>
		/// Hides the base member with new, so the typed version runs only when called through this
		/// type.
		/// </summary>
		public virtual new ErpVistaCnae DetachEntity(ErpVistaCnae entity)
		{
			return base.DetachEntity(entity) as ErpVistaCnae;
		}
		
		public virtual new ErpVistaCnae AttachEntity(ErpVistaCnae entity)
		{
			return base.AttachEntity(entity) as ErpVistaCnae;
		}
		
		public virtual new void Combine(ErpVistaCnaeCollection collection)
		{
			base.Combine(collection);
		}
				
		/// <summary>
		/// Read-only typed indexer; the as cast gives null for an item of another type.
		/// </summary>
		new public ErpVistaCnae this[int index]
		{
			get { return base[index] as ErpVistaCnae; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaCnae);
		}
		#endregion

		#endregion
	}
}

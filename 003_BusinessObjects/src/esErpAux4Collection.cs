/*
 * Base for ErpAux4Collection. It wires a query's load callback and connection to the collection,
 * and returns typed entities from detach, attach and the indexer.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAux4Collection : esEntityCollection
	{
		public esErpAux4Collection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpAux4Collection";
		}		
		
		#region Query Logic
		protected void InitQuery(esErpAux4Query query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true only when at least one row was loaded, so an empty result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpAux4Query);
		}
		#endregion
		
		#region Entity Detach, Attach and Combine
		virtual public ErpAux4 DetachEntity(ErpAux4 entity)
		{				
			return base.DetachEntity(entity) as ErpAux4;
		}
		
		virtual public ErpAux4 AttachEntity(ErpAux4 entity)
		{				
			return base.AttachEntity(entity) as ErpAux4;
		}
		
		virtual public void Combine(ErpAux4Collection collection)
		{
			base.Combine(collection);
		}
				
		/// <summary>
		/// Hides the base indexer. The as-cast returns null for any item that is not an ErpAux4.
		/// </summary>
		new public ErpAux4 this[int index]
		{
			get { return base[index] as ErpAux4; }
		}
		#endregion
		
		public override Type GetEntityType()
		{
			return typeof(ErpAux4);
		}
	}
}

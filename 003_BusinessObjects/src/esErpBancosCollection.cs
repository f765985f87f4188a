/*
 * Base for ErpBancosCollection. It connects an esErpBancosQuery's load callback and the
 * collection's connection, so loaded rows fill the collection. It also casts the results of
 * detach, attach and indexing to ErpBancos.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpBancosCollection : esEntityCollection
	{
		public esErpBancosCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpBancosCollection";
		}		
		
		#region Query Logic
		protected void InitQuery(esErpBancosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true only when the loaded table produced at least one row; an empty result
		/// returns false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpBancosQuery);
		}
		#endregion
		
		#region Entity Detach, Attach and Combine
		virtual public ErpBancos DetachEntity(ErpBancos entity)
		{				
			return base.DetachEntity(entity) as ErpBancos;
		}
		
		virtual public ErpBancos AttachEntity(ErpBancos entity)
		{				
			return base.AttachEntity(entity) as ErpBancos;
		}
		
		virtual public void Combine(ErpBancosCollection collection)
		{
			base.Combine(collection);
		}
				
		/// <summary>
		/// Hides the base indexer. The as-cast returns null for any item that is not an ErpBancos.
		/// </summary>
		new public ErpBancos this[int index]
		{
			get { return base[index] as ErpBancos; }
		}
		#endregion
		
		public override Type GetEntityType()
		{
			return typeof(ErpBancos);
		}
	}
}

/*
 * Abstract base for a collection of ErpParteFirma entities, with typed wrappers that cast the base
 * class results back to ErpParteFirma. Queries attached through HookupQuery or InitQuery deliver
 * their table to OnQueryLoaded. That method fills the collection and reports true only when at
 * least one row was loaded.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpParteFirmaCollection : esEntityCollection
	{
		public esErpParteFirmaCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpParteFirmaCollection";
		}
		
		#region Query Logic
		protected void InitQuery(esErpParteFirmaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpParteFirmaQuery);
		}
		#endregion
		
		#region Static Quick Access Methods
		#endregion
		
		public virtual ErpParteFirma DetachEntity(ErpParteFirma entity)
		{
			return base.DetachEntity(entity) as ErpParteFirma;
		}
		
		public virtual ErpParteFirma AttachEntity(ErpParteFirma entity)
		{
			return base.AttachEntity(entity) as ErpParteFirma;
		}
		
		public virtual void Combine(ErpParteFirmaCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Read-only typed indexer that hides the base one; the as cast gives null for an item of
		/// another type.
		/// </summary>
		new public ErpParteFirma this[int index]
		{
			get
			{
				return base[index] as ErpParteFirma;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpParteFirma);
		}
	}
}

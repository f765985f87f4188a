/*
 * The base collection for ErpClienteFirma entities. It names itself "ErpClienteFirmaCollection",
 * reports ErpClienteFirma as its entity type and wires each query through InitQuery so loaded rows
 * populate it.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpClienteFirmaCollection : esEntityCollection
	{
		public esErpClienteFirmaCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpClienteFirmaCollection";
		}		
		
		#region Query Logic
		protected void InitQuery(esErpClienteFirmaQuery query)
		{		
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true only when the loaded table gave at least one row.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// A query that is not an esErpClienteFirmaQuery becomes null through the as cast and makes
		/// InitQuery throw NullReferenceException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpClienteFirmaQuery);
		}
		#endregion
		
		#region Entity Detach/Attach
		public virtual ErpClienteFirma DetachEntity(ErpClienteFirma entity)
		{
			return base.DetachEntity(entity) as ErpClienteFirma;
		}
		
		public virtual ErpClienteFirma AttachEntity(ErpClienteFirma entity)
		{
			return base.AttachEntity(entity) as ErpClienteFirma;
		}
		#endregion

		public virtual void Combine(ErpClienteFirmaCollection collection)
		{
			base.Combine(collection);
		}

		/// <summary>
		/// Hides the base indexer and casts with as, so an element of another type reads as null.
		/// </summary>
		new public ErpClienteFirma this[int index]
		{
			get
			{
				return base[index] as ErpClienteFirma;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpClienteFirma);
		}

	}
}

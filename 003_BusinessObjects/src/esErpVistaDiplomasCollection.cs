/*
 * Base collection for ErpVistaDiplomas that connects queries to itself. InitQuery gives a query
 * this collection's connection and a load callback, and when the query loads, OnQueryLoaded fills
 * the collection from the returned DataTable. The remaining members narrow base-class results to
 * ErpVistaDiplomas.
 */
using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaDiplomasCollection : esEntityCollection
	{
		public esErpVistaDiplomasCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpVistaDiplomasCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpVistaDiplomasQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;		
		}
		
		/// <summary>
		/// Returns true only when the table produced at least one row, so a load with no matches
		/// reports false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;			
		}		
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaDiplomasQuery);
		}		
		#endregion

		public virtual ErpVistaDiplomas DetachEntity(ErpVistaDiplomas entity)
		{
			return base.DetachEntity(entity) as ErpVistaDiplomas;
		}
		
		public virtual ErpVistaDiplomas AttachEntity(ErpVistaDiplomas entity)
		{
			return base.AttachEntity(entity) as ErpVistaDiplomas;
		}
		
		public virtual void Combine(ErpVistaDiplomasCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpVistaDiplomas this[int index]
		{
			get
			{
				return base[index] as ErpVistaDiplomas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaDiplomas);
		}

	}
}

/*
 * Base collection for ERP_PROD_TACTIL rows. It wires queries so that their results fill the
 * collection, and it provides ErpProdTactil-typed versions of the attach, detach, combine and
 * index members.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProdTactilCollection : esEntityCollection
	{
		public esErpProdTactilCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpProdTactilCollection";
		}
		
		protected void InitQuery(esErpProdTactilQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns false for an empty result, such as 0 rows, instead of throwing. Unlike the
			// single entity, the collection accepts any number of rows.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Expects an esErpProdTactilQuery. With any other query type, the as cast gives null
			// and InitQuery throws NullReferenceException.
			this.InitQuery(query as esErpProdTactilQuery);
		}
		
		#region Casting Methods
		public virtual ErpProdTactil DetachEntity(ErpProdTactil entity)
		{
			return base.DetachEntity(entity) as ErpProdTactil;	
		}
			
		public virtual ErpProdTactil AttachEntity(ErpProdTactil entity)
		{
			return base.AttachEntity(entity) as ErpProdTactil;
		}
		
		public virtual void Combine(ErpProdTactilCollection collection)
		{
			base.Combine(collection);
		}

		new public ErpProdTactil this[int index]
		{
			get
			{
			    // Yields null when the element at that index is not an ErpProdTactil.
			    return base[index] as ErpProdTactil;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpProdTactil);
		}
		#endregion
	}	
}

/*
 * Abstract base for the ErpVistaStockAlm collection. It wires each query to this collection's
 * connection and load callback, so a load fills the collection from the returned table. It also
 * offers ErpVistaStockAlm-typed wrappers over the untyped esEntityCollection members.
 */
using System;
using System.Data;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaStockAlmCollection : esEntityCollection
	{
		public esErpVistaStockAlmCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpVistaStockAlmCollection";
		}
	
		#region Query Logic
		protected void InitQuery(esErpVistaStockAlmQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the table and reports success only when at least one row was
		/// loaded; an empty result returns false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0;
		}
		
		/// <summary>
		/// Casts with as, so a query of another type reaches InitQuery as null.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaStockAlmQuery);
		}		
		#endregion
	
		#region Collection Properties
	
		#region DetachEntity
		virtual public ErpVistaStockAlm DetachEntity(ErpVistaStockAlm entity)
		{
			return base.DetachEntity(entity) as ErpVistaStockAlm;
		}
		#endregion
		
		#region AttachEntity
		
		virtual public ErpVistaStockAlm AttachEntity(ErpVistaStockAlm entity)
		{
			return base.AttachEntity(entity) as ErpVistaStockAlm;
		}

		#endregion
		
		#region Combine
		
		virtual public void Combine(ErpVistaStockAlmCollection collection)
		{
			base.Combine(collection);
		}

		#endregion
	
		#region Indexer
		
		public ErpVistaStockAlm this[int index]
		{
			get
			{
				return base[index] as ErpVistaStockAlm;
			}
		}		
		#endregion		
		
		#region GetEntityType
		
		override public Type GetEntityType()
		{
			return typeof(ErpVistaStockAlm);
		}		
		#endregion

		#endregion
	}
}

using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esVistaProductosConStockCollection : esEntityCollection
	{
		#region Protected Constructors

		public esVistaProductosConStockCollection()
		{
		}

		protected override string GetCollectionName()
		{
			// The collection name is fixed text, unrelated to the abstract class name.
			return "VistaProductosConStockCollection";
		}

		#endregion
		
		#region Protected InitQuery
		
		protected void InitQuery(esVistaProductosConStockQuery query)
		{
			// Routes the loaded rows back through OnQueryLoaded, so the query fills this
			// collection rather than returning a separate result.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// The query runs on the collection's connection, so a connection set on the collection
			// also applies to the query.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		#endregion
	
		#region Protected Query Loaded
        
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns false when the result has no rows, so an empty view reads as "nothing
			// loaded" rather than as an error.
			return (this.RowCount > 0) ? true : false;
		}
		
		#endregion

		#region Protected Hookup Query
		
		/// <summary>
		/// Used internally. For system use only.
		/// </summary>
		/// <param name="query"></param>
		override protected void HookupQuery(esDynamicQuery query)
		{
			// If the query is not an esVistaProductosConStockQuery, the cast yields null and
			// InitQuery then fails on its first member access.
			this.InitQuery(query as esVistaProductosConStockQuery);
		}
		
		#endregion
		
		#region IEnumerable<VistaProductosConStock> Members

        #region DetachEntity

        /// <summary>
        /// 	Detaches an entity from this collection but doesn't mark it as deleted.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns>the detached entity</returns>
		virtual public VistaProductosConStock DetachEntity(VistaProductosConStock entity)
		{
			return base.DetachEntity(entity) as VistaProductosConStock;
		}

        #endregion
        
        #region AttachEntity
        /// <summary>
		/// 	Attaches an Entity to this collection.
		/// </summary>
		/// <param name="entity"></param>
		virtual public VistaProductosConStock AttachEntity(VistaProductosConStock entity)
		{
			return base.AttachEntity(entity) as VistaProductosConStock;
		}
		#endregion
		
		#region Combine
		/// <summary>
		/// 	Combines the passed in collection with this collection.
		/// </summary>
		/// <param name="collection">VistaProductosConStockCollection</param>
		virtual public void Combine(VistaProductosConStockCollection collection)
		{
			base.Combine(collection);
		}
		#endregion
		
		#region ICollectionable Members

		/// <summary>
		/// 	Returns the entity at the given index.
		/// </summary>
		/// <param name="index">index</param>
		/// <returns>VistaProductosConStock</returns>
		new public VistaProductosConStock this[int index]
		{
			get
			{			
				// The "as" cast yields null rather than throwing when the stored item is not a
				// VistaProductosConStock.
				return base[index] as VistaProductosConStock;
			}
		}

		#endregion

		#region Entity Type

		override public System.Type GetEntityType()
		{
			return typeof(VistaProductosConStock);
		}
		#endregion
        #endregion
	}		
}

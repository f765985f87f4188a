/*
 * Collection of ErpProveedorBanco entities. Queries attached through HookupQuery load their rows
 * into it via OnQueryLoaded, using the collection's connection. The typed members cast the base
 * class's entities to ErpProveedorBanco.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProveedorBancoCollection : esEntityCollection
	{
		public esErpProveedorBancoCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpProveedorBancoCollection";
		}


		#region Query Logic
		protected void InitQuery(esErpProveedorBancoQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only when at least one row was loaded, so an empty result reports
			// false.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// Converts the framework's base query type to this table's query type before wiring
			// it.
			this.InitQuery(query as esErpProveedorBancoQuery);
		}
		#endregion
		
		#region Public Properties
		#endregion
		
		#region Private Methods, Functions, & Quasi-Properties
		#endregion
		
		#region Indexers

		virtual public ErpProveedorBanco DetachEntity(ErpProveedorBanco entity)
		{
			return base.DetachEntity(entity) as ErpProveedorBanco;
		}
		
		virtual public ErpProveedorBanco AttachEntity(ErpProveedorBanco entity)
		{
			return base.AttachEntity(entity) as ErpProveedorBanco;
		}
		
		virtual public void Combine(ErpProveedorBancoCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer. Because of the as cast, an element that is not an
		/// ErpProveedorBanco comes back as null.
		/// </summary>
		new public ErpProveedorBanco this[int index]
		{
			get
			{
				return base[index] as ErpProveedorBanco;
			}
		}		
		
		/// <summary>
		/// Tells the base collection which entity type to create for each row.
		/// </summary>
		public override Type GetEntityType()
		{
			return typeof(ErpProveedorBanco);
		}
		
		#endregion
	}
}

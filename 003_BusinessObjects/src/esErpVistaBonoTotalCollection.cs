/*
 * Abstract collection base for ErpVistaBonoTotal rows. It wires queries so their result table
 * fills the collection, and it narrows the base collection's detach, attach, combine, indexer and
 * entity type to ErpVistaBonoTotal.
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
	abstract public class esErpVistaBonoTotalCollection : esEntityCollection
	{
		public esErpVistaBonoTotalCollection()
		{

		}	
		
		protected override string GetCollectionName()
		{
			return "ErpVistaBonoTotalCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpVistaBonoTotalQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table and reports whether it now holds any rows; an
		/// empty result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaBonoTotalQuery);
		}
		#endregion
				

		virtual public ErpVistaBonoTotal DetachEntity(ErpVistaBonoTotal entity)
		{
			return base.DetachEntity(entity) as ErpVistaBonoTotal;
		}
		
		virtual public ErpVistaBonoTotal AttachEntity(ErpVistaBonoTotal entity)
		{
			return base.AttachEntity(entity) as ErpVistaBonoTotal;
		}
		
		virtual public void Combine(ErpVistaBonoTotalCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpVistaBonoTotal this[int index]
		{
			get
			{
				// The as-cast returns null for an item that is not an ErpVistaBonoTotal.
				return base[index] as ErpVistaBonoTotal;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpVistaBonoTotal);
		}
	}
}

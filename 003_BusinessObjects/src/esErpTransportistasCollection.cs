/*
 * Abstract base for a collection of ErpTransportistas entities. InitQuery and HookupQuery attach a
 * query to the collection's connection and to OnQueryLoaded, so loaded rows populate the
 * collection, and the typed wrappers return members as ErpTransportistas.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;


using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTransportistasCollection : esEntityCollection
	{
		public esErpTransportistasCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpTransportistasCollection";
		}

		#region Housekeeping methods
		protected void InitQuery(esErpTransportistasQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports success only when at least one row was loaded; an empty result returns
			// false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpTransportistasQuery);
		}
		#endregion
		
		virtual public ErpTransportistas DetachEntity(ErpTransportistas entity)
		{
			return base.DetachEntity(entity) as ErpTransportistas;
		}
		
		virtual public ErpTransportistas AttachEntity(ErpTransportistas entity)
		{
			return base.AttachEntity(entity) as ErpTransportistas;
		}
		
		virtual public void Combine(ErpTransportistasCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Read-only and hides the base indexer; an element that is not an ErpTransportistas comes
		/// back as null.
		/// </summary>
		new public ErpTransportistas this[int index]
		{
			get
			{
				return base[index] as ErpTransportistas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpTransportistas);
		}
	}
}

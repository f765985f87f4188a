/*
 * Base collection for ERP_FORMATOS_IMPRESOS_PARAMETROS rows. It wires queries to fill this
 * collection and adds typed wrappers over the base collection's detach, attach, combine and
 * indexer.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpFormatosImpresosParametrosCollection : esEntityCollection
	{
		public esErpFormatosImpresosParametrosCollection()
		{
		}
	
		protected override string GetCollectionName()
		{
			return "ErpFormatosImpresosParametrosCollection";
        }

	    #region Query Logic
		protected void InitQuery(esErpFormatosImpresosParametrosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Fills the collection from the loaded table and reports whether any row came back, so an
		/// empty table returns false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// The base passes in a general query; the as cast gives null for a query of another type.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpFormatosImpresosParametrosQuery);
		}
		#endregion
		
		virtual public ErpFormatosImpresosParametros DetachEntity(ErpFormatosImpresosParametros entity)
		{
			return base.DetachEntity(entity) as ErpFormatosImpresosParametros;
		}
		
		virtual public ErpFormatosImpresosParametros AttachEntity(ErpFormatosImpresosParametros entity)
		{
			return base.AttachEntity(entity) as ErpFormatosImpresosParametros;
		}
		
		virtual public void Combine(ErpFormatosImpresosParametrosCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with a typed one; an item of another type comes back as null.
		/// </summary>
		new public ErpFormatosImpresosParametros this[int index]
		{
			get
			{
				return base[index] as ErpFormatosImpresosParametros;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpFormatosImpresosParametros);
		}
	}
}

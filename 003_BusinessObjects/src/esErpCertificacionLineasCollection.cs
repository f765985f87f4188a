/*
 * Holds many ErpCertificacionLineas rows as an EntitySpaces collection. A query passed to
 * HookupQuery is pointed at OnQueryLoaded and at the collection's connection, so loading it fills
 * this collection. The typed members cast base results to ErpCertificacionLineas.
 */
using System;
using System.Data;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{	
	[Serializable]
	abstract public class esErpCertificacionLineasCollection : esEntityCollection
	{
		public esErpCertificacionLineasCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpCertificacionLineasCollection";
		}

		#region Protected Members

		protected void InitQuery(esErpCertificacionLineasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports success only when at least one row was loaded. An empty result gives false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpCertificacionLineasQuery);
		}
		#endregion

		#region Public Methods

		public virtual ErpCertificacionLineas DetachEntity(ErpCertificacionLineas entity)
		{
			return base.DetachEntity(entity) as ErpCertificacionLineas;
		}

		public virtual ErpCertificacionLineas AttachEntity(ErpCertificacionLineas entity)
		{
			return base.AttachEntity(entity) as ErpCertificacionLineas;
		}

		public virtual void Combine(ErpCertificacionLineasCollection collection)
		{
			base.Combine(collection);
		}

		new public ErpCertificacionLineas this[int index]
		{
			get
			{
				// Uses an as cast, so an item that is not an ErpCertificacionLineas comes back as
				// null instead of throwing.
				return base[index] as ErpCertificacionLineas;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpCertificacionLineas);
		}
		#endregion
	}
}

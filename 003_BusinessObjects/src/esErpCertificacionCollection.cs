/*
 * Abstract EntitySpaces collection base for ErpCertificacion entities. InitQuery wires a query's
 * OnLoadDelegate and connection, so loaded rows come back through OnQueryLoaded into
 * PopulateCollection. The remaining members are typed wrappers over the base collection.
 */
using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCertificacionCollection : esEntityCollection
	{
		public esErpCertificacionCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpCertificacionCollection";
		}

		/// <summary>
		/// Must run on each query this collection loads, or its rows never reach OnQueryLoaded.
		/// </summary>
		protected void InitQuery(esErpCertificacionQuery query)
		{
		 	query.OnLoadDelegate = OnQueryLoaded;
		 	query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Returns true only when the loaded table yielded at least one row.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpCertificacionQuery);
		}

		#region Collection Related Methods

		/// <summary>
		/// The as casts give null when the base returns something other than an ErpCertificacion.
		/// </summary>
		public virtual ErpCertificacion DetachEntity(ErpCertificacion entity)
		{
			return base.DetachEntity(entity) as ErpCertificacion;
		}
		
		public virtual ErpCertificacion AttachEntity(ErpCertificacion entity)
		{
			return base.AttachEntity(entity) as ErpCertificacion;
		}
		
		public virtual void Combine(ErpCertificacionCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpCertificacion this[int index]
		{
			get
			{
				return base[index] as ErpCertificacion;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpCertificacion);
		}
		#endregion
	}
}

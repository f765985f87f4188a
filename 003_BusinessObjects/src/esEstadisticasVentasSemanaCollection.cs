/*
 * Provides the abstract typed base for collections of EstadisticasVentasSemana entities.
 * HookupQuery wires each query so its loaded DataTable flows back into PopulateCollection over the
 * collection's own connection. The attach, detach, combine and indexer members wrap the untyped
 * base members with casts to EstadisticasVentasSemana.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data.SqlTypes;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]	
	abstract public class esEstadisticasVentasSemanaCollection : esEntityCollection
	{
		public esEstadisticasVentasSemanaCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "EstadisticasVentasSemanaCollection";
		}
			
		protected void InitQuery(esEstadisticasVentasSemanaQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;	
		}
		
		/// <summary>
		/// Fills the collection from the loaded table; an empty result returns false, while one or
		/// more rows return true.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// The as cast yields null for any other query type, so only an
		/// esEstadisticasVentasSemanaQuery is expected here.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esEstadisticasVentasSemanaQuery);
		}
		
		#region ICollectionDetach Members
		public virtual EstadisticasVentasSemana DetachEntity(EstadisticasVentasSemana entity)
		{
			return base.DetachEntity(entity) as EstadisticasVentasSemana;
		}
		#endregion
		
		#region ICollectionAttach Members
		public virtual EstadisticasVentasSemana AttachEntity(EstadisticasVentasSemana entity)
		{
			return base.AttachEntity(entity) as EstadisticasVentasSemana;
		}
		#endregion
		
		#region ICollectionCombine Members
		public virtual void Combine(EstadisticasVentasSemanaCollection collection)
		{
			base.Combine(collection);
		}
		#endregion
		
        public new EstadisticasVentasSemana this[int index]
        {
            get { return base[index] as EstadisticasVentasSemana; }
        }
		
		public override Type GetEntityType()
		{
			return typeof(EstadisticasVentasSemana);
		}
	}
}

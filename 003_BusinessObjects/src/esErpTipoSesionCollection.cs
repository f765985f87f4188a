/*
 * Base collection of ErpTipoSesion entities. InitQuery points a query's load callback and
 * connection at this collection, and OnQueryLoaded fills it from the returned table. The casting
 * members wrap the untyped base operations, so callers get ErpTipoSesion back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTipoSesionCollection : esEntityCollection
	{
		public esErpTipoSesionCollection()
		{

		}		

		protected override string GetCollectionName()
		{
			return "ErpTipoSesionCollection";
		}

		#region Query Logic		
		protected void InitQuery(esErpTipoSesionQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Reports success only when at least one row came back; an empty result loads nothing and
		/// returns false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;  
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpTipoSesionQuery);
		}
		#endregion
		
		#region Casting Methods
			
			public virtual ErpTipoSesion DetachEntity(ErpTipoSesion entity)
			{
				return base.DetachEntity(entity) as ErpTipoSesion;
			}
			
			public virtual ErpTipoSesion AttachEntity(ErpTipoSesion entity)
			{
				return base.AttachEntity(entity) as ErpTipoSesion;
			}

			public virtual void Combine(ErpTipoSesionCollection collection)
			{
				base.Combine(collection);
			}
			
			/// <summary>
			/// Hides the untyped base indexer; the as-cast yields an ErpTipoSesion, or null for any
			/// other entity type.
			/// </summary>
			new public ErpTipoSesion this[int index]
			{
				get { return base[index] as ErpTipoSesion; }
			}

		#endregion
		
		public override Type GetEntityType()
		{
			return typeof(ErpTipoSesion);
		}
	}
}

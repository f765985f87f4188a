/*
 * Base collection of ErpVistaGeneraCodigocliente entities. HookupQuery passes a query to
 * InitQuery, which points its load callback at OnQueryLoaded and shares the collection's
 * connection. The remaining members wrap base operations with typed casts.
 */
using System; 
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaGeneraCodigoclienteCollection : esEntityCollection
	{
		public esErpVistaGeneraCodigoclienteCollection()
		{}

		#region Abstract Methods

		protected override string GetCollectionName()
		{
			return "ErpVistaGeneraCodigoclienteCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpVistaGeneraCodigoclienteQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Returns true only if at least one row was loaded.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// The as cast turns a query of another type into null, and InitQuery then fails on its
		/// first line.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaGeneraCodigoclienteQuery);
		}
		#endregion
				
		public virtual ErpVistaGeneraCodigocliente DetachEntity(ErpVistaGeneraCodigocliente entity)
		{
			return base.DetachEntity(entity) as ErpVistaGeneraCodigocliente;
		}
		
		public virtual ErpVistaGeneraCodigocliente AttachEntity(ErpVistaGeneraCodigocliente entity)
		{
			return base.AttachEntity(entity) as ErpVistaGeneraCodigocliente;
		}
		
		public virtual void Combine(ErpVistaGeneraCodigoclienteCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer; the as cast yields null for an item that is not an
		/// ErpVistaGeneraCodigocliente.
		/// </summary>
		new public  ErpVistaGeneraCodigocliente this[int index]
		{
			get { return base[index] as ErpVistaGeneraCodigocliente; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaGeneraCodigocliente);
		}
		#endregion
	}
}

/*
 * Base collection of ErpVistaGeneraCodigoproveedor entities. HookupQuery sends queries to
 * InitQuery, which sets the load callback to OnQueryLoaded and copies the collection's connection.
 * DetachEntity, AttachEntity, Combine and the indexer give typed access over the base collection.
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
	abstract public class esErpVistaGeneraCodigoproveedorCollection : esEntityCollection
	{
		public esErpVistaGeneraCodigoproveedorCollection()
		{}

		#region Abstract Methods

		protected override string GetCollectionName()
		{
			return "ErpVistaGeneraCodigoproveedorCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpVistaGeneraCodigoproveedorQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Reports true when the load produced one or more rows.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// The as cast gives null for any other query type, and InitQuery then fails when it
		/// dereferences it.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaGeneraCodigoproveedorQuery);
		}
		#endregion
				
		public virtual ErpVistaGeneraCodigoproveedor DetachEntity(ErpVistaGeneraCodigoproveedor entity)
		{
			return base.DetachEntity(entity) as ErpVistaGeneraCodigoproveedor;
		}
		
		public virtual ErpVistaGeneraCodigoproveedor AttachEntity(ErpVistaGeneraCodigoproveedor entity)
		{
			return base.AttachEntity(entity) as ErpVistaGeneraCodigoproveedor;
		}
		
		public virtual void Combine(ErpVistaGeneraCodigoproveedorCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Replaces the base indexer with a typed one; a mismatched item comes back as null.
		/// </summary>
		new public  ErpVistaGeneraCodigoproveedor this[int index]
		{
			get { return base[index] as ErpVistaGeneraCodigoproveedor; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaGeneraCodigoproveedor);
		}
		#endregion
	}
}

/*
 * Base collection for ErpEscandallo entities in EntitySpaces: it hooks each query to the
 * collection so that a loaded DataTable fills it, and gives typed wrappers over the untyped base
 * members.
 */
namespace BusinessObjects
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Xml.Serialization;

    using EntitySpaces.Interfaces;
    using EntitySpaces.Core;
    

	[Serializable]
	public abstract class esErpEscandalloCollection : esEntityCollection
	{
		public esErpEscandalloCollection()
		{
		}

		#region Protected Methods
		
		protected override string GetCollectionName()
		{
			return "ErpEscandalloCollection";
		}

		/// <summary>
		/// Must run on a query before it loads: it routes the loaded table to OnQueryLoaded and
		/// shares this collection's connection.
		/// </summary>
		protected void InitQuery(esErpEscandalloQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// The table always fills the collection, but the result is true only when at least one row
		/// was loaded.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpEscandalloQuery);
		}
		#endregion
			
		public virtual ErpEscandallo DetachEntity(ErpEscandallo entity)
		{
			return base.DetachEntity(entity) as ErpEscandallo;
		}
		
		public virtual ErpEscandallo AttachEntity(ErpEscandallo entity)
		{
			return base.AttachEntity(entity) as ErpEscandallo;
		}
		
		public virtual void Combine(ErpEscandalloCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return ErpEscandallo; an entity of another type at that index
		/// yields null.
		/// </summary>
		public new ErpEscandallo this[int index]
		{
			get
			{
				return base[index] as ErpEscandallo;
			}
		}
		
        public override Type GetEntityType()
        {
            return typeof(ErpEscandallo);
        }
	}
}

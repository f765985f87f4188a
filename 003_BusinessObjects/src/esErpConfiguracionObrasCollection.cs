/*
 * Abstract base for a collection of ErpConfiguracionObras entities; it wires typed queries so
 * their results fill the collection and wraps the esEntityCollection indexer, attach, detach and
 * combine members with typed versions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpConfiguracionObrasCollection : esEntityCollection
	{
		public esErpConfiguracionObrasCollection()
		{

		}	
	
		protected override string GetCollectionName()
		{
			return "ErpConfiguracionObrasCollection";
		}
    
		#region Query Logic
		/// <summary>
		/// Points the query's load callback at this collection and reuses its connection, so
		/// loading the query fills these rows.
		/// </summary>
		protected void InitQuery(esErpConfiguracionObrasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when the loaded table yielded at least one row; an empty result gives false.
			return (this.RowCount > 0) ? true : false;
		}		
		
		protected override void HookupQuery(esDynamicQuery query) 
		{
			// Expects an esErpConfiguracionObrasQuery; the as cast passes null for any other query
			// type.
			this.InitQuery(query as esErpConfiguracionObrasQuery);
		}
		#endregion
		
		#region Entity Detach / Attach Logic
		public virtual ErpConfiguracionObras DetachEntity(ErpConfiguracionObras entity)
		{
			return base.DetachEntity(entity) as ErpConfiguracionObras;
		}
		
		public virtual ErpConfiguracionObras AttachEntity(ErpConfiguracionObras entity)
		{
			return base.AttachEntity(entity) as ErpConfiguracionObras;
		}
		
		public virtual void Combine(ErpConfiguracionObrasCollection collection)
		{
			base.Combine(collection);
		}
		#endregion

		public new ErpConfiguracionObras this[int index]
		{
			get { return base[index] as ErpConfiguracionObras; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpConfiguracionObras);
		}
	}
}

/*
 * Typed base for collections of ErpMaterialEpiFecha entities on EntitySpaces' esEntityCollection.
 * When a query is hooked up, InitQuery sets the query's load callback to OnQueryLoaded and gives
 * it the collection's connection, so loading the query fills this collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Data.SqlTypes;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpMaterialEpiFechaCollection : esEntityCollection
	{
		public esErpMaterialEpiFechaCollection()
		{
		}
		
		#region Query Logic
		protected void InitQuery(esErpMaterialEpiFechaQuery query)
		{
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true when the loaded table gave at least one row, and false for an empty
			// result.
			return (this.RowCount > 0) ? true : false;
		}		
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of any other type becomes null here, and InitQuery then throws
			// NullReferenceException.
			this.InitQuery(query as esErpMaterialEpiFechaQuery);
		}
		#endregion
				
		#region Iterate
		public virtual ErpMaterialEpiFecha DetachEntity(ErpMaterialEpiFecha entity)
		{
			return base.DetachEntity(entity) as ErpMaterialEpiFecha;
		}
		
		public virtual ErpMaterialEpiFecha AttachEntity(ErpMaterialEpiFecha entity)
		{
			return base.AttachEntity(entity) as ErpMaterialEpiFecha;
		}
		
		public virtual void Combine(ErpMaterialEpiFechaCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpMaterialEpiFecha this[int index]
		{
			get
			{
				// The as-cast gives null instead of throwing if the entry is not an
				// ErpMaterialEpiFecha.
				return base[index] as ErpMaterialEpiFecha;
			}
		}
		#endregion
		
		#region Abstract Methods
		#region GetEntityType
		public override Type GetEntityType()
		{
			return typeof(ErpMaterialEpiFecha);
		}
		#endregion
				
		#region GetCollectionName
		protected override string GetCollectionName()
		{
			return "ErpMaterialEpiFechaCollection";
		}
		#endregion		
	
		#endregion
	}	
}

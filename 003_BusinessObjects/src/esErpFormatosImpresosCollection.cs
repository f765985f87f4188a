/*
 * Abstract base for collections of printed-format entities. `InitQuery` and `HookupQuery` wire any
 * query so its result table populates this collection through `OnQueryLoaded`, using the
 * collection's connection. The remaining members are typed wrappers over the `esEntityCollection`
 * base.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using Newtonsoft.Json;

using BusinessObjects;

		
				
namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpFormatosImpresosCollection : esEntityCollection
	{
		public esErpFormatosImpresosCollection()
		{
		
		}	
			
		#region Abstract Properties
		
		protected override string GetCollectionName()
		{
			return "ErpFormatosImpresosCollection";
		}
		
		#endregion
		
		#region Private Methods
		
		protected void InitQuery(esErpFormatosImpresosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true when at least one row was loaded; an empty result returns false.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// Called with queries the framework hands over so they feed this collection.
			this.InitQuery(query as esErpFormatosImpresosQuery);
		}
		
		#endregion
			
		public virtual ErpFormatosImpresos DetachEntity(ErpFormatosImpresos entity)
		{
			return base.DetachEntity(entity) as ErpFormatosImpresos;
		}
		
		public virtual ErpFormatosImpresos AttachEntity(ErpFormatosImpresos entity)
		{
			return base.AttachEntity(entity) as ErpFormatosImpresos;
		}
		
		public virtual void Combine(ErpFormatosImpresosCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpFormatosImpresos this[int index]
		{
			get
			{
				// Narrows the base item with `as` to the concrete entity type.
				return base[index] as ErpFormatosImpresos;
			}
		}
		
		override public Type GetEntityType()
		{
			return typeof(ErpFormatosImpresos);
		}
	}
}

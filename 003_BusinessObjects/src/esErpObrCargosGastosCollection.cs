/*
 * Typed base for a collection of ErpObrCargosGastos entities. A query hooked to it shares the
 * collection's connection and, when loaded, fills the collection from the returned DataTable. The
 * overrides wrap base members with casts to ErpObrCargosGastos.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpObrCargosGastosCollection : esEntityCollection
	{
		public esErpObrCargosGastosCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpObrCargosGastosCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpObrCargosGastosQuery query)
		{
			// Loading the query calls back OnQueryLoaded, which fills this collection.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			base.PopulateCollection(table);			
			// True only when the load produced at least one row; an empty result gives false.
			return this.RowCount > 0 ? true : false;
		}
					
		override protected void HookupQuery(esDynamicQuery query)
		{
			// The as cast yields null for a query of any other type.
			this.InitQuery(query as esErpObrCargosGastosQuery);
		}
		#endregion
		

				
		#region IEnumerable<ErpObrCargosGastos> Members

		#region IEnumerable<ErpObrCargosGastos> Members

		public virtual new ErpObrCargosGastos DetachEntity(ErpObrCargosGastos entity)
		{
			return base.DetachEntity(entity) as ErpObrCargosGastos;
		}
		
		#endregion
		
		#region IEnumerable<ErpObrCargosGastos> Members

		public virtual new ErpObrCargosGastos AttachEntity(ErpObrCargosGastos entity)
		{
			return base.AttachEntity(entity) as ErpObrCargosGastos;
		}
		
		#endregion

		public virtual new void Combine(ErpObrCargosGastosCollection collection)
		{
			base.Combine(collection);
		}

		new public ErpObrCargosGastos this[int index]
		{
			get
			{
				// Returns null through as if the element is not an ErpObrCargosGastos.
				return base[index] as ErpObrCargosGastos;
			}
		}
		#endregion
		
		public override System.Type GetEntityType()
		{
			return typeof(ErpObrCargosGastos);
		}
	}
}

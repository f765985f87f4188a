/*
 * Typed EntitySpaces collection base for ErpVistaCestaCompraGestion rows. HookupQuery wires a
 * query to this collection's connection and load callback, so the DataTable it returns fills the
 * collection. The other members wrap base calls and cast results to ErpVistaCestaCompraGestion.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

/// <summary>
/// Encapsulates the 'ErpVistaCestaCompraGestion' collection
/// </summary>

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaCestaCompraGestionCollection : EntitySpaces.Core.esEntityCollection
	{
		public esErpVistaCestaCompraGestionCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpVistaCestaCompraGestionCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpVistaCestaCompraGestionQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Uses the collection's own connection, so the query runs against the same data
			// source.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports whether the load produced any rows; an empty table yields false.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast gives null for any query that is not an
			// esErpVistaCestaCompraGestionQuery.
			this.InitQuery(query as esErpVistaCestaCompraGestionQuery);
		}		
		#endregion
		
		#region Find Methods
		#endregion
		
		virtual public ErpVistaCestaCompraGestion DetachEntity(ErpVistaCestaCompraGestion entity)
		{
			return base.DetachEntity(entity) as ErpVistaCestaCompraGestion;
		}
		
		virtual public ErpVistaCestaCompraGestion AttachEntity(ErpVistaCestaCompraGestion entity)
		{
			return base.AttachEntity(entity) as ErpVistaCestaCompraGestion;
		}
		
		virtual public void Combine(ErpVistaCestaCompraGestionCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpVistaCestaCompraGestion this[int index]
		{
			get
			{
				// An element of another type comes back as null rather than throwing.
				return base[index] as ErpVistaCestaCompraGestion;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaCestaCompraGestion);
		}
	}
}

/*
 * Abstract base of the ErpCuadrosMandosCab collection. It reports its collection name and entity
 * type, wires each query with a load callback and the collection's connection, and fills itself
 * from the DataTable the query returns.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCuadrosMandosCabCollection : esEntityCollection
	{
		public esErpCuadrosMandosCabCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpCuadrosMandosCabCollection";
		}
		
	#region Query Logic
		protected void InitQuery(esErpCuadrosMandosCabQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Load callback for the query. It fills the collection from the table and returns true
		/// only when the collection then holds at least one row, so an empty result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
	
		/// <summary>
		/// The as cast passes null to InitQuery for a query of any other type.
		/// </summary>
		override protected void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpCuadrosMandosCabQuery);
		}		
	#endregion
		
		public virtual ErpCuadrosMandosCab DetachEntity(ErpCuadrosMandosCab entity)
		{
			return base.DetachEntity(entity) as ErpCuadrosMandosCab;
		}
		
		public virtual ErpCuadrosMandosCab AttachEntity(ErpCuadrosMandosCab entity)
		{
			return base.AttachEntity(entity) as ErpCuadrosMandosCab;
		}
		
		public virtual void Combine(ErpCuadrosMandosCabCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with a typed one. An item of another type reads as null.
		/// </summary>
		new public ErpCuadrosMandosCab this[int index]
		{
			get
			{
				return base[index] as ErpCuadrosMandosCab;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpCuadrosMandosCab);
		}
	}
}

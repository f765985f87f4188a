/*
 * Typed base collection for ErpHojasInstalacion entities that casts the results of the untyped
 * EntitySpaces collection operations to ErpHojasInstalacion. Query loads are routed back into the
 * collection through InitQuery, which HookupQuery also calls.
 */
using System;
using System.Data;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{	
	[Serializable]
	abstract public class esErpHojasInstalacionCollection : esEntityCollection
	{
		public esErpHojasInstalacionCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpHojasInstalacionCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpHojasInstalacionQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the table and reports success only when at least one row
		/// arrived, so an empty result returns false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// Because of the as cast, a query of any other type reaches InitQuery as null.
			this.InitQuery(query as esErpHojasInstalacionQuery);
		}		
		#endregion

		virtual public ErpHojasInstalacion DetachEntity(ErpHojasInstalacion entity)
		{
			return base.DetachEntity(entity) as ErpHojasInstalacion;
		}
		
		virtual public ErpHojasInstalacion AttachEntity(ErpHojasInstalacion entity)
		{
			return base.AttachEntity(entity) as ErpHojasInstalacion;
		}
		
		virtual public void Combine(ErpHojasInstalacionCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpHojasInstalacion this[int index]
		{
			get
			{
				return base[index] as ErpHojasInstalacion;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpHojasInstalacion);
		}
	}
}

/*
 * Base for the typed ErpControlHorarioLaboral collection. InitQuery gives a query this
 * collection's connection and load callback, and OnQueryLoaded fills the collection from the
 * result. Detach, Attach and the indexer cast base results back to ErpControlHorarioLaboral with
 * 'as'.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpControlHorarioLaboralCollection : esEntityCollection
	{
		public esErpControlHorarioLaboralCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpControlHorarioLaboralCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpControlHorarioLaboralQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Populates the collection, then returns true when the loaded table gave at least one row.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// The base passes a general query; 'as' yields null if it is not an
		/// esErpControlHorarioLaboralQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpControlHorarioLaboralQuery);
		}
		#endregion
		

		public virtual ErpControlHorarioLaboral DetachEntity(ErpControlHorarioLaboral entity)
		{
			return base.DetachEntity(entity) as ErpControlHorarioLaboral;
		}
		
		public virtual ErpControlHorarioLaboral AttachEntity(ErpControlHorarioLaboral entity)
		{
			return base.AttachEntity(entity) as ErpControlHorarioLaboral;
		}
		
		public virtual void Combine(ErpControlHorarioLaboralCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Typed indexer that hides the base one; items of another type come back as null.
		/// </summary>
		new public ErpControlHorarioLaboral this[int index]
		{
			get
			{
				return base[index] as ErpControlHorarioLaboral;
			}
		}
		
		override public System.Type GetEntityType()
		{
			return typeof(ErpControlHorarioLaboral);
		}
	}
}

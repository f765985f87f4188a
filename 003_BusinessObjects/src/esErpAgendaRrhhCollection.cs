/*
 * Typed base collection for ERP_AGENDA_RRHH entities that wires dynamic queries so they fill it.
 * InitQuery points a query's load callback at OnQueryLoaded and gives the query the collection's
 * connection; HookupQuery applies the same wiring to queries the framework passes in. The
 * remaining members narrow base-class results to ErpAgendaRrhh.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using Newtonsoft.Json;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_AGENDA_RRHH' table's collection class
	/// </summary>

	[Serializable]
	abstract public class esErpAgendaRrhhCollection : EntitySpaces.Core.esEntityCollection
	{
		public esErpAgendaRrhhCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpAgendaRrhhCollection";
		}
		
		#region Dynamic Query Engine
		
		protected void InitQuery(esErpAgendaRrhhQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Fills the collection from the loaded table and returns true only when at least one row
		/// arrived, so an empty result reports false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0);
		}
		
		protected override void HookupQuery(EntitySpaces.Interfaces.esDynamicQuery query)
		{
			this.InitQuery(query as esErpAgendaRrhhQuery);
		}
		
		#endregion
		
		public virtual ErpAgendaRrhh DetachEntity(ErpAgendaRrhh entity)
		{
			return base.DetachEntity(entity) as ErpAgendaRrhh;
		}
		
		public virtual ErpAgendaRrhh AttachEntity(ErpAgendaRrhh entity)
		{
			return base.AttachEntity(entity) as ErpAgendaRrhh;
		}
		
		public virtual void Combine(ErpAgendaRrhhCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer so callers get ErpAgendaRrhh without casting themselves.
		/// </summary>
		new public ErpAgendaRrhh this[int index]
		{
			get
			{
				return base[index] as ErpAgendaRrhh;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpAgendaRrhh);
		}
	}
}

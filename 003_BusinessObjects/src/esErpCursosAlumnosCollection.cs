/*
 * Base collection for ERP_CURSOS_ALUMNOS that hooks queries to the collection and casts base
 * results to ErpCursosAlumnos. InitQuery points a query's load delegate and connection at this
 * collection. When that query loads, OnQueryLoaded fills the collection from the table and reports
 * whether any row arrived.
 */
using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpCursosAlumnosCollection : esEntityCollection
	{
		public esErpCursosAlumnosCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpCursosAlumnosCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpCursosAlumnosQuery query)
		{
			// Makes the query's loaded table flow into this collection and the query use the
			// collection's connection; this must happen before the query loads.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when at least one row was loaded; an empty result gives false.
			return (this.RowCount > 0) ? true : false;
		}
			
		/// <summary>
		/// Lets the base attach a query it was given to this collection by running the same
		/// InitQuery wiring.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpCursosAlumnosQuery);
		}
		#endregion
		
		#region Casting Methods

		public virtual ErpCursosAlumnos DetachEntity(ErpCursosAlumnos entity)
		{
			return base.DetachEntity(entity) as ErpCursosAlumnos;
		}
		
		public virtual ErpCursosAlumnos AttachEntity(ErpCursosAlumnos entity)
		{
			return base.AttachEntity(entity) as ErpCursosAlumnos;
		}
		
		public virtual void Combine(ErpCursosAlumnosCollection collection)
		{
			base.Combine(collection);
		}

		/// <summary>
		/// Hides the base indexer with a typed one; the as cast gives null if the item is not an
		/// ErpCursosAlumnos.
		/// </summary>
		public new ErpCursosAlumnos this[int index]
		{
			get { return base[index] as ErpCursosAlumnos; }
		}
		#endregion

		public override Type GetEntityType()
		{
			return typeof(ErpCursosAlumnos);
		}
	}
}

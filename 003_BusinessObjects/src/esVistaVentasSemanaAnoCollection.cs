/*
 * Base collection of VistaVentasSemanaAno entities, built the same way as the other view
 * collection. HookupQuery passes a query to InitQuery, which wires OnQueryLoaded and the
 * collection's connection; OnQueryLoaded fills the collection and reports whether any row arrived.
 * The typed members narrow base-class results to VistaVentasSemanaAno.
 */
using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esVistaVentasSemanaAnoCollection : esEntityCollection
	{
		public esVistaVentasSemanaAnoCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "VistaVentasSemanaAnoCollection";
		}

		#region Query Logic
		protected void InitQuery(esVistaVentasSemanaAnoQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when at least one row was loaded, false on an empty result.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query that is not an esVistaVentasSemanaAnoQuery becomes null here, and InitQuery
			// then throws on its first assignment.
			this.InitQuery(query as esVistaVentasSemanaAnoQuery);
		}
		#endregion
		
		virtual public VistaVentasSemanaAno DetachEntity(VistaVentasSemanaAno entity)
		{
			return base.DetachEntity(entity) as VistaVentasSemanaAno;
		}
		
		virtual public VistaVentasSemanaAno AttachEntity(VistaVentasSemanaAno entity)
		{
			return base.AttachEntity(entity) as VistaVentasSemanaAno;
		}

		virtual public void Combine(VistaVentasSemanaAnoCollection collection)
		{
			base.Combine(collection);
		}

		/// <summary>
		/// Typed indexer that hides the base one; an item of another type comes back as null.
		/// </summary>
		new public VistaVentasSemanaAno this[int index]
		{
			get
			{
				return base[index] as VistaVentasSemanaAno;
			}
		}
		
		override public Type GetEntityType()
		{
			return typeof(VistaVentasSemanaAno);
		}
		
	}
}

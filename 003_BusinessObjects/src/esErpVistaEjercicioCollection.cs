/*
 * Abstract typed collection of ErpVistaEjercicio entities that wires queries to itself through
 * HookupQuery and InitQuery and casts base results to ErpVistaEjercicio.
 */
using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaEjercicioCollection : esEntityCollection
	{
		public esErpVistaEjercicioCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpVistaEjercicioCollection";
		}

		protected void InitQuery(esErpVistaEjercicioQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Fills the collection from every row and returns true only when at least one row arrived;
		/// an empty result returns false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0;
		}

		/// <summary>
		/// A query of another type becomes null through the as cast, and InitQuery then throws
		/// NullReferenceException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaEjercicioQuery);
		}

		public virtual ErpVistaEjercicio DetachEntity(ErpVistaEjercicio entity)
		{
			return base.DetachEntity(entity) as ErpVistaEjercicio;
		}
		
		public virtual ErpVistaEjercicio AttachEntity(ErpVistaEjercicio entity)
		{
			return base.AttachEntity(entity) as ErpVistaEjercicio;
		}

		public virtual void Combine(ErpVistaEjercicioCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpVistaEjercicio this[int index]
		{
			get
			{
				return base[index] as ErpVistaEjercicio;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpVistaEjercicio);
		}
	}
}

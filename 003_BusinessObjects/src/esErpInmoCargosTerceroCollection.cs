/*
 * Base collection for ErpInmoCargosTercero rows that wires each of its queries to fill the
 * collection. InitQuery sets the load callback and copies the collection's connection, and
 * OnQueryLoaded turns the returned DataTable into entities.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpInmoCargosTerceroCollection : esEntityCollection
	{
		public esErpInmoCargosTerceroCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpInmoCargosTerceroCollection";
		}

		protected void InitQuery(esErpInmoCargosTerceroQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;			
		}
		
		/// <summary>
		/// Returns true only when at least one row was loaded; an empty table gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// The 'as' cast passes null for a query of any other type, and InitQuery then throws
		/// NullReferenceException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpInmoCargosTerceroQuery);
		}

		public virtual ErpInmoCargosTercero DetachEntity(ErpInmoCargosTercero entity)
		{
			return base.DetachEntity(entity) as ErpInmoCargosTercero;
		}
		
		public virtual ErpInmoCargosTercero AttachEntity(ErpInmoCargosTercero entity)
		{
			return base.AttachEntity(entity) as ErpInmoCargosTercero;
		}
		
		public virtual void Combine(ErpInmoCargosTerceroCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return typed items; an item of another type comes back as
		/// null.
		/// </summary>
		public new ErpInmoCargosTercero this[int index]
		{
			get
			{
				return base[index] as ErpInmoCargosTercero;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpInmoCargosTercero);
		}
	}
}

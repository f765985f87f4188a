/*
 * Abstract collection of fixed-asset expense entities. It wires queries to fill the collection and
 * narrows the base collection's members to ErpVistaGastosInmovilizados. HookupQuery routes queries
 * handed over by the base through InitQuery.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaGastosInmovilizadosCollection : esEntityCollection
	{
		public esErpVistaGastosInmovilizadosCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpVistaGastosInmovilizadosCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpVistaGastosInmovilizadosQuery query)
		{
			// The load callback fills this collection, and the query runs on the collection's
			// connection.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

        protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when at least one row was loaded; an empty result gives false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaGastosInmovilizadosQuery);
		}
		#endregion
		
		#region Methods - Public
		public virtual ErpVistaGastosInmovilizados DetachEntity(ErpVistaGastosInmovilizados entity)
		{
			return base.DetachEntity(entity) as ErpVistaGastosInmovilizados;
		}
		
		public virtual ErpVistaGastosInmovilizados AttachEntity(ErpVistaGastosInmovilizados entity)
		{
			return base.AttachEntity(entity) as ErpVistaGastosInmovilizados;
		}
		
		public virtual void Combine(ErpVistaGastosInmovilizadosCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Casts with as, so an item of another type reads as null.
		/// </summary>
		new public ErpVistaGastosInmovilizados this[int index]
		{
			get
			{
				return base[index] as ErpVistaGastosInmovilizados;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpVistaGastosInmovilizados);
		}
		#endregion
	}
}

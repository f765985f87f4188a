/*
 * Abstract base for a typed collection of EstadisticasVentas entities. A query passed through
 * HookupQuery or InitQuery is bound to this collection's connection, and its load callback fills
 * the collection. The overrides narrow base-class results to EstadisticasVentas.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

	
namespace BusinessObjects
{	
	[Serializable]
	abstract public class esEstadisticasVentasCollection : esEntityCollection
	{
		public esEstadisticasVentasCollection()
		{
		}
	
		protected override string GetCollectionName()
		{
			return "EstadisticasVentasCollection";
		}
	
		protected void InitQuery(esEstadisticasVentasQuery query)
		{
			// Loading the query then calls OnQueryLoaded, which is how its rows reach this
			// collection.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(System.Data.DataTable table)
		{
			this.PopulateCollection(table);
			// An empty result table gives false.
			return this.RowCount > 0 ? true : false;
		}
			
		protected override void HookupQuery(esDynamicQuery query)
		{
			InitQuery(query as esEstadisticasVentasQuery);
		}
	
		#region Overrides
	
			public new virtual EstadisticasVentas DetachEntity(EstadisticasVentas entity)
			{
				return base.DetachEntity(entity) as EstadisticasVentas;
			}
			
			public new virtual EstadisticasVentas AttachEntity(EstadisticasVentas entity)
			{
				return base.AttachEntity(entity) as EstadisticasVentas;
			}
			
			public new virtual void Combine(EstadisticasVentasCollection collection)
			{
				base.Combine(collection);
			}
	
			public new EstadisticasVentas this[int index]
			{
				get
				{
					// The `as` cast returns null for an element that is not an EstadisticasVentas.
					return base[index] as EstadisticasVentas;
				}
			}
	
	
			public override Type GetEntityType()
			{
				return typeof(EstadisticasVentas);
			}
			
	
		#endregion
	}
}

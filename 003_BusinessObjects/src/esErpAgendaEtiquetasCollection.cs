/*
 * Base for a typed collection of ErpAgendaEtiquetas entities. It wires EntitySpaces queries to the
 * collection through InitQuery and OnQueryLoaded, and it narrows base members to the
 * ErpAgendaEtiquetas type with as casts.
 */
#region Using directives

using System;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

#endregion

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAgendaEtiquetasCollection : esEntityCollection
	{
		public esErpAgendaEtiquetasCollection()
		{

		}

		#region Query Logic
		
		protected override string GetCollectionName()
		{
			return "ErpAgendaEtiquetasCollection";
		}

		protected void InitQuery(esErpAgendaEtiquetasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			
			// Reports whether the query produced any rows, so a result of 0 rows gives false.
			return (this.RowCount > 0) ? true : false;
		}
		
		override protected void HookupQuery(esDynamicQuery query)
		{
			// Expects an esErpAgendaEtiquetasQuery; for any other query type the as cast passes
			// null, and InitQuery then throws NullReferenceException on the first member access.
			this.InitQuery(query as esErpAgendaEtiquetasQuery);
		}		
		
		#endregion
			
		
		public virtual ErpAgendaEtiquetas DetachEntity(ErpAgendaEtiquetas entity)
		{
			return base.DetachEntity(entity) as ErpAgendaEtiquetas;
		}
		
		public virtual ErpAgendaEtiquetas AttachEntity(ErpAgendaEtiquetas entity)
		{
			return base.AttachEntity(entity) as ErpAgendaEtiquetas;
		}
		
		public virtual void Combine(ErpAgendaEtiquetasCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with a typed one; an item of another type comes back as null.
		/// </summary>
		new public ErpAgendaEtiquetas this[int index]
		{
			get
			{
				return base[index] as ErpAgendaEtiquetas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpAgendaEtiquetas);
		}
	}
}

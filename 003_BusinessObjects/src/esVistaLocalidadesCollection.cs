/*
 * Base collection for VISTA_LOCALIDADES rows. HookupQuery and InitQuery give a query this
 * collection's load callback and connection, and OnQueryLoaded fills the collection from the
 * result table. The typed members cast framework results to VistaLocalidades.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esVistaLocalidadesCollection : esEntityCollection
	{
		public esVistaLocalidadesCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "VistaLocalidadesCollection";
		}	
		
		#region Query Logic
		protected void InitQuery(esVistaLocalidadesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true when at least one row was loaded and false for an empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// The query must be an esVistaLocalidadesQuery: the as cast yields null for any other
		/// type, and InitQuery then throws NullReferenceException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esVistaLocalidadesQuery);
		}
		#endregion
				
		#region Methods
		
		virtual public VistaLocalidades DetachEntity(VistaLocalidades entity)
		{
			return base.DetachEntity(entity) as VistaLocalidades;
		}
		
		virtual public VistaLocalidades AttachEntity(VistaLocalidades entity)
		{
			return base.AttachEntity(entity) as VistaLocalidades;
		}
		
		virtual public void Combine(VistaLocalidadesCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// The as cast returns null when the stored item is not a VistaLocalidades.
		/// </summary>
		new public VistaLocalidades this[int index]
		{
			get
			{
				return base[index] as VistaLocalidades;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(VistaLocalidades);
		}
		#endregion
	}		
}

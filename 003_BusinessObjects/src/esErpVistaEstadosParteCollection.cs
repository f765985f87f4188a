/*
 * Abstract EntitySpaces collection of ErpVistaEstadosParte entities: it binds queries to its own
 * connection, fills itself from the loaded table and narrows base members to the entity type.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;
namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaEstadosParteCollection : esEntityCollection
	{
		#region Constructors
		
		public esErpVistaEstadosParteCollection()
		{
	
		}
		#endregion
		
		override protected string GetCollectionName()
		{
			return "ErpVistaEstadosParteCollection";
		}
	
		protected void InitQuery(esErpVistaEstadosParteQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Loads the table rows into the collection and returns true only when at least one row is
		/// present, so an empty result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}	
		
		override protected void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaEstadosParteQuery);
		}
			
		public virtual ErpVistaEstadosParte DetachEntity(ErpVistaEstadosParte entity)
		{
			return base.DetachEntity(entity) as ErpVistaEstadosParte;
		}
		
		public virtual ErpVistaEstadosParte AttachEntity(ErpVistaEstadosParte entity)
		{
			return base.AttachEntity(entity) as ErpVistaEstadosParte;
		}
		
		public virtual void Combine(ErpVistaEstadosParteCollection collection)
		{
			base.Combine(collection);
		}
		
		public new ErpVistaEstadosParte this[int index]
		{
			get
			{
				// The as cast yields null instead of throwing when an element is not an
				// ErpVistaEstadosParte.
				return base[index] as ErpVistaEstadosParte;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaEstadosParte);
		}
	}
}

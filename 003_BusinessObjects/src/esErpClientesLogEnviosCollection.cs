using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data;

namespace BusinessObjects
{
	/// <summary>
	/// Typed base for the e-mail log collection; it routes dynamic query results into this
	/// collection.
	/// </summary>
	[Serializable]
	abstract public class esErpClientesLogEnviosCollection : esEntityCollection
	{
		public esErpClientesLogEnviosCollection()
		{}

		protected override string GetCollectionName()
		{
			return "ErpClientesLogEnviosCollection";
		}		

		#region Query Logic
		protected void InitQuery(esErpClientesLogEnviosQuery query)
		{
			// Query results are written into this collection through OnQueryLoaded rather than
			// into a separate table.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only when the load returned at least one row; an empty result gives false, not
			// an exception.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The cast yields null for a query of another type, and InitQuery would then throw
			// NullReferenceException.
			this.InitQuery(query as esErpClientesLogEnviosQuery);
		}
		#endregion

		#region Public Methods not specific to EntitySpaces

		// DetachEntity
		// Detach the entity from its current collection, if it // is part of one, otherwise just returns it
		public virtual ErpClientesLogEnvios DetachEntity(ErpClientesLogEnvios entity)
		{
			return base.DetachEntity(entity) as ErpClientesLogEnvios;
		}

		// AttachEntity
		// Attach the entity to this collection and remove it // from any current collection if it exists
		public virtual ErpClientesLogEnvios AttachEntity(ErpClientesLogEnvios entity)
		{
			return base.AttachEntity(entity) as ErpClientesLogEnvios;
		}

		public virtual void Combine(ErpClientesLogEnviosCollection collection)
		{
			base.Combine(collection);
		}
		
		
		
		/// <summary>
		/// The cast yields null rather than throwing if the stored entity is not an
		/// ErpClientesLogEnvios.
		/// </summary>
		public new ErpClientesLogEnvios this[int index]
		{
			get
			{
				return base[index] as ErpClientesLogEnvios;
			}
		}

		
		#endregion
		
		public override System.Type GetEntityType()
		{
			return typeof(ErpClientesLogEnvios);
		}
	}
}

using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Base collection for ERP_EXPEDIENTES_IPS_PLATAFORMAS records.
	/// </summary>
	[Serializable]
	abstract public class esErpExpedientesIpsPlataformasCollection : esEntityCollection
	{
		public esErpExpedientesIpsPlataformasCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpExpedientesIpsPlataformasCollection";
		}
		
		#region Query Logic
		protected void InitQuery(esErpExpedientesIpsPlataformasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Unlike the single entity, this accepts any number of rows. It returns false when the
		/// load yields none.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0);
		}		
		#endregion
		
		#region AttachEntityToCollection
		/// <summary>
		/// This binds queries that the framework attaches so that their results fill this
		/// collection.
		/// </summary>
		override protected void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpExpedientesIpsPlataformasQuery);
		}		
		#endregion
		
		#region Mover Method
		
		/// <summary>
		/// This method detaches an entity from this ErpExpedientesIpsPlataformasCollection.
		/// </summary>
		/// <param name="entity">a ErpExpedientesIpsPlataformas entity to search for and move</param>
		public virtual ErpExpedientesIpsPlataformas DetachEntity(ErpExpedientesIpsPlataformas entity)
		{
			return base.DetachEntity(entity) as ErpExpedientesIpsPlataformas;
		}
		
		/// <summary>
		/// This method attaches an entity to this ErpExpedientesIpsPlataformasCollection.
		/// </summary>
		/// <param name="entity">a ErpExpedientesIpsPlataformas entity to search for and move</param>
		public virtual ErpExpedientesIpsPlataformas AttachEntity(ErpExpedientesIpsPlataformas entity)
		{
			return base.AttachEntity(entity) as ErpExpedientesIpsPlataformas;
		}
		
		/// <summary>
		/// This method Combines an ErpExpedientesIpsPlataformasCollection into this ErpExpedientesIpsPlataformasCollection
		/// </summary>
		/// <param name="collection">A ErpExpedientesIpsPlataformasCollection</param>
		public virtual void Combine(ErpExpedientesIpsPlataformasCollection collection)
		{
			base.Combine(collection);	
		}
		
		/// <summary>
		/// The typed indexer hides the base one. An out-of-range index is handled by the base
		/// indexer.
		/// </summary>
		new public ErpExpedientesIpsPlataformas this[int index]
		{
			get
			{
				return base[index] as ErpExpedientesIpsPlataformas;
			}
		}
		#endregion
		
		public override Type GetEntityType()
		{
			return typeof(ErpExpedientesIpsPlataformas);
		}
	}
}

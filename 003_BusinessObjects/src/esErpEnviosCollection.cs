#region Using Directives

using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;

#endregion

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_ENVIOS' collection
	/// </summary>

	[Serializable]
	public abstract class esErpEnviosCollection : esEntityCollection
	{
		public esErpEnviosCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpEnviosCollection";
		}

		#region Query Logic		
		protected void InitQuery(esErpEnviosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		#endregion
        
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);

			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpEnviosQuery);
		}

		#region Overridden Methods

		/// <summary>
		/// Detaches the entity from its backing collection by making
		/// a Clone of the entity's backing DataRow and then makes the
		/// new Clone the entity's backing DataRow.
		/// </summary>
		public virtual ErpEnvios DetachEntity(ErpEnvios entity)
		{
			return base.DetachEntity(entity) as ErpEnvios;
		}

		/// <summary>
		/// Attaches the entity by replacing the entity's current DataRow with
		/// the DataRow from the Collection and releasing the prior DataRow first.
		/// </summary>
		public virtual ErpEnvios AttachEntity(ErpEnvios entity)
		{
			return base.AttachEntity(entity) as ErpEnvios;
		}

		public virtual void Combine(ErpEnviosCollection collection)
		{
			base.Combine(collection);
		}

		new public ErpEnvios this[int index]
		{
			get 
			{
				return base[index] as ErpEnvios;
			}
		}

		#endregion

		#region IEnumerable<ErpEnvios> Members

		public override Type GetEntityType()
		{
			return typeof(ErpEnvios);
		}
		#endregion
	}
}

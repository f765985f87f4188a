/*
 * Typed collection base for ErpPeticionAlmacen entities. HookupQuery casts a generic query to
 * esErpPeticionAlmacenQuery, and InitQuery then routes its results into PopulateCollection using
 * this collection's connection. The indexer, AttachEntity and DetachEntity cast with "as", so an
 * object of another type comes back as null.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPeticionAlmacenCollection : esEntityCollection
	{
		public esErpPeticionAlmacenCollection()
		{

		}

		#region Query Logic
		protected void InitQuery(esErpPeticionAlmacenQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			// Returns true only when at least one row was loaded, so an empty result reports
			// false.
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}		
		#endregion

		#region Convenience Methods
			
		override protected void HookupQuery(esDynamicQuery query)
		{
			// A query of another type becomes null through "as", and InitQuery's first assignment
			// then throws.
			this.InitQuery(query as esErpPeticionAlmacenQuery);
		}
		#endregion

        #region DetachEntity & AttachEntity
		virtual public ErpPeticionAlmacen DetachEntity(ErpPeticionAlmacen entity)
		{
			return base.DetachEntity(entity) as ErpPeticionAlmacen;
		}
		
		virtual public ErpPeticionAlmacen AttachEntity(ErpPeticionAlmacen entity)
		{
			return base.AttachEntity(entity) as ErpPeticionAlmacen;
		}

		virtual public void Combine(ErpPeticionAlmacenCollection collection)
		{
			base.Combine(collection);
		}
		#endregion

		new public ErpPeticionAlmacen this[int index]
		{
			get
			{
				return base[index] as ErpPeticionAlmacen;
			}
		}

		override public Type GetEntityType()
		{
			return typeof(ErpPeticionAlmacen);
		}
		
		override protected string GetCollectionName()
		{
			return "ErpPeticionAlmacenCollection";
		}

	}


}

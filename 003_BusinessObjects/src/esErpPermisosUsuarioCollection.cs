/*
 * Typed collection base for ErpPermisosUsuario entities. HookupQuery casts a generic query to
 * esErpPermisosUsuarioQuery, and InitQuery then routes its results into PopulateCollection using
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
	abstract public class esErpPermisosUsuarioCollection : esEntityCollection
	{
		public esErpPermisosUsuarioCollection()
		{

		}

		#region Query Logic
		protected void InitQuery(esErpPermisosUsuarioQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			// Returns true only when the load produced at least one row; an empty result reports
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
			this.InitQuery(query as esErpPermisosUsuarioQuery);
		}
		#endregion

        #region DetachEntity & AttachEntity
		virtual public ErpPermisosUsuario DetachEntity(ErpPermisosUsuario entity)
		{
			return base.DetachEntity(entity) as ErpPermisosUsuario;
		}
		
		virtual public ErpPermisosUsuario AttachEntity(ErpPermisosUsuario entity)
		{
			return base.AttachEntity(entity) as ErpPermisosUsuario;
		}

		virtual public void Combine(ErpPermisosUsuarioCollection collection)
		{
			base.Combine(collection);
		}
		#endregion

		new public ErpPermisosUsuario this[int index]
		{
			get
			{
				return base[index] as ErpPermisosUsuario;
			}
		}

		override public Type GetEntityType()
		{
			return typeof(ErpPermisosUsuario);
		}
		
		override protected string GetCollectionName()
		{
			return "ErpPermisosUsuarioCollection";
		}

	}


}

/*
 * Collection counterpart of the ERP_FORMATOS_CARPETAS entity. Queries attached through HookupQuery
 * or InitQuery get this collection's connection and a load callback that fills the collection with
 * every returned row. Typed wrappers over DetachEntity, AttachEntity, Combine and the indexer cast
 * results back to ErpFormatosCarpetas.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpFormatosCarpetasCollection : esEntityCollection
	{
		public esErpFormatosCarpetasCollection()
		{

		}		
		
		protected override string GetCollectionName()
		{
			return "ErpFormatosCarpetasCollection";
		}

        #region Query Logic

		protected void InitQuery(esErpFormatosCarpetasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Unlike the single entity, which throws when more than one row is loaded, this accepts
		/// any number of rows and returns false only when none came back.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
			
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast yields null for any other query type, and InitQuery then throws
			// NullReferenceException when it assigns to the null query.
			this.InitQuery(query as esErpFormatosCarpetasQuery);
		}
		#endregion

		#region Detach Entity Methods
		public virtual ErpFormatosCarpetas DetachEntity(ErpFormatosCarpetas entity)
		{
			return base.DetachEntity(entity) as ErpFormatosCarpetas;
		}
		#endregion

        #region AttachEntity Methods
		public virtual ErpFormatosCarpetas AttachEntity(ErpFormatosCarpetas entity)
		{
			return base.AttachEntity(entity) as ErpFormatosCarpetas;
		}
		#endregion

		#region Combine Methods
		public virtual void Combine(ErpFormatosCarpetasCollection collection)
		{
			base.Combine(collection);
		}
		#endregion
		
		new public ErpFormatosCarpetas this[int index]
		{
			get
			{
				// An item of another type comes back as null rather than throwing.
				return base[index] as ErpFormatosCarpetas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpFormatosCarpetas);
		}
	}
}

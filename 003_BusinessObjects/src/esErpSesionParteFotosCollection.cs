/*
 * Abstract typed base for a collection of ErpSesionParteFotos entities. It wraps the untyped
 * base-class operations with casts to ErpSesionParteFotos and wires queries so that their loaded
 * DataTable fills this collection. HookupQuery passes a query to InitQuery, which sets the load
 * callback and gives the query the collection's connection.
 */
using System;
using System.Data;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpSesionParteFotosCollection : esEntityCollection
	{
		public esErpSesionParteFotosCollection()
		{
		}
	
		protected override string GetCollectionName() 
		{
			return "ErpSesionParteFotosCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpSesionParteFotosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true only when the loaded table produced at least one row, so an empty result
		/// reports false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpSesionParteFotosQuery);
		}
		#endregion
		

		virtual public ErpSesionParteFotos DetachEntity(ErpSesionParteFotos entity)
		{
			return base.DetachEntity(entity) as ErpSesionParteFotos;
		}
		
		virtual public ErpSesionParteFotos AttachEntity(ErpSesionParteFotos entity)
		{
			return base.AttachEntity(entity) as ErpSesionParteFotos;
		}
		
		virtual public void Combine(ErpSesionParteFotosCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpSesionParteFotos this[int index]
		{
			get
			{
				return base[index] as ErpSesionParteFotos;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpSesionParteFotos);
		}
	}
}

/*
 * Typed collection of ErpInmoCargosManoObra entities over the EntitySpaces base collection.
 * HookupQuery passes each query to InitQuery, which routes the results into this collection
 * through OnQueryLoaded and uses the collection's connection. A load reports true only when at
 * least one row arrived. The typed members cast with as, so an element of another type yields null
 * rather than an exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.CodeDom;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpInmoCargosManoObraCollection : esEntityCollection
	{
		public esErpInmoCargosManoObraCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpInmoCargosManoObraCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpInmoCargosManoObraQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpInmoCargosManoObraQuery);
		}
		#endregion
		
		virtual public ErpInmoCargosManoObra DetachEntity(ErpInmoCargosManoObra entity)
		{
			return base.DetachEntity(entity) as ErpInmoCargosManoObra;
		}
		
		virtual public ErpInmoCargosManoObra AttachEntity(ErpInmoCargosManoObra entity)
		{
			return base.AttachEntity(entity) as ErpInmoCargosManoObra;
		}
		
		virtual public void Combine(ErpInmoCargosManoObraCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpInmoCargosManoObra this[int index]
		{
			get
			{
				return base[index] as ErpInmoCargosManoObra;
			}
		}

		public override System.Type GetEntityType()
		{
			return typeof(ErpInmoCargosManoObra);
		}
	}
}

/*
 * Typed EntitySpaces collection base for ErpVistaAlbcliente entities that casts the untyped base
 * members to that entity type. HookupQuery hands a query to InitQuery, which points the query's
 * load callback at OnQueryLoaded and gives it this collection's connection, so loaded rows fill
 * this collection.
 */
using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace BusinessObjects
{
	/// <summary>
	/// Summary description for _ErpVistaAlbclienteCollection.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaAlbclienteCollection : esEntityCollection
	{
		public esErpVistaAlbclienteCollection() 
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpVistaAlbclienteCollection";
		}
		
		#region QueryFromBase
		protected void InitQuery(esErpVistaAlbclienteQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			// The query uses the same connection as the collection.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports success only when the loaded table yielded at least one row; an empty result
			// returns false.
			return this.RowCount > 0;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaAlbclienteQuery);
		}
		#endregion

		
		virtual public ErpVistaAlbcliente DetachEntity(ErpVistaAlbcliente entity)
		{
			return base.DetachEntity(entity) as ErpVistaAlbcliente;
		}
		
		virtual public ErpVistaAlbcliente AttachEntity(ErpVistaAlbcliente entity)
		{
			return base.AttachEntity(entity) as ErpVistaAlbcliente;
		}
		
		virtual public void Combine(ErpVistaAlbclienteCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpVistaAlbcliente this[int index]
		{
			get
			{
				// The as cast gives null rather than throwing when the stored item is not an
				// ErpVistaAlbcliente.
				return base[index] as ErpVistaAlbcliente;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaAlbcliente);
		}
	}
}

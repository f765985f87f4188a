/*
 * Abstract typed collection of ErpIgnoraDiccionario entities. InitQuery routes a query's result
 * table into PopulateCollection and gives the query the collection's connection. HookupQuery lets
 * the base class wire a generic esDynamicQuery the same way. The attach, detach, indexer and
 * Combine members wrap the base versions with ErpIgnoraDiccionario types, and the casts use "as".
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{

	[Serializable]
	abstract public class esErpIgnoraDiccionarioCollection : esEntityCollection
	{
		public esErpIgnoraDiccionarioCollection()
		{}

		#region Query Logic
		protected void InitQuery(esErpIgnoraDiccionarioQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// The result is true only when at least one row was loaded. An empty result gives
			// false even though the query ran.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The "as" cast gives null for any other query type, and InitQuery then throws
			// NullReferenceException on its first assignment.
			this.InitQuery(query as esErpIgnoraDiccionarioQuery);
		}
		#endregion
			
		virtual public ErpIgnoraDiccionario DetachEntity(ErpIgnoraDiccionario entity)
		{
			return base.DetachEntity(entity) as ErpIgnoraDiccionario;
		}
		
		virtual public ErpIgnoraDiccionario AttachEntity(ErpIgnoraDiccionario entity)
		{
			return base.AttachEntity(entity) as ErpIgnoraDiccionario;
		}
		
		virtual public void Combine(ErpIgnoraDiccionarioCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpIgnoraDiccionario this[int index]
		{
			// An element that is not an ErpIgnoraDiccionario comes back as null instead of
			// throwing.
			get { return base[index] as ErpIgnoraDiccionario; }
		}
		
		override public Type GetEntityType()
		{
			return typeof(ErpIgnoraDiccionario);
		}

		override protected string GetCollectionName()
		{
			return "ErpIgnoraDiccionarioCollection";
		}
	}
}

/*
'===============================================================================
'  esErpEmpleadosPotencialesCollection.cs
'
'===============================================================================
*/

using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Base for the ErpEmpleadosPotenciales collection; it wires queries so their results fill this
	/// collection and adds typed wrappers over the base members.
	/// </summary>
	[Serializable]
	abstract public class esErpEmpleadosPotencialesCollection : esEntityCollection
	{
		public esErpEmpleadosPotencialesCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpEmpleadosPotencialesCollection";
		}

		/// <summary>
		/// Must run before a query loads, or its rows never reach this collection; it sets the
		/// callback and the connection.
		/// </summary>
		protected void InitQuery(esErpEmpleadosPotencialesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Fills the collection from the table and returns true only when at least one row arrived,
		/// so an empty result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0 ? true : false;
		}

		/// <summary>
		/// The as cast gives null for any other query type, and InitQuery then throws
		/// NullReferenceException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpEmpleadosPotencialesQuery);
		}
		#region IEnumerable<ErpEmpleadosPotenciales> Members


		/// <summary>
		/// Typed wrappers; the as cast gives null if the base returns another type.
		/// </summary>
		public virtual ErpEmpleadosPotenciales DetachEntity(ErpEmpleadosPotenciales entity)
		{
			return base.DetachEntity(entity) as ErpEmpleadosPotenciales;
		}

		public virtual ErpEmpleadosPotenciales AttachEntity(ErpEmpleadosPotenciales entity)
		{
			return base.AttachEntity(entity) as ErpEmpleadosPotenciales;
		}

		public virtual void Combine(ErpEmpleadosPotencialesCollection collection)
		{
			base.Combine(collection);
		}

		#endregion
		
		#region IEnumerable<ErpEmpleadosPotenciales> Members



		#endregion

		#region Collection Properties

		/// <summary>
		/// The as cast gives null for a member that is not ErpEmpleadosPotenciales.
		/// </summary>
		public ErpEmpleadosPotenciales this[int index]
		{
			get {	return base[index] as ErpEmpleadosPotenciales; }
		}

		public override Type GetEntityType() 
		{
			return typeof(ErpEmpleadosPotenciales);
		}
		#endregion
	}
}

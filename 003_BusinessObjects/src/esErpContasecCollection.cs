/*
 * Base collection for ErpContasec entities: queries handed to it through HookupQuery or InitQuery
 * fill the collection via OnQueryLoaded and run on the collection's connection, and typed members
 * cast the framework's entity operations to ErpContasec.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpContasecCollection : esEntityCollection
	{
		public esErpContasecCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpContasecCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpContasecQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Returns true when at least one row was loaded, false for an empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// Uses an as cast, so a query of another type arrives in InitQuery as null.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpContasecQuery);
		}
		#endregion

		#region Detach, Attach, Combine, Indexers
		public virtual ErpContasec DetachEntity(ErpContasec entity)
		{
			return base.DetachEntity(entity) as ErpContasec;
		}

		public virtual ErpContasec AttachEntity(ErpContasec entity)
		{
			return base.AttachEntity(entity) as ErpContasec;
		}

		public virtual void Combine(ErpContasecCollection collection)
		{
			base.Combine(collection);
		}

		new public ErpContasec this[int index]
		{
			get
			{
				return base[index] as ErpContasec;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpContasec);
		}
		#endregion
	}
}

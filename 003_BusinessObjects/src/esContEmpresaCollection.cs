/*
 * Typed collection base for ContEmpresa. HookupQuery hands an incoming query to InitQuery, which
 * binds it to this collection's connection and sets OnQueryLoaded as its load callback, so a later
 * load fills this collection. Other members cast base results to ContEmpresa.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esContEmpresaCollection : esEntityCollection
	{
		public esContEmpresaCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ContEmpresaCollection";
		}

		#region Query Logic
		protected void InitQuery(esContEmpresaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// The as cast yields null for any query not derived from esContEmpresaQuery, and InitQuery
		/// would then fail on its first line.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esContEmpresaQuery);
		}
		#endregion

		public virtual ContEmpresa DetachEntity(ContEmpresa entity)
		{
			return base.DetachEntity(entity) as ContEmpresa;
		}

		public virtual ContEmpresa AttachEntity(ContEmpresa entity)
		{
			return base.AttachEntity(entity) as ContEmpresa;
		}

		public virtual void Combine(ContEmpresaCollection collection)
		{
			base.Combine(collection);
		}

		public ContEmpresa this[int index]
		{
			get { return base[index] as ContEmpresa; }
		}

		public override Type GetEntityType()
		{
			return typeof(ContEmpresa);
		}
	}
}

/*
 * Base collection of ErpDependientesDepartamentos entities. It binds queries to itself so that
 * loaded rows fill the collection, and it offers typed wrappers over the generic attach, detach,
 * combine and index operations.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDependientesDepartamentosCollection : esEntityCollection
	{
		public esErpDependientesDepartamentosCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpDependientesDepartamentosCollection";
		}		
		protected void InitQuery(esErpDependientesDepartamentosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Reports success only when at least one row was loaded, so an empty result returns false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}		
		
		/// <summary>
		/// Called for queries the base collection hooks up. The as cast hands InitQuery the typed
		/// query.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpDependientesDepartamentosQuery);
		}
		
		#region Static Quick Access Methods

		#endregion

		virtual public ErpDependientesDepartamentos DetachEntity(ErpDependientesDepartamentos entity)
		{
			return base.DetachEntity(entity) as ErpDependientesDepartamentos;
		}
		
		virtual public ErpDependientesDepartamentos AttachEntity(ErpDependientesDepartamentos entity)
		{
			return base.AttachEntity(entity) as ErpDependientesDepartamentos;
		}
		
		virtual public void Combine(ErpDependientesDepartamentosCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpDependientesDepartamentos this[int index]
		{
			get
			{
				return base[index] as ErpDependientesDepartamentos;
			}
		}
		
		/// <summary>
		/// Tells the base class which entity type to create for each row.
		/// </summary>
		override public Type GetEntityType()
		{
			return typeof(ErpDependientesDepartamentos);
		}
	}
}

/*
 * Base class for a collection of ContCuentaContrapartida entities. Each query hooked to it gets
 * the collection's connection and a load callback that fills the collection from the returned
 * DataTable. Its wrapper methods cast base results to ContCuentaContrapartida.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esContCuentaContrapartidaCollection : esEntityCollection
	{
		public esContCuentaContrapartidaCollection()
		{}
		
		override protected string GetCollectionName()
		{
			return "ContCuentaContrapartidaCollection";
		}
		
		protected void InitQuery(esContCuentaContrapartidaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		#region QueryLoaded
		/// <summary>
		/// Returns true only when populating leaves at least one row, so a query that matches
		/// nothing reports false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		#endregion
		
		/// <summary>
		/// The query has to be an esContCuentaContrapartidaQuery; any other type gives null from
		/// the as cast, and InitQuery then throws NullReferenceException.
		/// </summary>
		override protected void HookupQuery(esDynamicQuery query)
		{
			InitQuery(query as esContCuentaContrapartidaQuery);
		}
		
		virtual public ContCuentaContrapartida DetachEntity(ContCuentaContrapartida entity)
		{
			return base.DetachEntity(entity) as ContCuentaContrapartida;
		}

		virtual public ContCuentaContrapartida AttachEntity(ContCuentaContrapartida entity)
		{
			return base.AttachEntity(entity) as ContCuentaContrapartida;
		}
		
		virtual public void Combine(ContCuentaContrapartidaCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ContCuentaContrapartida this[int index]
		{			
			get { return base[index] as ContCuentaContrapartida; }
		}
		
		public override System.Type GetEntityType()
		{
			return typeof(ContCuentaContrapartida);
		}
	}
}

/*
 * Base for the ErpVistaAcuenta collection. It wires each query it is given so that loaded rows
 * populate this collection, and it narrows the generic collection members to ErpVistaAcuenta.
 */
using System; 
using System.Data; 
using System.Data.SqlClient; 

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpVistaAcuentaCollection : esEntityCollection
	{
		public esErpVistaAcuentaCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpVistaAcuentaCollection";
 		}	
		
		/// <summary>
		/// Hooks OnQueryLoaded in as the load callback and gives the query this collection's
		/// connection, so a load fills this collection over the same connection.
		/// </summary>
		protected void InitQuery(esErpVistaAcuentaQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(System.Data.DataTable table)
		{
			this.PopulateCollection(table);
			// Reports success only when at least one row was loaded; an empty result returns
			// false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaAcuentaQuery);
		}

		#region Overrides

		new public virtual ErpVistaAcuenta DetachEntity(ErpVistaAcuenta entity)
		{
			return base.DetachEntity(entity) as ErpVistaAcuenta;
		}
		
		new public virtual ErpVistaAcuenta AttachEntity(ErpVistaAcuenta entity)
		{
			return base.AttachEntity(entity) as ErpVistaAcuenta;
		}
		
		public virtual void Combine(ErpVistaAcuentaCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// The as cast gives null when the stored item isn't an ErpVistaAcuenta.
		/// </summary>
		new public ErpVistaAcuenta this[int index]
		{
			get
			{
				return base[index] as ErpVistaAcuenta;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpVistaAcuenta);
		}
		#endregion
	}
}

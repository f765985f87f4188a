/*
 * Provides the base collection for ErpAlertasEmpleados entities. HookupQuery and InitQuery connect
 * each query to OnQueryLoaded, which fills the collection from the loaded table. The remaining
 * members are typed wrappers that cast the results of the base collection calls.
 */
namespace BusinessObjects
{
	using System;
	using System.Data;
	using System.Xml.Serialization;

	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
	
	[Serializable]
	abstract public class esErpAlertasEmpleadosCollection : esEntityCollection
	{
		public esErpAlertasEmpleadosCollection()
		{}
		
		protected override string GetCollectionName()
		{
			return "ErpAlertasEmpleadosCollection";
		}

    	#region Query Logic
		protected void InitQuery(esErpAlertasEmpleadosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Returns true when at least one row was loaded, and false for an empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpAlertasEmpleadosQuery);
		}		
		#endregion


		virtual public ErpAlertasEmpleados DetachEntity(ErpAlertasEmpleados entity)
		{
			return base.DetachEntity(entity) as ErpAlertasEmpleados;
		}

		virtual public ErpAlertasEmpleados AttachEntity(ErpAlertasEmpleados entity)
		{
			return base.AttachEntity(entity) as ErpAlertasEmpleados;
		}
		
		virtual public void Combine(ErpAlertasEmpleadosCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Casts with "as", so the indexer returns null if the item is not an ErpAlertasEmpleados.
		/// </summary>
		new public ErpAlertasEmpleados this[int index]
		{
			get
			{
				return base[index] as ErpAlertasEmpleados;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpAlertasEmpleados);
		}
	}
}

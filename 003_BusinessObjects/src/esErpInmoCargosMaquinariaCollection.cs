/*
 * Base typed collection for ErpInmoCargosMaquinaria entities. InitQuery hooks a query so that its
 * loaded DataTable populates this collection over the collection's connection. The casting members
 * wrap base operations and return ErpInmoCargosMaquinaria.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpInmoCargosMaquinariaCollection : esEntityCollection
	{
		public esErpInmoCargosMaquinariaCollection()
		{

		}
	
		#region Query Logic
		protected override string GetCollectionName()
		{
			return "ErpInmoCargosMaquinariaCollection";
		}
				
		protected void InitQuery(esErpInmoCargosMaquinariaQuery query)
		{
			// Routes query results back into this collection, and the query uses this collection's
			// connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only when at least one row was loaded.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The "as" cast passes null when the query is of another type.
			this.InitQuery(query as esErpInmoCargosMaquinariaQuery);
		}
		#endregion
			
		#region Casting Methods	

		public virtual ErpInmoCargosMaquinaria DetachEntity(ErpInmoCargosMaquinaria entity)
		{
			return base.DetachEntity(entity) as ErpInmoCargosMaquinaria;
		}
		
		public virtual ErpInmoCargosMaquinaria AttachEntity(ErpInmoCargosMaquinaria entity)
		{
			return base.AttachEntity(entity) as ErpInmoCargosMaquinaria;
		}
		
		public virtual void Combine(ErpInmoCargosMaquinariaCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer. An item of another type comes back as null.
		/// </summary>
		new public ErpInmoCargosMaquinaria this[int index]
		{
			get
			{
				return base[index] as ErpInmoCargosMaquinaria;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpInmoCargosMaquinaria);
		}
		#endregion
	}
}

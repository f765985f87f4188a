/*
 * Abstract base for collections of Paleta entities. Its InitQuery routes a query's loaded
 * DataTable into PopulateCollection, and HookupQuery lets the base wire any dynamic query the same
 * way. Attach, detach, combine and the indexer wrap base methods and cast to the concrete entity
 * type.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCuadrosMandosPaletaCollection : esEntityCollection
	{
		public esErpCuadrosMandosPaletaCollection()
		{

		}
		
		#region Query Hookup
		
		/// <summary>
		/// Points the query's load callback at this collection and shares its connection.
		/// </summary>
		protected void InitQuery(esErpCuadrosMandosPaletaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Fills the collection from the table; the load reports true only when at least one row
		/// arrived, so an empty result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0;
		}
		
		/// <summary>
		/// The as cast gives null if the query is of another type.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpCuadrosMandosPaletaQuery);
		}
		
		#endregion
		
		#region Attach / Detach
		
		public virtual ErpCuadrosMandosPaleta DetachEntity(ErpCuadrosMandosPaleta entity)
		{
			return base.DetachEntity(entity) as ErpCuadrosMandosPaleta;
		}
		
		public virtual ErpCuadrosMandosPaleta AttachEntity(ErpCuadrosMandosPaleta entity)
		{
			return base.AttachEntity(entity) as ErpCuadrosMandosPaleta;
		}
		
		public virtual void Combine(ErpCuadrosMandosPaletaCollection collection)
		{
			base.Combine(collection);
		}
		
		#endregion
		
		#region Array Access
		/// <summary>
		/// The as cast returns null for an item of another type rather than throwing.
		/// </summary>
		public ErpCuadrosMandosPaleta this[int index]
		{
			get { return base[index] as ErpCuadrosMandosPaleta; }
		}
		#endregion
		
		#region Protected Methods
		
		override protected string GetCollectionName()
		{
			return "ErpCuadrosMandosPaletaCollection";
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpCuadrosMandosPaleta);
		}
		
		#endregion
	}
}

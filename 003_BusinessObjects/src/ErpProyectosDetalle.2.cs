namespace BusinessObjects
{
	using System;
	using System.Data;
	using System.Data.Common;
	using System.Xml;
	using System.Collections.Generic;
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;

	/// <summary>
	/// An Collection which represents instances of the 'ErpProyectosDetalle' object, which in turn
	/// represents records in the 'ERP_PROYECTOS_DETALLE' table.
	/// </summary>
	[System.Serializable]
	[System.Xml.Serialization.XmlType("ErpProyectosDetalleCollection")]
	public class ErpProyectosDetalleCollection : esErpProyectosDetalleCollection, IEnumerable<ErpProyectosDetalle>
	{

		private ErpProyectosDetalleQuery        query;

		public ErpProyectosDetalleCollection()
		{
		}

		/// <summary>
		/// Casting operator which converts a 'ErpProyectosDetalleCollection'
		/// object into a generic 'List' collection, which is useful for databinding 
		/// against GridView and Repeater like controls. Essentially it allows you to 
		/// bind the 'ErpProyectosDetalleCollection' to either the EntitySpaces.Web.esDataSource 
		/// or the EntitySpaces.Web.esLinqDataSource controls at design-time OR to use 
		/// the List to databind against at runtime.<br/>
		/// <br/>
		/// Example for ASP.NET Web Page code-behind at runtime:<br/>
		/// Databinding against 'myGridViewControl' where myQuery is a ErpProyectosDetalleQuery
		/// that has been loaded with data. 
		/// <p/>
		/// myGridViewControl.DataSource = (List&lt;ErpProyectosDetalle&gt;)myQuery.LoadCollection();<p/>
		/// myGridViewControl.DataBind();<p/>
		/// </summary>
		public static implicit operator List<ErpProyectosDetalle>(ErpProyectosDetalleCollection coll)
		{
			// Copies the entities into a new list, so adding to or removing from the list leaves
			// the collection unchanged.
			List<ErpProyectosDetalle> list = new List<ErpProyectosDetalle>();
			
			foreach (ErpProyectosDetalle emp in coll)
				list.Add(emp);
				
			return list;
		}

		// EntitySpaces Metadata.
		protected override IMetadata Meta
		{
			get { return ErpProyectosDetalleMetadata.Meta(); }
		}

		// esEntityCollection Method, must override it.
		protected override esDynamicQuery GetDynamicQuery()
		{
			// The query is built lazily once and reused, so conditions added through Query stay on
			// this instance between loads.
			if (this.query == null)
			{
				query = new ErpProyectosDetalleQuery();
				this.InitQuery(query);
			}
			
			return query;
		}

		// This is a custom method provided by EntitySpaces for the code generated sub classes
        protected override esEntity CreateEntityForCollection(System.Data.DataRow row)
		{
			return new ErpProyectosDetalle(row);
		}

		// This is a custom Factory method which generates new ErpProyectosDetalle
        // Entity objects. It is used internally by the Collection class. 
        // It assumes that you will want the Entity to be attached to the 
        // same esConnection.
        protected override esEntity CreateEntity()
		{
			return new ErpProyectosDetalle();
		}
		
		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public ErpProyectosDetalleQuery Query
		{
			get
			{
			    if (this.query == null)
				{
					query = new ErpProyectosDetalleQuery();
					InitQuery(query);
				}
				
                return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query; the next access to Query builds a fresh one with no earlier
		/// Where conditions.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the one passed in, so later calls to Query and
		/// GetDynamicQuery use it until QueryReset.
		/// </summary>
		public bool Load(ErpProyectosDetalleQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion
		
		
		/// <summary>
		/// 	Creates a new ErpProyectosDetalle object and returns it.
		/// </summary>
		public new ErpProyectosDetalle AddNew()
		{
			ErpProyectosDetalle entity = base.AddNewEntity() as ErpProyectosDetalle;
			
			return entity;
		}

		/// <summary>
		/// Returns null when no loaded entity has this key, because the base result is cast with
		/// "as".
		/// </summary>
		public ErpProyectosDetalle FindByPrimaryKey(int proydetId)
		{
			return base.FindByPrimaryKey(proydetId) as ErpProyectosDetalle;
		}
		
		
		#region IEnumerable<ErpProyectosDetalle> Members

		IEnumerator<ErpProyectosDetalle> IEnumerable<ErpProyectosDetalle>.GetEnumerator()
		{
			// Enumerates through the non-generic enumerator of the base collection and yields each
			// item as the typed entity.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
				
			foreach (ErpProyectosDetalle entity in enumer)
				yield return entity;
		}

		#endregion
	}



	/// <summary>
	/// Encapsulates the 'ERP_PROYECTOS_DETALLE' table
	/// </summary>

	[Serializable]
	public class ErpProyectosDetalleQuery : esErpProyectosDetalleQuery
	{
		public ErpProyectosDetalleQuery()
		{
		}
		
		/// <summary>
		/// The join alias lets this table appear more than once in one joined query under different
		/// names.
		/// </summary>
		public ErpProyectosDetalleQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}

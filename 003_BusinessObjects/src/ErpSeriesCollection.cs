using System;
using System.Data;
using System.Data.Common;
using System.Xml;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// An Collection which represents instances of the 'ErpSeries' object, which in turn
	/// represents records in the 'ERP_SERIES' table.
	/// </summary>
	[System.Serializable]
	[System.Xml.Serialization.XmlType("ErpSeriesCollection")]
    public class ErpSeriesCollection : esErpSeriesCollection, IEnumerable<ErpSeries>
	{
		private ErpSeriesQuery query;

		/// <summary>
		/// Permite saber si existe la serie que se pasa como parámetro
		/// </summary>
		public static bool ExisteSerie(string _sSerieCodigo)
		{
			// Compares with the default collation of the column, unlike CustomExisteSerie; the
			// result is true when at least one row loads.
			ErpSeriesCollection serieCollection = new ErpSeriesCollection();
			serieCollection.Query.Where(serieCollection.Query.SerieCodigo.Equal(_sSerieCodigo));
			return serieCollection.Query.Load();
		}

		public ErpSeriesCollection()
		{
		}
		
		/// <summary>
		/// Copies the entities into a new list; changes to the list do not reach the collection.
		/// </summary>
		public static implicit operator List<ErpSeries>(ErpSeriesCollection coll)
		{
			List<ErpSeries> list = new List<ErpSeries>();
			
			foreach (ErpSeries emp in coll)
				list.Add(emp);
				
			return list;
		}

		// EntitySpaces Metadata.
		protected override IMetadata Meta
		{
			get { return ErpSeriesMetadata.Meta(); }
		}

		// esEntityCollection Method, must override it.
		protected override esDynamicQuery GetDynamicQuery()
		{
			// The query is created once and reused, so conditions accumulate until QueryReset.
			if (this.query == null)
			{
				query = new ErpSeriesQuery();
				this.InitQuery(query);
			}
			
			return query;
		}

		// This is a custom method provided by EntitySpaces for the code generated sub classes
        protected override esEntity CreateEntityForCollection(System.Data.DataRow row)
		{
			return new ErpSeries(row);
		}

		// This is a custom Factory method which generates new ErpSeries
        // Entity objects. It is used internally by the Collection class. 
        // It assumes that you will want the Entity to be attached to the 
        // same esConnection.
        protected override esEntity CreateEntity()
		{
			return new ErpSeries();
		}
		
		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public ErpSeriesQuery Query
		{
			get
			{
			    if (this.query == null)
				{
					query = new ErpSeriesQuery();
					InitQuery(query);
				}
				
                return this.query;
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}
		
		/// <summary>
		/// The given query replaces the cached one; later access to Query returns it.
		/// </summary>
		public bool Load(ErpSeriesQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion
		
		
		/// <summary>
		/// 	Creates a new ErpSeries object and returns it.
		/// </summary>
		public new ErpSeries AddNew()
		{
			ErpSeries entity = base.AddNewEntity() as ErpSeries;
			
			return entity;
		}

		/// <summary>
		/// Returns null when no loaded series has this code.
		/// </summary>
		public ErpSeries FindByPrimaryKey(string serieCodigo)
		{
			return base.FindByPrimaryKey(serieCodigo) as ErpSeries;
		}
		
		
		#region IEnumerable<ErpSeries> Members

		IEnumerator<ErpSeries> IEnumerable<ErpSeries>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
				
			foreach (ErpSeries entity in enumer)
				yield return entity;
		}

		#endregion
	}



	/// <summary>
	/// Encapsulates the 'ERP_SERIES' table
	/// </summary>

	[Serializable]
	public class ErpSeriesQuery : esErpSeriesQuery
	{
		public ErpSeriesQuery()
		{
		}
		
		public ErpSeriesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}

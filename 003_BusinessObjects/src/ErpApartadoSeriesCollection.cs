/*
 * Loads apartado series into a typed EntitySpaces collection, either by raw SQL filtered on a work
 * or on a single apartado, or by a lazily created dynamic query kept in one field. Both raw
 * loaders return every column of ERP_APARTADO_SERIES plus the phase description as Apartado. Rows
 * become ErpApartadoSeries entities through the factory overrides.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpApartadoSeriesCollection")]
	public class ErpApartadoSeriesCollection : esErpApartadoSeriesCollection, IEnumerable<ErpApartadoSeries>
	{
		/// <summary>
		/// Cached query shared by Query, GetDynamicQuery and Load.
		/// </summary>
		private ErpApartadoSeriesQuery query;
        /// <summary>
        /// The left join on ERP_OBRAS_FASE leaves Apartado NULL when apartado_serie_aparfk matches
        /// no phase. The int id renders as digits only.
        /// </summary>
        public bool Custom_Carga_Series(int obra)
        {
            string sql = " select ERP_APARTADO_SERIES.*,obraFase_descripcion as Apartado from ERP_APARTADO_SERIES left join ERP_OBRAS_FASE on apartado_serie_aparfk = obraFase_id  where apartado_serie_obrafk =  " + obra.ToString() + "";
            return base.Load(EntitySpaces.Interfaces.esQueryType.SQL, sql);
        }

        /// <summary>
        /// Differs from the loader above only in filtering on apartado_serie_aparfk instead of
        /// apartado_serie_obrafk.
        /// </summary>
        public bool Custom_Carga_series_apartado(int apartado)
        {
            string sql = " select ERP_APARTADO_SERIES.*,obraFase_descripcion as Apartado from ERP_APARTADO_SERIES left join ERP_OBRAS_FASE on apartado_serie_aparfk = obraFase_id  where apartado_serie_aparfk =  " + apartado.ToString() + "";
            return base.Load(EntitySpaces.Interfaces.esQueryType.SQL, sql);
        }



		public ErpApartadoSeriesCollection()
		{

		}
	
		
		public static implicit operator List<ErpApartadoSeries>(ErpApartadoSeriesCollection coll)
		{
			List<ErpApartadoSeries> list = new List<ErpApartadoSeries>();
			
			foreach (ErpApartadoSeries emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		#region Protected Members
		
		protected override IMetadata Meta
		{
			get { return ErpApartadoSeriesMetadata.Meta(); }
		}
		
		/// <summary>
		/// Creates and initialises the query on the first call, the same way Query does, so both
		/// hand out one object.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpApartadoSeriesQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpApartadoSeries(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpApartadoSeries();
		}
		
		
	    #endregion
		
		#region Query Logic

		[BrowsableAttribute( false )]
		public ErpApartadoSeriesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpApartadoSeriesQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// The next access to Query or GetDynamicQuery builds a fresh, unfiltered query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Stores and initialises the caller's query, then loads through Query, which returns it.
		/// </summary>
		public bool Load(ErpApartadoSeriesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		public ErpApartadoSeries AddNew()
		{
			ErpApartadoSeries entity = base.AddNewEntity() as ErpApartadoSeries;
			
			return entity;
		}

		/// <summary>
		/// Through the as cast, returns null when the base lookup gives null or an object that is
		/// not ErpApartadoSeries.
		/// </summary>
		public ErpApartadoSeries FindByPrimaryKey(int apartadoSerieId)
		{
			return base.FindByPrimaryKey(apartadoSerieId) as ErpApartadoSeries;
		}


		#region IEnumerable<ErpApartadoSeries> Members

		IEnumerator<ErpApartadoSeries> IEnumerable<ErpApartadoSeries>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
				yield return iterator.Current as ErpApartadoSeries;
		}
		#endregion

		
	}
}

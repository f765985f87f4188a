using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_ALB_CLI_LINEA_SERIES' table
	/// </summary>
	
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpAlbCliLineaSeriesCollection")]
	public class ErpAlbCliLineaSeriesCollection : esErpAlbCliLineaSeriesCollection, IEnumerable<ErpAlbCliLineaSeries>
	{
		
		private ErpAlbCliLineaSeriesQuery query;

        /// <summary>
        /// Loads the serial numbers on customer delivery lines whose invoice is fully collected,
        /// meaning Total_Cobrar equals Cobrado.
        /// </summary>
        public bool Custom_Movimientos_TPV_Facturas_Pagadas()
        {
            // The inner joins drop invoices that have no delivery note, lines or serials. The year
            // is cast to text to match the string column on the delivery note.
            string sql = "select m.* from erp_facturas_emitidas " +
            "inner join erp_albaran_cliente on albaranCliente_serieFactura = Serie_Factura and albaranCliente_numeroFactura =  Numero_Factura and " +
            "albaranCliente_facturaEjercicio = cast( Ejercicio_Factura as nvarchar(50))  inner join erp_albaran_cliente_lineas " +
            "on albaranCliente_Id = AlbCliLinea_albaran_fk  inner join ERP_ALB_CLI_LINEA_SERIES m on lineaSerie_linea_fk = AlbCliLinea_Id  where " +
            "ERP_FACTURAS_EMITIDAS.Total_Cobrar = ERP_FACTURAS_EMITIDAS.Cobrado ";

            return this.Load(esQueryType.SQL, sql);
        }
		
		/// <summary>
		/// Converts the ErpAlbCliLineaSeriesCollection to a List of ErpAlbCliLineaSeries
		/// </summary>
		public static implicit operator List<ErpAlbCliLineaSeries>(ErpAlbCliLineaSeriesCollection coll)
		{
			// A snapshot of the rows at the moment of conversion.
			List<ErpAlbCliLineaSeries> list = new List<ErpAlbCliLineaSeries>();
			
			foreach (ErpAlbCliLineaSeries emp in coll)
			{
				list.Add(emp);
			}
				
			return list;
		}
			
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpAlbCliLineaSeriesMetadata.Meta();
			}
		}
	
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpAlbCliLineaSeriesQuery();
				base.InitQuery(query);
			}
			
			return this.query;	
		}

        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpAlbCliLineaSeries(row);
        }

        protected override esEntity CreateEntity()
        {
            return new ErpAlbCliLineaSeries();
        }


		#region QueryResets/Accessor Properties
		
		/// <summary>
		/// Returns an instance of the ErpAlbCliLineaSeriesQuery query object
		/// that was used to populate this collection.  This can be useful for
		/// accessing type safe meta-data.
		/// </summary>
		[System.ComponentModel.Browsable(false)] 
		public ErpAlbCliLineaSeriesQuery Query
		{
			get 
			{
				if (this.query == null)
				{
					this.query =  new ErpAlbCliLineaSeriesQuery();
					base.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		
		/// <summary>
		/// Resets the underlying ErpAlbCliLineaSeriesQuery query object so subsequent calls to
		/// query.Load(), collection.Save() or collection.LoadAll() will 
		/// return a new unique set of data keeping all query state intact.
		/// <br/><br/>
		/// Query state persists through all load calls.  Useful
		/// for paging.  Note that you may work on multiple collections &amp; queries
		/// simultaneously because a new unique copy of the query is created each
		/// time you call collection.Query.
		/// <br/><br/>
		/// Call this method to start "fresh" and get a new unique query object.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;		
		}
		
		/// <summary>
		/// 	Used to specify a type safe query that contains the right query columns 
		///   and parameters to load this collection.<br/><br/> 
		///   
		///   Example:
		/// <code>
		///     ErpAlbCliLineaSeriesCollection coll = new ErpAlbCliLineaSeriesCollection();
		///     
        ///     ErpAlbCliLineaSeriesQuery qry = new ErpAlbCliLineaSeriesQuery("a");
        /// 
        ///     qry.Where(qry.LineaSerieId == 32164);
		///     
		///     coll.Load(qry);
		/// </code>
		/// 
		/// </summary>
		public bool Load(ErpAlbCliLineaSeriesQuery query)
      {
	      this.query = query;
          base.InitQuery(this.query);
	      return this.Query.Load();
      }
		
		
		
		#endregion
		
				
		#region IEnumerable<ErpAlbCliLineaSeries> Members

		IEnumerator<ErpAlbCliLineaSeries> IEnumerable<ErpAlbCliLineaSeries>.GetEnumerator()
		{
			// Items that are not of this type come out as null.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while(iterator.MoveNext())
				yield return iterator.Current as ErpAlbCliLineaSeries;
		}

		#endregion
		
		#region AddNew
		public ErpAlbCliLineaSeries AddNew()
		{
            // The new entity is added to the collection and marked as added.
            ErpAlbCliLineaSeries entity = base.AddNewEntity() as ErpAlbCliLineaSeries;
			
			return entity;
		}

		#endregion AddNew
			
		#region FindByPrimaryKey
        /// <summary>
        /// 	Finds a row in the collection by its primary key (PK).  Only works if the
        ///     PK is loaded into the collection.  Returns null if the entity is not found.
        /// </summary>
        /// <param name="lineaSerieId">LINEA_SERIE_ID</param> 
        /// <returns>A single entity from the collection</returns>
        public ErpAlbCliLineaSeries FindByPrimaryKey(int lineaSerieId)
        {
            // Only rows already loaded are searched, and null comes back when there is no match.
            return base.FindByPrimaryKey(lineaSerieId) as ErpAlbCliLineaSeries;
        }
		#endregion FindByPrimaryKey	
	}
}

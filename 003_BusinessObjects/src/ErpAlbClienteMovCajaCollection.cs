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
	/// Encapsulates the 'ERP_ALB_CLIENTE_MOV_CAJA' table
	/// </summary>
	
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpAlbClienteMovCajaCollection")]
	public class ErpAlbClienteMovCajaCollection : esErpAlbClienteMovCajaCollection, IEnumerable<ErpAlbClienteMovCaja>
	{
		
		private ErpAlbClienteMovCajaQuery query;


        /// <summary>
        /// Loads the cash movements of customer delivery notes whose issued invoice is fully
        /// collected, meaning Total_Cobrar equals Cobrado.
        /// </summary>
        public bool Custom_Movimientos_TPV_Facturas_Pagadas()
        {
            // The where clause on the invoice rules out unmatched rows, and the inner join on the
            // movements drops delivery notes that have none. Notes billed on the same invoice each
            // bring their own movements. The year column is cast to text because the delivery note
            // keeps the invoice year as a string.
            string sql = "select m.* from erp_facturas_emitidas " +
                "left join erp_albaran_cliente on albaranCliente_serieFactura = Serie_Factura and albaranCliente_numeroFactura =  Numero_Factura and albaranCliente_facturaEjercicio = " +
                "cast( Ejercicio_Factura as nvarchar(50))   inner join ERP_ALB_CLIENTE_MOV_CAJA m on albaranCliente_fk = albarancliente_id  where " +
                "ERP_FACTURAS_EMITIDAS.Total_Cobrar = ERP_FACTURAS_EMITIDAS.Cobrado ";
                return this.Load(esQueryType.SQL, sql);
        }
		
		/// <summary>
		/// Converts the ErpAlbClienteMovCajaCollection to a List of ErpAlbClienteMovCaja
		/// </summary>
		public static implicit operator List<ErpAlbClienteMovCaja>(ErpAlbClienteMovCajaCollection coll)
		{
			// A snapshot of the rows at the moment of conversion.
			List<ErpAlbClienteMovCaja> list = new List<ErpAlbClienteMovCaja>();
			
			foreach (ErpAlbClienteMovCaja emp in coll)
			{
				list.Add(emp);
			}
				
			return list;
		}
			
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpAlbClienteMovCajaMetadata.Meta();
			}
		}
	
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpAlbClienteMovCajaQuery();
				base.InitQuery(query);
			}
			
			return this.query;	
		}

        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpAlbClienteMovCaja(row);
        }

        protected override esEntity CreateEntity()
        {
            return new ErpAlbClienteMovCaja();
        }


		#region QueryResets/Accessor Properties
		
		/// <summary>
		/// Returns an instance of the ErpAlbClienteMovCajaQuery query object
		/// that was used to populate this collection.  This can be useful for
		/// accessing type safe meta-data.
		/// </summary>
		[System.ComponentModel.Browsable(false)] 
		public ErpAlbClienteMovCajaQuery Query
		{
			get 
			{
				if (this.query == null)
				{
					this.query =  new ErpAlbClienteMovCajaQuery();
					base.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		
		/// <summary>
		/// Resets the underlying ErpAlbClienteMovCajaQuery query object so subsequent calls to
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
		///     ErpAlbClienteMovCajaCollection coll = new ErpAlbClienteMovCajaCollection();
		///     
        ///     ErpAlbClienteMovCajaQuery qry = new ErpAlbClienteMovCajaQuery("a");
        /// 
        ///     qry.Where(qry.AlbaranClienteFk == 32164, qry.AlbCliCajaMovimientoFk == 482264);
		///     
		///     coll.Load(qry);
		/// </code>
		/// 
		/// </summary>
		public bool Load(ErpAlbClienteMovCajaQuery query)
      {
	      this.query = query;
          base.InitQuery(this.query);
	      return this.Query.Load();
      }
		
		
		
		#endregion
		
				
		#region IEnumerable<ErpAlbClienteMovCaja> Members

		IEnumerator<ErpAlbClienteMovCaja> IEnumerable<ErpAlbClienteMovCaja>.GetEnumerator()
		{
			// Items that are not of this type come out as null.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while(iterator.MoveNext())
				yield return iterator.Current as ErpAlbClienteMovCaja;
		}

		#endregion
		
		#region AddNew
		public ErpAlbClienteMovCaja AddNew()
		{
            // The new entity is added to the collection and marked as added.
            ErpAlbClienteMovCaja entity = base.AddNewEntity() as ErpAlbClienteMovCaja;
			
			return entity;
		}

		#endregion AddNew
			
		#region FindByPrimaryKey
        /// <summary>
        /// 	Finds a row in the collection by its primary key (PK).  Only works if the
        ///     PK is loaded into the collection.  Returns null if the entity is not found.
        /// </summary>
        /// <param name="albaranClienteFk">ALBARAN_CLIENTE_FK</param> 
        /// <param name="albCliCajaMovimientoFk">ALB_CLI_CAJA_MOVIMIENTO_FK</param> 
        /// <returns>A single entity from the collection</returns>
        public ErpAlbClienteMovCaja FindByPrimaryKey(int albaranClienteFk, int albCliCajaMovimientoFk)
        {
            // The key has two parts, the delivery note and the cash movement. Both are needed, and
            // only loaded rows are searched.
            return base.FindByPrimaryKey(albaranClienteFk, albCliCajaMovimientoFk) as ErpAlbClienteMovCaja;
        }
		#endregion FindByPrimaryKey	
	}
}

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
	/// Encapsulates the 'ERP_ALBARAN_PROVEEDOR' table
	/// </summary>
	
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpAlbaranProveedorCollection")]
	public class ErpAlbaranProveedorCollection : esErpAlbaranProveedorCollection, IEnumerable<ErpAlbaranProveedor>
	{
		
		private ErpAlbaranProveedorQuery query;


        /// <summary>
        /// Loads uninvoiced supplier delivery notes with at least one line for department dep, in
        /// year ejecicio, newest first. A mes of 0 means the whole year; any other value also
        /// restricts the month.
        /// </summary>
        public bool CustomCargarAlbaranesProveedorDepartamento(int dep, string ejecicio,int mes)
        {
            esParameters parms = new esParameters();
            parms.Add("ejercicio", ejecicio);

            // The where clause on a line column means notes with no lines never appear, so the
            // left join acts as an inner join. The base is the sum of only the lines of this
            // department. For example, lines of 100 and 50 in department 3 and 70 in department 4
            // give 150 when dep is 3.
            string sql = "select AlbProveedor_Id,AlbProveedor_Num,AlbProveedor_Serie,AlbProveedor_Fecha,AlbProveedor_CodProveedor,sum(APLinea_Total) as AlbProveedor_BaseImp,AlbProveedor_Ejercicio,AlbProveedor_provrazonSocial,AlbProveedor_NumAlbProveedor from erp_albaran_proveedor left join ERP_ALB_PROV_LINEAS on APLinea_AlbProveedor_fk = AlbProveedor_Id  where APLinea_departamento_fk = " + dep.ToString() + " and year(AlbProveedor_Fecha) = @ejercicio  and AlbProveedor_statusFacturado <> 1 ";

            // Zero is the "all months" value, so month(...) = 0 is never added to the query.
            if (mes != 0)
                sql = sql + " and month(AlbProveedor_Fecha) =" + mes.ToString();

            // Every non-aggregated column in the select has to be listed here too. A column added
            // to the select without being added here makes SQL Server reject the query.
            sql += " group by AlbProveedor_Id,AlbProveedor_Num,AlbProveedor_Serie,AlbProveedor_Fecha,AlbProveedor_CodProveedor,AlbProveedor_Ejercicio,AlbProveedor_provrazonSocial,AlbProveedor_NumAlbProveedor order by AlbProveedor_Fecha desc";

            return this.Load(esQueryType.SQL, sql, parms);

        }

        /// <summary>
        /// Loads the delivery notes linked to supplier invoice id_fac. A note is matched when its
        /// invoice reference equals Centro/Registro/Ejercicio joined with '/', such as "2/15/2023".
        /// </summary>
        public bool Custom_albaranes_Facturas_Pagadas_Proveedor(int id_fac)
        {

            // The match is a string comparison, so a reference stored with other separators or
            // with padding finds no rows.
            string sql = " select A.* from erp_facturas_proveedor inner join ERP_ALBARAN_PROVEEDOR A on AlbProveedor_FactProveedor = Centro +'/'+cast( Registro as NVARCHAR(50))+'/'+ cast( Ejercicio as NVARCHAR(50)) where IdFactura = " + id_fac.ToString();
            
            return this.Load(esQueryType.SQL, sql);
        }

        /// <summary>
        /// Loads the header and line columns of every supplier delivery note that has a line for
        /// article codart, with the date from fini to ffin. Both ends are inclusive, covering whole
        /// days.
        /// </summary>
        public bool Customcabecerasylineasdearticulo(string codart, DateTime fini, DateTime ffin)
        {
                esParameters parms = new esParameters();
                parms.Add("codart", codart);
             
                // The date literals come from ToShortDateString, so their format follows the
                // current culture. The server has to read the same day and month order for the
                // range to be right.
                string sql = "Select * from ERP_ALBARAN_PROVEEDOR C,ERP_ALB_PROV_LINEAS L where " +
                          " C.AlbProveedor_Id=L.APLinea_AlbProveedor_fk And C.AlbProveedor_Fecha>='" + fini.ToShortDateString() + " 00:00:00' And C.AlbProveedor_Fecha<='" + ffin.ToShortDateString() + " 23:59:59' And L.APLinea_CodArticulo=@codart";

                return this.Load(esQueryType.SQL, sql, parms);
        }

        /// <summary>
        /// Loads the delivery notes linked to supplier order PedProveedorId through the
        /// ERP_PEDIDO_ALBARAN_PROVEEDOR join table.
        /// </summary>
        public bool ManyToManyErpPedidoProveedorCollection(System.Nullable<System.Int32> PedProveedorId)
        {
            esParameters parms = new esParameters();
            parms.Add("PedProveedorId", PedProveedorId);

            
            // The string gives the target table and join table, then the target key and its join
            // column, then the join column matched against the parameter.
            return this.Load(esQueryType.ManyToMany, "ERP_ALBARAN_PROVEEDOR,ERP_PEDIDO_ALBARAN_PROVEEDOR|AlbProveedor_Id,albproveedor_fk|pedproveedor_fk", parms);
        }
		
		/// <summary>
		/// Converts the ErpAlbaranProveedorCollection to a List of ErpAlbaranProveedor
		/// </summary>
		public static implicit operator List<ErpAlbaranProveedor>(ErpAlbaranProveedorCollection coll)
		{
			// The list is built once from the current rows, so rows added to the collection
			// afterwards do not show up in it.
			List<ErpAlbaranProveedor> list = new List<ErpAlbaranProveedor>();
			
			foreach (ErpAlbaranProveedor emp in coll)
			{
				list.Add(emp);
			}
				
			return list;
		}
			
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpAlbaranProveedorMetadata.Meta();
			}
		}
	
		protected override esDynamicQuery GetDynamicQuery()
		{
			// The query is created lazily and kept, so its state is reused until QueryReset clears
			// it.
			if (this.query == null)
			{
				this.query = new ErpAlbaranProveedorQuery();
				base.InitQuery(query);
			}
			
			return this.query;	
		}

        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpAlbaranProveedor(row);
        }

        protected override esEntity CreateEntity()
        {
            return new ErpAlbaranProveedor();
        }


		#region QueryResets/Accessor Properties
		
		/// <summary>
		/// Returns an instance of the ErpAlbaranProveedorQuery query object
		/// that was used to populate this collection.  This can be useful for
		/// accessing type safe meta-data.
		/// </summary>
		[System.ComponentModel.Browsable(false)] 
		public ErpAlbaranProveedorQuery Query
		{
			get 
			{
				if (this.query == null)
				{
					this.query =  new ErpAlbaranProveedorQuery();
					base.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		
		/// <summary>
		/// Resets the underlying ErpAlbaranProveedorQuery query object so subsequent calls to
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
		///     ErpAlbaranProveedorCollection coll = new ErpAlbaranProveedorCollection();
		///     
        ///     ErpAlbaranProveedorQuery qry = new ErpAlbaranProveedorQuery("a");
        /// 
        ///     qry.Where(qry.AlbProveedorId == 1);
		///     
		///     coll.Load(qry);
		/// </code>
		/// 
		/// </summary>
		public bool Load(ErpAlbaranProveedorQuery query)
      {
	      // Takes the caller's query as this collection's query, so any later call to Query
	      // returns this same object.
	      this.query = query;
          base.InitQuery(this.query);
	      return this.Query.Load();
      }
		
		
		
		#endregion
		
				
		#region IEnumerable<ErpAlbaranProveedor> Members

		IEnumerator<ErpAlbaranProveedor> IEnumerable<ErpAlbaranProveedor>.GetEnumerator()
		{
			// Goes through the non-generic enumerator of the base and casts each item. An item of
			// another type would come out as null.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while(iterator.MoveNext())
				yield return iterator.Current as ErpAlbaranProveedor;
		}

		#endregion
		
		#region AddNew
		public ErpAlbaranProveedor AddNew()
		{
            // The entity is created by the base collection and joins it in the added state.
            ErpAlbaranProveedor entity = base.AddNewEntity() as ErpAlbaranProveedor;
			
			return entity;
		}

		#endregion AddNew
			
		#region FindByPrimaryKey
        /// <summary>
        /// 	Finds a row in the collection by its primary key (PK).  Only works if the
        ///     PK is loaded into the collection.  Returns null if the entity is not found.
        /// </summary>
        /// <param name="albProveedorId">ALB_PROVEEDOR_ID</param> 
        /// <returns>A single entity from the collection</returns>
        public ErpAlbaranProveedor FindByPrimaryKey(int albProveedorId)
        {
            // Searches only the rows already loaded and does not query the database.
            return base.FindByPrimaryKey(albProveedorId) as ErpAlbaranProveedor;
        }
		#endregion FindByPrimaryKey	
	}
}

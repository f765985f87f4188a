using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	/// <summary>
	/// Supplier order line collection, with raw SQL loaders for lines still awaiting delivery.
	/// </summary>
	[Serializable]
	[XmlType("ErpPedProvLineasCollection")]
	public class ErpPedProvLineasCollection : esErpPedProvLineasCollection, IEnumerable<ErpPedProvLineas>
	{	
		
				
		
        /// <summary>
        /// Carga PedidosProveedor para inventario
        /// </summary>
        /// <param name="almacen"></param>
        /// <param name="codprod"></param>
        /// <returns></returns>
		public bool Custom_Lineas_Pedidos_Pendientes(string almacen="", string codprod="")
		{
		    string sentencia =  "";
            esParameters parametros = new esParameters();
            // Null arguments are sent as empty strings, so the parameters always have a value.
            parametros.Add("codprod", codprod ?? "");
            parametros.Add("almacen", almacen ?? "");
            // An empty warehouse means all warehouses. A null warehouse is not equal to "", so it
            // takes the filtered branch and matches no warehouse code.
            if (almacen == "")
            {
                // Lists open lines of a product across all warehouses, oldest first. The date is
                // the entry date when set, else the order date. Doc is series-number/year, so
                // series A, number 15, year 2023 gives "A-15/2023".
                sentencia ="select * from (select PPLinea_Id,PPLinea_PEDProveedor_fk,PPLinea_PdteRecibir,PedProveedor_provrazonSocial as Proveedor,PPLinea_CodAlmacen,PedProveedor_Serie+'-'+cast(PedProveedor_Num as nvarchar(50))+'/'+PedProveedor_Ejercicio as Doc,isnull(PedProveedor_fecha_entrada,PedProveedor_Fecha) as Fecha from ERP_PEDIDO_PROVEEDOR inner join ERP_PED_PROV_LINEAS on PPLinea_PEDProveedor_fk = PedProveedor_Id where   PPLinea_CodArticulo = @codprod and PPLinea_PdteRecibir <> 0 ) as vista order by Fecha ";
            }
            else    
                sentencia = "select * from (select PPLinea_Id,PPLinea_PEDProveedor_fk,PPLinea_PdteRecibir,PedProveedor_provrazonSocial as Proveedor,PPLinea_CodAlmacen,PedProveedor_Serie+'-'+cast(PedProveedor_Num as nvarchar(50))+'/'+PedProveedor_Ejercicio as Doc,isnull(PedProveedor_fecha_entrada,PedProveedor_Fecha) as Fecha from ERP_PEDIDO_PROVEEDOR inner join ERP_PED_PROV_LINEAS on PPLinea_PEDProveedor_fk = PedProveedor_Id where   PPLinea_CodArticulo = @codprod and PPLinea_CodAlmacen = @almacen and PPLinea_PdteRecibir <> 0 ) as vista order by Fecha ";

            // The rows carry the extra columns Proveedor, Doc and Fecha, which the entities hold
            // as extra columns.
            return base.Load(esQueryType.Text, sentencia, parametros);


        }



     
	

        /// <summary>
        /// Carga PedidosProveedor para inventario unicamente la suma para poder hacer el disponible real
        /// </summary>
        /// <param name="almacen"></param>
        /// <param name="codprod"></param>
        /// <returns></returns>
        public bool Custom_Lineas_Pedidos_Pendientes_suma(string almacen = "", string codprod = "")
        {
            string sentencia = "";
            esParameters parametros = new esParameters();
            parametros.Add("codprod", codprod ?? "");
            parametros.Add("almacen", almacen ?? "");
           
            // As above, "" means all warehouses and null filters on the warehouse code.
            if (almacen == "")
            {

                // Returns a single row whose PPLinea_PdteRecibir holds the sum. When no line
                // matches, that value is NULL, not zero.
                sentencia = "select sum(PPLinea_PdteRecibir) as PPLinea_PdteRecibir from ERP_PEDIDO_PROVEEDOR inner join ERP_PED_PROV_LINEAS on PPLinea_PEDProveedor_fk = PedProveedor_Id where   PPLinea_CodArticulo = @codprod and PPLinea_PdteRecibir <> 0 ";
            }
            else
                sentencia = "select sum(PPLinea_PdteRecibir) as PPLinea_PdteRecibir from ERP_PEDIDO_PROVEEDOR inner join ERP_PED_PROV_LINEAS on PPLinea_PEDProveedor_fk = PedProveedor_Id where   PPLinea_CodArticulo = @codprod and PPLinea_CodAlmacen = @almacen and PPLinea_PdteRecibir <> 0";

            return base.Load(esQueryType.Text, sentencia, parametros);


        }



		/// <summary>
		/// Constructs a new object.
		/// </summary>
		public ErpPedProvLineasCollection()
		{
		}
		
		/// <summary>
		/// Casting operator to easily convert to a List<ErpPedProvLineas>
		/// </summary>
		public static implicit operator List<ErpPedProvLineas>(ErpPedProvLineasCollection coll)
		{
			List<ErpPedProvLineas> list = new List<ErpPedProvLineas>();
			
			// Enumerates through the typed IEnumerable, so each element arrives as
			// ErpPedProvLineas.
			foreach (ErpPedProvLineas emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}

		#region Housekeeping methods
		override protected IMetadata Meta
		{
			get { return ErpPedProvLineasMetadata.Meta(); }
		}
		#endregion
	
        /// <summary>
        /// Query Factory for ErpPedProvLineas.
        /// </summary>
        private ErpPedProvLineasQuery query;
		override protected esDynamicQuery GetDynamicQuery()
		{
			// The query is built once and reused until QueryReset.
			if (this.query == null)
            {
                this.query = new ErpPedProvLineasQuery();
                base.InitQuery(this.query);
            }
			return this.query;
		}
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPedProvLineas(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpPedProvLineas();
		}
		 
		[BrowsableAttribute( false )]
		public ErpPedProvLineasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPedProvLineasQuery();
					base.InitQuery(this.query);
				}

				 
				return this.query;
			}
		}

        /// <summary>
        /// Resets the Query Factory so next time then new query is accessed a new Query will be created.  
        /// This is used if you want to use multiple different Queries on an entity.
        /// <seealso cref="Query"/>
        /// </summary>
		public void QueryReset()
		{
            this.query = null;
		}
		
		
		/// <summary>
		/// Loads the current collection from the database using the query provided.
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public bool Load(ErpPedProvLineasQuery query)
		{
			// The given query replaces any earlier one and becomes Query for later calls.
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Adds a new entity.
		/// </summary>
		/// <returns>ErpPedProvLineas</returns>
		public ErpPedProvLineas AddNew()
		{
			return base.AddNewEntity() as ErpPedProvLineas;
		}
		
		IEnumerator<ErpPedProvLineas> IEnumerable<ErpPedProvLineas>.GetEnumerator()
		{
			// The count is read once, so entities added while enumerating are not yielded.
			int count = this.Count;
			for (int i = 0; i < count; i++)
			{
				yield return this[i] as ErpPedProvLineas;
			}
        }

		/// <summary>
		/// Finds an ErpPedProvLineas by its primary key.
		/// </summary>
		/// <param name="pPLineaId">PPLinea_Id</param>
		/// <returns>ErpPedProvLineas</returns>
		public ErpPedProvLineas FindByPrimaryKey(int pPLineaId)
		{
			return base.FindByPrimaryKey(pPLineaId) as ErpPedProvLineas;
		}
	}



	[Serializable]
	public class ErpPedProvLineasQuery : esErpPedProvLineasQuery
	{
        public ErpPedProvLineasQuery()
            : base()
		{

		}
		public ErpPedProvLineasQuery(string joinAlias)
		{
            base.es.JoinAlias = joinAlias;
		}
	}
}

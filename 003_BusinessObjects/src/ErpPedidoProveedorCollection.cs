/*
 * A collection of supplier orders that, on save, keeps a virtual stock-entry movement in step with
 * each changed order line before the rows are written. Save walks every order's lines: it deletes
 * or rebuilds the movement of deleted or modified lines, creates one for added lines and stores
 * its id on the line, then calls base.Save. The Custom methods load orders from a list of ids,
 * either to count distinct suppliers or to fetch full rows joined to works and departments.
 * ManyToMany loads the orders linked to one delivery note.
 */
namespace BusinessObjects
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using EntitySpaces.Core;
    using EntitySpaces.Interfaces;
    using EntitySpaces.DynamicQuery;

	[Serializable]
	[System.Xml.Serialization.XmlType("ErpPedidoProveedorCollection")]
	public class ErpPedidoProveedorCollection : esErpPedidoProveedorCollection, IEnumerable<ErpPedidoProveedor>
	{
		private ErpPedidoProveedorQuery query;

        public override void Save()
        {
 	         // Reading the lines property loads each order's lines on first access, so every order
 	         // in the collection triggers a query here even if nothing changed.
 	         foreach (ErpPedidoProveedor ped in this)
             {
                 foreach (ErpPedProvLineas lin in ped.ErpPedProvLineasCollectionByPPLineaPEDProveedorFk)
                 {
                     if (lin.es.IsDirty)
                     {
                         // Only lines that already have a movement are deleted or rebuilt here; a
                         // modified line without one gets none.
                         if (lin.PPLineaMovimientoFk.HasValue)
                         {
                            if (lin.es.IsDeleted)
                                ErpMovimientoCollection.EliminarMovimiento((int)lin.PPLineaMovimientoFk);
                            if (lin.es.IsModified)
                            {
                                // A modified line's movement is rebuilt rather than updated: the
                                // old one is deleted and the new id is stored on the line.
                                ErpMovimientoCollection.EliminarMovimiento(lin.PPLineaMovimientoFk.GetValueOrDefault(0));
                                decimal lincantidad;
                                // Unit price is total divided by quantity, with 0 treated as 1 so
                                // there is no division by zero: a total of 50 with quantity 4
                                // gives 12.5, and with quantity 0 it gives 50. The quantity sent
                                // to the movement is the pending amount PPLineaPdteRecibir.
                                if (lin.PPLineaCantidad.GetValueOrDefault(0) == 0)
                                    lincantidad = 1;
                                else
                                    lincantidad = lin.PPLineaCantidad.GetValueOrDefault(0);
                                
                                lin.PPLineaMovimientoFk = ErpMovimientoCollection.CrearMovimientoEntradaVirtual(
                                    ped.PedProveedorCodProveedor,
                                    lin.PPLineaTotal.GetValueOrDefault(0) / lincantidad,
                                    ped.PedProveedorSerie,
                                    ped.PedProveedorNum.ToString(),
                                    ped.PedProveedorEjercicio,
                                    ped.PedProveedorPeriodo,
                                    lin.PPLineaCodArticulo,
                                    lin.PPLineaCodAlmacen,
                                    lin.PPLineaPdteRecibir.GetValueOrDefault(0),
                                    ped.PedProveedorFechaEntrada.GetValueOrDefault(),
                                    ped.PedProveedorNotaInterna,
                                    "ERP_PEDIDO_PROVEEDOR",
                                    "ALMACEN: " + ErpAlmacenCollection.AlmacenNombre(lin.PPLineaCodAlmacen), 
                                    "",
                                    lin.PPLineaLoteProducto, 
                                    "",
                                    "",
                                    " ");

                            }
                        }

                        // Added lines get a new movement whose id is written with the line by
                        // base.Save below.
                        if (lin.es.IsAdded)
                        {

                            decimal lincantidad;
                            if (lin.PPLineaCantidad.GetValueOrDefault(0) == 0)
                                lincantidad = 1;
                            else
                                lincantidad = lin.PPLineaCantidad.GetValueOrDefault(0);
                            
                            lin.PPLineaMovimientoFk = ErpMovimientoCollection.CrearMovimientoEntradaVirtual(
                                ped.PedProveedorCodProveedor,
                                lin.PPLineaTotal.GetValueOrDefault(0) / lincantidad,
                                ped.PedProveedorSerie,
                                ped.PedProveedorNum.ToString(),
                                ped.PedProveedorEjercicio,
                                ped.PedProveedorPeriodo,
                                lin.PPLineaCodArticulo,
                                lin.PPLineaCodAlmacen,
                                lin.PPLineaPdteRecibir.GetValueOrDefault(0),
                                ped.PedProveedorFechaEntrada.GetValueOrDefault(),
                                ped.PedProveedorNotaInterna,
                                "ERP_PEDIDO_PROVEEDOR",
                                "ALMACEN: " + ErpAlmacenCollection.AlmacenNombre(lin.PPLineaCodAlmacen), 
                                "",
                                "", 
                                "" ,
                                "" ,
                                lin.PPLineaLoteProducto);

                        }
                    }
                }
             }
             // Runs only after every line has its movement id, so the ids set above are saved with
             // the lines.
             base.Save();
            
        }


        /// <summary>
        /// Returns true when all the given orders share one supplier. The ids are joined with "or":
        /// [3, 7, 9] gives "Id = 3 or Id = 7 or Id = 9", because the loop adds every id but the
        /// last with a trailing "or" and leaves i at Count - 1 for the last one. Grouping by
        /// supplier code leaves one row per distinct supplier. An empty list reaches ids[0] and
        /// throws, and the grouped rows stay loaded in this collection.
        /// </summary>
        public bool CustomProveedorUnico(List<int> ids)
        {
            string condicion;
            string strSql;
            if (ids.Count == 1)
            {
                condicion = " where dbo.ERP_PEDIDO_PROVEEDOR.PedProveedor_Id = " + ids[0].ToString() + " ";
            }
            else
            {
                int i = 0;
                condicion = " where ";
                for (i = 0; i < ids.Count - 1; i++)
                {
                    condicion = condicion + "dbo.ERP_PEDIDO_PROVEEDOR.PedProveedor_Id  = " + ids[i].ToString() + " or ";
                }
                condicion = condicion + "dbo.ERP_PEDIDO_PROVEEDOR.PedProveedor_Id = " + ids[i].ToString() + " ";
            }
            strSql = "SELECT PedProveedor_CodProveedor from ERP_PEDIDO_PROVEEDOR " + condicion + "group by PedProveedor_CodProveedor";
            base.Load(esQueryType.Text, strSql);
            if (base.Count > 1)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Loads the given orders with the same "or" condition; the left joins keep orders with no
        /// work or department and add those tables' columns to each row.
        /// </summary>
        public bool CustomCargarPedidosProveedor(List<int> ids)
        {
            string condicion;
            string strSql;
            if (ids.Count == 1)
            {
                condicion = " where PedProveedor_Id = " + ids[0].ToString() + " ";
            }
            else
            {
                int i = 0;
                condicion = " where ";
                for (i = 0; i < ids.Count - 1; i++)
                {
                    condicion = condicion + "PedProveedor_Id = " + ids[i].ToString() + " or ";
                }
                condicion = condicion + "PedProveedor_Id = " + ids[i].ToString() + " ";
            }
            strSql = "select * from ERP_PEDIDO_PROVEEDOR left join erp_obras on PedProveedor_id_obra = obra_id "
                   + "left join erp_departamentos on Id_Depart = PedProveedor_id_departamento" + condicion;
            return base.Load(esQueryType.Text, strSql);
        }
        /// <summary>
        /// Loads the orders whose link rows in ERP_PEDIDO_ALBARAN_PROVEEDOR have albproveedor_fk
        /// equal to the given delivery note id.
        /// </summary>
        public bool ManyToManyErpAlbaranProveedorCollection(System.Nullable<System.Int32> AlbProveedorId)
        {
            esParameters esParams = new esParameters();
            esParams.Add("AlbProveedorId", AlbProveedorId);
            return base.Load(esQueryType.ManyToMany, @"ERP_PEDIDO_PROVEEDOR,ERP_PEDIDO_ALBARAN_PROVEEDOR|PedProveedor_Id,pedproveedor_fk|albproveedor_fk", esParams);
        }

		public ErpPedidoProveedorCollection()
		{
		}

		/// <summary>
		/// Copies the entity references into a new List in enumeration order.
		/// </summary>
		public static implicit operator List<ErpPedidoProveedor>(ErpPedidoProveedorCollection coll)
		{
			List<ErpPedidoProveedor> list = new List<ErpPedidoProveedor>();
			foreach (ErpPedidoProveedor ped in (IEnumerable<ErpPedidoProveedor>)coll)
			{
				list.Add(ped);
			}
			return list;
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpPedidoProveedorMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPedidoProveedorQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPedidoProveedor(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpPedidoProveedor();
		}

		[Browsable(false)]
		public ErpPedidoProveedorQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPedidoProveedorQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpPedidoProveedorQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		public ErpPedidoProveedor AddNew()
		{
			ErpPedidoProveedor entity = base.AddNewEntity() as ErpPedidoProveedor;
			return entity;
		}

		public ErpPedidoProveedor FindByPrimaryKey(int pedProveedorId)
		{
			return base.FindByPrimaryKey(pedProveedorId) as ErpPedidoProveedor;
		}

		/// <summary>
		/// Items that are not ErpPedidoProveedor come out as null because of the as cast.
		/// </summary>
		IEnumerator<ErpPedidoProveedor> IEnumerable<ErpPedidoProveedor>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpPedidoProveedor;
			}
		}
	}
}

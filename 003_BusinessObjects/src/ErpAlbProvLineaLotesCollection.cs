/*
 * Typed collection of ErpAlbProvLineaLotes rows with one custom loader beside the standard query
 * plumbing. Custom_Carga_Ultimas_Entrada_lote runs raw SQL that combines lot rows joined to
 * ERP_ALB_PROV_LINEAS with lot rows joined to erp_movimiento. It filters the result by article and
 * warehouse codes and orders it by linealote_fentrada, newest first. The other members create
 * typed entities, share one lazily created query and enumerate members as ErpAlbProvLineaLotes.
 */
using BusinessObjects;
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Data;
using System.Xml.Serialization;

namespace BusinessObjects
{




	[Serializable]
	[XmlType("ErpAlbProvLineaLotesCollection")]
	public class ErpAlbProvLineaLotesCollection : esErpAlbProvLineaLotesCollection, IEnumerable<ErpAlbProvLineaLotes>
	{
		public bool Custom_Carga_Ultimas_Entrada_lote
          (string articulo, string almacen)
		{
			// The inner union pairs each lot with an article and a warehouse from two sources: its
			// line (APLinea_Id = linealote_idlinea) and its movement (linealote_idmovimiento =
			// movimiento_id). Because union all keeps both branches, a lot linked to both sources
			// can appear twice. The placeholders {0} and {1} take the article and the warehouse.
			string cadena = " select* from(  select l.*,APLinea_CodArticulo as codart,APLinea_CodAlmacen as almacen from ERP_ALB_PROV_LINEA_LOTES l inner  join ERP_ALB_PROV_LINEAS on APLinea_Id = linealote_idlinea  union all  select l.*,movimiento_codigoProducto as codart,movimiento_codAlmacen as almacen from ERP_ALB_PROV_LINEA_LOTES l inner join erp_movimiento on linealote_idmovimiento = movimiento_id) as vista where codart = {0} and almacen = {1}  order by linealote_fentrada desc ";
            // Null arguments are passed as empty strings. The statement runs as a text query, and
            // the method returns the base Load result.
            return base.Load(esQueryType.Text, cadena, articulo ?? string.Empty, almacen ?? string.Empty);
		}



		public ErpAlbProvLineaLotesCollection()
		{

		}

		/// <summary>
		/// Builds a new list of the current members in enumeration order.
		/// </summary>
		public static implicit operator List<ErpAlbProvLineaLotes>(ErpAlbProvLineaLotesCollection coll)
		{
			List<ErpAlbProvLineaLotes> list = new List<ErpAlbProvLineaLotes>();
			
			foreach (ErpAlbProvLineaLotes emp in coll)
			{
				list.Add(emp);
			}
				
			return list;
		}
		
		override protected IMetadata Meta
		{
			get { return ErpAlbProvLineaLotesMetadata.Meta(); }
		}
		
		
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			// The query is created once and reused until QueryReset clears the field.
			if (this.query == null)
			{
				this.query = new ErpAlbProvLineaLotesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region Query Logic

		[System.ComponentModel.Browsable(false)]
		public ErpAlbProvLineaLotesQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpAlbProvLineaLotesQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// The caller's query replaces the cached one and is initialised before it runs.
		/// </summary>
		public bool Load(ErpAlbProvLineaLotesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpAlbProvLineaLotesQuery query;
		#endregion
		
		#region IEnumerable<ErpAlbProvLineaLotes> Members

		IEnumerator<ErpAlbProvLineaLotes> IEnumerable<ErpAlbProvLineaLotes>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				// Members that are not ErpAlbProvLineaLotes come back as null.
				yield return iterator.Current as ErpAlbProvLineaLotes;
			}
		}

		#endregion

		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			// Rows filled by either loader become typed entities through this factory.
			return new ErpAlbProvLineaLotes(row);
		}

		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpAlbProvLineaLotes();
		}
		
		
		#region Methods Floating Query

		/// <summary>
		/// Add an empty new entity to the collection and returns the new entity
		/// </summary>
		public ErpAlbProvLineaLotes AddNew()
		{
			ErpAlbProvLineaLotes entity = this.AddNewEntity() as ErpAlbProvLineaLotes;
			
			return entity;
		}
		
		
		public ErpAlbProvLineaLotes FindByPrimaryKey(int lineaLoteId)
		{
			// The int key is boxed for the base lookup, and a result of another type comes back as
			// null.
			return base.FindByPrimaryKey((object)lineaLoteId) as ErpAlbProvLineaLotes;
		}

		#endregion


	}

}

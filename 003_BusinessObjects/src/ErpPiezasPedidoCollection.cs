/*
 * Typed collection for ERP_PIEZAS_PEDIDO rows. It supplies the metadata, creates ErpPiezasPedido
 * entities from DataRows and keeps one lazily built ErpPiezasPedidoQuery. InitQuery wires that
 * query's load callback so loaded rows fill this collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpPiezasPedidoCollection")]
	public class ErpPiezasPedidoCollection : esErpPiezasPedidoCollection, IEnumerable<ErpPiezasPedido>
	{
		public ErpPiezasPedidoCollection()
		{

		}

		#region Implicit IEnumerable<ErpPiezasPedido> Convertor
		/// <summary>
		/// Copies the current entities into a new List; later changes to the collection do not show
		/// up in it.
		/// </summary>
		public static implicit operator List<ErpPiezasPedido>(ErpPiezasPedidoCollection coll)
		{
			List<ErpPiezasPedido> list = new List<ErpPiezasPedido>();
			
			foreach (ErpPiezasPedido emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		#endregion

		#region Dynamic Query Engine

		protected override IMetadata Meta
		{
			get { return ErpPiezasPedidoMetadata.Meta();  }
		}

		/// <summary>
		/// Shares the cached query field with the Query property; whichever runs first creates the
		/// query and wires it.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPiezasPedidoQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPiezasPedido(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpPiezasPedido();
		}

		[BrowsableAttribute(false)]
		public ErpPiezasPedidoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPiezasPedidoQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Drops the cached query, so the next access builds a fresh one without earlier Where
		/// conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the cached query with the caller's query, wires it to this collection and loads
		/// it. The result is true when at least one row arrived and false for an empty result.
		/// </summary>
		public bool Load(ErpPiezasPedidoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		public ErpPiezasPedido AddNew()
		{
			// The as cast yields null if the base returns an entity of another type.
			ErpPiezasPedido entity = base.AddNewEntity() as ErpPiezasPedido;
			return entity;
		}

		public ErpPiezasPedido FindByPrimaryKey(System.Int32 pedLineaProvId)
		{
			return base.FindByPrimaryKey(pedLineaProvId) as ErpPiezasPedido;
		}
		#endregion
		
		#region IEnumerable<ErpPiezasPedido> Members

		/// <summary>
		/// Adapts the non-generic enumerator; each item is cast with as, so an item of another type
		/// comes out as null.
		/// </summary>
		IEnumerator<ErpPiezasPedido> IEnumerable<ErpPiezasPedido>.GetEnumerator()
		{
		    IEnumerable enumer = this;
		    IEnumerator iterator = enumer.GetEnumerator();
		    while (iterator.MoveNext())
		    {
		        yield return iterator.Current as ErpPiezasPedido;
		    }
		}
		
		#endregion
		
		private ErpPiezasPedidoQuery query;
	}


	[Serializable]
	public class ErpPiezasPedidoQuery : esErpPiezasPedidoQuery
	{
		public ErpPiezasPedidoQuery() : base()
		{
			
		}
		
		/// <summary>
		/// Sets the alias this query uses when it takes part in a join.
		/// </summary>
		public ErpPiezasPedidoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}

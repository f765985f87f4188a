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
	/// Collection of internal warehouse orders. Adds a static helper that totals what a destination
	/// warehouse still has to ship for one product.
	/// </summary>
	[Serializable]
	[XmlType("ErpPedidosInternosCollection")]
	public class ErpPedidosInternosCollection : esErpPedidosInternosCollection, IEnumerable<ErpPedidosInternos>
	{
		
        /// <summary>
        /// Devuelve la cantidad pendiente de servir por el almacen donde iba dirigido el internoya sea interno o moviemiento de almacen
        /// </summary>
        /// <param name="codProducto"></param>
        /// <param name="codAlmacen"></param>
        /// <returns></returns>
        public static int pendienteDeServirPorElAlmacenX(string codProducto, string codAlmacen)
        {
            ErpPedidosInternosCollection p = new ErpPedidosInternosCollection();
            // Only orders whose destination warehouse is codAlmacen, whose state is 1 and whose
            // product is codProducto count towards the total.
            p.Query.Where(p.Query.InternoAlmDestino.Equal(codAlmacen), p.Query.InternoEstado.Equal(1), p.Query.InternoCodProducto.Equal(codProducto));
            // The aggregate replaces the normal column list, so the single row loaded carries only
            // the column "totalPedido".
            p.Query.Select(p.Query.InternoCantidadPedida.Sum().As("totalPedido"));
            // Load is true only when a row came back; a SUM without GROUP BY normally still
            // returns one row, holding NULL when nothing matches.
            if (p.Query.Load())

            {
                try
                {
                    // The sum is rounded up to a whole unit, so 12.25 pending becomes 13. A NULL
                    // sum fails the cast and falls into the catch.
                    return (int)Math.Ceiling((decimal)p[0].GetColumn("totalPedido"));
                }
                catch
                {
                    // Any failure reading or converting the sum, including no matching orders, is
                    // reported as nothing pending rather than thrown.
                    return 0;
                }
      
            
            } else
            {
                return 0; 
            }
        }

		/// <summary>
		/// Constructs a new object.
		/// </summary>
		public ErpPedidosInternosCollection()
		{
		}
		
		/// <summary>
		/// Casting operator to easily convert to a List<ErpPedidosInternos>
		/// </summary>
		public static implicit operator List<ErpPedidosInternos>(ErpPedidosInternosCollection coll)
		{
			List<ErpPedidosInternos> list = new List<ErpPedidosInternos>();
			
			// Enumerates through the typed IEnumerable below, so each element arrives already cast
			// to ErpPedidosInternos.
			foreach (ErpPedidosInternos emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}

		#region Housekeeping methods
		override protected IMetadata Meta
		{
			get { return ErpPedidosInternosMetadata.Meta(); }
		}
		#endregion
	
        /// <summary>
        /// Query Factory for ErpPedidosInternos.
        /// </summary>
        private ErpPedidosInternosQuery query;
		override protected esDynamicQuery GetDynamicQuery()
		{
			// The query is built once and reused, so conditions added to Query persist until
			// QueryReset clears them.
			if (this.query == null)
            {
                this.query = new ErpPedidosInternosQuery();
                base.InitQuery(this.query);
            }
			return this.query;
		}
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPedidosInternos(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpPedidosInternos();
		}
		 
		[BrowsableAttribute( false )]
		public ErpPedidosInternosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPedidosInternosQuery();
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
		public bool Load(ErpPedidosInternosQuery query)
		{
			// The given query replaces any earlier one and becomes the collection's Query for
			// later calls.
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Adds a new entity.
		/// </summary>
		/// <returns>ErpPedidosInternos</returns>
		public ErpPedidosInternos AddNew()
		{
			return base.AddNewEntity() as ErpPedidosInternos;
		}
		
		IEnumerator<ErpPedidosInternos> IEnumerable<ErpPedidosInternos>.GetEnumerator()
		{
			// The count is read once before the loop, so entities added while enumerating are not
			// yielded.
			int count = this.Count;
			for (int i = 0; i < count; i++)
			{
				yield return this[i] as ErpPedidosInternos;
			}
        }

		/// <summary>
		/// Finds an ErpPedidosInternos by its primary key.
		/// </summary>
		/// <param name="internoId">primary key</param>
		/// <returns>ErpPedidosInternos</returns>
		public ErpPedidosInternos FindByPrimaryKey(int internoId)
		{
			return base.FindByPrimaryKey(internoId) as ErpPedidosInternos;
		}
        
	}



	[Serializable]
	public class ErpPedidosInternosQuery : esErpPedidosInternosQuery
	{
        public ErpPedidosInternosQuery()
            : base()
		{

		}
		/// <summary>
		/// The alias names this query when it is joined into another query.
		/// </summary>
		public ErpPedidosInternosQuery(string joinAlias)
		{
            base.es.JoinAlias = joinAlias;
		}
	}
}

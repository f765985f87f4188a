/*
 * Loads rows from VENCIMIENTO_EMITIDAS either through the typed VencimientoEmitidasQuery or
 * through two methods that build raw SQL text and pass it to the base Load. One method resolves
 * invoice ids to number, year and series through ErpFacturasEmitidas and matches on those three
 * columns. The other matches NumVto directly and adds bank fields from ERP_RECIBO. The query field
 * is shared: GetDynamicQuery and Query create it on first use, Load(query) replaces it, and
 * QueryReset clears it so the next access builds a new one.
 */
using System;  
using System.Data;  
using System.Collections;  
using System.ComponentModel;
using System.Xml.Serialization;  
using System.Data.SqlTypes;
using System.Collections.Generic;
using EntitySpaces.Interfaces; 
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("VencimientoEmitidasCollection")]
	public class VencimientoEmitidasCollection : esVencimientoEmitidasCollection, IEnumerable<VencimientoEmitidas>
	{
		private VencimientoEmitidasQuery query;

		/// <summary>
		/// Builds one (FacturaNum, FacturaEjercicio, FacturaSerie) group per invoice id, joins the
		/// groups with OR and loads the matching rows. ids must hold at least one element: an empty
		/// list skips both the single-id branch and the loop, then reads ids[0] and throws.
		/// </summary>
		public bool CustomCargarVencimientosPorIdsFactura(System.Collections.Generic.List<int> ids) 
        {
            String condiciones;
            // A single entity is reused for every id, and QueryReset before each LoadByPrimaryKey
            // drops the query state left by the previous load. If NumeroFactura or
            // EjercicioFactura is null, .Value throws InvalidOperationException.
            ErpFacturasEmitidas facturasEmitidas = new ErpFacturasEmitidas();

            if(ids.Count == 1)
            {
                facturasEmitidas.QueryReset();
                facturasEmitidas.LoadByPrimaryKey(ids[0]);

                // Single quotes in the series are doubled, so O'B becomes 'O''B', and a null
                // series is compared with ''.
                condiciones = " where dbo.VENCIMIENTO_EMITIDAS.FacturaNum = " + Convert.ToString(facturasEmitidas.NumeroFactura.Value)
                                + " and " +
                                " dbo.VENCIMIENTO_EMITIDAS.FacturaEjercicio = " + Convert.ToString(facturasEmitidas.EjercicioFactura.Value)
                                + " and " +
                                "dbo.VENCIMIENTO_EMITIDAS.FacturaSerie =  " + "'" + (facturasEmitidas.SerieFactura ?? "").Replace("'", "''") + "'";
            }
            else
            {
                int i=0;

                condiciones = " where ";
                // The loop covers all ids but the last, and each group ends in " or ". It leaves i
                // at ids.Count - 1, so the group after the loop closes the clause with no trailing
                // OR. For ids {5, 9} the result is " where (group for 5) or (group for 9)  ".
                for(i=0; i< ids.Count - 1; i++)
                {
                    facturasEmitidas.QueryReset();
                    facturasEmitidas.LoadByPrimaryKey(ids[i]);
                    condiciones = condiciones + "(dbo.VENCIMIENTO_EMITIDAS.FacturaNum = " + Convert.ToString(facturasEmitidas.NumeroFactura.Value)
                                + " and " +
                                " dbo.VENCIMIENTO_EMITIDAS.FacturaEjercicio = " + Convert.ToString(facturasEmitidas.EjercicioFactura.Value)
                                + " and " +
                                "dbo.VENCIMIENTO_EMITIDAS.FacturaSerie =  " + "'" + (facturasEmitidas.SerieFactura ?? "").Replace("'", "''") + "'" + ") or ";
                }
                facturasEmitidas.QueryReset();
                facturasEmitidas.LoadByPrimaryKey(ids[i]);
                condiciones = condiciones + "(dbo.VENCIMIENTO_EMITIDAS.FacturaNum = " + Convert.ToString(facturasEmitidas.NumeroFactura.Value)
                                + " and " +
                                " dbo.VENCIMIENTO_EMITIDAS.FacturaEjercicio = " + Convert.ToString(facturasEmitidas.EjercicioFactura.Value)
                                + " and " +
                                "dbo.VENCIMIENTO_EMITIDAS.FacturaSerie =  " + "'" + (facturasEmitidas.SerieFactura ?? "").Replace("'", "''") + "'" + ")  ";
            }

            String consulta = "";
            // condiciones already begins with " where ", so it can follow the table name directly.
            consulta = "select * From dbo.VENCIMIENTO_EMITIDAS " + condiciones;

            return base.Load(EntitySpaces.Interfaces.esQueryType.SQL, consulta);
        }

		 /// <summary>
		 /// Uses the same OR-joined pattern as the invoice loader, but matches NumVto on the ids
		 /// themselves with no lookups. For ids {3, 7} the clause is " where ( …NumVto = 3 ) or (
		 /// …NumVto = 7 ) ". An empty list throws at ids[0].
		 /// </summary>
		 public bool CustomCargarVencimientos (System.Collections.Generic.List<int> ids) 
          { 
			String condiciones;
            if (ids.Count == 1)
            {
                condiciones = " where dbo.VENCIMIENTO_EMITIDAS.NumVto = " + Convert.ToString(ids[0]);
            }
            else
            {
                int i = 0;
                condiciones = " where ";
                for (i = 0; i < ids.Count - 1; i++)
                {
                    condiciones = condiciones + "( dbo.VENCIMIENTO_EMITIDAS.NumVto = " + Convert.ToString(ids[i])+ " ) or ";
                }
                condiciones = condiciones + "( dbo.VENCIMIENTO_EMITIDAS.NumVto = " + Convert.ToString(ids[i]) + " ) ";
            }

            String consulta = "";
            // The left join keeps rows whose NumRecibo has no matching recibo_id. Each CASE turns
            // a missing bank value into '', so banco_codigo, banco_oficina, banco_dc and
            // banco_cuenta are never null in the result.
            consulta = "select dbo.VENCIMIENTO_EMITIDAS.*,case when ERP_RECIBO.recibo_banco_codigo is null then '' else ERP_RECIBO.recibo_banco_codigo end as banco_codigo,case when ERP_RECIBO.recibo_banco_oficina is null then '' else ERP_RECIBO.recibo_banco_oficina end as banco_oficina,case when ERP_RECIBO.recibo_banco_dc is null then '' else ERP_RECIBO.recibo_banco_dc end as banco_dc,case when ERP_RECIBO.recibo_banco_cuenta is null then '' else ERP_RECIBO.recibo_banco_cuenta end as banco_cuenta From dbo.VENCIMIENTO_EMITIDAS left join ERP_RECIBO on NumRecibo = recibo_id " + condiciones;

			return base.Load(EntitySpaces.Interfaces.esQueryType.SQL, consulta);
		}

		public VencimientoEmitidasCollection()
		{

		}

		/// <summary>
		/// Converts the contents of the current <see cref="VencimientoEmitidasCollection"/> into a <see cref="List&lt;VencimientoEmitidas&gt;"/>.
		/// </summary>
		/// <returns><see cref="List&lt;VencimientoEmitidas&gt;"/></returns>
		public static implicit operator List<VencimientoEmitidas>(VencimientoEmitidasCollection coll)
		{
			List<VencimientoEmitidas> list = new List<VencimientoEmitidas>();
		
			// Copies the entity references into a new list, so adding or removing list items
			// leaves the collection unchanged.
			foreach (VencimientoEmitidas emp in coll)
			{
				list.Add(emp);
			}
		
			return list;
		}
		
		/// <summary>
        /// Meta Data for mapping
		/// </summary>
		protected override IMetadata Meta
		{
			get { return VencimientoEmitidasMetadata.Meta(); }
		}
		
		/// <summary>
		/// See <see cref="esEntity._CreateDynamicEntityQuery()"/>.
		/// </summary>
		/// <returns><see cref="VencimientoEmitidasQuery"/></returns>
		protected override esDynamicQuery GetDynamicQuery()
		{
			// The query is created on first use and kept until QueryReset or Load replaces it, so
			// repeated calls share one query.
			if (null == this.query)
			{
				this.query = new VencimientoEmitidasQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}		
		
		/// <summary>
		/// See <see cref="esEntityCollection._CreateEntityForCollection"/>
		/// </summary>
		/// <returns>esEntity</returns>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new VencimientoEmitidas(row);
		}
		
		/// <summary>
		/// See <see cref="esEntityCollection._CreateEntity()"/>
		/// </summary>
		/// <returns>esEntity</returns>
		protected override esEntity CreateEntity()
		{
			return new VencimientoEmitidas();
		}
		


		#region Query Logic

		/// <summary>
        /// Gets the <see cref="VencimientoEmitidasQuery"/> instance.
		/// </summary>
		[BrowsableAttribute(false)]
		public VencimientoEmitidasQuery Query
		{
			get
			{
				if (null == this.query)
				{
					this.query = new VencimientoEmitidasQuery();
					this.InitQuery(query);
				}

				return this.query;
			}	
		}

		/// <summary>
		/// Resets the internal dynammic query, allowing you to re-run a previously
		/// used query with new parameters or settings.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
	
		public bool Load(VencimientoEmitidasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			// The field is now non-null, so Query returns the instance just stored and the
			// caller's query is the one executed.
			return this.Query.Load();
		}
		#endregion
		

		
		#region IEnumerable<VencimientoEmitidas> Members

		IEnumerator<VencimientoEmitidas> IEnumerable<VencimientoEmitidas>.GetEnumerator()
		{
            // Walks the base non-generic enumerator; the as cast yields null instead of throwing
            // for any item that is not a VencimientoEmitidas.
            IEnumerable enumer = (IEnumerable)this;
			IEnumerator iterator = enumer.GetEnumerator();

			while(iterator.MoveNext())
			{
                yield return iterator.Current as VencimientoEmitidas;
			}
		}
		
		#endregion
		
		
		#region Dynamic Instance Methods

		/// <summary>
        /// Adds a new entity to the <see cref="VencimientoEmitidasCollection"/> collection.
		/// </summary>
		public VencimientoEmitidas AddNew()
		{
            VencimientoEmitidas entity = base.AddNewEntity() as VencimientoEmitidas;

			return entity;
		}

		/// <summary>
		/// Finds the data by it's primary key(s).
		/// </summary>
        /// <param name="numVto" type="int">primary key 'NumVto' of type 'int'</param>
		public VencimientoEmitidas FindByPrimaryKey(int numVto)
		{
			return base.FindByPrimaryKey(numVto) as VencimientoEmitidas;
		}	
		

		#endregion
		

    }
}

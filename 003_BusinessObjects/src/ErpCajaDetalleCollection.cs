using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Globalization;
using Newtonsoft.Json;


namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpCajaDetalleCollection")]
	public class ErpCajaDetalleCollection : esErpCajaDetalleCollection, IEnumerable<ErpCajaDetalle>
	{
		private ErpCajaDetalleQuery query;

		//Metodo creado para optimizar el cargado de la grilla
		public bool CustomCargarDetalleCaja(int caja_id)
        {
			// Rows carry every ERP_CAJA_DETALLE column, a SI/NO Supervisada flag where a null or 0
			// detalleCaja_supervisada both mean NO, and the supervisor name from the joined
			// employee table.
			string camposSelect = "SELECT *,case when detalleCaja_supervisada is null or detalleCaja_supervisada = 0 then 'NO' ELSE 'SI' end as Supervisada,m.Nombre as Nomsuper,";
			string camposCase = "";

			int i = 1;
			// One extra column is built per payment method of the current company whose Efectivo
			// flag is false or null, so the grid's column set depends on that company's configured
			// methods.
			ErpVistaFormaPagoCollection formasPago = new ErpVistaFormaPagoCollection();
			formasPago.Query.Where(
				formasPago.Query.And(
					formasPago.Query.Or(
						formasPago.Query.Efectivo.NotEqual(true),
						formasPago.Query.Efectivo.IsNull()
						),
					formasPago.Query.EmpresaFk.Equal(DBHelperBusiness.empresa_id)
					)
				);
			formasPago.Query.Load();

			foreach (ErpVistaFormaPago fp in formasPago)
            {
				// The column name is the description with spaces removed and title-cased under the
				// current culture, e.g. "tarjeta credito" becomes "Tarjetacredito".
				string alias = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(fp.FpagoDescripcion.Replace(" ", "").ToLower());
				// Wrapping in brackets and doubling any "]" keeps the description a single quoted
				// identifier even if it holds spaces or brackets.
				alias = "[" + alias.Replace("]", "]]") + "]";
				// Only the last subquery omits the trailing comma, so the select list joins
				// cleanly onto the FROM clause.
				if (i == formasPago.Count)
					camposCase += "(select ( case when detalleCaja_arqueada=1 then (case when (sum(movCaja_cantidad)) IS NULL THEN 0 ELSE sum(movCaja_cantidad) end) Else 0 End) as suma from erp_movimiento_caja where movCaja_detalleCaja_fk=detalleCaja_id and movCaja_fpago_fk=" + fp.FpagoId.GetValueOrDefault().ToString() + ") as " + alias;
				else
					camposCase += "(select ( case when detalleCaja_arqueada=1 then (case when (sum(movCaja_cantidad)) IS NULL THEN 0 ELSE sum(movCaja_cantidad) end) Else 0 End) as suma from erp_movimiento_caja where movCaja_detalleCaja_fk=detalleCaja_id and movCaja_fpago_fk=" + fp.FpagoId.GetValueOrDefault().ToString() + ") as " + alias + ", ";
				i++;
			}

			// Left join keeps sessions with no supervisor or an unmatched code; Nomsuper is then
			// null.
			string from = " from ERP_CAJA_DETALLE left join ERP_OBR_MAESTRO_EMPLEADOS m on m.codigo = detalleCaja_Supervisor " +
				" where detalleCaja_caja_fk=" + caja_id.ToString();
			string sql = camposSelect + camposCase + from + " order by detalleCaja_id asc "; ;

			// Raw SQL load; columns not in the metadata are still reachable on the row by their
			// alias.
			return Load(esQueryType.SQL, sql);
		}

		public ErpCajaDetalleCollection()
		{

		}

		/// <summary>
		/// Copies the current items into a new list; later changes to the collection are not
		/// reflected.
		/// </summary>
		public static implicit operator List<ErpCajaDetalle>(ErpCajaDetalleCollection coll)
		{
			List<ErpCajaDetalle> list = new List<ErpCajaDetalle>();
			foreach (ErpCajaDetalle emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}

  		/// <summary>
		/// Gets the associated ErpCajaDetalleMetadata.Meta() instance
		/// </summary>
		protected override IMetadata Meta
		{
			get
			{
				return ErpCajaDetalleMetadata.Meta();
			}
		}
		
		// This must be here, it is used to initialize each instance's IDynamicQuery
		protected override esDynamicQuery GetDynamicQuery()
		{
			// Created once and reused, so filters added through Query accumulate until QueryReset.
			if(this.query == null)
			{
				this.query = new ErpCajaDetalleQuery();
				this.InitQuery(this.query);
			}
			return this.query; 
		}
	
		/// <summary>
		/// Called automatically by all constructors from esEntityCollection, this
		/// method creates a new typed entity for use in a DataRow event such as 
		/// OnColumnChanging or OnColumnChanged.
		/// Applies to collection dynamic queries for each row retrieved.
		/// Overriding this method allows for the typed collection to have 
		/// custom m_esEntity-derived objects, which may also override the 
		/// CreateInstance() method for further customization of dynamically 
		/// created collection methods as well.
		/// </summary>
		/// <param name="row">The newly created row.</param>
		/// <returns>A ErpCajaDetalle object.</returns>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpCajaDetalle(row);
		}
	
		/// <summary>
		/// Used internally by esEntityCollection through the CreateInstance() method
		/// by EntitySpaces.DynamicEntityCollections.dll. When dll isn't present this
		/// method does nothing and dynamic collection methods are not available.
		/// </summary>
		/// <returns>A typed ErpCajaDetalle instance</returns>
		protected override esEntity CreateEntity()
		{
			return new ErpCajaDetalle();
		}
 	
				
 		#region Dynamic Query
 		#region Dynamic Query Properties

		[System.ComponentModel.Browsable(false)]
		public ErpCajaDetalleQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpCajaDetalleQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		/// <summary>
		/// Use after myCollection.Load(esQuery) to create a new query. On the
		/// next load, the collection will be filled from the new query specification.
		/// Can only be used if the collection was filled using .Query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		#endregion

		#region Dynamic Query Methods
		/// <summary>
		/// Load entity by query
		/// </summary>
		/// <param name="query">query</param>
		/// <returns>Load success</returns>
		/// <example>
		/// ErpCajaDetalleQuery query = new ErpCajaDetalleQuery();
		/// ErpCajaDetalleCollection collection = new ErpCajaDetalleCollection();
		/// query.Where(query.DetalleCajaId == 1);
		/// collection.Load(query);
		/// </example>
		public bool Load(ErpCajaDetalleQuery query)
		{	
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Add a new entity to the collection. 
		/// </summary>
		/// <returns>the newly added entity</returns>
		/// <example>
		/// ErpCajaDetalleCollection collection = new ErpCajaDetalleCollection();
		/// ErpCajaDetalle entity = collection.AddNew();
		/// collection.Save();
		/// </example>
		public ErpCajaDetalle AddNew()
		{
			ErpCajaDetalle entity = base.AddNewEntity() as ErpCajaDetalle;
			
			return entity;
		}

		public ErpCajaDetalle FindByPrimaryKey(Int32 detalleCajaId)
		{
			return base.FindByPrimaryKey(detalleCajaId) as ErpCajaDetalle;
		}
		#endregion
		#endregion
		
		/// <summary>
		/// Wraps the non-generic enumerator and casts each item, yielding null for any item that is
		/// not an ErpCajaDetalle.
		/// </summary>
		IEnumerator<ErpCajaDetalle> IEnumerable<ErpCajaDetalle>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
				yield return iterator.Current as ErpCajaDetalle;
		}
	}
}

/*
 * Loads extinguisher movement rows into a typed EntitySpaces collection of
 * ErpMovimientosExtintores. Two hand-written SQL loads share one join shape and split rows by the
 * pendiente flag. One shows movements that are not pending and the other only pending ones; both
 * put the newest fecha_movimiento first. Dynamic loading goes through one lazily created
 * ErpMovimientosExtintoresQuery field, shared by GetDynamicQuery, Query, QueryReset and Load. Each
 * DataRow becomes an entity through CreateEntityForCollection, and the typed helpers cast base
 * results to ErpMovimientosExtintores.
 */
using System; 
using System.Data; 
using System.Collections; 
using System.Collections.Generic; 
using System.Xml.Serialization;
using System.ComponentModel;
using EntitySpaces.Interfaces; 
using EntitySpaces.Core; 

namespace BusinessObjects
{
	/// <summary>
	/// Represents a collection of <see cref="ErpMovimientosExtintores" />
	/// </summary>
	[Serializable]
	[XmlType("ErpMovimientosExtintoresCollection")]
	public class ErpMovimientosExtintoresCollection : esErpMovimientosExtintoresCollection, IEnumerable<ErpMovimientosExtintores>
	{
		/// <summary>
		/// One query instance shared by the framework and callers; conditions accumulate on it
		/// until QueryReset sets it to null.
		/// </summary>
		private ErpMovimientosExtintoresQuery query;

		public bool CustomCargarMovimientosExtintores()
		{
			// Beyond the table columns, adds display columns Modelo, Codarticulo, Articulo,
			// Codcliente, Cliente, Obra, Almacen and Numserie. Inner joins drop any movement whose
			// contract, master service, client, warehouse or product has no match. Only the site
			// uses a left join, so Obra is null when obra_fk has no match. Codcliente is cast to
			// int in SQL Server, so a non-numeric cliente_codigo makes the whole load fail.
			string SQL = "select ERP_MOVIMIENTOS_EXTINTORES.*,dbo.ERP_MAESTRO_SERVICIOS.descripcion as Modelo,dbo.ERP_PRODUCTO.producto_codigo as Codarticulo,dbo.ERP_PRODUCTO.producto_descripcion as Articulo,CAST(dbo.ERP_CLIENTE.cliente_codigo AS int) as Codcliente,dbo.ERP_CLIENTE.cliente_razonSocial as Cliente,dbo.ERP_OBRAS.obra_nombre AS Obra,dbo.ERP_ALMACEN.almacen_nombre as Almacen,dbo.ERP_SERVICIOS.num_serie as Numserie "+
					  " From ERP_MOVIMIENTOS_EXTINTORES Inner Join dbo.ERP_SERVICIOS on dbo.ERP_SERVICIOS.id= ERP_MOVIMIENTOS_EXTINTORES.contrato_fk"+
					  " Inner Join dbo.ERP_MAESTRO_SERVICIOS on dbo.ERP_SERVICIOS.servicio_fk=dbo.ERP_MAESTRO_SERVICIOS.id "+
					  " Inner Join dbo.ERP_CLIENTE on  ERP_MOVIMIENTOS_EXTINTORES.cliente_fk=dbo.ERP_CLIENTE.cliente_id "+
					  " Left Join dbo.ERP_OBRAS on ERP_MOVIMIENTOS_EXTINTORES.obra_fk=dbo.ERP_OBRAS.obra_id"+
					  " Inner Join dbo.ERP_ALMACEN on ERP_MOVIMIENTOS_EXTINTORES.codalmacen=dbo.ERP_ALMACEN.almacen_codigo "+
					  " Inner Join dbo.ERP_PRODUCTO on dbo.ERP_MAESTRO_SERVICIOS.producto_fk=dbo.ERP_PRODUCTO.producto_id "+
					  " where pendiente <> 1 " +
					  " ORDER BY fecha_movimiento desc ,id desc";
			// Returns the base Load result for raw SQL; the dynamic query field is left untouched.
			return this.Load(esQueryType.SQL, SQL);
		}

		public bool CustomCargarMovimientosExtintoresPendientes()
		{
			// Same select and joins as CustomCargarMovimientosExtintores, with the filter reversed
			// to pendiente = 1. Under SQL comparison rules, a row whose pendiente is null matches
			// neither this filter nor the one above, so it appears in neither load.
			string SQL = "select ERP_MOVIMIENTOS_EXTINTORES.*,dbo.ERP_MAESTRO_SERVICIOS.descripcion as Modelo,dbo.ERP_PRODUCTO.producto_codigo as Codarticulo,dbo.ERP_PRODUCTO.producto_descripcion as Articulo,CAST(dbo.ERP_CLIENTE.cliente_codigo AS int) as Codcliente,dbo.ERP_CLIENTE.cliente_razonSocial as Cliente,dbo.ERP_OBRAS.obra_nombre AS Obra,dbo.ERP_ALMACEN.almacen_nombre as Almacen,dbo.ERP_SERVICIOS.num_serie as Numserie " +
					  " From ERP_MOVIMIENTOS_EXTINTORES Inner Join dbo.ERP_SERVICIOS on dbo.ERP_SERVICIOS.id= ERP_MOVIMIENTOS_EXTINTORES.contrato_fk" +
					  " Inner Join dbo.ERP_MAESTRO_SERVICIOS on dbo.ERP_SERVICIOS.servicio_fk=dbo.ERP_MAESTRO_SERVICIOS.id " +
					  " Inner Join dbo.ERP_CLIENTE on  ERP_MOVIMIENTOS_EXTINTORES.cliente_fk=dbo.ERP_CLIENTE.cliente_id " +
					  " Left Join dbo.ERP_OBRAS on ERP_MOVIMIENTOS_EXTINTORES.obra_fk=dbo.ERP_OBRAS.obra_id" +
					  " Inner Join dbo.ERP_ALMACEN on ERP_MOVIMIENTOS_EXTINTORES.codalmacen=dbo.ERP_ALMACEN.almacen_codigo " +
					  " Inner Join dbo.ERP_PRODUCTO on dbo.ERP_MAESTRO_SERVICIOS.producto_fk=dbo.ERP_PRODUCTO.producto_id " +
					  " where pendiente = 1 " +
					  " ORDER BY fecha_movimiento desc ,id desc";
			return this.Load(esQueryType.SQL, SQL);
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="ErpMovimientosExtintoresCollection"/> class.
		/// </summary>
		public ErpMovimientosExtintoresCollection()
		{
		}
		
		/// <summary>
		/// Converts to List of ErpMovimientosExtintores.
		/// </summary>
		/// <returns></returns>
		public static implicit operator List<ErpMovimientosExtintores>(ErpMovimientosExtintoresCollection coll)
		{
			// Copies the entity references into a new list in enumeration order; the collection
			// itself is unchanged.
			List<ErpMovimientosExtintores> list = new List<ErpMovimientosExtintores>();
			
			foreach (ErpMovimientosExtintores emp in coll)
				list.Add(emp);
				
			return list;
		}
		
		#region IEnumerable<ErpMovimientosExtintores> Members

		IEnumerator<ErpMovimientosExtintores> IEnumerable<ErpMovimientosExtintores>.GetEnumerator()
		{
		    // Adapts the base non-generic enumerator; an element that is not an
		    // ErpMovimientosExtintores comes out as null because of the 'as' cast.
		    IEnumerable enumer = this;
		    IEnumerator iterator = enumer.GetEnumerator();
			
			while(iterator.MoveNext()) 
				yield return iterator.Current as ErpMovimientosExtintores; 
		} 
		#endregion 
		
		protected override IMetadata Meta 
		 { 
		 	get { return ErpMovimientosExtintoresMetadata.Meta(); } 
		 } 
 		
		protected override esDynamicQuery GetDynamicQuery() 
		{ 
			// Same lazy creation as the Query getter, so both paths share the instance.
			if (this.query == null) 
			{ 
				this.query = new ErpMovimientosExtintoresQuery(); 
				this.InitQuery(query); 
			} 
			return this.query; 
		} 
	 
		protected override esEntity CreateEntityForCollection(DataRow row) 
		{ 
			// Wraps each loaded DataRow in a typed entity, including the extra display columns the
			// custom SQL selects.
			return new ErpMovimientosExtintores(row); 
		} 
 
	 	protected override esEntity CreateEntity() 
	 	{
	 		return new ErpMovimientosExtintores();
	 	} 
	 	 

		#region Query Logic 
 
		[Browsable(false)]
		public ErpMovimientosExtintoresQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpMovimientosExtintoresQuery();
					// The query is created and initialised on first access only; later calls
					// return the same object until QueryReset.
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpMovimientosExtintoresQuery query)
		{
			// Replaces the stored query so older conditions are dropped; this.Query then returns
			// the query just passed in.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		/// <summary>
		/// Adds a new <see cref="ErpMovimientosExtintores"/> instance to the collection.
		/// </summary>
		/// <returns></returns>
		public new ErpMovimientosExtintores AddNew()
		{
			// Hides the base AddNew to hand back the typed entity; the result is null if the base
			// entity is of another type.
			ErpMovimientosExtintores entity = base.AddNewEntity() as ErpMovimientosExtintores;
			
			return entity;
		}

		/// <summary>
		/// Finds the first existance of a ErpMovimientosExtintores instance based on the specified primary keys.
		/// </summary>
		/// <param name="id">Primary Key.</param>
		/// <returns>ErpMovimientosExtintores</returns>
		public ErpMovimientosExtintores FindByPrimaryKey(int id)
		{
			// Looks up the loaded entities by id; the result is null when nothing matches.
			return base.FindByPrimaryKey(id) as ErpMovimientosExtintores;
		}

		#endregion
		
		
	 
	}
}

/*
 * Gives the ErpPrevisionServicios collection two hand-written SQL loads next to the standard
 * EntitySpaces plumbing. Each builds one SELECT that joins ERP_PREVISION_SERVICIOS to its service
 * and the service's related tables, and runs it through Load with esQueryType.SQL. Table names
 * from a second database are prefixed with DBHelperBusiness.bd_comun. The second load filters on
 * chosen ids, echoes two caller strings and adds table-wide totals. Loaded rows become entities
 * through CreateEntityForCollection. The typed enumerator, the list conversion, AddNew and
 * FindByPrimaryKey cast base results to ErpPrevisionServicios.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
using System.Collections.Generic;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpPrevisionServiciosCollection")] // Avoid Collision
	public class ErpPrevisionServiciosCollection : esErpPrevisionServiciosCollection, IEnumerable<ErpPrevisionServicios>
	{
		/// <summary>
		/// Cached query object shared by Query, GetDynamicQuery, QueryReset and Load, the same
		/// pattern the entity uses.
		/// </summary>
		private ErpPrevisionServiciosQuery query;

		/// <summary>
		/// Loads every ERP_PREVISION_SERVICIOS row, unfiltered and ordered by fecha_vencimiento.
		/// Inner joins drop rows whose service has no matching master service, client, type,
		/// status, ERP_CONDICION_PLAZO row (through forma_pago_fac_fk), product or retention.
		/// Left-joined tables only yield null columns.
		/// </summary>
		public bool CustomCargarPrevision()
		{
			// Albaran is built as serie-num/ejercicio, so serie 'A', num 12 and ejercicio 'X' give
			// 'A-12/X'. Emailclientedefecto takes one default address through top 1 and turns a
			// null address into a single space. Each bank subquery is scalar, so SQL Server raises
			// an error if a client has more than one ERP_CLIENTE_BANCO row with
			// bancocliente_defecto_sv = 1; with none, the column is null. The CAST to int of
			// cliente_codigo and codigo fails the whole query if a value is not numeric.
			var p = @"select dbo.ERP_PREVISION_SERVICIOS.id as Id,dbo.ERP_PREVISION_SERVICIOS.fecha_vencimiento,ERP_PREVISION_SERVICIOS.facturado as Facturado,ERP_PREVISION_SERVICIOS.servicioClt_fk,ERP_PREVISION_SERVICIOS.periodo_inicial ,ERP_PREVISION_SERVICIOS.periodo_final,ERP_PREVISION_SERVICIOS.precio,dbo.ERP_SERVICIOS.estado_servicios_fk AS Estadofk,CAST(dbo.ERP_CLIENTE.cliente_codigo AS int) as Cliente ,dbo.ERP_ESTADO_SERVICIOS.nombre as Estado,dbo.ERP_PREVISION_SERVICIOS.cantidad as Cantidad,dbo.ERP_PREVISION_SERVICIOS.descuento as Descuento,(dbo.ERP_ALBARAN_CLIENTE.albarancliente_serie+'-'+CAST(dbo.ERP_ALBARAN_CLIENTE.albarancliente_num AS nvarchar(50) )+'/'+dbo.ERP_ALBARAN_CLIENTE.albarancliente_ejercicio) AS Albaran,dbo.ERP_PREVISION_SERVICIOS.total as Total,CAST(dbo.ERP_MAESTRO_SERVICIOS.codigo AS int) as Servicio,dbo.ERP_MAESTRO_SERVICIOS.descripcion as Serviciodes,dbo.ERP_CLIENTE.cliente_nombre as Cltnombre,dbo.ERP_OBRAS.obra_nombre AS Obra,dbo.ERP_OBRAS_FASE.obraFase_descripcion as Apartado,dbo.ERP_PREVISION_SERVICIOS.real as Real," + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.CONDICION_NOMBRE as Pfac,dbo.ERP_TIPO_SERVICIOS.nombre as Tipo,dbo.ERP_SERVICIOS.fecha_vencimiento as Venser,ERP_DELEGACIONES.nombre as Delegacion,ERP_DELEGACIONES.delegacion as Coddelega,dbo.ERP_SERVICIOS.contacto as Contacto,(select top 1 CASE WHEN EMAIL IS NULL THEN ' ' ELSE EMAIL END as correo from erp_cliente_emails where Cod_Cliente=ERP_CLIENTE.cliente_codigo and Defecto=1  ) as Emailclientedefecto, erp_cliente.cliente_telefono1 as Telefono1,erp_cliente.cliente_telefono2 as Telefono2, erp_dependientes.codigo as Coddepen,erp_dependientes.nombre as Depen, ERP_RETENCION.tipo as tiporet,ERP_PRODUCTO.producto_porcIvaVenta as productoiva,ERP_PRODUCTO.PRODUCTO_CODIGO AS Codprod,ERP_PRODUCTO.producto_descripcion as Proddes,dbo.ERP_CLIENTE.cliente_email as Emailcliente,dbo.ERP_CLIENTE.cliente_movil as Movil,ERP_CLIENTE_EMAILS.Email as Emailservicio,dbo.ERP_CLIENTE.cliente_grupo_fk as codgrupocli, (Select grupoCliente_Nombre from " + DBHelperBusiness.bd_comun + ".dbo.ERP_GRUPO_CLIENTE where grupoCliente_codigo=dbo.ERP_CLIENTE.cliente_grupo_fk) as nombregrupocli," +
				 @"
  (select ERP_CLIENTE_BANCO.BANCOCLIENTE_iban from ERP_CLIENTE_BANCO
 WHERE ERP_CLIENTE_BANCO.BANCOCLIENTE_CLIENTE_FK=dbo.ERP_SERVICIOS.cliente_fk and ERP_CLIENTE_BANCO.bancocliente_defecto_sv=1 )as bancoclienteiban,
  (select ERP_CLIENTE_BANCO.BANCOCLIENTE_CODIGO from ERP_CLIENTE_BANCO
 WHERE ERP_CLIENTE_BANCO.BANCOCLIENTE_CLIENTE_FK=dbo.ERP_SERVICIOS.cliente_fk and ERP_CLIENTE_BANCO.bancocliente_defecto_sv=1 )as bancoclientecodigo,
  (select ERP_CLIENTE_BANCO.BANCOCLIENTE_oficina from ERP_CLIENTE_BANCO
 WHERE ERP_CLIENTE_BANCO.BANCOCLIENTE_CLIENTE_FK=dbo.ERP_SERVICIOS.cliente_fk and ERP_CLIENTE_BANCO.bancocliente_defecto_sv=1 )as bancoclienteoficina,
  (select ERP_CLIENTE_BANCO.BANCOCLIENTE_dc from ERP_CLIENTE_BANCO
 WHERE ERP_CLIENTE_BANCO.BANCOCLIENTE_CLIENTE_FK=dbo.ERP_SERVICIOS.cliente_fk and ERP_CLIENTE_BANCO.bancocliente_defecto_sv=1 )as bancoclientedc,
  (select ERP_CLIENTE_BANCO.BANCOCLIENTE_cuenta from ERP_CLIENTE_BANCO
 WHERE ERP_CLIENTE_BANCO.BANCOCLIENTE_CLIENTE_FK=dbo.ERP_SERVICIOS.cliente_fk and ERP_CLIENTE_BANCO.bancocliente_defecto_sv=1 )as bancoclientecuenta
  " +
				@"From dbo.ERP_PREVISION_SERVICIOS 
  Inner Join dbo.ERP_SERVICIOS
       on dbo.ERP_PREVISION_SERVICIOS.servicioClt_fk=dbo.ERP_SERVICIOS.id
  Inner Join dbo.ERP_MAESTRO_SERVICIOS 
       on dbo.ERP_SERVICIOS.servicio_fk=dbo.ERP_MAESTRO_SERVICIOS.id
  Left Join dbo.ERP_OBRAS
       on dbo.ERP_SERVICIOS.obra_fk=dbo.ERP_OBRAS.obra_id
	   Left Join dbo.ERP_OBRAS_FASE
       on dbo.ERP_SERVICIOS.fase_fk=dbo.ERP_OBRAS_FASE.obraFase_id
 Left Join dbo.ERP_DELEGACIONES
       on dbo.ERP_SERVICIOS.delega_fk=dbo.ERP_DELEGACIONES.id   
   Inner Join dbo.ERP_CLIENTE 
       on dbo.ERP_SERVICIOS.cliente_fk=dbo.ERP_CLIENTE.cliente_id
   Left Join dbo.ERP_ALBARAN_CLIENTE
       on dbo.ERP_PREVISION_SERVICIOS.albaran_fk=dbo.ERP_ALBARAN_CLIENTE.albarancliente_id
 Inner Join dbo.ERP_TIPO_SERVICIOS 
       on dbo.ERP_MAESTRO_SERVICIOS.tipo_servicio_fk=dbo.ERP_TIPO_SERVICIOS.id
       Inner Join dbo.ERP_ESTADO_SERVICIOS 
       on dbo.ERP_SERVICIOS.estado_servicios_fk=dbo.ERP_ESTADO_SERVICIOS.id
  Inner Join " + DBHelperBusiness.bd_comun + @".dbo.ERP_CONDICION_PLAZO 
       on " + DBHelperBusiness.bd_comun + @".dbo.ERP_CONDICION_PLAZO.condicion_id=dbo.ERP_SERVICIOS.forma_pago_fac_fk
  Left Join dbo.ERP_CLIENTE_EMAILS 
       on dbo.ERP_SERVICIOS.email_fk=dbo.ERP_CLIENTE_EMAILS.Id
  Inner Join dbo.ERP_PRODUCTO 
       on dbo.ERP_MAESTRO_SERVICIOS.producto_fk=dbo.ERP_PRODUCTO.producto_id
 Inner Join dbo.ERP_RETENCION 
       on dbo.ERP_RETENCION.id=dbo.ERP_MAESTRO_SERVICIOS.RETENCION_FK
 Left Join dbo.ERP_DEPENDIENTES 
       on dbo.ERP_SERVICIOS.dependiente_fk=dbo.ERP_DEPENDIENTES.Id_Dependiente
	   
	   
	   
  order by dbo.ERP_PREVISION_SERVICIOS.fecha_vencimiento"
 ;
			// Runs the text as raw SQL; the aliased columns become the fields of the loaded rows.
			return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, p);
		}

		/// <summary>
		/// ids must hold at least one element. One id gives a single equality and more give a chain
		/// of ors. An empty list reaches ids[i] with i = 0 and throws ArgumentOutOfRangeException,
		/// and a null list throws NullReferenceException at ids.Count.
		/// </summary>
		public bool CustomCargarPrevisionGeneradorInformes(List<int> ids, string fecha_ini,string fecha_fin)
		{
			var where_2 = "";
			if(ids.Count==1)
			where_2 =" where dbo.ERP_PREVISION_SERVICIOS.id = "+ids[0].ToString()+" ";
			else
			{
				var i = 0;
				where_2 =" where ";
				// The loop stops one short, leaving i at the last index, which is written without
				// a trailing or. For ids 3, 7 and 9 the filter becomes id = 3 or id = 7 or id = 9.
				for(i=0;i<ids.Count-1;i++)
				{
					where_2+="dbo.ERP_PREVISION_SERVICIOS.id = "+ids[i].ToString()+" or ";
				}
				where_2+="dbo.ERP_PREVISION_SERVICIOS.id = "+ids[i].ToString()+" ";
			}
			var p = "";
			// Unlike CustomCargarPrevision, this also selects every ERP_CLIENTE column. It joins
			// ERP_CONDICION_PLAZO twice, giving forma_pago_fk as NombreFormaPago and
			// forma_pago_fac_fk as Pfac through alias pago2. fecha_ini and fecha_fin become the
			// constant columns inf_ini and inf_fin; null becomes an empty string and each single
			// quote is doubled, so a'b is written as 'a''b'. sumreal and sumficticio add up total
			// over the whole table for real = 1 and real = 0, whatever where_2 says, so every row
			// repeats the same two figures, with ISNULL giving 0 when nothing matches.
			p = @"select dbo.ERP_PREVISION_SERVICIOS.id as Id,dbo.ERP_PREVISION_SERVICIOS.fecha_vencimiento,ERP_PREVISION_SERVICIOS.facturado as Facturado,dbo.ERP_CLIENTE.*,ERP_PREVISION_SERVICIOS.servicioClt_fk,ERP_PREVISION_SERVICIOS.periodo_inicial ,ERP_PREVISION_SERVICIOS.periodo_final,ERP_PREVISION_SERVICIOS.precio,dbo.ERP_SERVICIOS.estado_servicios_fk AS Estadofk,CAST(dbo.ERP_CLIENTE.cliente_codigo AS int) as Cliente ,dbo.ERP_ESTADO_SERVICIOS.nombre as Estado,dbo.ERP_PREVISION_SERVICIOS.cantidad as Cantidad,dbo.ERP_PREVISION_SERVICIOS.descuento as Descuento,(dbo.ERP_ALBARAN_CLIENTE.albarancliente_serie+'-'+CAST(dbo.ERP_ALBARAN_CLIENTE.albarancliente_num AS nvarchar(50) )+'/'+dbo.ERP_ALBARAN_CLIENTE.albarancliente_ejercicio) AS Albaran,dbo.ERP_PREVISION_SERVICIOS.total as Total,CAST(dbo.ERP_MAESTRO_SERVICIOS.codigo AS int) as Servicio,dbo.ERP_MAESTRO_SERVICIOS.descripcion as Serviciodes,dbo.ERP_CLIENTE.cliente_nombre as Cltnombre,dbo.ERP_OBRAS.obra_nombre AS Obra,dbo.ERP_OBRAS_FASE.obraFase_descripcion as Apartado,dbo.ERP_PREVISION_SERVICIOS.real as Real,dbo.ERP_TIPO_SERVICIOS.nombre as Tipo,dbo.ERP_SERVICIOS.fecha_vencimiento as Venser,'" + (fecha_ini ?? "").Replace("'", "''") + "' as inf_ini ,'" + (fecha_fin ?? "").Replace("'", "''") + @"' as inf_fin,ERP_DELEGACIONES.nombre as Delegacion,ERP_DELEGACIONES.delegacion as Coddelega,dbo.ERP_SERVICIOS.contacto as Contacto, (select top 1 CASE WHEN EMAIL IS NULL THEN ' ' ELSE EMAIL END as correo from erp_cliente_emails where Cod_Cliente=ERP_CLIENTE.cliente_codigo and Defecto=1  ) as Emailclientedefecto, erp_cliente.cliente_telefono1 as Telefono1,erp_cliente.cliente_telefono2 as Telefono2, erp_dependientes.codigo as Coddepen,erp_dependientes.nombre as Depen, ERP_RETENCION.tipo as tiporet,ERP_PRODUCTO.producto_porcIvaVenta as productoiva,ERP_PRODUCTO.PRODUCTO_CODIGO AS Codprod,ERP_PRODUCTO.producto_descripcion as Proddes,dbo.ERP_CLIENTE.cliente_email as Emailcliente,dbo.ERP_CLIENTE.cliente_movil as Movil,ERP_CLIENTE_EMAILS.Email as Emailservicio," + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.CONDICION_NOMBRE as NombreFormaPago,pago2.CONDICION_NOMBRE as Pfac,dbo.ERP_SERVICIOS.descripcion as RefContrato," +
				 @"
  (select ERP_CLIENTE_BANCO.BANCOCLIENTE_iban from ERP_CLIENTE_BANCO
 WHERE ERP_CLIENTE_BANCO.BANCOCLIENTE_CLIENTE_FK=dbo.ERP_SERVICIOS.cliente_fk and ERP_CLIENTE_BANCO.bancocliente_defecto_sv=1 )as bancoclienteiban,
  (select ERP_CLIENTE_BANCO.BANCOCLIENTE_CODIGO from ERP_CLIENTE_BANCO
 WHERE ERP_CLIENTE_BANCO.BANCOCLIENTE_CLIENTE_FK=dbo.ERP_SERVICIOS.cliente_fk and ERP_CLIENTE_BANCO.bancocliente_defecto_sv=1 )as bancoclientecodigo,
  (select ERP_CLIENTE_BANCO.BANCOCLIENTE_oficina from ERP_CLIENTE_BANCO
 WHERE ERP_CLIENTE_BANCO.BANCOCLIENTE_CLIENTE_FK=dbo.ERP_SERVICIOS.cliente_fk and ERP_CLIENTE_BANCO.bancocliente_defecto_sv=1 )as bancoclienteoficina,
  (select ERP_CLIENTE_BANCO.BANCOCLIENTE_dc from ERP_CLIENTE_BANCO
 WHERE ERP_CLIENTE_BANCO.BANCOCLIENTE_CLIENTE_FK=dbo.ERP_SERVICIOS.cliente_fk and ERP_CLIENTE_BANCO.bancocliente_defecto_sv=1 )as bancoclientedc,
  (select ERP_CLIENTE_BANCO.BANCOCLIENTE_cuenta from ERP_CLIENTE_BANCO
 WHERE ERP_CLIENTE_BANCO.BANCOCLIENTE_CLIENTE_FK=dbo.ERP_SERVICIOS.cliente_fk and ERP_CLIENTE_BANCO.bancocliente_defecto_sv=1 )as bancoclientecuenta, ISNULL((select sum(dbo.ERP_PREVISION_SERVICIOS.total) as sumreal  From dbo.ERP_PREVISION_SERVICIOS where dbo.ERP_PREVISION_SERVICIOS.real=1 ),0) as sumreal, ISNULL((select sum(dbo.ERP_PREVISION_SERVICIOS.total) as sumFicticio From dbo.ERP_PREVISION_SERVICIOS where dbo.ERP_PREVISION_SERVICIOS.real=0 ),0) as sumficticio
  " +
				@"From dbo.ERP_PREVISION_SERVICIOS 
  Inner Join dbo.ERP_SERVICIOS
       on dbo.ERP_PREVISION_SERVICIOS.servicioClt_fk=dbo.ERP_SERVICIOS.id
  Inner Join dbo.ERP_MAESTRO_SERVICIOS 
       on dbo.ERP_SERVICIOS.servicio_fk=dbo.ERP_MAESTRO_SERVICIOS.id
  Left Join dbo.ERP_OBRAS
       on dbo.ERP_SERVICIOS.obra_fk=dbo.ERP_OBRAS.obra_id
       Left Join dbo.ERP_OBRAS_FASE
       on dbo.ERP_SERVICIOS.fase_fk=dbo.ERP_OBRAS_FASE.obraFase_id
 Left Join dbo.ERP_DELEGACIONES
       on dbo.ERP_SERVICIOS.delega_fk=dbo.ERP_DELEGACIONES.id   
   Inner Join dbo.ERP_CLIENTE 
       on dbo.ERP_SERVICIOS.cliente_fk=dbo.ERP_CLIENTE.cliente_id
   Left Join dbo.ERP_ALBARAN_CLIENTE
       on dbo.ERP_PREVISION_SERVICIOS.albaran_fk=dbo.ERP_ALBARAN_CLIENTE.albarancliente_id
 Inner Join dbo.ERP_TIPO_SERVICIOS 
       on dbo.ERP_MAESTRO_SERVICIOS.tipo_servicio_fk=dbo.ERP_TIPO_SERVICIOS.id
  Inner Join dbo.ERP_ESTADO_SERVICIOS 
       on dbo.ERP_SERVICIOS.estado_servicios_fk=dbo.ERP_ESTADO_SERVICIOS.id
   Inner Join " + DBHelperBusiness.bd_comun + @".dbo.ERP_CONDICION_PLAZO 
       on " + DBHelperBusiness.bd_comun + @".dbo.ERP_CONDICION_PLAZO.condicion_id=dbo.ERP_SERVICIOS.forma_pago_fk
  Inner Join " + DBHelperBusiness.bd_comun + @".dbo.ERP_CONDICION_PLAZO pago2 
       on pago2.condicion_id=dbo.ERP_SERVICIOS.forma_pago_fac_fk
  Left Join dbo.ERP_CLIENTE_EMAILS 
       on dbo.ERP_SERVICIOS.email_fk=dbo.ERP_CLIENTE_EMAILS.Id
  Inner Join dbo.ERP_PRODUCTO 
       on dbo.ERP_MAESTRO_SERVICIOS.producto_fk=dbo.ERP_PRODUCTO.producto_id
 Inner Join dbo.ERP_RETENCION 
       on dbo.ERP_RETENCION.id=dbo.ERP_MAESTRO_SERVICIOS.RETENCION_FK
 Left Join dbo.ERP_DEPENDIENTES 
       on dbo.ERP_SERVICIOS.dependiente_fk=dbo.ERP_DEPENDIENTES.Id_Dependiente"+where_2+@" 
	   order by dbo.ERP_PREVISION_SERVICIOS.fecha_vencimiento"
;
			// Loads the filtered rows as raw SQL; where_2 sits after the last join and before the
			// order by.
			return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, p);
		}
		
		public ErpPrevisionServiciosCollection()
		{
		}
		
		/// <summary>
		/// Copies each enumerated entity reference into a new List in enumeration order; a null
		/// collection makes the foreach throw NullReferenceException.
		/// </summary>
		public static implicit operator List<ErpPrevisionServicios>(ErpPrevisionServiciosCollection coll)
		{
			var list = new List<ErpPrevisionServicios>();

			foreach (ErpPrevisionServicios emp in coll)
				list.Add(emp);

			return list;
		}

		#region Housekeeping methods
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpPrevisionServiciosMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// Same lazy creation as Query, returned as the base esDynamicQuery type.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPrevisionServiciosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Wraps each loaded DataRow in a new entity through the DataRow constructor.
		/// </summary>
		protected override  esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPrevisionServicios(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpPrevisionServicios();
		}
		#endregion
		
		#region Query Logic
		
		[System.ComponentModel.Browsable(false)]
		public ErpPrevisionServiciosQuery Query
		{
			get 
			{
				if (this.query == null)
				{
					this.query = new ErpPrevisionServiciosQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		/// <summary>
		/// Clears the cached query, so the next read of Query builds a fresh one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Swaps in the caller's query, initialises it for this collection and loads through Query,
		/// which returns that same instance.
		/// </summary>
		public bool Load(ErpPrevisionServiciosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		/// <summary>
		/// The as cast yields null if the base returns an entity of another type.
		/// </summary>
		public ErpPrevisionServicios AddNew()
		{
			ErpPrevisionServicios entity = this.AddNewEntity() as ErpPrevisionServicios;
			return entity;
		}
		
		/// <summary>
		/// Delegates to the base lookup; the as cast returns null when the base result is null or
		/// not an ErpPrevisionServicios.
		/// </summary>
		public ErpPrevisionServicios FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpPrevisionServicios;
		}
		
		
		#region IEnumerable<ErpPrevisionServicios> Members
		/// <summary>
		/// Walks the non-generic enumerator and yields each item cast with as, so an item of
		/// another type comes out as null instead of throwing. Items are produced lazily, one per
		/// MoveNext.
		/// </summary>
		IEnumerator<ErpPrevisionServicios> IEnumerable<ErpPrevisionServicios>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return (iterator.Current as ErpPrevisionServicios);
			}
		}

		#endregion
		
	}
}

/*
 * Maps a fixed set of result columns to typed query items and wires them into an EntitySpaces
 * collection, entity and concrete query class that all read the same metadata through
 * ErpVistaCestaCompraGestionMetadata.Meta(). Callers set conditions through the items on the Query
 * property, then call Load on the collection or the entity, and the collection turns each returned
 * DataRow into an ErpVistaCestaCompraGestion. The collection and the entity each hold one private
 * query object, created on first use and passed once to InitQuery. QueryReset discards it so that
 * the next access builds a fresh one, and LoadAll asks the base class to load with dynamic SQL.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Base query type whose properties each yield a query item naming one column and its framework
	/// type; the Meta override points it at the same metadata the collection and entity use, so
	/// column lookups agree across all three.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaCestaCompraGestionQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpVistaCestaCompraGestionMetadata.Meta(); }
		}
		
		#region QueryItems
		
		/// <summary>
		/// Each getter builds a new esQueryItem on every access, carrying this query, a column name
		/// string and a system type; the property name is only the C# handle, so the string is what
		/// the query refers to, and changing it changes which column is filtered or sorted.
		/// </summary>
		public esQueryItem CestaCompraId
		{
			get { return new esQueryItem(this, "cesta_compra_id", esSystemType.Int32); }
		}
		
		public esQueryItem CestaCompraProdFk
		{
			get { return new esQueryItem(this, "cesta_compra_prod_fk", esSystemType.Int32); }
		}
		
		public esQueryItem CestaCompraAlm
		{
			get { return new esQueryItem(this, "cesta_compra_alm", esSystemType.String); }
		}
		
		public esQueryItem CestaCompraCantidad
		{
			get { return new esQueryItem(this, "cesta_compra_cantidad", esSystemType.Double); }
		}
		
		public esQueryItem CestaCompraGenerado
		{
			get { return new esQueryItem(this, "cesta_compra_generado", esSystemType.Boolean); }
		}
		
		public esQueryItem CestaCompraUsuario
		{
			get { return new esQueryItem(this, "cesta_compra_usuario", esSystemType.Int32); }
		}
		
		public esQueryItem ProductoDescripcion
		{
			get { return new esQueryItem(this, "producto_descripcion", esSystemType.String); }
		}
		
		public esQueryItem SeccionDesc
		{
			get { return new esQueryItem(this, "seccion_desc", esSystemType.String); }
		}
		
		public esQueryItem ProductoReferenciaweb
		{
			get { return new esQueryItem(this, "producto_referenciaweb", esSystemType.String); }
		}
		
		public esQueryItem ProductoRefproveedor
		{
			get { return new esQueryItem(this, "producto_refproveedor", esSystemType.String); }
		}
		
		public esQueryItem FamiliaNombre
		{
			get { return new esQueryItem(this, "familia_nombre", esSystemType.String); }
		}
		
		public esQueryItem ProveedorRazonSocial
		{
			// The column string keeps its mixed case, as in proveedor_razonSocial, while the
			// property is Pascal-cased; neither is derived from the other, so retargeting a column
			// means editing the string, not the property name.
			get { return new esQueryItem(this, "proveedor_razonSocial", esSystemType.String); }
		}
		
		public esQueryItem ProveedorCodigo
		{
			get { return new esQueryItem(this, "proveedor_codigo", esSystemType.String); }
		}
		
		public esQueryItem ProductoUndsporcaja
		{
			get { return new esQueryItem(this, "producto_undsporcaja", esSystemType.Double); }
		}
		
		public esQueryItem ProductoPrecioCompraSinIva
		{
			get { return new esQueryItem(this, "producto_PrecioCompraSinIva", esSystemType.Double); }
		}
		
		public esQueryItem ProductoPrecioVenta1SinIva
		{
			get { return new esQueryItem(this, "producto_precioVenta1SinIva", esSystemType.Double); }
		}
		
		public esQueryItem ProductoPrecioVenta2SinIva
		{
			get { return new esQueryItem(this, "producto_precioVenta2SinIva", esSystemType.Double); }
		}
		
		public esQueryItem ProductoPrecioVenta3SinIva
		{
			get { return new esQueryItem(this, "producto_precioVenta3SinIva", esSystemType.Double); }
		}
		
		public esQueryItem ProductoPrecioVenta4SinIva
		{
			get { return new esQueryItem(this, "producto_precioVenta4SinIva", esSystemType.Double); }
		}
		
		public esQueryItem ProductoPrecioVenta5SinIva
		{
			get { return new esQueryItem(this, "producto_precioVenta5SinIva", esSystemType.Double); }
		}
		
		public esQueryItem ProductoPrecioVenta6SinIva
		{
			get { return new esQueryItem(this, "producto_precioVenta6SinIva", esSystemType.Double); }
		}
		
		/// <summary>
		/// The esSystemType passed here is the type the framework attaches to this column; it is
		/// declared by hand for each item, so a column whose type changes needs its item updated to
		/// match.
		/// </summary>
		public esQueryItem ProductoUltimacompra
		{
			get { return new esQueryItem(this, "producto_ultimacompra", esSystemType.DateTime); }
		}
		
		public esQueryItem ProductoUltimaventa
		{
			get { return new esQueryItem(this, "producto_ultimaventa", esSystemType.DateTime); }
		}
		
		public esQueryItem ProductoPrecioCompraFijo
		{
			get { return new esQueryItem(this, "producto_PrecioCompraFijo", esSystemType.Double); }
		}
		
		public esQueryItem ProveedorCalle
		{
			get { return new esQueryItem(this, "proveedor_calle", esSystemType.String); }
		}
		
		public esQueryItem ProveedorCodPostal
		{
			get { return new esQueryItem(this, "proveedor_codPostal", esSystemType.String); }
		}
		
		public esQueryItem ProveedorEmail
		{
			get { return new esQueryItem(this, "proveedor_email", esSystemType.String); }
		}
		
		public esQueryItem ProveedorTelefono1
		{
			get { return new esQueryItem(this, "proveedor_telefono1", esSystemType.String); }
		}
		
		public esQueryItem ProveedorTelefono2
		{
			get { return new esQueryItem(this, "proveedor_telefono2", esSystemType.String); }
		}
		
		public esQueryItem ProveedorMovil
		{
			get { return new esQueryItem(this, "proveedor_movil", esSystemType.String); }
		}
		
		public esQueryItem ProveedorPersonacontacto
		{
			get { return new esQueryItem(this, "proveedor_personacontacto", esSystemType.String); }
		}
		
		public esQueryItem ProveedorCodCliente
		{
			get { return new esQueryItem(this, "proveedor_cod_cliente", esSystemType.String); }
		}
		
		public esQueryItem ProveedorOLocalidad
		{
			get { return new esQueryItem(this, "proveedor_oLocalidad", esSystemType.String); }
		}
		
		public esQueryItem ProveedorPais
		{
			get { return new esQueryItem(this, "proveedor_pais", esSystemType.String); }
		}
		
		public esQueryItem ProveedorProvincia
		{
			get { return new esQueryItem(this, "proveedor_provincia", esSystemType.String); }
		}
		
		public esQueryItem ProveedorLocalidad
		{
			get { return new esQueryItem(this, "proveedor_localidad", esSystemType.String); }
		}
		
		public esQueryItem ProveedorIdentificacionFiscal
		{
			get { return new esQueryItem(this, "proveedor_identificacionFiscal", esSystemType.String); }
		}
		
		public esQueryItem ProveedorNombre
		{
			get { return new esQueryItem(this, "proveedor_nombre", esSystemType.String); }
		}
		
		public esQueryItem ProveedorActivo
		{
			get { return new esQueryItem(this, "proveedor_Activo", esSystemType.Boolean); }
		}
		
		/// <summary>
		/// V15 through V365 are plain double columns read under exactly these names; this query
		/// defines no calculation for them.
		/// </summary>
		public esQueryItem V15
		{
			get { return new esQueryItem(this, "V15", esSystemType.Double); }
		}
		
		public esQueryItem V30
		{
			get { return new esQueryItem(this, "V30", esSystemType.Double); }
		}
		
		public esQueryItem V60
		{
			get { return new esQueryItem(this, "V60", esSystemType.Double); }
		}
		
		public esQueryItem V180
		{
			get { return new esQueryItem(this, "V180", esSystemType.Double); }
		}
		
		public esQueryItem V365
		{
			get { return new esQueryItem(this, "V365", esSystemType.Double); }
		}
		
		public esQueryItem Stockreal
		{
			get { return new esQueryItem(this, "Stockreal", esSystemType.Double); }
		}
		
		public esQueryItem Stockvirtual
		{
			get { return new esQueryItem(this, "Stockvirtual", esSystemType.Double); }
		}
		
		public esQueryItem Realvirtual
		{
			get { return new esQueryItem(this, "Realvirtual", esSystemType.Double); }
		}
		
		public esQueryItem ProductoModelo
		{
			get { return new esQueryItem(this, "producto_modelo", esSystemType.String); }
		}
		
		public esQueryItem Ubicacion
		{
			get { return new esQueryItem(this, "ubicacion", esSystemType.String); }
		}
		
		public esQueryItem MarcaNombre
		{
			get { return new esQueryItem(this, "marca_nombre", esSystemType.String); }
		}
		
		public esQueryItem MarcaCodigo
		{
			get { return new esQueryItem(this, "marca_codigo", esSystemType.String); }
		}
		
		public esQueryItem ProductoId
		{
			get { return new esQueryItem(this, "producto_id", esSystemType.Int32); }
		}
		
		public esQueryItem ProductoCodigo
		{
			get { return new esQueryItem(this, "producto_codigo", esSystemType.String); }
		}
		
		public esQueryItem ProductoPrecioVenta1
		{
			get { return new esQueryItem(this, "producto_precioVenta1", esSystemType.Double); }
		}
		
		public esQueryItem ProductoPrecioVenta2
		{
			get { return new esQueryItem(this, "producto_precioVenta2", esSystemType.Double); }
		}
		
		public esQueryItem ProductoPrecioVenta3
		{
			get { return new esQueryItem(this, "producto_precioVenta3", esSystemType.Double); }
		}
		
		public esQueryItem ProductoPrecioVenta4
		{
			get { return new esQueryItem(this, "producto_precioVenta4", esSystemType.Double); }
		}
		
		public esQueryItem ProductoPrecioVenta5
		{
			get { return new esQueryItem(this, "producto_precioVenta5", esSystemType.Double); }
		}
		
		public esQueryItem ProductoPrecioVenta6
		{
			get { return new esQueryItem(this, "producto_precioVenta6", esSystemType.Double); }
		}
		
		public esQueryItem Tarifa
		{
			get { return new esQueryItem(this, "tarifa", esSystemType.Double); }
		}
		
		public esQueryItem ProductoPrecioCompra
		{
			get { return new esQueryItem(this, "producto_PrecioCompra", esSystemType.Double); }
		}
		
		public esQueryItem ProductoPrecioOfertaSinIva
		{
			get { return new esQueryItem(this, "producto_precioOfertaSinIva", esSystemType.Double); }
		}
		
		public esQueryItem ProductoPrecioOfertaConIva
		{
			get { return new esQueryItem(this, "producto_precioOfertaConIva", esSystemType.Double); }
		}
		
		public esQueryItem ProductoOfertaDesde
		{
			get { return new esQueryItem(this, "producto_ofertaDesde", esSystemType.DateTime); }
		}
		
		public esQueryItem ProductoOfertaHasta
		{
			get { return new esQueryItem(this, "producto_ofertaHasta", esSystemType.DateTime); }
		}
		
		public esQueryItem AcumuladoPmcp
		{
			get { return new esQueryItem(this, "acumulado_pmcp", esSystemType.Double); }
		}
		
		public esQueryItem AcumuladoPmcstkdisp
		{
			get { return new esQueryItem(this, "acumulado_pmcstkdisp", esSystemType.Double); }
		}
		
		public esQueryItem ProductoAlquiler
		{
			get { return new esQueryItem(this, "producto_alquiler", esSystemType.Boolean); }
		}
		
		public esQueryItem ProductoCodigoBarras
		{
			get { return new esQueryItem(this, "producto_codigoBarras", esSystemType.String); }
		}
		
		public esQueryItem Cantidadcesta
		{
			get { return new esQueryItem(this, "cantidadcesta", esSystemType.Double); }
		}
		
		public esQueryItem Pedir
		{
			get { return new esQueryItem(this, "pedir", esSystemType.Double); }
		}
		
		public esQueryItem Sminimo
		{
			get { return new esQueryItem(this, "Sminimo", esSystemType.Double); }
		}
		
		public esQueryItem Smaximo
		{
			get { return new esQueryItem(this, "Smaximo", esSystemType.Double); }
		}
		
		/// <summary>
		/// The stockrealalm string starts lower-case while its neighbours start with a capital, so
		/// each name is copied exactly rather than following one pattern.
		/// </summary>
		public esQueryItem Stockrealalm
		{
			get { return new esQueryItem(this, "stockrealalm", esSystemType.Double); }
		}
		
		public esQueryItem Stockvirtualalm
		{
			get { return new esQueryItem(this, "Stockvirtualalm", esSystemType.Double); }
		}
		
		public esQueryItem Sminimoalm
		{
			get { return new esQueryItem(this, "Sminimoalm", esSystemType.Double); }
		}
		
		public esQueryItem Smaximoalm
		{
			get { return new esQueryItem(this, "Smaximoalm", esSystemType.Double); }
		}
		
		public esQueryItem V15alm
		{
			get { return new esQueryItem(this, "V15alm", esSystemType.Double); }
		}
		
		public esQueryItem V30alm
		{
			get { return new esQueryItem(this, "V30alm", esSystemType.Double); }
		}
		
		public esQueryItem V60alm
		{
			get { return new esQueryItem(this, "V60alm", esSystemType.Double); }
		}
		
		public esQueryItem V180alm
		{
			get { return new esQueryItem(this, "V180alm", esSystemType.Double); }
		}
		
		public esQueryItem V365alm
		{
			get { return new esQueryItem(this, "V365alm", esSystemType.Double); }
		}
		
		public esQueryItem ProductoTipo
		{
			get { return new esQueryItem(this, "producto_tipo", esSystemType.Int32); }
		}
		
		public esQueryItem CestaCompraObservacion
		{
			get { return new esQueryItem(this, "cesta_compra_observacion", esSystemType.String); }
		}
		
		public esQueryItem Codclas
		{
			get { return new esQueryItem(this, "Codclas", esSystemType.String); }
		}
		
		public esQueryItem UsuarioCod
		{
			get { return new esQueryItem(this, "usuario_cod", esSystemType.Int32); }
		}
		
		public esQueryItem UsuarioNombre
		{
			get { return new esQueryItem(this, "usuario_nombre", esSystemType.String); }
		}
		
		public esQueryItem CestaCompraFecha
		{
			get { return new esQueryItem(this, "cesta_compra_fecha", esSystemType.DateTime); }
		}
		
		#endregion
		
	}
	
	
	/// <summary>
	/// Typed collection over the rows the query returns; the XmlType attribute fixes the element
	/// name used when the collection is XML-serialised.
	/// </summary>
	[Serializable]
	[XmlType("ErpVistaCestaCompraGestionCollection")]
	public class ErpVistaCestaCompraGestionCollection : esErpVistaCestaCompraGestionCollection, IEnumerable<ErpVistaCestaCompraGestion>
	{
		public ErpVistaCestaCompraGestionCollection()
		{

		}
		
		/// <summary>
		/// Builds a new List by walking the collection through its typed enumerator, so the list
		/// holds the same entity objects; adding or removing items in the collection afterwards
		/// does not change the list.
		/// </summary>
		public static implicit operator List<ErpVistaCestaCompraGestion>(ErpVistaCestaCompraGestionCollection coll)
		{
			List<ErpVistaCestaCompraGestion> list = new List<ErpVistaCestaCompraGestion>();
			
			foreach (ErpVistaCestaCompraGestion emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		override protected IMetadata Meta
		{
			get { return ErpVistaCestaCompraGestionMetadata.Meta(); }
		}
		
		/// <summary>
		/// Lazily creates the query the framework uses for this collection and runs InitQuery on it
		/// once; it shares the query field with the Query property, so both return the same
		/// instance until QueryReset clears it.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaCestaCompraGestionQuery();
				this.InitQuery(this.query);
			}

			return this.query;
		}	

		/// <summary>
		/// Called for each loaded DataRow; the row constructor hands the row on to the base entity.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaCestaCompraGestion(row);
		}		
		
		override protected esEntity CreateEntity()
		{
			return new ErpVistaCestaCompraGestion();
		}

		#region IEnumerable<ErpVistaCestaCompraGestion> Members

		/// <summary>
		/// Adapts the non-generic enumerator to the typed interface; the as cast yields null for
		/// any item that is not an ErpVistaCestaCompraGestion instead of throwing.
		/// </summary>
		IEnumerator<ErpVistaCestaCompraGestion> IEnumerable<ErpVistaCestaCompraGestion>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext()) { yield return iterator.Current as ErpVistaCestaCompraGestion; }
		}

		#endregion
		
		/// <summary>
		/// Replaces the parameterless LoadAll so the load always passes esSqlAccessType.DynamicSQL
		/// to the base.
		/// </summary>
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		
		#region Query Logic
		/// <summary>
		/// Hidden from designers by Browsable(false); it creates the query lazily exactly as
		/// GetDynamicQuery does and shares the same field.
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpVistaCestaCompraGestionQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaCestaCompraGestionQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the stored query, so any conditions set on it are lost; the next Query or
		/// GetDynamicQuery access creates and initialises a new one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// Adopts the caller's query as this collection's query and initialises it against the
		/// collection, then loads through the Query property, which returns that same instance
		/// because the field is now set.
		/// </summary>
		public bool Load(ErpVistaCestaCompraGestionQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// AddNewEntity's result is cast with as; CreateEntity returns this type, and the cast
		/// would give null for an entity of any other type.
		/// </summary>
		public ErpVistaCestaCompraGestion AddNew()
		{
			ErpVistaCestaCompraGestion entity = base.AddNewEntity() as ErpVistaCestaCompraGestion;
			return entity;
		}

		#endregion
		
		/// <summary>
		/// Shared by GetDynamicQuery, Query, QueryReset and Load; null means no query has been
		/// built for this collection yet.
		/// </summary>
		private ErpVistaCestaCompraGestionQuery query;
	}

	
	/// <summary>
	/// Entity for one result row; it uses the same metadata and keeps its own query field, separate
	/// from any collection's.
	/// </summary>
	[Serializable]
	public class ErpVistaCestaCompraGestion : esErpVistaCestaCompraGestion
	{
		public ErpVistaCestaCompraGestion()
		{

		}
	
		/// <summary>
		/// Used by the collection's CreateEntityForCollection to wrap each row of a load.
		/// </summary>
		public ErpVistaCestaCompraGestion(DataRow row)
			: base(row)
		{

		}
	
		override protected IMetadata Meta
		{
			get { return ErpVistaCestaCompraGestionMetadata.Meta(); }
		}
		
		
		
		/// <summary>
		/// Declared to return the abstract query base type, but the stored object is the concrete
		/// ErpVistaCestaCompraGestionQuery, created and initialised on the first call.
		/// </summary>
		override protected esErpVistaCestaCompraGestionQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaCestaCompraGestionQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		
		#region Query Logic
		/// <summary>
		/// Same lazy creation as GetDynamicQuery, sharing the entity's query field.
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpVistaCestaCompraGestionQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaCestaCompraGestionQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Clears the entity's query so the next access builds and initialises a new one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// Same sequence as the collection's Load: store the query, initialise it against this
		/// entity, then load through the Query property.
		/// </summary>
		public bool Load(ErpVistaCestaCompraGestionQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		/// <summary>
		/// Null until GetDynamicQuery, Query or Load sets it; QueryReset returns it to null.
		/// </summary>
		private ErpVistaCestaCompraGestionQuery query;
	}
	
	
	/// <summary>
	/// Concrete query that callers instantiate; the string constructor gives it a join alias when
	/// it takes part in a join.
	/// </summary>
	[Serializable]
	public class ErpVistaCestaCompraGestionQuery : esErpVistaCestaCompraGestionQuery
	{
		public ErpVistaCestaCompraGestionQuery()
		{

		}
		
		public ErpVistaCestaCompraGestionQuery(string joinAlias)
		{
			// Sets the alias through the es helper object; the parameterless constructor leaves it
			// unset.
			this.es.JoinAlias = joinAlias;
		}
	}

}

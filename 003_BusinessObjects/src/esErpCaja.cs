/*
 * An abstract EntitySpaces entity that holds at most one row of the ERP_CAJA table, with typed
 * properties that read and write columns by their database names through the base class helpers.
 * Loading by key takes one of two paths, chosen by SQL access type: a dynamic query from
 * GetDynamicQuery filtered on caja_id, or the stored procedure named by es.spLoadByPrimaryKey.
 * InitQuery routes a query's loaded table into OnQueryLoaded, which fills the entity and rejects
 * results with more than one row. The nested esStrings wrapper exposes every column as text.
 * SetProperty sends null or string values through that wrapper and sends other values to the typed
 * properties.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_CAJA' table
	/// </summary>

	[Serializable]
	public abstract class esErpCaja : esEntity
	{
		public esErpCaja()
		{

		}
	
		/// <summary>
		/// Wraps an existing DataRow through the base constructor, so the entity works on that row
		/// instead of loading one.
		/// </summary>
		public esErpCaja(DataRow row)
			: base(row)
		{
			
		}



		#region LoadByPrimaryKey

		/// <summary>
		/// Uses the access type of the entity's own connection. Only DynamicSQL takes the query
		/// path; any other value uses the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int cajaId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(cajaId);
			else
				return LoadByPrimaryKeyStoredProcedure(cajaId);
		}

		/// <summary>
		/// Same dispatch as the other overload, but the caller's access type replaces the
		/// connection setting for this one load.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int cajaId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(cajaId);
			else
				return LoadByPrimaryKeyStoredProcedure(cajaId);
		}

		private bool LoadByPrimaryKeyDynamic(int cajaId)
		{
			// The query comes from the virtual GetDynamicQuery, which returns null at this level,
			// so this path needs a subclass that returns a real query.
			esErpCajaQuery query = this.GetDynamicQuery();
			query.Where(query.CajaId == cajaId);
			// If the query was prepared by InitQuery, the rows go through OnQueryLoaded, which
			// throws when the key matches more than one row.
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int cajaId)
		{
			esParameters parms = new esParameters();
			// The name "caja_id" must match the parameter of the stored procedure named by
			// es.spLoadByPrimaryKey.
			parms.Add("caja_id",cajaId);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion
		
		#region Properties


		/// <summary>
		/// Applies the pairs one at a time in dictionary enumeration order. An unknown key makes
		/// SetProperty throw, and pairs applied before it stay set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// The name is a property name such as "CajaId", not a column name such as "caja_id". A
		/// name with no metadata can still be written if the row's table has a column of that exact
		/// name.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Writing to an empty entity first starts a new row through AddNew, so a property set
			// never fails for lack of a row.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings go through str, which parses text into the column type. For
				// example, "42" for CajaId becomes 42, and "" or null clears the column to null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "CajaId": this.str.CajaId = (string)value; break;							
						case "CajaCodigo": this.str.CajaCodigo = (string)value; break;							
						case "CajaDescripcion": this.str.CajaDescripcion = (string)value; break;							
						case "CajaAlmacen": this.str.CajaAlmacen = (string)value; break;							
						case "CajaFcreacion": this.str.CajaFcreacion = (string)value; break;							
						case "CajaFModificacion": this.str.CajaFModificacion = (string)value; break;							
						case "CajaUserAlta": this.str.CajaUserAlta = (string)value; break;							
						case "CajaUserMod": this.str.CajaUserMod = (string)value; break;							
						case "CajaSerie": this.str.CajaSerie = (string)value; break;							
						case "CajaCodclientecontado": this.str.CajaCodclientecontado = (string)value; break;							
						case "CajaDescuadrePermitido": this.str.CajaDescuadrePermitido = (string)value; break;							
						case "CajaCodigoContable": this.str.CajaCodigoContable = (string)value; break;							
						case "CajaSerieCliente": this.str.CajaSerieCliente = (string)value; break;							
						case "CajaSerieRectificativa": this.str.CajaSerieRectificativa = (string)value; break;							
						case "CajaClaveCobroTarjerta": this.str.CajaClaveCobroTarjerta = (string)value; break;							
						case "CajaClaveCobroBizum": this.str.CajaClaveCobroBizum = (string)value; break;							
						case "CajaTextoProteccion": this.str.CajaTextoProteccion = (string)value; break;
					}
				}
				else
				{
					// A typed value is assigned only when its runtime type matches the column
					// exactly. For example, a long 5 for CajaId, or any non-string value for a
					// string column such as CajaCodigo, is ignored without error.
					switch (name)
					{
						case "CajaId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CajaId = (Int32?)value;
							break;
						case "CajaFcreacion":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.CajaFcreacion = (DateTime?)value;
							break;
						case "CajaFModificacion":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.CajaFModificacion = (DateTime?)value;
							break;
						case "CajaDescuadrePermitido":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CajaDescuadrePermitido = (Decimal?)value;
							break;
						case "CajaClaveCobroTarjerta":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CajaClaveCobroTarjerta = (Int32?)value;
							break;
						case "CajaClaveCobroBizum":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CajaClaveCobroBizum = (Int32?)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The column has no property metadata, so the value is stored on the row as is,
				// with no type conversion.
				this.Row[name] = value;
			}
			else
			{
				// Thrown when the name matches neither a mapped property nor a column of the
				// current row's table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		/// <summary>
		/// Maps to ERP_CAJA.caja_id
		/// </summary>
		virtual public int? CajaId
		{
			// Each getter and setter reaches the current row through the base typed helpers by
			// column name. These names must match those used in esErpCajaQuery for filters to
			// target the same columns.
			get
			{
				return base.GetSystemInt32("caja_id");
			}
			set
			{
				base.SetSystemInt32("caja_id", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CAJA.caja_codigo
		/// </summary>
		virtual public string CajaCodigo
		{
			get
			{
				return base.GetSystemString("caja_codigo");
			}
			set
			{
				base.SetSystemString("caja_codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CAJA.caja_descripcion
		/// </summary>
		virtual public string CajaDescripcion
		{
			get
			{
				return base.GetSystemString("caja_descripcion");
			}
			set
			{
				base.SetSystemString("caja_descripcion", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CAJA.caja_almacen
		/// </summary>
		virtual public string CajaAlmacen
		{
			get
			{
				return base.GetSystemString("caja_almacen");
			}
			set
			{
				base.SetSystemString("caja_almacen", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CAJA.caja_fcreacion
		/// </summary>
		virtual public DateTime? CajaFcreacion
		{
			// Date columns surface as nullable DateTime, so a database NULL reads as null, not as
			// a default date.
			get
			{
				return base.GetSystemDateTime("caja_fcreacion");
			}
			set
			{
				base.SetSystemDateTime("caja_fcreacion", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CAJA.caja_fModificacion
		/// </summary>
		virtual public DateTime? CajaFModificacion
		{
			get
			{
				return base.GetSystemDateTime("caja_fModificacion");
			}
			set
			{
				base.SetSystemDateTime("caja_fModificacion", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CAJA.caja_userAlta
		/// </summary>
		virtual public string CajaUserAlta
		{
			get
			{
				return base.GetSystemString("caja_userAlta");
			}
			set
			{
				base.SetSystemString("caja_userAlta", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CAJA.caja_userMod
		/// </summary>
		virtual public string CajaUserMod
		{
			get
			{
				return base.GetSystemString("caja_userMod");
			}
			set
			{
				base.SetSystemString("caja_userMod", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CAJA.caja_serie
		/// </summary>
		virtual public string CajaSerie
		{
			get
			{
				return base.GetSystemString("caja_serie");
			}
			set
			{
				base.SetSystemString("caja_serie", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CAJA.caja_codclientecontado
		/// </summary>
		virtual public string CajaCodclientecontado
		{
			get
			{
				return base.GetSystemString("caja_codclientecontado");
			}
			set
			{
				base.SetSystemString("caja_codclientecontado", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CAJA.caja_descuadre_permitido
		/// </summary>
		virtual public Decimal? CajaDescuadrePermitido
		{
			// The allowed amount stays Decimal end to end. It is converted only when read or
			// written through str.
			get
			{
				return base.GetSystemDecimal("caja_descuadre_permitido");
			}
			set
			{
				base.SetSystemDecimal("caja_descuadre_permitido", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CAJA.caja_codigo_contable
		/// </summary>
		virtual public string CajaCodigoContable
		{
			get
			{
				return base.GetSystemString("caja_codigo_contable");
			}
			set
			{
				base.SetSystemString("caja_codigo_contable", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CAJA.caja_serie_cliente
		/// </summary>
		virtual public string CajaSerieCliente
		{
			get
			{
				return base.GetSystemString("caja_serie_cliente");
			}
			set
			{
				base.SetSystemString("caja_serie_cliente", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CAJA.caja_serie_rectificativa
		/// </summary>
		virtual public string CajaSerieRectificativa
		{
			get
			{
				return base.GetSystemString("caja_serie_rectificativa");
			}
			set
			{
				base.SetSystemString("caja_serie_rectificativa", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CAJA.caja_clave_cobro_tarjerta
		/// </summary>
		virtual public int? CajaClaveCobroTarjerta
		{
			get
			{
				return base.GetSystemInt32("caja_clave_cobro_tarjerta");
			}
			set
			{
				base.SetSystemInt32("caja_clave_cobro_tarjerta", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CAJA.caja_clave_cobro_bizum
		/// </summary>
		virtual public int? CajaClaveCobroBizum
		{
			get
			{
				return base.GetSystemInt32("caja_clave_cobro_bizum");
			}
			set
			{
				base.SetSystemInt32("caja_clave_cobro_bizum", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CAJA.caja_texto_proteccion
		/// </summary>
		virtual public string CajaTextoProteccion
		{
			get
			{
				return base.GetSystemString("caja_texto_proteccion");
			}
			set
			{
				base.SetSystemString("caja_texto_proteccion", value);
			}
		}
		#endregion

		#region String Properties

		/// <summary>
		/// Creates the text wrapper on first access and reuses the same instance afterwards.
		/// Because the backing field is not serialized, a deserialized entity builds a new wrapper
		/// on its next access.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// Text view over one entity. Getters return "" for null and otherwise call
		/// Convert.ToString. Setters turn null or "" into null and otherwise call the Convert
		/// method for the column type, which throws on text it cannot parse.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpCaja entity)
			{
				this.entity = entity;
			}
			public System.String CajaId
			{
				get
				{
					System.Int32? data = entity.CajaId;
					// For example, CajaId 7 reads as "7", and a null CajaId reads as "".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// For example, "12" sets 12, "abc" throws FormatException, and a number beyond
					// Int32 range throws OverflowException.
					if(value == null || value.Length == 0)
						this.entity.CajaId = null;
					else
						this.entity.CajaId = Convert.ToInt32(value);
				}
			}
			public System.String CajaCodigo
			{
				get
				{
					System.String data = entity.CajaCodigo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						this.entity.CajaCodigo = null;
					else
						this.entity.CajaCodigo = Convert.ToString(value);
				}
			}
			public System.String CajaDescripcion
			{
				get
				{
					System.String data = entity.CajaDescripcion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						this.entity.CajaDescripcion = null;
					else
						this.entity.CajaDescripcion = Convert.ToString(value);
				}
			}
			public System.String CajaAlmacen
			{
				get
				{
					System.String data = entity.CajaAlmacen;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						this.entity.CajaAlmacen = null;
					else
						this.entity.CajaAlmacen = Convert.ToString(value);
				}
			}
			public System.String CajaFcreacion
			{
				get
				{
					System.DateTime? data = entity.CajaFcreacion;
					// The date is formatted with the current culture. The setter parses with the
					// same culture, so text only round-trips reliably when the culture stays the
					// same.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						this.entity.CajaFcreacion = null;
					else
						this.entity.CajaFcreacion = Convert.ToDateTime(value);
				}
			}
			public System.String CajaFModificacion
			{
				get
				{
					System.DateTime? data = entity.CajaFModificacion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						this.entity.CajaFModificacion = null;
					else
						this.entity.CajaFModificacion = Convert.ToDateTime(value);
				}
			}
			public System.String CajaUserAlta
			{
				get
				{
					System.String data = entity.CajaUserAlta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						this.entity.CajaUserAlta = null;
					else
						this.entity.CajaUserAlta = Convert.ToString(value);
				}
			}
			public System.String CajaUserMod
			{
				get
				{
					System.String data = entity.CajaUserMod;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						this.entity.CajaUserMod = null;
					else
						this.entity.CajaUserMod = Convert.ToString(value);
				}
			}
			public System.String CajaSerie
			{
				get
				{
					System.String data = entity.CajaSerie;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						this.entity.CajaSerie = null;
					else
						this.entity.CajaSerie = Convert.ToString(value);
				}
			}
			public System.String CajaCodclientecontado
			{
				get
				{
					System.String data = entity.CajaCodclientecontado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						this.entity.CajaCodclientecontado = null;
					else
						this.entity.CajaCodclientecontado = Convert.ToString(value);
				}
			}
			public System.String CajaDescuadrePermitido
			{
				get
				{
					System.Decimal? data = entity.CajaDescuadrePermitido;
					// Decimal text also follows the current culture. For example, 2.5 reads as
					// "2,5" under a culture that uses a comma separator, and the setter expects
					// that same form back.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						this.entity.CajaDescuadrePermitido = null;
					else
						this.entity.CajaDescuadrePermitido = Convert.ToDecimal(value);
				}
			}
			public System.String CajaCodigoContable
			{
				get
				{
					System.String data = entity.CajaCodigoContable;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						this.entity.CajaCodigoContable = null;
					else
						this.entity.CajaCodigoContable = Convert.ToString(value);
				}
			}
			public System.String CajaSerieCliente
			{
				get
				{
					System.String data = entity.CajaSerieCliente;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						this.entity.CajaSerieCliente = null;
					else
						this.entity.CajaSerieCliente = Convert.ToString(value);
				}
			}
			public System.String CajaSerieRectificativa
			{
				get
				{
					System.String data = entity.CajaSerieRectificativa;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						this.entity.CajaSerieRectificativa = null;
					else
						this.entity.CajaSerieRectificativa = Convert.ToString(value);
				}
			}
			public System.String CajaClaveCobroTarjerta
			{
				get
				{
					System.Int32? data = entity.CajaClaveCobroTarjerta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						this.entity.CajaClaveCobroTarjerta = null;
					else
						this.entity.CajaClaveCobroTarjerta = Convert.ToInt32(value);
				}
			}
			public System.String CajaClaveCobroBizum
			{
				get
				{
					System.Int32? data = entity.CajaClaveCobroBizum;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						this.entity.CajaClaveCobroBizum = null;
					else
						this.entity.CajaClaveCobroBizum = Convert.ToInt32(value);
				}
			}
			public System.String CajaTextoProteccion
			{
				get
				{
					System.String data = entity.CajaTextoProteccion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						this.entity.CajaTextoProteccion = null;
					else
						this.entity.CajaTextoProteccion = Convert.ToString(value);
				}
			}
			/// <summary>
			/// Every read and write goes to this entity's properties, so the wrapper holds no
			/// column values of its own.
			/// </summary>
			private esErpCaja entity;
		}
		#endregion
		
		#region Query Loading

		/// <summary>
		/// 	Tells the EntitySpaces that the "dynamic query" will be called
		/// 	when we need to resolved the OnQueryLoaded event. 
		/// </summary>
		/// <param name="query"></param>
		protected void InitQuery(esErpCajaQuery query)
		{
			// Without this delegate, the query's result table would not reach OnQueryLoaded, and
			// the entity would not be populated with the single-row check.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// The query runs on the entity's own connection, so both use the same connection
			// settings.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Population happens before the count check. A result with two or more rows therefore
			// ends in an exception instead of returning the populate result.
			bool val = base.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpCaja can only hold one record of data");
			}
			
			return val;
		}
		#endregion
		 		
		#region Query Logic
		/// <summary>
		/// Hook for subclasses, which return a concrete esErpCajaQuery. The null here is what
		/// LoadByPrimaryKeyDynamic would receive if no subclass overrides it.
		/// </summary>
		protected virtual esErpCajaQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion	

		/// <summary>
		/// Marked NonSerialized so the wrapper's back reference is not written with the entity.
		/// After deserialization it is null until str recreates it.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
   }
}

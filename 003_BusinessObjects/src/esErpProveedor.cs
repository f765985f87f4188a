/*
 * Maps one row of the ERP_Proveedor table onto a typed entity built on the EntitySpaces esEntity
 * base, which owns the row and does the column reads and writes. Nullable typed properties pass
 * database column names to the base Get/Set helpers. The nested esStrings class puts text
 * conversion over those same properties. SetProperty sends a name/value pair either to that string
 * layer or to a typed property, depending on the runtime type of the value. Loading by primary key
 * runs either a dynamic query supplied by a derived class or a stored procedure, and a query
 * result with more than one row raises an exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Data.Common;
using System.ComponentModel;
using BusinessObjects;

namespace BusinessObjects
{	
	/// <summary>
	/// Encapsulates the 'ERP_Proveedor' table
	/// </summary>

	[Serializable]
	abstract public class esErpProveedor : esEntity
	{
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpBancos _UpToErpBancosByProveedorBancoEmpresaFk;
		
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpDepartamentos _UpToErpDepartamentosByProveedorDeparFk;
		
		#region DynamicQuery mini-API			
		/// <summary>
		/// Internal method for dynamic api support.
		/// </summary>		
		protected virtual esErpProveedorQuery GetDynamicQuery()
		{
			// This base version returns null. LoadByPrimaryKeyDynamic calls Where and Load on the
			// result directly, so a derived class must override this and return a real query
			// before LoadByPrimaryKey is used with DynamicSQL. InitQuery below is the hook that
			// binds such a query to this entity.
			return null;
		}
		#endregion
		
		#region Load by Primary Key
		/// <summary>
		/// Starts with no row. SetProperty creates one through AddNew the first time it finds Row
		/// null.
		/// </summary>
		public esErpProveedor()
		{}

        /// <summary>
        /// Hands an existing DataRow to the esEntity base constructor, so the entity starts on that
        /// row instead of empty.
        /// </summary>
        public esErpProveedor(System.Data.DataRow row)
            : base(row)
		{}

		/// <summary>
		/// Loads an instance of the entity via the Primary key.
		/// </summary>
		/// <returns>true if the entity is successfully loaded from the data store, otherwise false</returns>
		/// <param name="proveedorId">Primary Key Property</param>
		public virtual bool LoadByPrimaryKey(System.Int32 proveedorId)
		{
			// The load path comes from the access type set on the entity's connection. DynamicSQL
			// builds a WHERE query through GetDynamicQuery. Any other value runs the stored
			// procedure named by es.spLoadByPrimaryKey.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(proveedorId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(proveedorId);
		}

		/// <summary>
		/// Loads an instance of the entity via the Primary key.
		/// </summary>
		/// <returns>true if the entity is successfully loaded from the data store, otherwise false</returns>
		/// <param name="proveedorId">Primary Key Property</param>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Int32 proveedorId)
		{
			// Same dispatch as the one-argument overload, but the caller's sqlAccessType replaces
			// the connection setting for this one call. For example, a connection set for stored
			// procedures can still be loaded dynamically.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(proveedorId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(proveedorId);
		}    

        private bool LoadByPrimaryKeyDynamic(System.Int32 proveedorId)
		{
			// Depends on the override of GetDynamicQuery. If that query was prepared through
			// InitQuery, its OnLoadDelegate is OnQueryLoaded, which fills this entity and enforces
			// the one-row limit.
			esErpProveedorQuery query = this.GetDynamicQuery();
			// query.ProveedorId == proveedorId builds a filter condition for the WHERE clause
			// through the query's column objects. It does not evaluate to a bool here.
			query.Where(query.ProveedorId == proveedorId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 proveedorId)
		{
			// A single named parameter is sent. Its name has to match the stored procedure's
			// parameter name, and a mismatch only shows up when the procedure runs.
			esParameters parms = new esParameters();
			parms.Add("proveedor_id", proveedorId);
			// Goes through base.Load with the procedure name held in es.spLoadByPrimaryKey, so
			// this path never touches GetDynamicQuery.
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);		
		}

		#endregion
		
		#region Properties			

		#region SetProperties
		public override void SetProperties(System.Collections.IDictionary values)
		{
			// The foreach casts every key to string, so a non-string key throws
			// InvalidCastException. Entries are applied one at a time, so an unknown name part way
			// through throws from SetProperty and leaves the earlier entries already written.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// Adds a row before any write, so SetProperty on a freshly constructed entity creates
			// a new record instead of failing on a null Row.
			if (this.Row == null) this.AddNew();
		
			// The lookup is by mapped property name, such as ProveedorNombre, not by column name,
			// such as proveedor_nombre. Only when it finds nothing does the code fall back to raw
			// DataTable columns below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go to the esStrings layer, which parses text into the
				// column's type. Every other value has to be exactly the property's CLR type,
				// compared by full type name. Example: SetProperty("ProveedorDescuento", "12.5")
				// goes through str and Convert.ToDecimal, while SetProperty("ProveedorDescuento",
				// 12.5m) goes to the typed setter.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// Any mapped name without a case here falls through with no write, with no
						// error. ProveedorRowVersion is such a name, so a null or string for it
						// leaves the row unchanged.
						case "ProveedorId": 
							// A null value reaches the str setter, which stores null. An empty
							// string does the same. Other text for this key column is parsed with
							// Convert.ToInt32.
							this.str.ProveedorId = (string)value; 
							break;
						// Text columns appear only in this switch. A non-string, non-null value
						// for ProveedorCodigo lands in the typed switch, which has no case for it,
						// and is dropped.
						case "ProveedorCodigo": 
							this.str.ProveedorCodigo = (string)value; 
							break;
						case "ProveedorDescuento": 
							this.str.ProveedorDescuento = (string)value; 
							break;
						// Boolean text goes through Convert.ToBoolean in the str setter, which
						// accepts "True" or "False" in any case. Text such as "1" or "si" throws
						// FormatException out of SetProperty.
						case "ProveedorActivo": 
							this.str.ProveedorActivo = (string)value; 
							break;
						case "ProveedorUserAlta": 
							this.str.ProveedorUserAlta = (string)value; 
							break;
						// Date text is parsed by Convert.ToDateTime under the current culture, so
						// the same string can give different dates on machines with different
						// regional settings.
						case "ProveedorFechaAlta": 
							this.str.ProveedorFechaAlta = (string)value; 
							break;
						case "ProveedorUserMod": 
							this.str.ProveedorUserMod = (string)value; 
							break;
						case "ProveedorFechaMod": 
							this.str.ProveedorFechaMod = (string)value; 
							break;
						case "ProveedorNombre": 
							this.str.ProveedorNombre = (string)value; 
							break;
						case "ProveedorRazonSocial": 
							this.str.ProveedorRazonSocial = (string)value; 
							break;
						case "ProveedorTipoIdentificacion": 
							this.str.ProveedorTipoIdentificacion = (string)value; 
							break;
						case "ProveedorIdentificacionFiscal": 
							this.str.ProveedorIdentificacionFiscal = (string)value; 
							break;
						case "ProveedorTipoCalle": 
							this.str.ProveedorTipoCalle = (string)value; 
							break;
						case "ProveedorCalle": 
							this.str.ProveedorCalle = (string)value; 
							break;
						case "ProveedorLocalidad": 
							this.str.ProveedorLocalidad = (string)value; 
							break;
						case "ProveedorProvincia": 
							this.str.ProveedorProvincia = (string)value; 
							break;
						case "ProveedorPais": 
							this.str.ProveedorPais = (string)value; 
							break;
						case "ProveedorOLocalidad": 
							this.str.ProveedorOLocalidad = (string)value; 
							break;
						case "ProveedorCodPostal": 
							this.str.ProveedorCodPostal = (string)value; 
							break;
						case "ProveedorEmail": 
							this.str.ProveedorEmail = (string)value; 
							break;
						case "ProveedorSitioWeb": 
							this.str.ProveedorSitioWeb = (string)value; 
							break;
						case "ProveedorTelefono1": 
							this.str.ProveedorTelefono1 = (string)value; 
							break;
						case "ProveedorTelefono2": 
							this.str.ProveedorTelefono2 = (string)value; 
							break;
						case "ProveedorFax": 
							this.str.ProveedorFax = (string)value; 
							break;
						case "ProveedorMovil": 
							this.str.ProveedorMovil = (string)value; 
							break;
						case "ProveedorBanco": 
							this.str.ProveedorBanco = (string)value; 
							break;
						case "ProveedorCodigoContable": 
							this.str.ProveedorCodigoContable = (string)value; 
							break;
						case "ProveedorBloqueoAlbaran": 
							this.str.ProveedorBloqueoAlbaran = (string)value; 
							break;
						case "ProveedorBloqueoPedido": 
							this.str.ProveedorBloqueoPedido = (string)value; 
							break;
						case "ProveedorCondPagoFk": 
							this.str.ProveedorCondPagoFk = (string)value; 
							break;
						case "ProveedorObs": 
							this.str.ProveedorObs = (string)value; 
							break;
						case "ProveedorGastosGestion": 
							this.str.ProveedorGastosGestion = (string)value; 
							break;
						// The str setter ends in the typed ProveedorBancoEmpresaFk setter, so
						// setting the key from text also drops the cached ErpBancos parent when
						// the key changes.
						case "ProveedorBancoEmpresaFk": 
							this.str.ProveedorBancoEmpresaFk = (string)value; 
							break;
						case "ProveedorRepresentante": 
							this.str.ProveedorRepresentante = (string)value; 
							break;
						case "ProveedorIdentificacionFiscalRepresentante": 
							this.str.ProveedorIdentificacionFiscalRepresentante = (string)value; 
							break;
						case "ProveedorTipoIndentificacionRepresentante": 
							this.str.ProveedorTipoIndentificacionRepresentante = (string)value; 
							break;
						case "ProveedorPersonacontacto": 
							this.str.ProveedorPersonacontacto = (string)value; 
							break;
						case "ProveedorTipoIva": 
							this.str.ProveedorTipoIva = (string)value; 
							break;
						case "ProveedorRecargoEquival": 
							this.str.ProveedorRecargoEquival = (string)value; 
							break;
						case "ProveedorCodCliente": 
							this.str.ProveedorCodCliente = (string)value; 
							break;
						case "ProveedorAdjuntarZip": 
							this.str.ProveedorAdjuntarZip = (string)value; 
							break;
						case "ProveedorIdcges": 
							this.str.ProveedorIdcges = (string)value; 
							break;
						case "ProveedorTipoOpera": 
							this.str.ProveedorTipoOpera = (string)value; 
							break;
						case "ProveedorTipoFac": 
							this.str.ProveedorTipoFac = (string)value; 
							break;
						// Same as the bank key: the text is converted and then passed through the
						// typed setter, which clears the cached ErpDepartamentos parent on change.
						case "ProveedorDeparFk": 
							this.str.ProveedorDeparFk = (string)value; 
							break;
						case "ProveedorTercero": 
							this.str.ProveedorTercero = (string)value; 
							break;
						case "ProveedorRetencion": 
							this.str.ProveedorRetencion = (string)value; 
							break;
					}
				}
				else
				{
					// This is the typed branch. A value of a compatible but different type matches
					// no check and is dropped with no error. Examples are a long 7 for ProveedorId
					// or a double 0.5 for ProveedorDescuento. The value == null tests here do not
					// matter for input, because null always takes the string branch above.
					switch (name)
					{
						case "ProveedorId":
							// Only a boxed Int32 passes. A short or byte holding the same number
							// has a different type name and is ignored.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProveedorId = (System.Int32?)value;
							break;
						
						// The row-version column can be set only through this branch, with a byte
						// array. The string switch has no case for it, and esStrings has no text
						// property for it.
						case "ProveedorRowVersion":
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.ProveedorRowVersion = (System.Byte[])value;
							break;
						
						case "ProveedorDescuento":
							// Requires a boxed Decimal. Numbers coming from UI controls as double
							// or float are skipped, so they must be converted first or passed as
							// text.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProveedorDescuento = (System.Decimal?)value;
							break;
						
						case "ProveedorActivo":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProveedorActivo = (System.Boolean?)value;
							break;
						
						case "ProveedorFechaAlta":
							// Only a boxed DateTime is accepted. A DateTimeOffset matches no check
							// and is ignored, and date text goes through the string branch
							// instead.
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ProveedorFechaAlta = (System.DateTime?)value;
							break;
						
						case "ProveedorFechaMod":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ProveedorFechaMod = (System.DateTime?)value;
							break;
						
						case "ProveedorTipoIdentificacion":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProveedorTipoIdentificacion = (System.Int32?)value;
							break;
						
						case "ProveedorTipoCalle":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProveedorTipoCalle = (System.Int32?)value;
							break;
						
						// Same exact-type rule as ProveedorActivo: only a boxed Boolean is
						// written. An int 0 or 1 is not treated as false or true.
						case "ProveedorBloqueoAlbaran":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProveedorBloqueoAlbaran = (System.Boolean?)value;
							break;
						
						case "ProveedorBloqueoPedido":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProveedorBloqueoPedido = (System.Boolean?)value;
							break;
						
						case "ProveedorCondPagoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProveedorCondPagoFk = (System.Int32?)value;
							break;
						
						case "ProveedorGastosGestion":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProveedorGastosGestion = (System.Decimal?)value;
							break;
						
						// A typed write of the bank key goes through the property setter, so the
						// cached ErpBancos parent is cleared if the value changes.
						case "ProveedorBancoEmpresaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProveedorBancoEmpresaFk = (System.Int32?)value;
							break;
						
						case "ProveedorTipoIndentificacionRepresentante":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProveedorTipoIndentificacionRepresentante = (System.Int32?)value;
							break;
						
						case "ProveedorTipoIva":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProveedorTipoIva = (System.Int32?)value;
							break;
						
						case "ProveedorRecargoEquival":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProveedorRecargoEquival = (System.Boolean?)value;
							break;
						
						case "ProveedorAdjuntarZip":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProveedorAdjuntarZip = (System.Boolean?)value;
							break;
						
						case "ProveedorIdcges":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProveedorIdcges = (System.Int32?)value;
							break;
						
						case "ProveedorTipoOpera":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProveedorTipoOpera = (System.Int32?)value;
							break;
						
						case "ProveedorTipoFac":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProveedorTipoFac = (System.Int32?)value;
							break;
						
						// As with the bank key, this assignment goes through the setter that
						// clears the cached ErpDepartamentos parent on change.
						case "ProveedorDeparFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProveedorDeparFk = (System.Int32?)value;
							break;
						
						case "ProveedorTercero":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProveedorTercero = (System.Int32?)value;
							break;
						
						// Last typed case. Any name found in metadata but matched by neither
						// switch leaves the row untouched.
						case "ProveedorRetencion":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProveedorRetencion = (System.Decimal?)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Handles names missing from the entity metadata but present as columns in the
				// row's DataTable. The value is stored with no conversion here, so any type check
				// or rejection is left to the DataRow indexer.
				this.Row[name] = value;
			}
			else
			{
				// The name is neither a mapped property nor a table column. A plain Exception
				// carrying the name is thrown, which also stops a SetProperties loop in progress.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}		
		}
		#endregion
		

		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_id
		/// </summary>
		virtual public System.Int32? ProveedorId
		{
			get
			{
				// The property is Int32? so a missing value can be returned as null. The string
				// passed is the database column name, which is also the column LoadByPrimaryKey
				// filters on.
				return base.GetSystemInt32("proveedor_id");
			}
			
			set
			{
				// The key column is written through the same base helper as every other column.
				// Changing it does not reload anything.
				base.SetSystemInt32("proveedor_id", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_codigo
		/// </summary>
		virtual public System.String ProveedorCodigo
		{
			get
			{
				return base.GetSystemString("proveedor_codigo");
			}
			
			set
			{
				base.SetSystemString("proveedor_codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_RowVersion
		/// </summary>
		virtual public System.Byte[] ProveedorRowVersion
		{
			get
			{
				// Returns a byte array from the base helper. Two arrays with the same bytes are
				// still different references, so comparing row versions needs an
				// element-by-element comparison, not ==.
				return base.GetSystemByteArray("proveedor_RowVersion");
			}
			
			set
			{
				base.SetSystemByteArray("proveedor_RowVersion", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_descuento
		/// </summary>
		virtual public System.Decimal? ProveedorDescuento
		{
			get
			{
				// Decimal? keeps exact decimal values. The esStrings view of this column formats
				// and parses by the current culture.
				return base.GetSystemDecimal("proveedor_descuento");
			}
			
			set
			{
				base.SetSystemDecimal("proveedor_descuento", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_Activo
		/// </summary>
		virtual public System.Boolean? ProveedorActivo
		{
			get
			{
				// Boolean? gives three states: true, false and null. The esStrings view shows null
				// as an empty string and true or false as "True" or "False".
				return base.GetSystemBoolean("proveedor_Activo");
			}
			
			set
			{
				base.SetSystemBoolean("proveedor_Activo", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_userAlta
		/// </summary>
		virtual public System.String ProveedorUserAlta
		{
			get
			{
				return base.GetSystemString("proveedor_userAlta");
			}
			
			set
			{
				base.SetSystemString("proveedor_userAlta", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_fechaAlta
		/// </summary>
		virtual public System.DateTime? ProveedorFechaAlta
		{
			get
			{
				// DateTime? holds the registration date and time as the base helper returns it. No
				// time zone conversion happens in this class.
				return base.GetSystemDateTime("proveedor_fechaAlta");
			}
			
			set
			{
				base.SetSystemDateTime("proveedor_fechaAlta", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_userMod
		/// </summary>
		virtual public System.String ProveedorUserMod
		{
			get
			{
				return base.GetSystemString("proveedor_userMod");
			}
			
			set
			{
				base.SetSystemString("proveedor_userMod", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_fechaMod
		/// </summary>
		virtual public System.DateTime? ProveedorFechaMod
		{
			get
			{
				return base.GetSystemDateTime("proveedor_fechaMod");
			}
			
			set
			{
				base.SetSystemDateTime("proveedor_fechaMod", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_nombre
		/// </summary>
		virtual public System.String ProveedorNombre
		{
			get
			{
				return base.GetSystemString("proveedor_nombre");
			}
			
			set
			{
				base.SetSystemString("proveedor_nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_razonSocial
		/// </summary>
		virtual public System.String ProveedorRazonSocial
		{
			get
			{
				return base.GetSystemString("proveedor_razonSocial");
			}
			
			set
			{
				base.SetSystemString("proveedor_razonSocial", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_tipoIdentificacion
		/// </summary>
		virtual public System.Int32? ProveedorTipoIdentificacion
		{
			get
			{
				return base.GetSystemInt32("proveedor_tipoIdentificacion");
			}
			
			set
			{
				base.SetSystemInt32("proveedor_tipoIdentificacion", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_identificacionFiscal
		/// </summary>
		virtual public System.String ProveedorIdentificacionFiscal
		{
			get
			{
				return base.GetSystemString("proveedor_identificacionFiscal");
			}
			
			set
			{
				base.SetSystemString("proveedor_identificacionFiscal", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_tipoCalle
		/// </summary>
		virtual public System.Int32? ProveedorTipoCalle
		{
			get
			{
				return base.GetSystemInt32("proveedor_tipoCalle");
			}
			
			set
			{
				base.SetSystemInt32("proveedor_tipoCalle", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_calle
		/// </summary>
		virtual public System.String ProveedorCalle
		{
			get
			{
				return base.GetSystemString("proveedor_calle");
			}
			
			set
			{
				base.SetSystemString("proveedor_calle", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_localidad
		/// </summary>
		virtual public System.String ProveedorLocalidad
		{
			get
			{
				return base.GetSystemString("proveedor_localidad");
			}
			
			set
			{
				base.SetSystemString("proveedor_localidad", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_provincia
		/// </summary>
		virtual public System.String ProveedorProvincia
		{
			get
			{
				return base.GetSystemString("proveedor_provincia");
			}
			
			set
			{
				base.SetSystemString("proveedor_provincia", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_pais
		/// </summary>
		virtual public System.String ProveedorPais
		{
			get
			{
				return base.GetSystemString("proveedor_pais");
			}
			
			set
			{
				base.SetSystemString("proveedor_pais", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_oLocalidad
		/// </summary>
		virtual public System.String ProveedorOLocalidad
		{
			get
			{
				return base.GetSystemString("proveedor_oLocalidad");
			}
			
			set
			{
				base.SetSystemString("proveedor_oLocalidad", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_codPostal
		/// </summary>
		virtual public System.String ProveedorCodPostal
		{
			get
			{
				return base.GetSystemString("proveedor_codPostal");
			}
			
			set
			{
				base.SetSystemString("proveedor_codPostal", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_email
		/// </summary>
		virtual public System.String ProveedorEmail
		{
			get
			{
				return base.GetSystemString("proveedor_email");
			}
			
			set
			{
				base.SetSystemString("proveedor_email", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_sitioWeb
		/// </summary>
		virtual public System.String ProveedorSitioWeb
		{
			get
			{
				return base.GetSystemString("proveedor_sitioWeb");
			}
			
			set
			{
				base.SetSystemString("proveedor_sitioWeb", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_telefono1
		/// </summary>
		virtual public System.String ProveedorTelefono1
		{
			get
			{
				return base.GetSystemString("proveedor_telefono1");
			}
			
			set
			{
				base.SetSystemString("proveedor_telefono1", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_telefono2
		/// </summary>
		virtual public System.String ProveedorTelefono2
		{
			get
			{
				return base.GetSystemString("proveedor_telefono2");
			}
			
			set
			{
				base.SetSystemString("proveedor_telefono2", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_fax
		/// </summary>
		virtual public System.String ProveedorFax
		{
			get
			{
				return base.GetSystemString("proveedor_fax");
			}
			
			set
			{
				base.SetSystemString("proveedor_fax", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_movil
		/// </summary>
		virtual public System.String ProveedorMovil
		{
			get
			{
				return base.GetSystemString("proveedor_movil");
			}
			
			set
			{
				base.SetSystemString("proveedor_movil", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_banco
		/// </summary>
		virtual public System.String ProveedorBanco
		{
			get
			{
				return base.GetSystemString("proveedor_banco");
			}
			
			set
			{
				base.SetSystemString("proveedor_banco", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_codigoContable
		/// </summary>
		virtual public System.String ProveedorCodigoContable
		{
			get
			{
				return base.GetSystemString("proveedor_codigoContable");
			}
			
			set
			{
				base.SetSystemString("proveedor_codigoContable", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_bloqueoAlbaran
		/// </summary>
		virtual public System.Boolean? ProveedorBloqueoAlbaran
		{
			get
			{
				return base.GetSystemBoolean("proveedor_bloqueoAlbaran");
			}
			
			set
			{
				base.SetSystemBoolean("proveedor_bloqueoAlbaran", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_bloqueoPedido
		/// </summary>
		virtual public System.Boolean? ProveedorBloqueoPedido
		{
			get
			{
				return base.GetSystemBoolean("proveedor_bloqueoPedido");
			}
			
			set
			{
				base.SetSystemBoolean("proveedor_bloqueoPedido", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_condPago_fk
		/// </summary>
		virtual public System.Int32? ProveedorCondPagoFk
		{
			get
			{
				return base.GetSystemInt32("proveedor_condPago_fk");
			}
			
			set
			{
				base.SetSystemInt32("proveedor_condPago_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_obs
		/// </summary>
		virtual public System.String ProveedorObs
		{
			get
			{
				return base.GetSystemString("proveedor_obs");
			}
			
			set
			{
				base.SetSystemString("proveedor_obs", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_GastosGestion
		/// </summary>
		virtual public System.Decimal? ProveedorGastosGestion
		{
			get
			{
				return base.GetSystemDecimal("proveedor_GastosGestion");
			}
			
			set
			{
				base.SetSystemDecimal("proveedor_GastosGestion", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedorBancoEmpresaFk
		/// </summary>
		virtual public System.Int32? ProveedorBancoEmpresaFk
		{
			get
			{
				// This column name follows a different pattern from the others (no underscore
				// after proveedor). It is passed exactly as written and has to match the database
				// column name.
				return base.GetSystemInt32("proveedorBancoEmpresaFk");
			}
			
			set
			{
				// When the base setter returns true, the cached ErpBancos parent in
				// _UpToErpBancosByProveedorBancoEmpresaFk is set to null, so an object loaded for
				// the old key is not kept next to the new key. When it returns false, the cache
				// stays.
				if(base.SetSystemInt32("proveedorBancoEmpresaFk", value))
					this._UpToErpBancosByProveedorBancoEmpresaFk = null;
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_representante
		/// </summary>
		virtual public System.String ProveedorRepresentante
		{
			get
			{
				return base.GetSystemString("proveedor_representante");
			}
			
			set
			{
				base.SetSystemString("proveedor_representante", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_identificacion_fiscal_Representante
		/// </summary>
		virtual public System.String ProveedorIdentificacionFiscalRepresentante
		{
			get
			{
				return base.GetSystemString("proveedor_identificacion_fiscal_Representante");
			}
			
			set
			{
				base.SetSystemString("proveedor_identificacion_fiscal_Representante", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_tipoIndentificacion_Representante
		/// </summary>
		virtual public System.Int32? ProveedorTipoIndentificacionRepresentante
		{
			get
			{
				return base.GetSystemInt32("proveedor_tipoIndentificacion_Representante");
			}
			
			set
			{
				base.SetSystemInt32("proveedor_tipoIndentificacion_Representante", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_personacontacto
		/// </summary>
		virtual public System.String ProveedorPersonacontacto
		{
			get
			{
				return base.GetSystemString("proveedor_personacontacto");
			}
			
			set
			{
				base.SetSystemString("proveedor_personacontacto", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_tipo_iva
		/// </summary>
		virtual public System.Int32? ProveedorTipoIva
		{
			get
			{
				return base.GetSystemInt32("proveedor_tipo_iva");
			}
			
			set
			{
				base.SetSystemInt32("proveedor_tipo_iva", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_recargo_equival
		/// </summary>
		virtual public System.Boolean? ProveedorRecargoEquival
		{
			get
			{
				return base.GetSystemBoolean("proveedor_recargo_equival");
			}
			
			set
			{
				base.SetSystemBoolean("proveedor_recargo_equival", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_cod_cliente
		/// </summary>
		virtual public System.String ProveedorCodCliente
		{
			get
			{
				return base.GetSystemString("proveedor_cod_cliente");
			}
			
			set
			{
				base.SetSystemString("proveedor_cod_cliente", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_adjuntar_zip
		/// </summary>
		virtual public System.Boolean? ProveedorAdjuntarZip
		{
			get
			{
				return base.GetSystemBoolean("proveedor_adjuntar_zip");
			}
			
			set
			{
				base.SetSystemBoolean("proveedor_adjuntar_zip", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_idcges
		/// </summary>
		virtual public System.Int32? ProveedorIdcges
		{
			get
			{
				return base.GetSystemInt32("proveedor_idcges");
			}
			
			set
			{
				base.SetSystemInt32("proveedor_idcges", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_Tipo_Opera
		/// </summary>
		virtual public System.Int32? ProveedorTipoOpera
		{
			get
			{
				// Mixed-case column names such as proveedor_Tipo_Opera are passed exactly as
				// written to the base helper.
				return base.GetSystemInt32("proveedor_Tipo_Opera");
			}
			
			set
			{
				base.SetSystemInt32("proveedor_Tipo_Opera", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_Tipo_fac
		/// </summary>
		virtual public System.Int32? ProveedorTipoFac
		{
			get
			{
				return base.GetSystemInt32("proveedor_Tipo_fac");
			}
			
			set
			{
				base.SetSystemInt32("proveedor_Tipo_fac", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_depar_fk
		/// </summary>
		virtual public System.Int32? ProveedorDeparFk
		{
			get
			{
				return base.GetSystemInt32("proveedor_depar_fk");
			}
			
			set
			{
				// Same pattern as the bank key. A true result from the base setter clears
				// _UpToErpDepartamentosByProveedorDeparFk, so the cached department does not
				// outlive the key it was loaded for.
				if(base.SetSystemInt32("proveedor_depar_fk", value))
					this._UpToErpDepartamentosByProveedorDeparFk = null;
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_tercero
		/// </summary>
		virtual public System.Int32? ProveedorTercero
		{
			get
			{
				return base.GetSystemInt32("proveedor_tercero");
			}
			
			set
			{
				base.SetSystemInt32("proveedor_tercero", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Proveedor.proveedor_retencion
		/// </summary>
		virtual public System.Decimal? ProveedorRetencion
		{
			get
			{
				return base.GetSystemDecimal("proveedor_retencion");
			}
			
			set
			{
				// Decimal? like ProveedorDescuento and ProveedorGastosGestion. These three are the
				// only decimal columns, and all three depend on culture in the esStrings view.
				base.SetSystemDecimal("proveedor_retencion", value);
			}
		}
	
		#region String Properties

		/// <summary>
		/// Browsable(false) hides this helper from designer property grids, which then show the
		/// typed properties and not the string view.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			get
			{
				// Created on first access and reused afterwards. The field is NonSerialized, so on
				// a deserialized entity it starts as null and this getter rebuilds it for that
				// instance.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}

		/// <summary>
		/// Left out of serialization because the wrapper holds only a back-reference to this entity
		/// and can be recreated at any time.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// Text view over the entity's typed properties. Every getter turns null into String.Empty,
		/// and every setter turns null or empty text into null. So an empty string is never stored,
		/// even in a text column.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Keeps only the owning entity. Every read and write goes straight to that entity's
			/// typed properties, so the wrapper holds no values of its own.
			/// </summary>
			public esStrings(esErpProveedor entity)
			{
				this.entity = entity;
			}
			
		
			public System.String ProveedorId
			{
				get
				{
					System.Int32? data = entity.ProveedorId;
					// The boxed Int32 is formatted by Convert.ToString under the current culture.
					// For example, 42 reads as "42" and null reads as "".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Non-empty text is parsed with Convert.ToInt32. "abc" throws FormatException,
					// and "3000000000" throws OverflowException because it is above
					// Int32.MaxValue. Whitespace-only text is not treated as empty and throws
					// FormatException.
					if(value == null || value.Length == 0)
                        entity.ProveedorId = null;
					else
						entity.ProveedorId = Convert.ToInt32(value);
				}
			}
			
			public System.String ProveedorCodigo
			{
				get
				{
					System.String data = entity.ProveedorCodigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// For text columns the empty string also becomes null. So str.ProveedorCodigo
					// = "" stores null: reading it back through str gives "" again, while the
					// typed ProveedorCodigo gives null.
					if(value == null || value.Length == 0)
                        entity.ProveedorCodigo = null;
					else
						entity.ProveedorCodigo = Convert.ToString(value);
				}
			}
			
			public System.String ProveedorDescuento
			{
				get
				{
					System.Decimal? data = entity.ProveedorDescuento;
					// Decimal text follows the current culture's separator. 12.5m reads as "12,5"
					// under a comma-decimal culture. The setter parses with the same culture, so
					// the round trip holds on one machine but not across cultures.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorDescuento = null;
					else
						entity.ProveedorDescuento = Convert.ToDecimal(value);
				}
			}
			
			public System.String ProveedorActivo
			{
				get
				{
					System.Boolean? data = entity.ProveedorActivo;
					// A bool is formatted as "True" or "False", which Convert.ToBoolean in the
					// setter accepts, so text read here can be written back unchanged.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean takes only true/false text in any case. Other text,
					// including "0" and "1", throws FormatException.
					if(value == null || value.Length == 0)
                        entity.ProveedorActivo = null;
					else
						entity.ProveedorActivo = Convert.ToBoolean(value);
				}
			}
			
			public System.String ProveedorUserAlta
			{
				get
				{
					System.String data = entity.ProveedorUserAlta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorUserAlta = null;
					else
						entity.ProveedorUserAlta = Convert.ToString(value);
				}
			}
			
			public System.String ProveedorFechaAlta
			{
				get
				{
					System.DateTime? data = entity.ProveedorFechaAlta;
					// Formatted with the current culture's general date and time pattern, so the
					// text includes the time part even for values whose time is midnight.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Parsed with Convert.ToDateTime under the current culture. Day/month order in
					// ambiguous text follows that culture, and text it cannot parse throws
					// FormatException.
					if(value == null || value.Length == 0)
                        entity.ProveedorFechaAlta = null;
					else
						entity.ProveedorFechaAlta = Convert.ToDateTime(value);
				}
			}
			
			public System.String ProveedorUserMod
			{
				get
				{
					System.String data = entity.ProveedorUserMod;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorUserMod = null;
					else
						entity.ProveedorUserMod = Convert.ToString(value);
				}
			}
			
			public System.String ProveedorFechaMod
			{
				get
				{
					System.DateTime? data = entity.ProveedorFechaMod;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Same culture-dependent parsing as ProveedorFechaAlta. A value formatted by
					// this getter on one machine may not parse the same way on a machine with
					// another culture.
					if(value == null || value.Length == 0)
                        entity.ProveedorFechaMod = null;
					else
						entity.ProveedorFechaMod = Convert.ToDateTime(value);
				}
			}
			
			public System.String ProveedorNombre
			{
				get
				{
					System.String data = entity.ProveedorNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorNombre = null;
					else
						entity.ProveedorNombre = Convert.ToString(value);
				}
			}
			
			public System.String ProveedorRazonSocial
			{
				get
				{
					System.String data = entity.ProveedorRazonSocial;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorRazonSocial = null;
					else
						entity.ProveedorRazonSocial = Convert.ToString(value);
				}
			}
			
			public System.String ProveedorTipoIdentificacion
			{
				get
				{
					System.Int32? data = entity.ProveedorTipoIdentificacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Integer code stored as Int32. Text such as "2.0" is not accepted by
					// Convert.ToInt32 and throws FormatException.
					if(value == null || value.Length == 0)
                        entity.ProveedorTipoIdentificacion = null;
					else
						entity.ProveedorTipoIdentificacion = Convert.ToInt32(value);
				}
			}
			
			public System.String ProveedorIdentificacionFiscal
			{
				get
				{
					System.String data = entity.ProveedorIdentificacionFiscal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorIdentificacionFiscal = null;
					else
						entity.ProveedorIdentificacionFiscal = Convert.ToString(value);
				}
			}
			
			public System.String ProveedorTipoCalle
			{
				get
				{
					System.Int32? data = entity.ProveedorTipoCalle;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorTipoCalle = null;
					else
						entity.ProveedorTipoCalle = Convert.ToInt32(value);
				}
			}
			
			public System.String ProveedorCalle
			{
				get
				{
					System.String data = entity.ProveedorCalle;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorCalle = null;
					else
						entity.ProveedorCalle = Convert.ToString(value);
				}
			}
			
			public System.String ProveedorLocalidad
			{
				get
				{
					System.String data = entity.ProveedorLocalidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorLocalidad = null;
					else
						entity.ProveedorLocalidad = Convert.ToString(value);
				}
			}
			
			public System.String ProveedorProvincia
			{
				get
				{
					System.String data = entity.ProveedorProvincia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorProvincia = null;
					else
						entity.ProveedorProvincia = Convert.ToString(value);
				}
			}
			
			public System.String ProveedorPais
			{
				get
				{
					System.String data = entity.ProveedorPais;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorPais = null;
					else
						entity.ProveedorPais = Convert.ToString(value);
				}
			}
			
			public System.String ProveedorOLocalidad
			{
				get
				{
					System.String data = entity.ProveedorOLocalidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorOLocalidad = null;
					else
						entity.ProveedorOLocalidad = Convert.ToString(value);
				}
			}
			
			public System.String ProveedorCodPostal
			{
				get
				{
					System.String data = entity.ProveedorCodPostal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorCodPostal = null;
					else
						entity.ProveedorCodPostal = Convert.ToString(value);
				}
			}
			
			public System.String ProveedorEmail
			{
				get
				{
					System.String data = entity.ProveedorEmail;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorEmail = null;
					else
						entity.ProveedorEmail = Convert.ToString(value);
				}
			}
			
			public System.String ProveedorSitioWeb
			{
				get
				{
					System.String data = entity.ProveedorSitioWeb;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorSitioWeb = null;
					else
						entity.ProveedorSitioWeb = Convert.ToString(value);
				}
			}
			
			public System.String ProveedorTelefono1
			{
				get
				{
					System.String data = entity.ProveedorTelefono1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorTelefono1 = null;
					else
						entity.ProveedorTelefono1 = Convert.ToString(value);
				}
			}
			
			public System.String ProveedorTelefono2
			{
				get
				{
					System.String data = entity.ProveedorTelefono2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorTelefono2 = null;
					else
						entity.ProveedorTelefono2 = Convert.ToString(value);
				}
			}
			
			public System.String ProveedorFax
			{
				get
				{
					System.String data = entity.ProveedorFax;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorFax = null;
					else
						entity.ProveedorFax = Convert.ToString(value);
				}
			}
			
			public System.String ProveedorMovil
			{
				get
				{
					System.String data = entity.ProveedorMovil;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorMovil = null;
					else
						entity.ProveedorMovil = Convert.ToString(value);
				}
			}
			
			public System.String ProveedorBanco
			{
				get
				{
					System.String data = entity.ProveedorBanco;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorBanco = null;
					else
						entity.ProveedorBanco = Convert.ToString(value);
				}
			}
			
			public System.String ProveedorCodigoContable
			{
				get
				{
					System.String data = entity.ProveedorCodigoContable;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorCodigoContable = null;
					else
						entity.ProveedorCodigoContable = Convert.ToString(value);
				}
			}
			
			public System.String ProveedorBloqueoAlbaran
			{
				get
				{
					System.Boolean? data = entity.ProveedorBloqueoAlbaran;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Same Boolean rules as ProveedorActivo: null or "" clears the column, "True"
					// or "False" sets it, and anything else throws.
					if(value == null || value.Length == 0)
                        entity.ProveedorBloqueoAlbaran = null;
					else
						entity.ProveedorBloqueoAlbaran = Convert.ToBoolean(value);
				}
			}
			
			public System.String ProveedorBloqueoPedido
			{
				get
				{
					System.Boolean? data = entity.ProveedorBloqueoPedido;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorBloqueoPedido = null;
					else
						entity.ProveedorBloqueoPedido = Convert.ToBoolean(value);
				}
			}
			
			public System.String ProveedorCondPagoFk
			{
				get
				{
					System.Int32? data = entity.ProveedorCondPagoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorCondPagoFk = null;
					else
						entity.ProveedorCondPagoFk = Convert.ToInt32(value);
				}
			}
			
			public System.String ProveedorObs
			{
				get
				{
					System.String data = entity.ProveedorObs;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorObs = null;
					else
						entity.ProveedorObs = Convert.ToString(value);
				}
			}
			
			public System.String ProveedorGastosGestion
			{
				get
				{
					System.Decimal? data = entity.ProveedorGastosGestion;
					// Decimal formatted by the current culture, same as ProveedorDescuento.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorGastosGestion = null;
					else
						entity.ProveedorGastosGestion = Convert.ToDecimal(value);
				}
			}
			
			public System.String ProveedorBancoEmpresaFk
			{
				get
				{
					System.Int32? data = entity.ProveedorBancoEmpresaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Goes through the typed ProveedorBancoEmpresaFk setter, so a changed key from
					// text also drops the cached ErpBancos parent. An empty string clears the
					// foreign key to null.
					if(value == null || value.Length == 0)
                        entity.ProveedorBancoEmpresaFk = null;
					else
						entity.ProveedorBancoEmpresaFk = Convert.ToInt32(value);
				}
			}
			
			public System.String ProveedorRepresentante
			{
				get
				{
					System.String data = entity.ProveedorRepresentante;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorRepresentante = null;
					else
						entity.ProveedorRepresentante = Convert.ToString(value);
				}
			}
			
			public System.String ProveedorIdentificacionFiscalRepresentante
			{
				get
				{
					System.String data = entity.ProveedorIdentificacionFiscalRepresentante;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorIdentificacionFiscalRepresentante = null;
					else
						entity.ProveedorIdentificacionFiscalRepresentante = Convert.ToString(value);
				}
			}
			
			public System.String ProveedorTipoIndentificacionRepresentante
			{
				get
				{
					System.Int32? data = entity.ProveedorTipoIndentificacionRepresentante;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorTipoIndentificacionRepresentante = null;
					else
						entity.ProveedorTipoIndentificacionRepresentante = Convert.ToInt32(value);
				}
			}
			
			public System.String ProveedorPersonacontacto
			{
				get
				{
					System.String data = entity.ProveedorPersonacontacto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorPersonacontacto = null;
					else
						entity.ProveedorPersonacontacto = Convert.ToString(value);
				}
			}
			
			public System.String ProveedorTipoIva
			{
				get
				{
					System.Int32? data = entity.ProveedorTipoIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorTipoIva = null;
					else
						entity.ProveedorTipoIva = Convert.ToInt32(value);
				}
			}
			
			public System.String ProveedorRecargoEquival
			{
				get
				{
					System.Boolean? data = entity.ProveedorRecargoEquival;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorRecargoEquival = null;
					else
						entity.ProveedorRecargoEquival = Convert.ToBoolean(value);
				}
			}
			
			public System.String ProveedorCodCliente
			{
				get
				{
					System.String data = entity.ProveedorCodCliente;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorCodCliente = null;
					else
						entity.ProveedorCodCliente = Convert.ToString(value);
				}
			}
			
			public System.String ProveedorAdjuntarZip
			{
				get
				{
					System.Boolean? data = entity.ProveedorAdjuntarZip;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorAdjuntarZip = null;
					else
						entity.ProveedorAdjuntarZip = Convert.ToBoolean(value);
				}
			}
			
			public System.String ProveedorIdcges
			{
				get
				{
					System.Int32? data = entity.ProveedorIdcges;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorIdcges = null;
					else
						entity.ProveedorIdcges = Convert.ToInt32(value);
				}
			}
			
			public System.String ProveedorTipoOpera
			{
				get
				{
					System.Int32? data = entity.ProveedorTipoOpera;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorTipoOpera = null;
					else
						entity.ProveedorTipoOpera = Convert.ToInt32(value);
				}
			}
			
			public System.String ProveedorTipoFac
			{
				get
				{
					System.Int32? data = entity.ProveedorTipoFac;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorTipoFac = null;
					else
						entity.ProveedorTipoFac = Convert.ToInt32(value);
				}
			}
			
			public System.String ProveedorDeparFk
			{
				get
				{
					System.Int32? data = entity.ProveedorDeparFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// An empty string sets the department key to null through the typed setter. If
					// that changes the value, the cached ErpDepartamentos parent is cleared too.
					if(value == null || value.Length == 0)
                        entity.ProveedorDeparFk = null;
					else
						entity.ProveedorDeparFk = Convert.ToInt32(value);
				}
			}
			
			public System.String ProveedorTercero
			{
				get
				{
					System.Int32? data = entity.ProveedorTercero;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
                        entity.ProveedorTercero = null;
					else
						entity.ProveedorTercero = Convert.ToInt32(value);
				}
			}
			
			public System.String ProveedorRetencion
			{
				get
				{
					System.Decimal? data = entity.ProveedorRetencion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Parsed with Convert.ToDecimal under the current culture. "0.15" is read with
					// the dot as a group separator under a comma-decimal culture and gives 15, so
					// text should come from the same culture.
					if(value == null || value.Length == 0)
                        entity.ProveedorRetencion = null;
					else
						entity.ProveedorRetencion = Convert.ToDecimal(value);
				}
			}
			

			/// <summary>
			/// Set once in the constructor and never replaced, so the wrapper always serves the
			/// entity that created it.
			/// </summary>
			private esErpProveedor entity;
		}
		#endregion

		#endregion

		#region Query Logic
		protected void InitQuery(esErpProveedorQuery query)
		{
			// The query's load callback becomes OnQueryLoaded, so rows the query loads are fed
			// into this entity and checked against the one-row limit.
			query.OnLoadDelegate = OnQueryLoaded;
			// The query runs on the same connection as the entity, read through the IEntity
			// interface, so a DynamicSQL load targets the same data store as the entity.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populates first and checks the count afterwards, so with two or more matching rows
			// the entity already holds them when the exception is thrown.
			bool dataFound = this.PopulateEntity(table);

			// Example: a filter matching 0 rows returns false from PopulateEntity, 1 row returns
			// true, and 3 rows throws here. A primary key filter matches at most one row, so only
			// a broader query reaches the throw.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpProveedor can only hold one record of data");
			}

			// The flag comes straight from PopulateEntity and tells the caller whether any data
			// was found.
			return dataFound;
		}
		#endregion
	}
}

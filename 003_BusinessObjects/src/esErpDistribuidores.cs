/*
 * Provides the abstract base for one distributor record as an EntitySpaces entity, holding a
 * single data row whose columns are exposed as nullable typed properties keyed by database column
 * name. Loading by primary key takes one of two paths. The dynamic path uses a query from
 * GetDynamicQuery, wired by InitQuery so that OnQueryLoaded fills the row and rejects more than
 * one. The stored procedure path passes a distribuidor_id parameter. Writes by name arrive through
 * SetProperties and SetProperty, which send strings and nulls through the nested esStrings wrapper
 * for parsing and pass other values straight to the typed properties. The wrapper reads and writes
 * the same row through a back reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable lets the whole entity be serialized; the string wrapper field is excluded and
	/// rebuilt on first use afterwards (see esstrings).
	/// </summary>
	[Serializable]
	abstract public class esErpDistribuidores : esEntity
	{
		/// <summary>
		/// Supplies the query object used by LoadByPrimaryKeyDynamic. The base implementation
		/// returns null, so dynamic loading depends on an override that returns a query. For the
		/// loaded table to reach this entity, that query needs InitQuery's callback and connection.
		/// </summary>
		virtual protected esErpDistribuidoresQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Starts without a row; SetProperty adds one with AddNew on the first write by name.
		/// </summary>
		public esErpDistribuidores()
		{

		}
	
		/// <summary>
		/// Builds the entity over an existing DataRow, which is handed to the base constructor.
		/// </summary>
		public esErpDistribuidores(DataRow row)
			: base(row)
		{

		}
	    		
		/// <summary>
		/// Cached parent distributor for the id_padre column. The IdPadre setter clears it when the
		/// base write returns true, so changing the parent id through the property discards the old
		/// parent object. CLSCompliant(false) is needed because a non-private identifier beginning
		/// with an underscore is not CLS-compliant.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpDistribuidores _UpToErpDistribuidoresByIdPadre;

				
		/// <summary>
		/// Loads the record whose distribuidor_id equals the argument. The connection's configured
		/// SqlAccessType picks the path: DynamicSQL builds a query, and any other value goes to the
		/// stored procedure. Returns whatever the chosen loader returns.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 distribuidorId)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
					return LoadByPrimaryKeyDynamic(distribuidorId);
			// Every access type except DynamicSQL ends here, so a new access type added later
			// would also use the stored procedure.
			return LoadByPrimaryKeyStoredProcedure(distribuidorId);			
		}
		
		/// <summary>
		/// Same dispatch, but the caller chooses the access type for this one call instead of
		/// reading it from the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey (esSqlAccessType sqlAccessType, System.Int32 distribuidorId)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
					return LoadByPrimaryKeyDynamic(distribuidorId);
			return LoadByPrimaryKeyStoredProcedure(distribuidorId);			
		}

		/// <summary>
		/// Adds a single equality condition on the DistribuidorId column to the query from
		/// GetDynamicQuery and runs it.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 distribuidorId)
		{
			esErpDistribuidoresQuery query = GetDynamicQuery();			
			query.Where(query.DistribuidorId == distribuidorId);
			return query.Load();
		}

        /// <summary>
        /// Calls the stored procedure named by es.spLoadByPrimaryKey and loads its result into this
        /// entity.
        /// </summary>
        private bool LoadByPrimaryKeyStoredProcedure(System.Int32 distribuidorId)
        {
            esParameters p = new esParameters();
            // The parameter name distribuidor_id must match the procedure's declared parameter, or
            // the call fails at the database.
            p.Add("distribuidor_id", distribuidorId);

            return this.Load(esQueryType.StoredProcedure, es.spLoadByPrimaryKey, p);
        }
		/// <summary>
		/// Applies each dictionary key as a property name, in the dictionary's enumeration order.
		/// An unknown name throws from SetProperty, and the keys applied before it stay applied.
		/// </summary>
		override public void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets a value by property name. Null and string values go through the str wrapper, which
		/// parses text into the column's type. Any other value is stored only when its runtime type
		/// exactly matches the column's type; otherwise it is ignored without error.
		/// </summary>
		override public void SetProperty(string name, object value)
		{
		    // Use the strongly typed property if available
		    if(this.Row == null) this.AddNew();
			// A row is added first if none exists, so a fresh entity can be filled by name. The
			// lookup uses property names such as "Valor0", not column names such as "Valor_0". A
			// name with no metadata falls through to the raw-column branch below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Example: SetProperty("DistribuidorCodigo", "42") goes to str.DistribuidorCodigo,
				// which stores Convert.ToInt32("42") = 42. SetProperty("DistribuidorCodigo", "")
				// or a null value stores null. Text that does not parse throws from the Convert
				// call inside the wrapper.
				if(value == null || value.GetType().ToString() == "System.String")
				{
					// Every mapped property has a case here, including the text columns, where the
					// wrapper's setter turns an empty string into null.
					switch (name)
					{
					case "DistribuidorId":
					   this.str.DistribuidorId = (string)value; 
					   break;
					case "DistribuidorResnombre":
					   this.str.DistribuidorResnombre = (string)value; 
					   break;
					case "DistribuidorResapellido1":
					   this.str.DistribuidorResapellido1 = (string)value; 
					   break;
					case "DistribuidorResapellido2":
					   this.str.DistribuidorResapellido2 = (string)value; 
					   break;
					case "DistribuidorTipoIdentificacionFk":
					   this.str.DistribuidorTipoIdentificacionFk = (string)value; 
					   break;
					case "DistribuidorIdentificacionFiscal":
					   this.str.DistribuidorIdentificacionFiscal = (string)value; 
					   break;
					case "DistribuidorTipoCalle":
					   this.str.DistribuidorTipoCalle = (string)value; 
					   break;
					case "DistribuidorCalle":
					   this.str.DistribuidorCalle = (string)value; 
					   break;
					case "DistribuidorLocalidad":
					   this.str.DistribuidorLocalidad = (string)value; 
					   break;
					case "DistribuidorProv":
					   this.str.DistribuidorProv = (string)value; 
					   break;
					case "DistribuidorPais":
					   this.str.DistribuidorPais = (string)value; 
					   break;
					case "DistribuidorCodPostal":
					   this.str.DistribuidorCodPostal = (string)value; 
					   break;
					case "DistribuidorOLocalidad":
					   this.str.DistribuidorOLocalidad = (string)value; 
					   break;
					case "DistribuidorTelefono":
					   this.str.DistribuidorTelefono = (string)value; 
					   break;
					case "DistribuidorMovil":
					   this.str.DistribuidorMovil = (string)value; 
					   break;
					case "DistribuidorEmail":
					   this.str.DistribuidorEmail = (string)value; 
					   break;
					case "DistribuidorObservaciones":
					   this.str.DistribuidorObservaciones = (string)value; 
					   break;
					case "DistribuidorRazon":
					   this.str.DistribuidorRazon = (string)value; 
					   break;
					case "DistribuidorNombreComercial":
					   this.str.DistribuidorNombreComercial = (string)value; 
					   break;
					case "DistribuidorWeb":
					   this.str.DistribuidorWeb = (string)value; 
					   break;
					case "DistribuidorComisionVenta":
					   this.str.DistribuidorComisionVenta = (string)value; 
					   break;
					case "DistribuidorTipoComisionVenta":
					   this.str.DistribuidorTipoComisionVenta = (string)value; 
					   break;
					case "DistribuidorCodigo":
					   this.str.DistribuidorCodigo = (string)value; 
					   break;
					case "Valor0":
					   this.str.Valor0 = (string)value; 
					   break;
					case "Valor1":
					   this.str.Valor1 = (string)value; 
					   break;
					case "Valor2":
					   this.str.Valor2 = (string)value; 
					   break;
					case "TotU0":
					   this.str.TotU0 = (string)value; 
					   break;
					case "TotU1":
					   this.str.TotU1 = (string)value; 
					   break;
					case "TotU2":
					   this.str.TotU2 = (string)value; 
					   break;
					case "TotV0":
					   this.str.TotV0 = (string)value; 
					   break;
					case "TotV1":
					   this.str.TotV1 = (string)value; 
					   break;
					case "TotV2":
					   this.str.TotV2 = (string)value; 
					   break;
					case "Costo0":
					   this.str.Costo0 = (string)value; 
					   break;
					case "Costo1":
					   this.str.Costo1 = (string)value; 
					   break;
					case "Costo2":
					   this.str.Costo2 = (string)value; 
					   break;
					case "DistribuidorTipo":
					   this.str.DistribuidorTipo = (string)value; 
					   break;
					case "DistribuidorDesactivado":
					   this.str.DistribuidorDesactivado = (string)value; 
					   break;
					case "Usuario":
					   this.str.Usuario = (string)value; 
					   break;
					case "Password":
					   this.str.Password = (string)value; 
					   break;
					case "IdPadre":
					   this.str.IdPadre = (string)value; 
					   break;
					case "NombrePadre":
					   this.str.NombrePadre = (string)value; 
					   break;
					}
				}
				else 
				{	
					// Each case compares the full runtime type name. An Int64 5 for DistribuidorId
					// or a double for Valor0 matches no branch, so the write is dropped.
					// Text-typed properties have no case here, so a non-string value for them
					// reaches default and is also dropped.
					switch (name)
					{
					case "DistribuidorId":
						if ( value == null || value.GetType().ToString() == "System.Int32")
							this.DistribuidorId = (System.Int32?)value;
						break;
					case "DistribuidorTipoIdentificacionFk":
						if ( value == null || value.GetType().ToString() == "System.Int32")
							this.DistribuidorTipoIdentificacionFk = (System.Int32?)value;
						break;
					case "DistribuidorTipoCalle":
						if ( value == null || value.GetType().ToString() == "System.Int32")
							this.DistribuidorTipoCalle = (System.Int32?)value;
						break;
					case "DistribuidorPais":
						if ( value == null || value.GetType().ToString() == "System.Int32")
							this.DistribuidorPais = (System.Int32?)value;
						break;
					case "DistribuidorComisionVenta":
						// Decimal columns need a boxed System.Decimal: 12.5m is stored, while the
						// double 12.5 is ignored.
						if ( value == null || value.GetType().ToString() == "System.Decimal")
							this.DistribuidorComisionVenta = (System.Decimal?)value;
						break;
					case "DistribuidorCodigo":
						if ( value == null || value.GetType().ToString() == "System.Int32")
							this.DistribuidorCodigo = (System.Int32?)value;
						break;
					case "Valor0":
						if ( value == null || value.GetType().ToString() == "System.Decimal")
							this.Valor0 = (System.Decimal?)value;
						break;
					case "Valor1":
						if ( value == null || value.GetType().ToString() == "System.Decimal")
							this.Valor1 = (System.Decimal?)value;
						break;
					case "Valor2":
						if ( value == null || value.GetType().ToString() == "System.Decimal")
							this.Valor2 = (System.Decimal?)value;
						break;
					case "TotU0":
						if ( value == null || value.GetType().ToString() == "System.Decimal")
							this.TotU0 = (System.Decimal?)value;
						break;
					case "TotU1":
						if ( value == null || value.GetType().ToString() == "System.Decimal")
							this.TotU1 = (System.Decimal?)value;
						break;
					case "TotU2":
						if ( value == null || value.GetType().ToString() == "System.Decimal")
							this.TotU2 = (System.Decimal?)value;
						break;
					case "TotV0":
						if ( value == null || value.GetType().ToString() == "System.Decimal")
							this.TotV0 = (System.Decimal?)value;
						break;
					case "TotV1":
						if ( value == null || value.GetType().ToString() == "System.Decimal")
							this.TotV1 = (System.Decimal?)value;
						break;
					case "TotV2":
						if ( value == null || value.GetType().ToString() == "System.Decimal")
							this.TotV2 = (System.Decimal?)value;
						break;
					case "Costo0":
						if ( value == null || value.GetType().ToString() == "System.Decimal")
							this.Costo0 = (System.Decimal?)value;
						break;
					case "Costo1":
						if ( value == null || value.GetType().ToString() == "System.Decimal")
							this.Costo1 = (System.Decimal?)value;
						break;
					case "Costo2":
						if ( value == null || value.GetType().ToString() == "System.Decimal")
							this.Costo2 = (System.Decimal?)value;
						break;
					case "DistribuidorTipo":
						if ( value == null || value.GetType().ToString() == "System.Int32")
							this.DistribuidorTipo = (System.Int32?)value;
						break;
					case "DistribuidorDesactivado":
						// Only a boxed Boolean is stored here; the integers 0 and 1 are ignored.
						if ( value == null || value.GetType().ToString() == "System.Boolean")
							this.DistribuidorDesactivado = (System.Boolean?)value;
						break;
					case "IdPadre":
						// Writing through the IdPadre property also clears the cached parent when
						// the base write returns true.
						if ( value == null || value.GetType().ToString() == "System.Int32")
							this.IdPadre = (System.Int32?)value;
						break;
						default:
						break;
					}				
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Covers columns that exist in the row's table but have no metadata, for example
				// extra columns from a custom select. They are written as given, with no type
				// check.
				this.Row[name] = value;
			}
			else
			{
				// A name that is neither a mapped property nor a table column aborts the call.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}		
		}	

		/// <summary>
		/// The primary key column, used by both LoadByPrimaryKey paths. Each typed property reads
		/// and writes the current row through the base accessors, keyed by the literal column name.
		/// These names differ from the property names in case and underscores, so each literal must
		/// match the table exactly.
		/// </summary>
		virtual public System.Int32? DistribuidorId
		{
			get
			{
				// Column distribuidor_id, the same name used as the stored procedure parameter.
				return base.GetSystemInt32("distribuidor_id");
			}
			
			set
			{
				base.SetSystemInt32("distribuidor_id", value);
			}
		}
		
		/// <summary>
		/// This column name keeps a capital R ("distribuidor_Resnombre"), and the two surname
		/// columns below do the same.
		/// </summary>
		virtual public System.String DistribuidorResnombre
		{
			get
			{
				return base.GetSystemString("distribuidor_Resnombre");
			}
			
			set
			{
				base.SetSystemString("distribuidor_Resnombre", value);
			}
		}
		
		virtual public System.String DistribuidorResapellido1
		{
			get
			{
				return base.GetSystemString("distribuidor_Resapellido1");
			}
			
			set
			{
				base.SetSystemString("distribuidor_Resapellido1", value);
			}
		}
		
		virtual public System.String DistribuidorResapellido2
		{
			get
			{
				return base.GetSystemString("distribuidor_Resapellido2");
			}
			
			set
			{
				base.SetSystemString("distribuidor_Resapellido2", value);
			}
		}
		
		/// <summary>
		/// Maps to column distribuidor_tipoIdentificacion_fk, which mixes camel case with an
		/// underscore suffix.
		/// </summary>
		virtual public System.Int32? DistribuidorTipoIdentificacionFk
		{
			get
			{
				return base.GetSystemInt32("distribuidor_tipoIdentificacion_fk");
			}
			
			set
			{
				base.SetSystemInt32("distribuidor_tipoIdentificacion_fk", value);
			}
		}
		
		virtual public System.String DistribuidorIdentificacionFiscal
		{
			get
			{
				return base.GetSystemString("distribuidor_identificacionFiscal");
			}
			
			set
			{
				base.SetSystemString("distribuidor_identificacionFiscal", value);
			}
		}
		
		virtual public System.Int32? DistribuidorTipoCalle
		{
			get
			{
				return base.GetSystemInt32("distribuidor_tipoCalle");
			}
			
			set
			{
				base.SetSystemInt32("distribuidor_tipoCalle", value);
			}
		}
		
		virtual public System.String DistribuidorCalle
		{
			get
			{
				return base.GetSystemString("distribuidor_calle");
			}
			
			set
			{
				base.SetSystemString("distribuidor_calle", value);
			}
		}
		
		virtual public System.String DistribuidorLocalidad
		{
			get
			{
				return base.GetSystemString("distribuidor_localidad");
			}
			
			set
			{
				base.SetSystemString("distribuidor_localidad", value);
			}
		}
		
		virtual public System.String DistribuidorProv
		{
			get
			{
				return base.GetSystemString("distribuidor_prov");
			}
			
			set
			{
				base.SetSystemString("distribuidor_prov", value);
			}
		}
		
		/// <summary>
		/// Country is stored as an Int32, not as text, so str.DistribuidorPais accepts only numeric
		/// strings.
		/// </summary>
		virtual public System.Int32? DistribuidorPais
		{
			get
			{
				return base.GetSystemInt32("distribuidor_pais");
			}
			
			set
			{
				base.SetSystemInt32("distribuidor_pais", value);
			}
		}
		
		virtual public System.String DistribuidorCodPostal
		{
			get
			{
				return base.GetSystemString("distribuidor_codPostal");
			}
			
			set
			{
				base.SetSystemString("distribuidor_codPostal", value);
			}
		}
		
		/// <summary>
		/// Column distribuidor_oLocalidad is separate from distribuidor_localidad; both are free
		/// text and are set independently.
		/// </summary>
		virtual public System.String DistribuidorOLocalidad
		{
			get
			{
				return base.GetSystemString("distribuidor_oLocalidad");
			}
			
			set
			{
				base.SetSystemString("distribuidor_oLocalidad", value);
			}
		}
		
		virtual public System.String DistribuidorTelefono
		{
			get
			{
				return base.GetSystemString("distribuidor_telefono");
			}
			
			set
			{
				base.SetSystemString("distribuidor_telefono", value);
			}
		}
		
		virtual public System.String DistribuidorMovil
		{
			get
			{
				return base.GetSystemString("distribuidor_movil");
			}
			
			set
			{
				base.SetSystemString("distribuidor_movil", value);
			}
		}
		
		virtual public System.String DistribuidorEmail
		{
			get
			{
				return base.GetSystemString("distribuidor_email");
			}
			
			set
			{
				base.SetSystemString("distribuidor_email", value);
			}
		}
		
		virtual public System.String DistribuidorObservaciones
		{
			get
			{
				return base.GetSystemString("distribuidor_observaciones");
			}
			
			set
			{
				base.SetSystemString("distribuidor_observaciones", value);
			}
		}
		
		virtual public System.String DistribuidorRazon
		{
			get
			{
				return base.GetSystemString("distribuidor_razon");
			}
			
			set
			{
				base.SetSystemString("distribuidor_razon", value);
			}
		}
		
		virtual public System.String DistribuidorNombreComercial
		{
			get
			{
				return base.GetSystemString("distribuidor_nombreComercial");
			}
			
			set
			{
				base.SetSystemString("distribuidor_nombreComercial", value);
			}
		}
		
		virtual public System.String DistribuidorWeb
		{
			get
			{
				return base.GetSystemString("distribuidor_web");
			}
			
			set
			{
				base.SetSystemString("distribuidor_web", value);
			}
		}
		
		/// <summary>
		/// A decimal stored next to the text column distribuidor_tipo_comision_venta; this class
		/// keeps no link between the two values.
		/// </summary>
		virtual public System.Decimal? DistribuidorComisionVenta
		{
			get
			{
				return base.GetSystemDecimal("distribuidor_comision_venta");
			}
			
			set
			{
				base.SetSystemDecimal("distribuidor_comision_venta", value);
			}
		}
		
		virtual public System.String DistribuidorTipoComisionVenta
		{
			get
			{
				return base.GetSystemString("distribuidor_tipo_comision_venta");
			}
			
			set
			{
				base.SetSystemString("distribuidor_tipo_comision_venta", value);
			}
		}
		
		/// <summary>
		/// An integer code held apart from the primary key distribuidor_id; nothing here keeps it
		/// unique.
		/// </summary>
		virtual public System.Int32? DistribuidorCodigo
		{
			get
			{
				return base.GetSystemInt32("distribuidor_codigo");
			}
			
			set
			{
				base.SetSystemInt32("distribuidor_codigo", value);
			}
		}
		
		/// <summary>
		/// Valor, TotU, TotV and Costo each come in three decimal slots numbered 0 to 2. Their
		/// columns put an underscore before the digit or before the letter and digit, e.g. Valor0
		/// maps to "Valor_0" and TotU1 to "Tot_U1".
		/// </summary>
		virtual public System.Decimal? Valor0
		{
			get
			{
				return base.GetSystemDecimal("Valor_0");
			}
			
			set
			{
				base.SetSystemDecimal("Valor_0", value);
			}
		}
		
		virtual public System.Decimal? Valor1
		{
			get
			{
				return base.GetSystemDecimal("Valor_1");
			}
			
			set
			{
				base.SetSystemDecimal("Valor_1", value);
			}
		}
		
		virtual public System.Decimal? Valor2
		{
			get
			{
				return base.GetSystemDecimal("Valor_2");
			}
			
			set
			{
				base.SetSystemDecimal("Valor_2", value);
			}
		}
		
		virtual public System.Decimal? TotU0
		{
			get
			{
				return base.GetSystemDecimal("Tot_U0");
			}
			
			set
			{
				base.SetSystemDecimal("Tot_U0", value);
			}
		}
		
		virtual public System.Decimal? TotU1
		{
			get
			{
				return base.GetSystemDecimal("Tot_U1");
			}
			
			set
			{
				base.SetSystemDecimal("Tot_U1", value);
			}
		}
		
		virtual public System.Decimal? TotU2
		{
			get
			{
				return base.GetSystemDecimal("Tot_U2");
			}
			
			set
			{
				base.SetSystemDecimal("Tot_U2", value);
			}
		}
		
		virtual public System.Decimal? TotV0
		{
			get
			{
				return base.GetSystemDecimal("Tot_V0");
			}
			
			set
			{
				base.SetSystemDecimal("Tot_V0", value);
			}
		}
		
		virtual public System.Decimal? TotV1
		{
			get
			{
				return base.GetSystemDecimal("Tot_V1");
			}
			
			set
			{
				base.SetSystemDecimal("Tot_V1", value);
			}
		}
		
		virtual public System.Decimal? TotV2
		{
			get
			{
				return base.GetSystemDecimal("Tot_V2");
			}
			
			set
			{
				base.SetSystemDecimal("Tot_V2", value);
			}
		}
		
		virtual public System.Decimal? Costo0
		{
			get
			{
				return base.GetSystemDecimal("Costo_0");
			}
			
			set
			{
				base.SetSystemDecimal("Costo_0", value);
			}
		}
		
		virtual public System.Decimal? Costo1
		{
			get
			{
				return base.GetSystemDecimal("Costo_1");
			}
			
			set
			{
				base.SetSystemDecimal("Costo_1", value);
			}
		}
		
		virtual public System.Decimal? Costo2
		{
			get
			{
				return base.GetSystemDecimal("Costo_2");
			}
			
			set
			{
				base.SetSystemDecimal("Costo_2", value);
			}
		}
		
		/// <summary>
		/// An Int32 type code; no range or set of values is checked here.
		/// </summary>
		virtual public System.Int32? DistribuidorTipo
		{
			get
			{
				return base.GetSystemInt32("distribuidor_tipo");
			}
			
			set
			{
				base.SetSystemInt32("distribuidor_tipo", value);
			}
		}
		
		/// <summary>
		/// Nullable: null means the column holds no value, which is distinct from false.
		/// </summary>
		virtual public System.Boolean? DistribuidorDesactivado
		{
			get
			{
				return base.GetSystemBoolean("distribuidor_desactivado");
			}
			
			set
			{
				base.SetSystemBoolean("distribuidor_desactivado", value);
			}
		}

        virtual public System.String Usuario
        {
            get
            {
                return base.GetSystemString("usuario");
            }

            set
            {
                base.SetSystemString("usuario", value);
            }
        }

        virtual public System.String Password
        {
            get
            {
                return base.GetSystemString("password");
            }

            set
            {
                base.SetSystemString("password", value);
            }
        }

        /// <summary>
        /// Parent distributor id in column id_padre. It is the only property here whose setter does
        /// more than write the column.
        /// </summary>
        virtual public System.Int32? IdPadre
		{
			get
			{
				return base.GetSystemInt32("id_padre");
			}
			
			set
			{
				// The base setter's boolean result decides whether the cached parent is dropped;
				// when it returns false, the cached object is kept.
				if(base.SetSystemInt32("id_padre", value))
				{
					this._UpToErpDistribuidoresByIdPadre = null;
				}
			}
		}
		
		/// <summary>
		/// Stored independently in nombre_padre; setting IdPadre does not update this text.
		/// </summary>
		virtual public System.String NombrePadre
		{
			get
			{
				return base.GetSystemString("nombre_padre");
			}
			
			set
			{
				base.SetSystemString("nombre_padre", value);
			}
		}

		#region String Properties
		
		/// <summary>
		/// Creates the string wrapper on first access and reuses it afterwards.
		/// BrowsableAttribute(false) hides it from property grids. Because the backing field is
		/// NonSerialized, a deserialized entity gets a fresh wrapper on its next access.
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
		/// A text view over the entity's typed properties. Getters format with Convert.ToString,
		/// and setters parse with Convert.ToInt32, ToDecimal or ToBoolean, then write back through
		/// the entity's properties. Parsing and formatting follow the current culture, so whether
		/// "1,5" or "1.5" is read as a decimal depends on the machine's settings.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Keeps only a reference, so every read and write reflects the entity's current row.
			/// </summary>
			public esStrings(esErpDistribuidores entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// Null reads back as "", and "" or null writes back as null, so a missing id stays
			/// missing on a round trip. "abc" throws FormatException and "3000000000" throws
			/// OverflowException from Convert.ToInt32.
			/// </summary>
			public System.String DistribuidorId
			{
				get
				{
					System.Int32? data = entity.DistribuidorId;
					// Convert.ToString on the nullable formats the underlying int, e.g. 7 becomes
					// "7".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DistribuidorId = null;
					else
						entity.DistribuidorId = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// An empty string is turned into null on write, so no text column can be set to ""
			/// through this wrapper.
			/// </summary>
			public System.String DistribuidorResnombre
			{
				get
				{
					System.String data = entity.DistribuidorResnombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DistribuidorResnombre = null;
					else
						entity.DistribuidorResnombre = Convert.ToString(value);
				}
			}
				
			public System.String DistribuidorResapellido1
			{
				get
				{
					System.String data = entity.DistribuidorResapellido1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DistribuidorResapellido1 = null;
					else
						entity.DistribuidorResapellido1 = Convert.ToString(value);
				}
			}
				
			public System.String DistribuidorResapellido2
			{
				get
				{
					System.String data = entity.DistribuidorResapellido2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DistribuidorResapellido2 = null;
					else
						entity.DistribuidorResapellido2 = Convert.ToString(value);
				}
			}
				
			public System.String DistribuidorTipoIdentificacionFk
			{
				get
				{
					System.Int32? data = entity.DistribuidorTipoIdentificacionFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DistribuidorTipoIdentificacionFk = null;
					else
						entity.DistribuidorTipoIdentificacionFk = Convert.ToInt32(value);
				}
			}
				
			public System.String DistribuidorIdentificacionFiscal
			{
				get
				{
					System.String data = entity.DistribuidorIdentificacionFiscal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DistribuidorIdentificacionFiscal = null;
					else
						entity.DistribuidorIdentificacionFiscal = Convert.ToString(value);
				}
			}
				
			public System.String DistribuidorTipoCalle
			{
				get
				{
					System.Int32? data = entity.DistribuidorTipoCalle;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DistribuidorTipoCalle = null;
					else
						entity.DistribuidorTipoCalle = Convert.ToInt32(value);
				}
			}
				
			public System.String DistribuidorCalle
			{
				get
				{
					System.String data = entity.DistribuidorCalle;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DistribuidorCalle = null;
					else
						entity.DistribuidorCalle = Convert.ToString(value);
				}
			}
				
			public System.String DistribuidorLocalidad
			{
				get
				{
					System.String data = entity.DistribuidorLocalidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DistribuidorLocalidad = null;
					else
						entity.DistribuidorLocalidad = Convert.ToString(value);
				}
			}
				
			public System.String DistribuidorProv
			{
				get
				{
					System.String data = entity.DistribuidorProv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DistribuidorProv = null;
					else
						entity.DistribuidorProv = Convert.ToString(value);
				}
			}
				
			public System.String DistribuidorPais
			{
				get
				{
					System.Int32? data = entity.DistribuidorPais;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DistribuidorPais = null;
					else
						entity.DistribuidorPais = Convert.ToInt32(value);
				}
			}
				
			public System.String DistribuidorCodPostal
			{
				get
				{
					System.String data = entity.DistribuidorCodPostal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DistribuidorCodPostal = null;
					else
						entity.DistribuidorCodPostal = Convert.ToString(value);
				}
			}
				
			public System.String DistribuidorOLocalidad
			{
				get
				{
					System.String data = entity.DistribuidorOLocalidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DistribuidorOLocalidad = null;
					else
						entity.DistribuidorOLocalidad = Convert.ToString(value);
				}
			}
				
			public System.String DistribuidorTelefono
			{
				get
				{
					System.String data = entity.DistribuidorTelefono;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DistribuidorTelefono = null;
					else
						entity.DistribuidorTelefono = Convert.ToString(value);
				}
			}
				
			public System.String DistribuidorMovil
			{
				get
				{
					System.String data = entity.DistribuidorMovil;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DistribuidorMovil = null;
					else
						entity.DistribuidorMovil = Convert.ToString(value);
				}
			}
				
			public System.String DistribuidorEmail
			{
				get
				{
					System.String data = entity.DistribuidorEmail;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DistribuidorEmail = null;
					else
						entity.DistribuidorEmail = Convert.ToString(value);
				}
			}
				
			public System.String DistribuidorObservaciones
			{
				get
				{
					System.String data = entity.DistribuidorObservaciones;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DistribuidorObservaciones = null;
					else
						entity.DistribuidorObservaciones = Convert.ToString(value);
				}
			}
				
			public System.String DistribuidorRazon
			{
				get
				{
					System.String data = entity.DistribuidorRazon;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DistribuidorRazon = null;
					else
						entity.DistribuidorRazon = Convert.ToString(value);
				}
			}
				
			public System.String DistribuidorNombreComercial
			{
				get
				{
					System.String data = entity.DistribuidorNombreComercial;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DistribuidorNombreComercial = null;
					else
						entity.DistribuidorNombreComercial = Convert.ToString(value);
				}
			}
				
			public System.String DistribuidorWeb
			{
				get
				{
					System.String data = entity.DistribuidorWeb;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DistribuidorWeb = null;
					else
						entity.DistribuidorWeb = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// The decimal is formatted with the current culture, e.g. 12.5 reads as "12.5" or
			/// "12,5". The setter parses with the same culture, so text read here parses back on
			/// the same machine.
			/// </summary>
			public System.String DistribuidorComisionVenta
			{
				get
				{
					System.Decimal? data = entity.DistribuidorComisionVenta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DistribuidorComisionVenta = null;
					else
						entity.DistribuidorComisionVenta = Convert.ToDecimal(value);
				}
			}
				
			public System.String DistribuidorTipoComisionVenta
			{
				get
				{
					System.String data = entity.DistribuidorTipoComisionVenta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DistribuidorTipoComisionVenta = null;
					else
						entity.DistribuidorTipoComisionVenta = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Same int rules as DistribuidorId: "" clears it, and non-numeric text throws.
			/// </summary>
			public System.String DistribuidorCodigo
			{
				get
				{
					System.Int32? data = entity.DistribuidorCodigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DistribuidorCodigo = null;
					else
						entity.DistribuidorCodigo = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// The decimal slots all share one behaviour: "0" stores 0m rather than null, and only
			/// "" or null clear the column.
			/// </summary>
			public System.String Valor0
			{
				get
				{
					System.Decimal? data = entity.Valor0;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Valor0 = null;
					else
						entity.Valor0 = Convert.ToDecimal(value);
				}
			}
				
			public System.String Valor1
			{
				get
				{
					System.Decimal? data = entity.Valor1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Valor1 = null;
					else
						entity.Valor1 = Convert.ToDecimal(value);
				}
			}
				
			public System.String Valor2
			{
				get
				{
					System.Decimal? data = entity.Valor2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Valor2 = null;
					else
						entity.Valor2 = Convert.ToDecimal(value);
				}
			}
				
			public System.String TotU0
			{
				get
				{
					System.Decimal? data = entity.TotU0;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TotU0 = null;
					else
						entity.TotU0 = Convert.ToDecimal(value);
				}
			}
				
			public System.String TotU1
			{
				get
				{
					System.Decimal? data = entity.TotU1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TotU1 = null;
					else
						entity.TotU1 = Convert.ToDecimal(value);
				}
			}
				
			public System.String TotU2
			{
				get
				{
					System.Decimal? data = entity.TotU2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TotU2 = null;
					else
						entity.TotU2 = Convert.ToDecimal(value);
				}
			}
				
			public System.String TotV0
			{
				get
				{
					System.Decimal? data = entity.TotV0;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TotV0 = null;
					else
						entity.TotV0 = Convert.ToDecimal(value);
				}
			}
				
			public System.String TotV1
			{
				get
				{
					System.Decimal? data = entity.TotV1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TotV1 = null;
					else
						entity.TotV1 = Convert.ToDecimal(value);
				}
			}
				
			public System.String TotV2
			{
				get
				{
					System.Decimal? data = entity.TotV2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TotV2 = null;
					else
						entity.TotV2 = Convert.ToDecimal(value);
				}
			}
				
			public System.String Costo0
			{
				get
				{
					System.Decimal? data = entity.Costo0;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Costo0 = null;
					else
						entity.Costo0 = Convert.ToDecimal(value);
				}
			}
				
			public System.String Costo1
			{
				get
				{
					System.Decimal? data = entity.Costo1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Costo1 = null;
					else
						entity.Costo1 = Convert.ToDecimal(value);
				}
			}
				
			public System.String Costo2
			{
				get
				{
					System.Decimal? data = entity.Costo2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Costo2 = null;
					else
						entity.Costo2 = Convert.ToDecimal(value);
				}
			}
				
			public System.String DistribuidorTipo
			{
				get
				{
					System.Int32? data = entity.DistribuidorTipo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DistribuidorTipo = null;
					else
						entity.DistribuidorTipo = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Reads as "True" or "False". Writes accept "true" or "false" in any letter case,
			/// while other text such as "1" or "yes" throws FormatException.
			/// </summary>
			public System.String DistribuidorDesactivado
			{
				get
				{
					System.Boolean? data = entity.DistribuidorDesactivado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DistribuidorDesactivado = null;
					else
						entity.DistribuidorDesactivado = Convert.ToBoolean(value);
				}
			}
				
			/// <summary>
			/// Plain text pass-through: any non-empty string is stored unchanged, and "" becomes
			/// null.
			/// </summary>
			public System.String Usuario
			{
				get
				{
					System.String data = entity.Usuario;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Usuario = null;
					else
						entity.Usuario = Convert.ToString(value);
				}
			}
				
			public System.String Password
			{
				get
				{
					System.String data = entity.Password;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Password = null;
					else
						entity.Password = Convert.ToString(value);
				}
			}

			/// <summary>
			/// Writes through entity.IdPadre, so text set here also clears the cached parent when
			/// the base write returns true.
			/// </summary>
			public System.String IdPadre
			{
				get
				{
					System.Int32? data = entity.IdPadre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdPadre = null;
					else
						entity.IdPadre = Convert.ToInt32(value);
				}
			}
				
			public System.String NombrePadre
			{
				get
				{
					System.String data = entity.NombrePadre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.NombrePadre = null;
					else
						entity.NombrePadre = Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// The back reference, set once in the constructor; the wrapper holds no other state.
			/// </summary>
			private esErpDistribuidores entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Connects a query to this entity: OnQueryLoaded becomes its load callback, and the query
		/// uses this entity's connection. A query from GetDynamicQuery needs this step before Load
		/// for LoadByPrimaryKeyDynamic to fill this entity.
		/// </summary>
		protected void InitQuery(esErpDistribuidoresQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// DebuggerNonUserCode makes the debugger step over this method.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated from the table before the count check, so when the check
			// throws, the entity already holds the loaded rows.
			bool dataFound = this.PopulateEntity(table);
			
			// A result with two or more rows throws instead of quietly keeping one. For example,
			// this happens when a stored procedure returns several rows for one key.
			if(this.RowCount > 1)
			{
				throw new Exception("esErpDistribuidores can only hold one record of data");
			}

			// An empty table returns whatever PopulateEntity reported, with no exception.
			return dataFound;
		}		
		#endregion
		
		/// <summary>
		/// Excluded from serialization; the str getter recreates it when it is next needed.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
	}
}

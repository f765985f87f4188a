/*
 * Maps one row of a services table onto an abstract EntitySpaces entity, exposing each column as a
 * nullable typed property that reads and writes through the esEntity base by column name. Loading
 * by primary key uses either dynamic SQL or a stored procedure, chosen from the connection's
 * access type or from an explicit argument; the dynamic path needs an override of GetDynamicQuery,
 * because the version here returns null. SetProperty and SetProperties send loosely typed input
 * through the string view str, which parses text, or straight into a typed property when the
 * runtime type matches exactly. Setting a foreign key clears its cached related-entity field, and
 * OnQueryLoaded rejects any load that leaves more than one row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	/// <summary>
	/// Marked Serializable. The esstrings field below is excluded from serialization and is rebuilt
	/// on demand by str.
	/// </summary>
	[Serializable]
	abstract public class esErpServicios : esEntity
	{
		/// <summary>
		/// Supplies the query that LoadByPrimaryKeyDynamic filters and loads. This version returns
		/// null, so the dynamic path needs an override that returns a query bound to this entity,
		/// for example one prepared with InitQuery.
		/// </summary>
		protected virtual esErpServiciosQuery GetDynamicQuery()
		{
			return (null);
		}
		/// <summary>
		/// Starts with no row. The first SetProperty call creates one through AddNew.
		/// </summary>
		public esErpServicios()
		{
		}
		/// <summary>
		/// Hands an existing DataRow to the esEntity base, so the typed properties below work on
		/// that row's columns.
		/// </summary>
		public esErpServicios(DataRow row) : base(row)
		{
		}
		/// <summary>
		/// Loads by the id column, picking the path from the entity's connection. DynamicSQL builds
		/// a filtered query; any other access type calls the stored procedure named by
		/// es.spLoadByPrimaryKey. The result is whatever the chosen load returns.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		/// <summary>
		/// Same as the overload above, except that the caller chooses the path and the connection's
		/// SqlAccessType is not read. For example, passing DynamicSQL forces the query path even
		/// when the connection is configured otherwise.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// The query comes from GetDynamicQuery. With the base version this is null, so the
			// next line needs an override to have run.
			esErpServiciosQuery query = GetDynamicQuery();
			// Filters on the query's Id column, the primary key, so only rows with this key match.
			query.Where(query.Id == id);
			// If the query was wired through InitQuery, its results pass through OnQueryLoaded,
			// which throws when more than one row arrives.
			return query.Load();
		}
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			// The key travels as a parameter named id. The procedure name comes from
			// es.spLoadByPrimaryKey, not from this class.
			esParameters parms = new esParameters();
			parms.Add("id",id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		/// <summary>
		/// Applies each entry through SetProperty in the dictionary's enumeration order. The
		/// foreach casts every key to string, so a non-string key throws InvalidCastException. An
		/// unknown name throws inside SetProperty, and entries applied before it stay applied.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		#region Method Overrides
		/// <summary>
		/// Sets one column by property name from an untyped value. Null and string values go
		/// through the str view, which parses text; other values are assigned only when their
		/// runtime type is exactly the property's type. A name with no column metadata falls back
		/// to a raw write into the DataRow when the table has such a column, and otherwise throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates a row on first use so the writes below have a target. Calling this on a
			// fresh entity therefore starts a new record.
			if(this.Row == null) this.AddNew();

			// The lookup is by property name, such as "ClienteFk". A name that only matches a
			// DataTable column goes to the raw write further down, skipping the typed setters and
			// their cache clearing.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// The test compares full type names, so any string or null takes the text path,
				// even for numeric or date columns. For example, SetProperty("Precio", "12") ends
				// in Convert.ToDecimal. Every str setter turns null into a null column value.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// Plain string columns such as Observaciones, Contacto and RefExtintor
						// appear only in this switch, since their values are null or strings. An
						// empty string stores null, not an empty value.
						case "Id":				
							this.str.Id = (string) value;
							break;
						case "ServicioFk":				
							this.str.ServicioFk = (string) value;
							break;
						case "ClienteFk":				
							this.str.ClienteFk = (string) value;
							break;
						// Decimal text is parsed by Convert.ToDecimal under the current culture,
						// so which decimal separator is expected depends on the thread's culture.
						case "Cantidad":				
							this.str.Cantidad = (string) value;
							break;
						case "Precio":				
							this.str.Precio = (string) value;
							break;
						// Boolean text must read "True" or "False" in any letter case. Text such
						// as "1" or "yes" throws FormatException.
						case "AvisarRenovacion":				
							this.str.AvisarRenovacion = (string) value;
							break;
						// Date text is parsed under the current culture. Unparseable text throws
						// FormatException before anything is assigned, so the column keeps its old
						// value.
						case "FechaContrato":				
							this.str.FechaContrato = (string) value;
							break;
						case "FechaVencimiento":				
							this.str.FechaVencimiento = (string) value;
							break;
						case "PeriodoFk":				
							this.str.PeriodoFk = (string) value;
							break;
						case "EstadoServiciosFk":				
							this.str.EstadoServiciosFk = (string) value;
							break;
						case "Descuento":				
							this.str.Descuento = (string) value;
							break;
						case "Observaciones":				
							this.str.Observaciones = (string) value;
							break;
						case "FormaPagoFk":				
							this.str.FormaPagoFk = (string) value;
							break;
						case "PrecioFac":				
							this.str.PrecioFac = (string) value;
							break;
						case "Descripcion":				
							this.str.Descripcion = (string) value;
							break;
						case "Contacto":				
							this.str.Contacto = (string) value;
							break;
						// SerieFk is the only string-typed foreign key, so its text is stored as
						// given, except that empty text becomes null.
						case "SerieFk":				
							this.str.SerieFk = (string) value;
							break;
						case "DependienteFk":				
							this.str.DependienteFk = (string) value;
							break;
						case "EmailFk":				
							this.str.EmailFk = (string) value;
							break;
						case "DistribuidorFk":				
							this.str.DistribuidorFk = (string) value;
							break;
						case "FormaPagoFacFk":				
							this.str.FormaPagoFacFk = (string) value;
							break;
						case "FechaAlta":				
							this.str.FechaAlta = (string) value;
							break;
						case "HojaInstalacionFk":				
							this.str.HojaInstalacionFk = (string) value;
							break;
						case "ObraFk":				
							this.str.ObraFk = (string) value;
							break;
						case "FaseFk":				
							this.str.FaseFk = (string) value;
							break;
						case "PrecioArtRenova":				
							this.str.PrecioArtRenova = (string) value;
							break;
						case "NumSerie":				
							this.str.NumSerie = (string) value;
							break;
						case "FabricanteFk":				
							this.str.FabricanteFk = (string) value;
							break;
						case "Baja":				
							this.str.Baja = (string) value;
							break;
						case "Capacidad":				
							this.str.Capacidad = (string) value;
							break;
						case "FechaFabricacion":				
							this.str.FechaFabricacion = (string) value;
							break;
						case "Agente":				
							this.str.Agente = (string) value;
							break;
						case "Eficacia":				
							this.str.Eficacia = (string) value;
							break;
						case "DelegaFk":				
							this.str.DelegaFk = (string) value;
							break;
						case "FechaAviso":				
							this.str.FechaAviso = (string) value;
							break;
						case "PropietarioFk":				
							this.str.PropietarioFk = (string) value;
							break;
						case "IdRecordatorio":				
							this.str.IdRecordatorio = (string) value;
							break;
						case "FechaUltimoRetimbrado":				
							this.str.FechaUltimoRetimbrado = (string) value;
							break;
						case "FechaUltimaRevision":				
							this.str.FechaUltimaRevision = (string) value;
							break;
						case "IdCargo":				
							this.str.IdCargo = (string) value;
							break;
						case "IdBanco":				
							this.str.IdBanco = (string) value;
							break;
						case "AlbaranContratoFk":				
							this.str.AlbaranContratoFk = (string) value;
							break;
						case "AlbaranLineaContratoFk":				
							this.str.AlbaranLineaContratoFk = (string) value;
							break;
						case "CreadoApp":				
							this.str.CreadoApp = (string) value;
							break;
						case "RefExtintor":				
							this.str.RefExtintor = (string) value;
							break;
						case "PresupuestoContratoFk":				
							this.str.PresupuestoContratoFk = (string) value;
							break;
					}
				}
				else
				{
					// Non-string values are assigned only on an exact runtime type match; any
					// other value is ignored without error. For example, SetProperty("Cantidad",
					// 5) passes a boxed Int32, fails the System.Decimal test and leaves Cantidad
					// unchanged, while 5m is stored. The plain string columns have no case here,
					// so a non-string value for them is also ignored.
					switch (name)
					{
						case "Id":
						
							// A boxed long such as 5L or a short fails the System.Int32 test, so
							// the primary key is set only from an int.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "ServicioFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ServicioFk = (System.Int32?)value;
							break;
						
						case "ClienteFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ClienteFk = (System.Int32?)value;
							break;
						
						case "Cantidad":
						
							// Only a boxed decimal is accepted. A double or int holding the same
							// number is skipped.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Decimal?)value;
							break;
						
						case "Precio":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Precio = (System.Decimal?)value;
							break;
						
						case "AvisarRenovacion":
						
							// Only a boxed bool is accepted. An Int32 0 or 1 is skipped.
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AvisarRenovacion = (System.Boolean?)value;
							break;
						
						case "FechaContrato":
						
							// Only a boxed DateTime is accepted. A DateTimeOffset is skipped, and
							// a date string never reaches here because it takes the text branch
							// above.
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaContrato = (System.DateTime?)value;
							break;
						
						case "FechaVencimiento":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaVencimiento = (System.DateTime?)value;
							break;
						
						case "PeriodoFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeriodoFk = (System.Int32?)value;
							break;
						
						case "EstadoServiciosFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EstadoServiciosFk = (System.Int32?)value;
							break;
						
						case "Descuento":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Descuento = (System.Decimal?)value;
							break;
						
						case "FormaPagoFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FormaPagoFk = (System.Int32?)value;
							break;
						
						case "PrecioFac":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PrecioFac = (System.Decimal?)value;
							break;
						
						case "DependienteFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DependienteFk = (System.Int32?)value;
							break;
						
						case "EmailFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EmailFk = (System.Int32?)value;
							break;
						
						case "DistribuidorFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DistribuidorFk = (System.Int32?)value;
							break;
						
						case "FormaPagoFacFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FormaPagoFacFk = (System.Int32?)value;
							break;
						
						case "FechaAlta":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaAlta = (System.DateTime?)value;
							break;
						
						case "HojaInstalacionFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.HojaInstalacionFk = (System.Int32?)value;
							break;
						
						case "ObraFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraFk = (System.Int32?)value;
							break;
						
						case "FaseFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FaseFk = (System.Int32?)value;
							break;
						
						case "PrecioArtRenova":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PrecioArtRenova = (System.Boolean?)value;
							break;
						
						case "FabricanteFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FabricanteFk = (System.Int32?)value;
							break;
						
						case "Baja":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Baja = (System.Boolean?)value;
							break;
						
						case "Capacidad":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Capacidad = (System.Decimal?)value;
							break;
						
						case "FechaFabricacion":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaFabricacion = (System.DateTime?)value;
							break;
						
						case "Agente":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Agente = (System.Int32?)value;
							break;
						
						case "Eficacia":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Eficacia = (System.Int32?)value;
							break;
						
						case "DelegaFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DelegaFk = (System.Int32?)value;
							break;
						
						case "FechaAviso":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaAviso = (System.DateTime?)value;
							break;
						
						case "PropietarioFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PropietarioFk = (System.Int32?)value;
							break;
						
						case "IdRecordatorio":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdRecordatorio = (System.Int32?)value;
							break;
						
						case "FechaUltimoRetimbrado":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaUltimoRetimbrado = (System.DateTime?)value;
							break;
						
						case "FechaUltimaRevision":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaUltimaRevision = (System.DateTime?)value;
							break;
						
						case "IdCargo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdCargo = (System.Int32?)value;
							break;
						
						case "IdBanco":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdBanco = (System.Int32?)value;
							break;
						
						case "AlbaranContratoFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranContratoFk = (System.Int32?)value;
							break;
						
						case "AlbaranLineaContratoFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranLineaContratoFk = (System.Int32?)value;
							break;
						
						case "CreadoApp":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.CreadoApp = (System.Boolean?)value;
							break;
						
						case "PresupuestoContratoFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PresupuestoContratoFk = (System.Int32?)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}
			else
			{
				// Unknown names fail loudly, unlike type mismatches on known properties above,
				// which are silently ignored.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Each property reads and writes the column named in its base call. C# names and column
		/// names differ in case and underscores, so renaming one does not rename the other. Id
		/// holds the key that LoadByPrimaryKey filters on.
		/// </summary>
		public virtual System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
		/// <summary>
		/// ServicioFk, FormaPagoFk, FormaPagoFacFk, IdRecordatorio and PresupuestoContratoFk have
		/// no cached related-entity field, so their setters ignore the value returned by
		/// SetSystemInt32.
		/// </summary>
		public virtual System.Int32? ServicioFk
		{
			get
			{
				return base.GetSystemInt32("servicio_fk");
			}
			
			set
			{
				base.SetSystemInt32("servicio_fk", value);
			}
		}
		
		public virtual System.Int32? ClienteFk
		{
			get
			{
				return base.GetSystemInt32("cliente_fk");
			}
			
			// When SetSystemInt32 returns true, the cached ErpCliente is dropped, so it is not
			// kept alongside a different cliente_fk. The other cached foreign keys below follow
			// the same pattern.
			set
			{
				if(base.SetSystemInt32("cliente_fk", value))
				{
					this._UpToErpClienteByClienteFk = null;
				}
			}
		}
		
		/// <summary>
		/// Cantidad, Precio, Descuento, PrecioFac and Capacidad are the decimal columns. The str
		/// view formats and parses them with the current culture.
		/// </summary>
		public virtual System.Decimal? Cantidad
		{
			get
			{
				return base.GetSystemDecimal("cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("cantidad", value);
			}
		}
		
		public virtual System.Decimal? Precio
		{
			get
			{
				return base.GetSystemDecimal("precio");
			}
			
			set
			{
				base.SetSystemDecimal("precio", value);
			}
		}
		
		/// <summary>
		/// AvisarRenovacion, PrecioArtRenova, Baja and CreadoApp are the nullable bool columns.
		/// Through str they read "True", "False", or an empty string when null.
		/// </summary>
		public virtual System.Boolean? AvisarRenovacion
		{
			get
			{
				return base.GetSystemBoolean("avisar_renovacion");
			}
			
			set
			{
				base.SetSystemBoolean("avisar_renovacion", value);
			}
		}
		
		/// <summary>
		/// Date columns round-trip through str with culture-dependent text. Text read from str
		/// parses back only under the same culture, and it has no fractions of a second.
		/// </summary>
		public virtual System.DateTime? FechaContrato
		{
			get
			{
				return base.GetSystemDateTime("fecha_contrato");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_contrato", value);
			}
		}
		
		public virtual System.DateTime? FechaVencimiento
		{
			get
			{
				return base.GetSystemDateTime("fecha_vencimiento");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_vencimiento", value);
			}
		}
		
		public virtual System.Int32? PeriodoFk
		{
			get
			{
				return base.GetSystemInt32("periodo_fk");
			}
			
			set
			{
				if(base.SetSystemInt32("periodo_fk", value))
				{
					this._UpToErpPeriodoByPeriodoFk = null;
				}
			}
		}
		
		/// <summary>
		/// Clears the cached ErpEstadoServicios only when the base setter reports true.
		/// </summary>
		public virtual System.Int32? EstadoServiciosFk
		{
			get
			{
				return base.GetSystemInt32("estado_servicios_fk");
			}
			
			set
			{
				if(base.SetSystemInt32("estado_servicios_fk", value))
				{
					this._UpToErpEstadoServiciosByEstadoServiciosFk = null;
				}
			}
		}
		
		public virtual System.Decimal? Descuento
		{
			get
			{
				return base.GetSystemDecimal("descuento");
			}
			
			set
			{
				base.SetSystemDecimal("descuento", value);
			}
		}
		
		/// <summary>
		/// Observaciones is a plain string column, so neither path parses it. Through str, an empty
		/// string becomes null.
		/// </summary>
		public virtual System.String Observaciones
		{
			get
			{
				return base.GetSystemString("observaciones");
			}
			
			set
			{
				base.SetSystemString("observaciones", value);
			}
		}
		
		public virtual System.Int32? FormaPagoFk
		{
			get
			{
				return base.GetSystemInt32("forma_pago_fk");
			}
			
			set
			{
				base.SetSystemInt32("forma_pago_fk", value);
			}
		}
		
		public virtual System.Decimal? PrecioFac
		{
			get
			{
				return base.GetSystemDecimal("precio_fac");
			}
			
			set
			{
				base.SetSystemDecimal("precio_fac", value);
			}
		}
		
		public virtual System.String Descripcion
		{
			get
			{
				return base.GetSystemString("descripcion");
			}
			
			set
			{
				base.SetSystemString("descripcion", value);
			}
		}
		
		public virtual System.String Contacto
		{
			get
			{
				return base.GetSystemString("contacto");
			}
			
			set
			{
				base.SetSystemString("contacto", value);
			}
		}
		
		/// <summary>
		/// SerieFk is the one string-typed key. The bool returned by SetSystemString decides
		/// whether the cached ErpSeries is dropped.
		/// </summary>
		public virtual System.String SerieFk
		{
			get
			{
				return base.GetSystemString("serie_fk");
			}
			
			set
			{
				if(base.SetSystemString("serie_fk", value))
				{
					this._UpToErpSeriesBySerieFk = null;
				}
			}
		}
		
		public virtual System.Int32? DependienteFk
		{
			get
			{
				return base.GetSystemInt32("dependiente_fk");
			}
			
			set
			{
				if(base.SetSystemInt32("dependiente_fk", value))
				{
					this._UpToErpDependientesByDependienteFk = null;
				}
			}
		}
		
		public virtual System.Int32? EmailFk
		{
			get
			{
				return base.GetSystemInt32("email_fk");
			}
			
			set
			{
				if(base.SetSystemInt32("email_fk", value))
				{
					this._UpToErpClienteEmailsByEmailFk = null;
				}
			}
		}
		
		/// <summary>
		/// DistribuidorFk and PropietarioFk point at the same ErpCliente type as ClienteFk, but
		/// each has its own cache field. Changing one key leaves the other two cached objects
		/// alone.
		/// </summary>
		public virtual System.Int32? DistribuidorFk
		{
			get
			{
				return base.GetSystemInt32("distribuidor_fk");
			}
			
			set
			{
				if(base.SetSystemInt32("distribuidor_fk", value))
				{
					this._UpToErpClienteByDistribuidorFk = null;
				}
			}
		}
		
		public virtual System.Int32? FormaPagoFacFk
		{
			get
			{
				return base.GetSystemInt32("forma_pago_fac_fk");
			}
			
			set
			{
				base.SetSystemInt32("forma_pago_fac_fk", value);
			}
		}
		
		public virtual System.DateTime? FechaAlta
		{
			get
			{
				return base.GetSystemDateTime("fecha_alta");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_alta", value);
			}
		}
		
		/// <summary>
		/// This column name starts with a capital H, unlike the other snake_case columns. Keep its
		/// spelling as it stands when editing.
		/// </summary>
		public virtual System.Int32? HojaInstalacionFk
		{
			get
			{
				return base.GetSystemInt32("Hoja_instalacion_fk");
			}
			
			set
			{
				if(base.SetSystemInt32("Hoja_instalacion_fk", value))
				{
					this._UpToErpHojasInstalacionByHojaInstalacionFk = null;
				}
			}
		}
		
		public virtual System.Int32? ObraFk
		{
			get
			{
				return base.GetSystemInt32("obra_fk");
			}
			
			set
			{
				if(base.SetSystemInt32("obra_fk", value))
				{
					this._UpToErpObrasByObraFk = null;
				}
			}
		}
		
		public virtual System.Int32? FaseFk
		{
			get
			{
				return base.GetSystemInt32("fase_fk");
			}
			
			set
			{
				if(base.SetSystemInt32("fase_fk", value))
				{
					this._UpToErpObrasFaseByFaseFk = null;
				}
			}
		}
		
		public virtual System.Boolean? PrecioArtRenova
		{
			get
			{
				return base.GetSystemBoolean("precio_art_renova");
			}
			
			set
			{
				base.SetSystemBoolean("precio_art_renova", value);
			}
		}
		
		public virtual System.String NumSerie
		{
			get
			{
				return base.GetSystemString("num_serie");
			}
			
			set
			{
				base.SetSystemString("num_serie", value);
			}
		}
		
		/// <summary>
		/// FabricanteFk, Agente and Eficacia key into ErpAux2, ErpAux1 and ErpAux3 respectively.
		/// Each setter clears only its own cache.
		/// </summary>
		public virtual System.Int32? FabricanteFk
		{
			get
			{
				return base.GetSystemInt32("fabricante_fk");
			}
			
			set
			{
				if(base.SetSystemInt32("fabricante_fk", value))
				{
					this._UpToErpAux2ByFabricanteFk = null;
				}
			}
		}
		
		public virtual System.Boolean? Baja
		{
			get
			{
				return base.GetSystemBoolean("baja");
			}
			
			set
			{
				base.SetSystemBoolean("baja", value);
			}
		}
		
		public virtual System.Decimal? Capacidad
		{
			get
			{
				return base.GetSystemDecimal("capacidad");
			}
			
			set
			{
				base.SetSystemDecimal("capacidad", value);
			}
		}
		
		public virtual System.DateTime? FechaFabricacion
		{
			get
			{
				return base.GetSystemDateTime("fecha_fabricacion");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_fabricacion", value);
			}
		}
		
		/// <summary>
		/// Agente and Eficacia use capitalised column names identical to their property names,
		/// unlike most columns here.
		/// </summary>
		public virtual System.Int32? Agente
		{
			get
			{
				return base.GetSystemInt32("Agente");
			}
			
			set
			{
				if(base.SetSystemInt32("Agente", value))
				{
					this._UpToErpAux1ByAgente = null;
				}
			}
		}
		
		public virtual System.Int32? Eficacia
		{
			get
			{
				return base.GetSystemInt32("Eficacia");
			}
			
			set
			{
				if(base.SetSystemInt32("Eficacia", value))
				{
					this._UpToErpAux3ByEficacia = null;
				}
			}
		}
		
		public virtual System.Int32? DelegaFk
		{
			get
			{
				return base.GetSystemInt32("delega_fk");
			}
			
			set
			{
				if(base.SetSystemInt32("delega_fk", value))
				{
					this._UpToErpDelegacionesByDelegaFk = null;
				}
			}
		}
		
		public virtual System.DateTime? FechaAviso
		{
			get
			{
				return base.GetSystemDateTime("fecha_aviso");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_aviso", value);
			}
		}
		
		public virtual System.Int32? PropietarioFk
		{
			get
			{
				return base.GetSystemInt32("propietario_fk");
			}
			
			set
			{
				if(base.SetSystemInt32("propietario_fk", value))
				{
					this._UpToErpClienteByPropietarioFk = null;
				}
			}
		}
		
		public virtual System.Int32? IdRecordatorio
		{
			get
			{
				return base.GetSystemInt32("id_recordatorio");
			}
			
			set
			{
				base.SetSystemInt32("id_recordatorio", value);
			}
		}
		
		public virtual System.DateTime? FechaUltimoRetimbrado
		{
			get
			{
				return base.GetSystemDateTime("fecha_ultimo_retimbrado");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_ultimo_retimbrado", value);
			}
		}
		
		public virtual System.DateTime? FechaUltimaRevision
		{
			get
			{
				return base.GetSystemDateTime("fecha_ultima_revision");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_ultima_revision", value);
			}
		}
		
		public virtual System.Int32? IdCargo
		{
			get
			{
				return base.GetSystemInt32("id_cargo");
			}
			
			set
			{
				if(base.SetSystemInt32("id_cargo", value))
				{
					this._UpToErpObrCargosMaterialesByIdCargo = null;
				}
			}
		}
		
		public virtual System.Int32? IdBanco
		{
			get
			{
				return base.GetSystemInt32("id_banco");
			}
			
			set
			{
				if(base.SetSystemInt32("id_banco", value))
				{
					this._UpToErpClienteBancoByIdBanco = null;
				}
			}
		}
		
		/// <summary>
		/// AlbaranContratoFk and AlbaranLineaContratoFk clear separate caches, so changing one
		/// leaves the other's cached object in place.
		/// </summary>
		public virtual System.Int32? AlbaranContratoFk
		{
			get
			{
				return base.GetSystemInt32("albaran_contrato_fk");
			}
			
			set
			{
				if(base.SetSystemInt32("albaran_contrato_fk", value))
				{
					this._UpToErpAlbaranClienteByAlbaranContratoFk = null;
				}
			}
		}
		
		public virtual System.Int32? AlbaranLineaContratoFk
		{
			get
			{
				return base.GetSystemInt32("albaran_linea_contrato_fk");
			}
			
			set
			{
				if(base.SetSystemInt32("albaran_linea_contrato_fk", value))
				{
					this._UpToErpAlbaranClienteLineasByAlbaranLineaContratoFk = null;
				}
			}
		}
		
		public virtual System.Boolean? CreadoApp
		{
			get
			{
				return base.GetSystemBoolean("creado_app");
			}
			
			set
			{
				base.SetSystemBoolean("creado_app", value);
			}
		}
		
		/// <summary>
		/// RefExtintor is a plain string column with no related cache.
		/// </summary>
		public virtual System.String RefExtintor
		{
			get
			{
				return base.GetSystemString("ref_extintor");
			}
			
			set
			{
				base.SetSystemString("ref_extintor", value);
			}
		}
		
		public virtual System.Int32? PresupuestoContratoFk
		{
			get
			{
				return base.GetSystemInt32("presupuesto_contrato_fk");
			}
			
			set
			{
				base.SetSystemInt32("presupuesto_contrato_fk", value);
			}
		}
		
		#endregion
		
		#region UpTo ErpServicios - FK_ServiciosContrato_Cliente
		
		/// <summary>
		/// Cache for the ErpCliente referenced by ClienteFk, reset to null by the ClienteFk setter
		/// on change. CLSCompliant(false) is needed because CLS naming rules disallow a visible
		/// member name that starts with an underscore.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpCliente _UpToErpClienteByClienteFk;
		#endregion
		
		#region UpTo ErpServicios - FK_Servicios_ErpAlbaranCliente
		
		[CLSCompliant(false)]
		internal protected ErpAlbaranCliente _UpToErpAlbaranClienteByAlbaranContratoFk;
		#endregion
		
		#region UpTo ErpServicios - FK_Servicios_ErpAlbaranClienteLineas
		
		[CLSCompliant(false)]
		internal protected ErpAlbaranClienteLineas _UpToErpAlbaranClienteLineasByAlbaranLineaContratoFk;
		#endregion
		
		#region UpTo ErpServicios - FK__ErpServic__agent__2CC1F7FC
		
		[CLSCompliant(false)]
		internal protected ErpAux1 _UpToErpAux1ByAgente;
		#endregion
		
		#region UpTo ErpServicios - FK_AUXILIAR_FABRICANTE
		
		[CLSCompliant(false)]
		internal protected ErpAux2 _UpToErpAux2ByFabricanteFk;
		#endregion
		
		#region UpTo ErpServicios - FK__ErpServic__eficac__2DB61C35
		
		[CLSCompliant(false)]
		internal protected ErpAux3 _UpToErpAux3ByEficacia;
		#endregion
		
		#region UpTo ErpServicios - FK_SERV_CLIENTE_FK
		
		[CLSCompliant(false)]
		internal protected ErpCliente _UpToErpClienteByDistribuidorFk;
		#endregion
		
		#region UpTo ErpServicios - FK_SERV_CLIENTE_FK_PROPIETARIO
		
		[CLSCompliant(false)]
		internal protected ErpCliente _UpToErpClienteByPropietarioFk;
		#endregion
		
		#region UpTo ErpServicios - FK_ErpServicios_ErpClienteBanco
		
		[CLSCompliant(false)]
		internal protected ErpClienteBanco _UpToErpClienteBancoByIdBanco;
		#endregion
		
		#region UpTo ErpServicios - FK_SERV_CLIENTE_EMAIL_FK
		
		[CLSCompliant(false)]
		internal protected ErpClienteEmails _UpToErpClienteEmailsByEmailFk;
		#endregion
		
		#region UpTo ErpServicios - FK_SERV_DELEGACION_FK
		
		[CLSCompliant(false)]
		internal protected ErpDelegaciones _UpToErpDelegacionesByDelegaFk;
		#endregion
		
		#region UpTo ErpServicios - FK_SERV_DEPENDIENTE_FK
		
		[CLSCompliant(false)]
		internal protected ErpDependientes _UpToErpDependientesByDependienteFk;
		#endregion
		
		#region UpTo ErpServicios - FK_SERV_ESTADOSERVICIOS_FK
		
		[CLSCompliant(false)]
		internal protected ErpEstadoServicios _UpToErpEstadoServiciosByEstadoServiciosFk;
		#endregion
		
		#region UpTo ErpServicios - FK_ErpServicios_HojaInstalacion
		
		[CLSCompliant(false)]
		internal protected ErpHojasInstalacion _UpToErpHojasInstalacionByHojaInstalacionFk;
		#endregion
		
		#region UpTo ErpServicios - Obr_Cargos_Materiales_ErpServicios_Cargo_FK
		
		[CLSCompliant(false)]
		internal protected ErpObrCargosMateriales _UpToErpObrCargosMaterialesByIdCargo;
		#endregion
		
		#region UpTo ErpServicios - FK_ErpServicios_Obras
		
		[CLSCompliant(false)]
		internal protected ErpObras _UpToErpObrasByObraFk;
		#endregion
		
		#region UpTo ErpServicios - FK_ErpServicios_ObrasFase
		
		[CLSCompliant(false)]
		internal protected ErpObrasFase _UpToErpObrasFaseByFaseFk;
		#endregion
		
		#region UpTo ErpServicios - FK_SERV_PERIODO_FK
		
		[CLSCompliant(false)]
		internal protected ErpPeriodo _UpToErpPeriodoByPeriodoFk;
		#endregion
		
		#region UpTo ErpServicios - FK_SERV_SERIE_FK
		
		/// <summary>
		/// Cache for the string-keyed SerieFk relation, reset by the SerieFk setter.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpSeries _UpToErpSeriesBySerieFk;
		#endregion
			
		#region String Properties

		/// <summary>
		/// Excluded from serialization. After deserialization it is null, and str builds a new view
		/// bound to the deserialized entity.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;

		/// <summary>
		/// Text view of every column, created on first access and reused after that.
		/// Browsable(false) hides it from designers and property grids. SetProperty relies on it
		/// for all null and string input.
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

		#region esStrings
		/// <summary>
		/// Converts between text and the entity's typed properties. Getters return String.Empty for
		/// null, so this view cannot tell null from empty. Setters map null or empty text to null
		/// and parse anything else with Convert, which throws FormatException on bad text and
		/// OverflowException on out-of-range numbers. Writes go through the entity's typed setters,
		/// so cache clearing still happens.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Every property reads and writes this entity directly. The view keeps no values of
			/// its own.
			/// </summary>
			public esStrings(esErpServicios entity)
			{
				this.entity = entity;
			}
			
	
			public System.String Id
			{
				get
				{
					// Example: an Id of 42 reads "42", and a null Id reads as an empty string.
					System.Int32? data = entity.Id;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					// Example: "42" stores 42, and "" or null stores null. "4.2" throws
					// FormatException, and "3000000000" throws OverflowException because it
					// exceeds Int32.MaxValue.
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else 
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String ServicioFk
			{
				get
				{
					System.Int32? data = entity.ServicioFk;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ServicioFk = null;
					else 
						entity.ServicioFk = Convert.ToInt32(value);
				}
			}
				
			public System.String ClienteFk
			{
				get
				{
					System.Int32? data = entity.ClienteFk;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteFk = null;
					else 
						entity.ClienteFk = Convert.ToInt32(value);
				}
			}
				
			public System.String Cantidad
			{
				get
				{
					// A decimal keeps its scale, so 2.50m reads "2.50", written with the current
					// culture's separator.
					System.Decimal? data = entity.Cantidad;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToDecimal accepts group separators, so under a culture using "." for
					// decimals, "1,000.5" stores 1000.5m.
					if(value == null || value.Length == 0) 
						entity.Cantidad = null;
					else 
						entity.Cantidad = Convert.ToDecimal(value);
				}
			}
				
			public System.String Precio
			{
				get
				{
					System.Decimal? data = entity.Precio;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Precio = null;
					else 
						entity.Precio = Convert.ToDecimal(value);
				}
			}
				
			public System.String AvisarRenovacion
			{
				get
				{
					System.Boolean? data = entity.AvisarRenovacion;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToBoolean ignores case and trims surrounding white space, so " true
					// " stores true. "1" throws FormatException.
					if(value == null || value.Length == 0) 
						entity.AvisarRenovacion = null;
					else 
						entity.AvisarRenovacion = Convert.ToBoolean(value);
				}
			}
				
			public System.String FechaContrato
			{
				get
				{
					System.DateTime? data = entity.FechaContrato;
					// DateTime.ToString() uses the current culture's general format, with seconds
					// but no milliseconds. Reading a value and writing it back drops the
					// milliseconds.
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					// Text with a date but no time, in the current culture's short format, yields
					// midnight of that date.
					if(value == null || value.Length == 0) 
						entity.FechaContrato = null;
					else 
						entity.FechaContrato = Convert.ToDateTime(value);
				}
			}
				
			public System.String FechaVencimiento
			{
				get
				{
					System.DateTime? data = entity.FechaVencimiento;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaVencimiento = null;
					else 
						entity.FechaVencimiento = Convert.ToDateTime(value);
				}
			}
				
			public System.String PeriodoFk
			{
				get
				{
					System.Int32? data = entity.PeriodoFk;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PeriodoFk = null;
					else 
						entity.PeriodoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String EstadoServiciosFk
			{
				get
				{
					System.Int32? data = entity.EstadoServiciosFk;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EstadoServiciosFk = null;
					else 
						entity.EstadoServiciosFk = Convert.ToInt32(value);
				}
			}
				
			public System.String Descuento
			{
				get
				{
					System.Decimal? data = entity.Descuento;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Descuento = null;
					else 
						entity.Descuento = Convert.ToDecimal(value);
				}
			}
				
			public System.String Observaciones
			{
				get
				{
					// For string columns ToString returns the same string. Only null is changed,
					// into String.Empty.
					System.String data = entity.Observaciones;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToString on a string returns it unchanged, so the only change here
					// is empty text to null.
					if(value == null || value.Length == 0) 
						entity.Observaciones = null;
					else 
						entity.Observaciones = Convert.ToString(value);
				}
			}
				
			public System.String FormaPagoFk
			{
				get
				{
					System.Int32? data = entity.FormaPagoFk;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FormaPagoFk = null;
					else 
						entity.FormaPagoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String PrecioFac
			{
				get
				{
					System.Decimal? data = entity.PrecioFac;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PrecioFac = null;
					else 
						entity.PrecioFac = Convert.ToDecimal(value);
				}
			}
				
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Descripcion = null;
					else 
						entity.Descripcion = Convert.ToString(value);
				}
			}
				
			public System.String Contacto
			{
				get
				{
					System.String data = entity.Contacto;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Contacto = null;
					else 
						entity.Contacto = Convert.ToString(value);
				}
			}
				
			public System.String SerieFk
			{
				get
				{
					System.String data = entity.SerieFk;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					// Setting SerieFk through str ends in the entity's SerieFk setter, which
					// clears the cached ErpSeries when the stored key changes.
					if(value == null || value.Length == 0) 
						entity.SerieFk = null;
					else 
						entity.SerieFk = Convert.ToString(value);
				}
			}
				
			public System.String DependienteFk
			{
				get
				{
					System.Int32? data = entity.DependienteFk;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DependienteFk = null;
					else 
						entity.DependienteFk = Convert.ToInt32(value);
				}
			}
				
			public System.String EmailFk
			{
				get
				{
					System.Int32? data = entity.EmailFk;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EmailFk = null;
					else 
						entity.EmailFk = Convert.ToInt32(value);
				}
			}
				
			public System.String DistribuidorFk
			{
				get
				{
					System.Int32? data = entity.DistribuidorFk;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DistribuidorFk = null;
					else 
						entity.DistribuidorFk = Convert.ToInt32(value);
				}
			}
				
			public System.String FormaPagoFacFk
			{
				get
				{
					System.Int32? data = entity.FormaPagoFacFk;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FormaPagoFacFk = null;
					else 
						entity.FormaPagoFacFk = Convert.ToInt32(value);
				}
			}
				
			public System.String FechaAlta
			{
				get
				{
					System.DateTime? data = entity.FechaAlta;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaAlta = null;
					else 
						entity.FechaAlta = Convert.ToDateTime(value);
				}
			}
				
			public System.String HojaInstalacionFk
			{
				get
				{
					System.Int32? data = entity.HojaInstalacionFk;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.HojaInstalacionFk = null;
					else 
						entity.HojaInstalacionFk = Convert.ToInt32(value);
				}
			}
				
			public System.String ObraFk
			{
				get
				{
					System.Int32? data = entity.ObraFk;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ObraFk = null;
					else 
						entity.ObraFk = Convert.ToInt32(value);
				}
			}
				
			public System.String FaseFk
			{
				get
				{
					System.Int32? data = entity.FaseFk;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FaseFk = null;
					else 
						entity.FaseFk = Convert.ToInt32(value);
				}
			}
				
			public System.String PrecioArtRenova
			{
				get
				{
					System.Boolean? data = entity.PrecioArtRenova;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PrecioArtRenova = null;
					else 
						entity.PrecioArtRenova = Convert.ToBoolean(value);
				}
			}
				
			public System.String NumSerie
			{
				get
				{
					System.String data = entity.NumSerie;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.NumSerie = null;
					else 
						entity.NumSerie = Convert.ToString(value);
				}
			}
				
			public System.String FabricanteFk
			{
				get
				{
					System.Int32? data = entity.FabricanteFk;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FabricanteFk = null;
					else 
						entity.FabricanteFk = Convert.ToInt32(value);
				}
			}
				
			public System.String Baja
			{
				get
				{
					System.Boolean? data = entity.Baja;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					// Baja accepts the same text as the other bool columns: "True" or "False" in
					// any case. An empty string clears it to null rather than false.
					if(value == null || value.Length == 0) 
						entity.Baja = null;
					else 
						entity.Baja = Convert.ToBoolean(value);
				}
			}
				
			public System.String Capacidad
			{
				get
				{
					System.Decimal? data = entity.Capacidad;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Capacidad = null;
					else 
						entity.Capacidad = Convert.ToDecimal(value);
				}
			}
				
			public System.String FechaFabricacion
			{
				get
				{
					System.DateTime? data = entity.FechaFabricacion;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaFabricacion = null;
					else 
						entity.FechaFabricacion = Convert.ToDateTime(value);
				}
			}
				
			public System.String Agente
			{
				get
				{
					System.Int32? data = entity.Agente;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Agente = null;
					else 
						entity.Agente = Convert.ToInt32(value);
				}
			}
				
			public System.String Eficacia
			{
				get
				{
					System.Int32? data = entity.Eficacia;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Eficacia = null;
					else 
						entity.Eficacia = Convert.ToInt32(value);
				}
			}
				
			public System.String DelegaFk
			{
				get
				{
					System.Int32? data = entity.DelegaFk;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DelegaFk = null;
					else 
						entity.DelegaFk = Convert.ToInt32(value);
				}
			}
				
			public System.String FechaAviso
			{
				get
				{
					System.DateTime? data = entity.FechaAviso;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaAviso = null;
					else 
						entity.FechaAviso = Convert.ToDateTime(value);
				}
			}
				
			public System.String PropietarioFk
			{
				get
				{
					System.Int32? data = entity.PropietarioFk;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PropietarioFk = null;
					else 
						entity.PropietarioFk = Convert.ToInt32(value);
				}
			}
				
			public System.String IdRecordatorio
			{
				get
				{
					System.Int32? data = entity.IdRecordatorio;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdRecordatorio = null;
					else 
						entity.IdRecordatorio = Convert.ToInt32(value);
				}
			}
				
			public System.String FechaUltimoRetimbrado
			{
				get
				{
					System.DateTime? data = entity.FechaUltimoRetimbrado;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaUltimoRetimbrado = null;
					else 
						entity.FechaUltimoRetimbrado = Convert.ToDateTime(value);
				}
			}
				
			public System.String FechaUltimaRevision
			{
				get
				{
					System.DateTime? data = entity.FechaUltimaRevision;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaUltimaRevision = null;
					else 
						entity.FechaUltimaRevision = Convert.ToDateTime(value);
				}
			}
				
			public System.String IdCargo
			{
				get
				{
					System.Int32? data = entity.IdCargo;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdCargo = null;
					else 
						entity.IdCargo = Convert.ToInt32(value);
				}
			}
				
			public System.String IdBanco
			{
				get
				{
					System.Int32? data = entity.IdBanco;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdBanco = null;
					else 
						entity.IdBanco = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbaranContratoFk
			{
				get
				{
					System.Int32? data = entity.AlbaranContratoFk;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranContratoFk = null;
					else 
						entity.AlbaranContratoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbaranLineaContratoFk
			{
				get
				{
					System.Int32? data = entity.AlbaranLineaContratoFk;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranLineaContratoFk = null;
					else 
						entity.AlbaranLineaContratoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String CreadoApp
			{
				get
				{
					System.Boolean? data = entity.CreadoApp;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CreadoApp = null;
					else 
						entity.CreadoApp = Convert.ToBoolean(value);
				}
			}
				
			public System.String RefExtintor
			{
				get
				{
					System.String data = entity.RefExtintor;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.RefExtintor = null;
					else 
						entity.RefExtintor = Convert.ToString(value);
				}
			}
				
			public System.String PresupuestoContratoFk
			{
				get
				{
					System.Int32? data = entity.PresupuestoContratoFk;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					// Example: "15" stores 15. Text with a decimal part throws, because
					// Convert.ToInt32 does not round strings.
					if(value == null || value.Length == 0) 
						entity.PresupuestoContratoFk = null;
					else 
						entity.PresupuestoContratoFk = Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// Set once by the constructor and never replaced, so a view always belongs to one
			/// entity.
			/// </summary>
			private esErpServicios entity;
		}
		#endregion
		
		#endregion

		/// <summary>
		/// Connects a query to this entity. It sets OnQueryLoaded as the query's load delegate and
		/// copies this entity's connection onto the query. Call it before the query's Load so that
		/// the results and the connection settings both come from this entity.
		/// </summary>
		protected void InitQuery(esErpServiciosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// DebuggerNonUserCode lets the debugger step over this callback. The entity is populated
		/// first and checked afterwards, so a result with two rows leaves RowCount at 2 and throws
		/// while the entity still holds both rows.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The value that PopulateEntity returns is handed back as the delegate's result,
			// unless the row-count check throws first.
			bool retVal = this.PopulateEntity(table);
			if (this.RowCount > 1)
			{
				throw new Exception("esErpServicios can only hold one record of data");
			}
			return retVal;
		}
	}
}

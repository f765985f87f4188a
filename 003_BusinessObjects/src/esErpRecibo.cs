/*
 * Maps one receipt record onto a single DataRow for EntitySpaces: each typed nullable property
 * reads or writes its own column through the base getters and setters, and the nested esStrings
 * view converts the same values to and from text. LoadByPrimaryKey fetches a record by a four-part
 * key, either through a dynamic query from GetDynamicQuery or through a stored procedure.
 * InitQuery wires a query so that its load callback is OnQueryLoaded, which fills this entity and
 * rejects more than one row. SetProperty routes values by property name, sending nulls and strings
 * through esStrings and other values to the typed setters.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract base for the receipt entity, so it cannot be created directly; the concrete type
	/// must supply GetDynamicQuery. It is marked Serializable so the entity can travel between
	/// processes; the esStrings cache below is excluded from that.
	/// </summary>
	[Serializable]
	abstract public class esErpRecibo : esEntity
	{
		/// <summary>
		/// Returns null here, but LoadByPrimaryKeyDynamic calls Where on the result straight away,
		/// so dynamic-SQL loading only works when a derived class overrides this to return a real
		/// query.
		/// </summary>
		protected virtual esErpReciboQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Creates an entity with no row; SetProperty calls AddNew on first use, and any load fills
		/// the row.
		/// </summary>
		public esErpRecibo()
		{

		}

		/// <summary>
		/// Wraps an existing DataRow, so the typed properties read and write that row's columns
		/// directly instead of loading from the database.
		/// </summary>
		public esErpRecibo(DataRow row)
			: base(row)
		{

		}

		#region LoadByPrimaryKey

		/// <summary>
		/// Chooses the load path from the access type configured on the entity's connection; use
		/// the overload below to force one path for a single call. All four key parts are needed
		/// because the record is identified by receipt id together with invoice number, series and
		/// fiscal-year text.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int reciboId, int reciboFacturaNumero, string reciboFacturaSerie, string reciboFacturaEjercicio)
		{
			if (es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(reciboId, reciboFacturaNumero, reciboFacturaSerie, reciboFacturaEjercicio);
			else
				return LoadByPrimaryKeyStoredProcedure(reciboId, reciboFacturaNumero, reciboFacturaSerie, reciboFacturaEjercicio);
		}

		/// <summary>
		/// Same as the overload above, but the caller's sqlAccessType decides the path instead of
		/// the connection setting, for example DynamicSQL to skip the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int reciboId, int reciboFacturaNumero, string reciboFacturaSerie, string reciboFacturaEjercicio)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(reciboId, reciboFacturaNumero, reciboFacturaSerie, reciboFacturaEjercicio);
			else
				return LoadByPrimaryKeyStoredProcedure(reciboId, reciboFacturaNumero, reciboFacturaSerie, reciboFacturaEjercicio);
		}

		/// <summary>
		/// Builds a filtered query on the dynamic path; the returned bool is whatever query.Load
		/// reports, so false means no matching row was loaded.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int reciboId, int reciboFacturaNumero, string reciboFacturaSerie, string reciboFacturaEjercicio)
		{
			// Depends on the GetDynamicQuery override; with the base implementation this is null
			// and the next line throws.
			esErpReciboQuery query = this.GetDynamicQuery();
			// Passes the four conditions to Where together, so a row must match all four key
			// parts; series and fiscal year compare as strings, so "01" and "1" are different
			// keys.
			query.Where(query.ReciboId == reciboId, query.ReciboFacturaNumero == reciboFacturaNumero, query.ReciboFacturaSerie == reciboFacturaSerie, query.ReciboFacturaEjercicio == reciboFacturaEjercicio);
			// Load runs through the query's OnLoadDelegate when InitQuery was used, which hands
			// the resulting table to OnQueryLoaded to populate this entity.
			return query.Load();
		}

		/// <summary>
		/// Stored-procedure path: passes the four key parts as named parameters to the procedure
		/// that es.spLoadByPrimaryKey names.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int reciboId, int reciboFacturaNumero, string reciboFacturaSerie, string reciboFacturaEjercicio)
		{
			// The parameter names below match the column names used by the typed properties, which
			// is how the procedure's inputs line up with the key columns.
			esParameters parms = new esParameters();
			parms.Add("recibo_id", reciboId);
			parms.Add("recibo_facturaNumero", reciboFacturaNumero);
			parms.Add("recibo_facturaSerie", reciboFacturaSerie);
			parms.Add("recibo_facturaEjercicio", reciboFacturaEjercicio);
			// The bool result comes from the base Load, so the caller gets the same found or
			// not-found signal as on the dynamic path.
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Applies each dictionary entry through SetProperty in key order, so one unknown name
		/// throws partway through, after the earlier entries have already been written to the row.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Assigns a column by property name. A null or string value is converted through
		/// esStrings; any other value is stored only when its runtime type is the column's exact
		/// type. Names without metadata fall back to a raw column of the same name, and anything
		/// else throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates the row first when the entity is still empty, so a freshly constructed
			// entity can be filled by name without calling AddNew beforehand.
			if(this.Row == null) this.AddNew();

			// Looks the name up by property name, such as "ReciboCantidad", not by column name;
			// "recibo_cantidad" finds no metadata here and can only succeed through the raw-column
			// fallback below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null also goes down the string path: each esStrings setter treats null as empty
				// and stores null, so SetProperty(name, null) clears the column. A string is
				// parsed by the esStrings setter; for example, "12.50" for ReciboCantidad becomes
				// the decimal 12.50 through Convert.ToDecimal under the current culture.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Text that cannot be parsed, such as "abc" for ReciboId, makes the esStrings
					// setter's Convert call throw a FormatException.
					switch (name)
					{
						case "ReciboId":				this.str.ReciboId = (string)value; break;							
						case "ReciboFacturaNumero":				this.str.ReciboFacturaNumero = (string)value; break;							
						case "ReciboPagado":				this.str.ReciboPagado = (string)value; break;							
						case "ReciboCantidad":				this.str.ReciboCantidad = (string)value; break;							
						case "ReciboFemision":				this.str.ReciboFemision = (string)value; break;							
						case "ReciboFacturaSerie":				this.str.ReciboFacturaSerie = (string)value; break;							
						case "ReciboFacturaEjercicio":				this.str.ReciboFacturaEjercicio = (string)value; break;							
						case "ReciboUserCrea":				this.str.ReciboUserCrea = (string)value; break;							
						case "ReciboUserModifica":				this.str.ReciboUserModifica = (string)value; break;							
						case "ReciboFCreacion":				this.str.ReciboFCreacion = (string)value; break;							
						case "ReciboFModificacion":				this.str.ReciboFModificacion = (string)value; break;							
						case "ReciboBancoCodigo":				this.str.ReciboBancoCodigo = (string)value; break;							
						case "ReciboBancoOficina":				this.str.ReciboBancoOficina = (string)value; break;							
						case "ReciboBancoDc":				this.str.ReciboBancoDc = (string)value; break;							
						case "ReciboBancoCuenta":				this.str.ReciboBancoCuenta = (string)value; break;							
						case "ReciboFechaImpresion":				this.str.ReciboFechaImpresion = (string)value; break;							
						case "ReciboNotainterna":				this.str.ReciboNotainterna = (string)value; break;							
						case "ReciboEstado":				this.str.ReciboEstado = (string)value; break;							
						case "ReciboEstadoNombre":				this.str.ReciboEstadoNombre = (string)value; break;							
						case "ReciboFormapagoFk":				this.str.ReciboFormapagoFk = (string)value; break;							
						case "ReciboCliente":				this.str.ReciboCliente = (string)value; break;							
						case "ReciboContabilizado":				this.str.ReciboContabilizado = (string)value; break;							
						case "CecontaContab":				this.str.CecontaContab = (string)value; break;							
						case "ReciboCodcli":				this.str.ReciboCodcli = (string)value; break;							
						case "ReciboIdRemesa":				this.str.ReciboIdRemesa = (string)value; break;							
						case "ReciboCodRemesa":				this.str.ReciboCodRemesa = (string)value; break;							
						case "ReciboIdMovcajaCobro":				this.str.ReciboIdMovcajaCobro = (string)value; break;							
						case "ReciboPresupFk":				this.str.ReciboPresupFk = (string)value; break;							
						case "ReciboEfecto":				this.str.ReciboEfecto = (string)value; break;							
						case "ReciboObservaciones":				this.str.ReciboObservaciones = (string)value; break;							
					}
				}
				else
				{
					// Matches the runtime type name exactly, with no widening: for ReciboCantidad
					// a decimal 12.5m is stored, while a double 12.5 or an int 12 matches no test
					// and leaves the column unchanged without an error.
					switch (name)
					{
						case "ReciboId":
							// The null half of this test is never true here, because null values
							// were already handled by the string branch above.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ReciboId = (System.Int32?)value;
							break;
						case "ReciboFacturaNumero":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ReciboFacturaNumero = (System.Int32?)value;
							break;
						case "ReciboPagado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ReciboPagado = (System.Boolean?)value;
							break;
						case "ReciboCantidad":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ReciboCantidad = (System.Decimal?)value;
							break;
						case "ReciboFemision":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ReciboFemision = (System.DateTime?)value;
							break;
						case "ReciboFCreacion":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ReciboFCreacion = (System.DateTime?)value;
							break;
						case "ReciboFModificacion":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ReciboFModificacion = (System.DateTime?)value;
							break;
						// ReciboMarca is set only on this branch, and only from a byte array; a
						// string value under this name matches no case in the string switch.
						case "ReciboMarca":
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.ReciboMarca = (System.Byte[])value;
							break;
						case "ReciboFechaImpresion":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ReciboFechaImpresion = (System.DateTime?)value;
							break;
						case "ReciboEstado":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ReciboEstado = (System.Int32?)value;
							break;
						case "ReciboFormapagoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ReciboFormapagoFk = (System.Int32?)value;
							break;
						case "ReciboContabilizado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ReciboContabilizado = (System.Boolean?)value;
							break;
						case "CecontaContab":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.CecontaContab = (System.Boolean?)value;
							break;
						case "ReciboCodcli":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ReciboCodcli = (System.Int32?)value;
							break;
						case "ReciboIdRemesa":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ReciboIdRemesa = (System.Int32?)value;
							break;
						case "ReciboCodRemesa":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ReciboCodRemesa = (System.Int32?)value;
							break;
						case "ReciboIdMovcajaCobro":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ReciboIdMovcajaCobro = (System.Int32?)value;
							break;
						case "ReciboPresupFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ReciboPresupFk = (System.Int32?)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The name has no metadata but exists in the loaded DataTable, so the value is
				// written raw with no type conversion and no cached reference cleared.
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name is neither a mapped property nor a column of the current
				// table; the message carries the name as it was passed.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		/// <summary>
		/// Cached related budget object for ReciboPresupFk; the ReciboPresupFk setter clears it so
		/// it does not keep an object tied to a former key value.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpPresupuesto _UpToErpPresupuestoByReciboPresupFk;
		/// <summary>
		/// Cached related remittance object for ReciboIdRemesa, cleared by the ReciboIdRemesa
		/// setter in the same way.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpRemesasCobros _UpToErpRemesasCobrosByReciboIdRemesa;
		
		/// <summary>
		/// Each typed property below reads and writes one column through the base typed accessor,
		/// using the column name as the key; null stands for a column with no value.
		/// </summary>
		public virtual System.Int32? ReciboId
		{
			get
			{
				return base.GetSystemInt32("recibo_id");
			}
			
			set
			{
				base.SetSystemInt32("recibo_id", value);
			}
		}
		
		public virtual System.Int32? ReciboFacturaNumero
		{
			get
			{
				return base.GetSystemInt32("recibo_facturaNumero");
			}
			
			set
			{
				base.SetSystemInt32("recibo_facturaNumero", value);
			}
		}
		
		public virtual System.Boolean? ReciboPagado
		{
			get
			{
				return base.GetSystemBoolean("recibo_pagado");
			}
			
			set
			{
				base.SetSystemBoolean("recibo_pagado", value);
			}
		}
		
		public virtual System.Decimal? ReciboCantidad
		{
			get
			{
				return base.GetSystemDecimal("recibo_cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("recibo_cantidad", value);
			}
		}
		
		public virtual System.DateTime? ReciboFemision
		{
			get
			{
				return base.GetSystemDateTime("recibo_femision");
			}
			
			set
			{
				base.SetSystemDateTime("recibo_femision", value);
			}
		}
		
		/// <summary>
		/// String columns return whatever the row holds, possibly null; the esStrings view turns
		/// that null into an empty string.
		/// </summary>
		public virtual System.String ReciboFacturaSerie
		{
			get
			{
				return base.GetSystemString("recibo_facturaSerie");
			}
			
			set
			{
				base.SetSystemString("recibo_facturaSerie", value);
			}
		}
		
		public virtual System.String ReciboFacturaEjercicio
		{
			get
			{
				return base.GetSystemString("recibo_facturaEjercicio");
			}
			
			set
			{
				base.SetSystemString("recibo_facturaEjercicio", value);
			}
		}
		
		public virtual System.String ReciboUserCrea
		{
			get
			{
				return base.GetSystemString("recibo_userCrea");
			}
			
			set
			{
				base.SetSystemString("recibo_userCrea", value);
			}
		}
		
		public virtual System.String ReciboUserModifica
		{
			get
			{
				return base.GetSystemString("recibo_userModifica");
			}
			
			set
			{
				base.SetSystemString("recibo_userModifica", value);
			}
		}
		
		public virtual System.DateTime? ReciboFCreacion
		{
			get
			{
				return base.GetSystemDateTime("recibo_fCreacion");
			}
			
			set
			{
				base.SetSystemDateTime("recibo_fCreacion", value);
			}
		}
		
		public virtual System.DateTime? ReciboFModificacion
		{
			get
			{
				return base.GetSystemDateTime("recibo_fModificacion");
			}
			
			set
			{
				base.SetSystemDateTime("recibo_fModificacion", value);
			}
		}
		
		/// <summary>
		/// The only binary column; no esStrings member exists for it, so it can be set by name only
		/// with a byte array.
		/// </summary>
		public virtual System.Byte[] ReciboMarca
		{
			get
			{
				return base.GetSystemByteArray("recibo_marca");
			}
			
			set
			{
				base.SetSystemByteArray("recibo_marca", value);
			}
		}
		
		public virtual System.String ReciboBancoCodigo
		{
			get
			{
				return base.GetSystemString("recibo_banco_codigo");
			}
			
			set
			{
				base.SetSystemString("recibo_banco_codigo", value);
			}
		}
		
		public virtual System.String ReciboBancoOficina
		{
			get
			{
				return base.GetSystemString("recibo_banco_oficina");
			}
			
			set
			{
				base.SetSystemString("recibo_banco_oficina", value);
			}
		}
		
		public virtual System.String ReciboBancoDc
		{
			get
			{
				return base.GetSystemString("recibo_banco_dc");
			}
			
			set
			{
				base.SetSystemString("recibo_banco_dc", value);
			}
		}
		
		public virtual System.String ReciboBancoCuenta
		{
			get
			{
				return base.GetSystemString("recibo_banco_cuenta");
			}
			
			set
			{
				base.SetSystemString("recibo_banco_cuenta", value);
			}
		}
		
		public virtual System.DateTime? ReciboFechaImpresion
		{
			get
			{
				return base.GetSystemDateTime("recibo_fecha_impresion");
			}
			
			set
			{
				base.SetSystemDateTime("recibo_fecha_impresion", value);
			}
		}
		
		public virtual System.String ReciboNotainterna
		{
			get
			{
				return base.GetSystemString("recibo_notainterna");
			}
			
			set
			{
				base.SetSystemString("recibo_notainterna", value);
			}
		}
		
		public virtual System.Int32? ReciboEstado
		{
			get
			{
				return base.GetSystemInt32("recibo_estado");
			}
			
			set
			{
				base.SetSystemInt32("recibo_estado", value);
			}
		}
		
		public virtual System.String ReciboEstadoNombre
		{
			get
			{
				return base.GetSystemString("recibo_estado_nombre");
			}
			
			set
			{
				base.SetSystemString("recibo_estado_nombre", value);
			}
		}
		
		public virtual System.Int32? ReciboFormapagoFk
		{
			get
			{
				return base.GetSystemInt32("recibo_formapago_fk");
			}
			
			set
			{
				base.SetSystemInt32("recibo_formapago_fk", value);
			}
		}
		
		public virtual System.String ReciboCliente
		{
			get
			{
				return base.GetSystemString("recibo_cliente");
			}
			
			set
			{
				base.SetSystemString("recibo_cliente", value);
			}
		}
		
		public virtual System.Boolean? ReciboContabilizado
		{
			get
			{
				return base.GetSystemBoolean("recibo_contabilizado");
			}
			
			set
			{
				base.SetSystemBoolean("recibo_contabilizado", value);
			}
		}
		
		public virtual System.Boolean? CecontaContab
		{
			get
			{
				return base.GetSystemBoolean("Ceconta_Contab");
			}
			
			set
			{
				base.SetSystemBoolean("Ceconta_Contab", value);
			}
		}
		
		public virtual System.Int32? ReciboCodcli
		{
			get
			{
				return base.GetSystemInt32("recibo_codcli");
			}
			
			set
			{
				base.SetSystemInt32("recibo_codcli", value);
			}
		}
		
		public virtual System.Int32? ReciboIdRemesa
		{
			get
			{
				return base.GetSystemInt32("recibo_id_remesa");
			}
			
			set
			{
				// Clears the cached remittance object only when SetSystemInt32 returns true; when
				// it returns false, the cache is left as it was.
				if(base.SetSystemInt32("recibo_id_remesa", value))
					this._UpToErpRemesasCobrosByReciboIdRemesa = null;
			}
		}
		
		public virtual System.Int32? ReciboCodRemesa
		{
			get
			{
				return base.GetSystemInt32("recibo_cod_remesa");
			}
			
			set
			{
				base.SetSystemInt32("recibo_cod_remesa", value);
			}
		}
		
		public virtual System.Int32? ReciboIdMovcajaCobro
		{
			get
			{
				return base.GetSystemInt32("recibo_id_movcaja_cobro");
			}
			
			set
			{
				base.SetSystemInt32("recibo_id_movcaja_cobro", value);
			}
		}
		
		public virtual System.Int32? ReciboPresupFk
		{
			get
			{
				return base.GetSystemInt32("recibo_presup_fk");
			}
			
			set
			{
				// Same rule as ReciboIdRemesa: the cached budget object is dropped only when the
				// base setter returns true.
				if(base.SetSystemInt32("recibo_presup_fk", value))
					this._UpToErpPresupuestoByReciboPresupFk = null;
			}
		}
		
		public virtual System.String ReciboEfecto
		{
			get
			{
				return base.GetSystemString("recibo_efecto");
			}
			
			set
			{
				base.SetSystemString("recibo_efecto", value);
			}
		}
		
		public virtual System.String ReciboObservaciones
		{
			get
			{
				return base.GetSystemString("recibo_observaciones");
			}
			
			set
			{
				base.SetSystemString("recibo_observaciones", value);
			}
		}

		#endregion

		#region String Properties

		/// <summary>
		/// Hidden from designers and property grids by Browsable(false). Created on first access
		/// and then reused for the life of this object.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			get
			{
				// Lazy creation also covers deserialization, because the NonSerialized backing
				// field comes back null and the wrapper is rebuilt on next use.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}

		/// <summary>
		/// Text view over the entity's columns for binding or form input. Getters return
		/// String.Empty for null and Convert.ToString otherwise; setters store null for null or
		/// empty text and otherwise parse with Convert under the current culture.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Keeps a reference to the owning entity rather than a copy, so reads and writes
			/// through this view act on the entity's current row.
			/// </summary>
			public esStrings(esErpRecibo entity)
			{
				this.entity = entity;
			}

			public System.String ReciboId
			{
				get
				{
					// Reads through the entity's typed property, so a null column gives
					// String.Empty and 42 gives "42".
					System.Int32? data = entity.ReciboId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// An empty or null string clears the column; any other text must parse as an
					// Int32, so "42" stores 42 and "4.2" throws.
					if(String.IsNullOrEmpty(value))
						entity.ReciboId = null;
					else
						entity.ReciboId = Convert.ToInt32(value);
				}
			}
			
			public System.String ReciboFacturaNumero
			{
				get
				{
					System.Int32? data = entity.ReciboFacturaNumero;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ReciboFacturaNumero = null;
					else
						entity.ReciboFacturaNumero = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Booleans format as "True" or "False"; the setter accepts those words in any letter
			/// case, and text such as "1" or "yes" throws.
			/// </summary>
			public System.String ReciboPagado
			{
				get
				{
					System.Boolean? data = entity.ReciboPagado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ReciboPagado = null;
					else
						entity.ReciboPagado = Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// Decimal text is formatted and parsed with the current culture, so "12,50" and
			/// "12.50" may be read differently depending on the machine settings.
			/// </summary>
			public System.String ReciboCantidad
			{
				get
				{
					System.Decimal? data = entity.ReciboCantidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ReciboCantidad = null;
					else
						entity.ReciboCantidad = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Dates round-trip through Convert, so the text depends on the current culture; a
			/// value written on one machine may not parse on another with different settings.
			/// </summary>
			public System.String ReciboFemision
			{
				get
				{
					System.DateTime? data = entity.ReciboFemision;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ReciboFemision = null;
					else
						entity.ReciboFemision = Convert.ToDateTime(value);
				}
			}
			
			/// <summary>
			/// For string columns the round trip is not exact: an empty string in the column reads
			/// back as empty, but writing empty text stores null.
			/// </summary>
			public System.String ReciboFacturaSerie
			{
				get
				{
					System.String data = entity.ReciboFacturaSerie;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ReciboFacturaSerie = null;
					else
						entity.ReciboFacturaSerie = Convert.ToString(value);
				}
			}
			
			public System.String ReciboFacturaEjercicio
			{
				get
				{
					System.String data = entity.ReciboFacturaEjercicio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ReciboFacturaEjercicio = null;
					else
						entity.ReciboFacturaEjercicio = Convert.ToString(value);
				}
			}
			
			public System.String ReciboUserCrea
			{
				get
				{
					System.String data = entity.ReciboUserCrea;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ReciboUserCrea = null;
					else
						entity.ReciboUserCrea = Convert.ToString(value);
				}
			}
			
			public System.String ReciboUserModifica
			{
				get
				{
					System.String data = entity.ReciboUserModifica;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ReciboUserModifica = null;
					else
						entity.ReciboUserModifica = Convert.ToString(value);
				}
			}
			
			public System.String ReciboFCreacion
			{
				get
				{
					System.DateTime? data = entity.ReciboFCreacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ReciboFCreacion = null;
					else
						entity.ReciboFCreacion = Convert.ToDateTime(value);
				}
			}
			
			public System.String ReciboFModificacion
			{
				get
				{
					System.DateTime? data = entity.ReciboFModificacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ReciboFModificacion = null;
					else
						entity.ReciboFModificacion = Convert.ToDateTime(value);
				}
			}
			
			public System.String ReciboBancoCodigo
			{
				get
				{
					System.String data = entity.ReciboBancoCodigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ReciboBancoCodigo = null;
					else
						entity.ReciboBancoCodigo = Convert.ToString(value);
				}
			}
			
			public System.String ReciboBancoOficina
			{
				get
				{
					System.String data = entity.ReciboBancoOficina;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ReciboBancoOficina = null;
					else
						entity.ReciboBancoOficina = Convert.ToString(value);
				}
			}
			
			public System.String ReciboBancoDc
			{
				get
				{
					System.String data = entity.ReciboBancoDc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ReciboBancoDc = null;
					else
						entity.ReciboBancoDc = Convert.ToString(value);
				}
			}
			
			public System.String ReciboBancoCuenta
			{
				get
				{
					System.String data = entity.ReciboBancoCuenta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ReciboBancoCuenta = null;
					else
						entity.ReciboBancoCuenta = Convert.ToString(value);
				}
			}
			
			public System.String ReciboFechaImpresion
			{
				get
				{
					System.DateTime? data = entity.ReciboFechaImpresion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ReciboFechaImpresion = null;
					else
						entity.ReciboFechaImpresion = Convert.ToDateTime(value);
				}
			}
			
			public System.String ReciboNotainterna
			{
				get
				{
					System.String data = entity.ReciboNotainterna;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ReciboNotainterna = null;
					else
						entity.ReciboNotainterna = Convert.ToString(value);
				}
			}
			
			public System.String ReciboEstado
			{
				get
				{
					System.Int32? data = entity.ReciboEstado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ReciboEstado = null;
					else
						entity.ReciboEstado = Convert.ToInt32(value);
				}
			}
			
			public System.String ReciboEstadoNombre
			{
				get
				{
					System.String data = entity.ReciboEstadoNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ReciboEstadoNombre = null;
					else
						entity.ReciboEstadoNombre = Convert.ToString(value);
				}
			}
			
			public System.String ReciboFormapagoFk
			{
				get
				{
					System.Int32? data = entity.ReciboFormapagoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ReciboFormapagoFk = null;
					else
						entity.ReciboFormapagoFk = Convert.ToInt32(value);
				}
			}
			
			public System.String ReciboCliente
			{
				get
				{
					System.String data = entity.ReciboCliente;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ReciboCliente = null;
					else
						entity.ReciboCliente = Convert.ToString(value);
				}
			}
			
			public System.String ReciboContabilizado
			{
				get
				{
					System.Boolean? data = entity.ReciboContabilizado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ReciboContabilizado = null;
					else
						entity.ReciboContabilizado = Convert.ToBoolean(value);
				}
			}
			
			public System.String CecontaContab
			{
				get
				{
					System.Boolean? data = entity.CecontaContab;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.CecontaContab = null;
					else
						entity.CecontaContab = Convert.ToBoolean(value);
				}
			}
			
			public System.String ReciboCodcli
			{
				get
				{
					System.Int32? data = entity.ReciboCodcli;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ReciboCodcli = null;
					else
						entity.ReciboCodcli = Convert.ToInt32(value);
				}
			}
			
			public System.String ReciboIdRemesa
			{
				get
				{
					System.Int32? data = entity.ReciboIdRemesa;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ReciboIdRemesa = null;
					else
						entity.ReciboIdRemesa = Convert.ToInt32(value);
				}
			}
			
			public System.String ReciboCodRemesa
			{
				get
				{
					System.Int32? data = entity.ReciboCodRemesa;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ReciboCodRemesa = null;
					else
						entity.ReciboCodRemesa = Convert.ToInt32(value);
				}
			}
			
			public System.String ReciboIdMovcajaCobro
			{
				get
				{
					System.Int32? data = entity.ReciboIdMovcajaCobro;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ReciboIdMovcajaCobro = null;
					else
						entity.ReciboIdMovcajaCobro = Convert.ToInt32(value);
				}
			}
			
			public System.String ReciboPresupFk
			{
				get
				{
					System.Int32? data = entity.ReciboPresupFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ReciboPresupFk = null;
					else
						entity.ReciboPresupFk = Convert.ToInt32(value);
				}
			}
			
			public System.String ReciboEfecto
			{
				get
				{
					System.String data = entity.ReciboEfecto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ReciboEfecto = null;
					else
						entity.ReciboEfecto = Convert.ToString(value);
				}
			}
			
			public System.String ReciboObservaciones
			{
				get
				{
					System.String data = entity.ReciboObservaciones;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ReciboObservaciones = null;
					else
						entity.ReciboObservaciones = Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// The owning entity; every member of this view reads and writes through it.
			/// </summary>
			private esErpRecibo entity;
		}

		/// <summary>
		/// Excluded from serialization so the wrapper and its back-reference are not written out;
		/// the str getter rebuilds it when needed.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
	#endregion

	#region Query Logic

		/// <summary>
		/// Prepares a query so that loading it fills this entity: the load callback becomes
		/// OnQueryLoaded and the query uses the entity's own connection. Call it before the query's
		/// Load, or the results will not reach this entity.
		/// </summary>
		protected void InitQuery(esErpReciboQuery query)
		{
			// Without this delegate the query would load its table without populating this entity.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Shares the entity's connection settings with the query, so both paths of
			// LoadByPrimaryKey go through the same connection.
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// Marked DebuggerNonUserCode so the debugger steps over it by default. Receives the table
		/// a query loaded, copies it into the entity, and enforces the single-record rule.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
        {
			// Populates first, so when the next check throws, the entity has already taken in the
			// returned rows.
			bool dataFound = this.PopulateEntity(table);
            // A key lookup should return one row; two or more, for example from a wider custom
            // query, raise an exception instead of silently keeping only one of the rows.
            if (this.RowCount > 1)
            {
                throw new Exception("esErpRecibo can only hold one record of data");
            }
			// False means the query returned no rows, which LoadByPrimaryKey passes back to its
			// caller as not found.
			return dataFound;
		}
		#endregion
	}
}

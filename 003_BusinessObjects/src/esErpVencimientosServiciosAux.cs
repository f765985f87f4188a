using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so a concrete subclass supplies GetDynamicQuery for the dynamic load path. The
	/// column names passed to the base helpers must match the table exactly, including the
	/// capitalised "Observaciones" and "Num_Cuota".
	/// </summary>
	[Serializable]
	abstract public class esErpVencimientosServiciosAux : esEntity
	{
		/// <summary>
		/// Returns null at this level, while LoadByPrimaryKeyDynamic calls Where on the result at
		/// once, so the dynamic path needs a subclass override that returns a real query.
		/// </summary>
		virtual protected esErpVencimientosServiciosAuxQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Starts with no row; SetProperty creates one through AddNew on the first write.
		/// </summary>
		public esErpVencimientosServiciosAux()
		{

		}

		/// <summary>
		/// Builds the entity around an existing DataRow handed to the base constructor, instead of
		/// loading it from the database.
		/// </summary>
		public esErpVencimientosServiciosAux(DataRow row)
			: base(row)
		{

		}

		#region LoadByPrimaryKey

		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{

			// The access type set on this entity's own connection decides the path, so the same
			// call can issue either a SELECT or a stored procedure call depending on
			// configuration.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			// Lets the caller force the path; any value other than DynamicSQL goes to the stored
			// procedure.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// Each call asks for a new query, so filters from an earlier load are not carried
			// over.
			esErpVencimientosServiciosAuxQuery query = this.GetDynamicQuery();
			// query.Id is an esQueryItem for column "id", so this builds a WHERE id = value
			// condition.
			query.Where(query.Id == id);
			// The boolean result comes straight from the query's Load.
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The parameter name "id" has to match the stored procedure's parameter name.
			parms.Add("id", id);

			// The procedure name comes from es.spLoadByPrimaryKey, so the procedure is chosen by
			// the framework's naming and not written here.
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

        #endregion
        
		override public void SetProperties(IDictionary values)
		{
			// Keys are applied one at a time, so an unknown key throws partway through and leaves
			// the keys before it already set.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		override public void SetProperty(string name, object value)
		{
			// A blank entity has no row yet, so one is added before any column can be written.
			if (this.Row == null) this.AddNew();

			// Lookup is by property name such as "FechaVencimiento", not by column name such as
			// "fecha_vencimiento", which is why the switches below use property names.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings go through the esStrings view, which parses text. For example,
				// SetProperty("NumCuota", "3") stores 3, "" or null stores null, and "abc" throws
				// a FormatException from Convert.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{				
						case "Id": this.str.Id = (string)value; break;							
						case "ServicioCltFk": this.str.ServicioCltFk = (string)value; break;							
						case "FechaLibramiento": this.str.FechaLibramiento = (string)value; break;							
						case "FechaVencimiento": this.str.FechaVencimiento = (string)value; break;							
						case "PeriodoInicial": this.str.PeriodoInicial = (string)value; break;							
						case "PeriodoFinal": this.str.PeriodoFinal = (string)value; break;							
						case "Nuevo": this.str.Nuevo = (string)value; break;							
						case "Revision": this.str.Revision = (string)value; break;							
						case "Recarga": this.str.Recarga = (string)value; break;							
						case "Retimbrado": this.str.Retimbrado = (string)value; break;							
						case "MarcaFacturable": this.str.MarcaFacturable = (string)value; break;							
						case "Observaciones": this.str.Observaciones = (string)value; break;							
						case "NumCuota": this.str.NumCuota = (string)value; break;							
						case "Defectuoso": this.str.Defectuoso = (string)value; break;							
						case "Caducado": this.str.Caducado = (string)value; break;							
						case "Descartado": this.str.Descartado = (string)value; break;							
						case "DescartadoTotal": this.str.DescartadoTotal = (string)value; break;							
						case "IdUsuario": this.str.IdUsuario = (string)value; break;							
						case "PrecioCuota": this.str.PrecioCuota = (string)value; break;						
					}
				}
				else
				{
					// A non-string value is stored only when its runtime type matches exactly. An
					// Int64 5 for NumCuota, or a Double for PrecioCuota, fails the test and is
					// silently dropped. Observaciones has no case here, so a non-string value for
					// it is dropped as well.
					switch (name)
					{				
						case "Id":
			
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
								
							break;
							
						case "ServicioCltFk":
			
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ServicioCltFk = (System.Nullable<System.Int32>)value;
								
							break;
							
						case "FechaLibramiento":
			
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaLibramiento = (System.Nullable<System.DateTime>)value;
								
							break;
							
						case "FechaVencimiento":
			
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaVencimiento = (System.Nullable<System.DateTime>)value;
								
							break;
							
						case "PeriodoInicial":
			
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PeriodoInicial = (System.Nullable<System.DateTime>)value;
								
							break;
							
						case "PeriodoFinal":
			
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PeriodoFinal = (System.Nullable<System.DateTime>)value;
								
							break;
							
						case "Nuevo":
			
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Nuevo = (System.Nullable<System.Boolean>)value;
								
							break;
							
						case "Revision":
			
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Revision = (System.Nullable<System.Boolean>)value;
								
							break;
							
						case "Recarga":
			
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Recarga = (System.Nullable<System.Boolean>)value;
								
							break;
							
						case "Retimbrado":
			
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Retimbrado = (System.Nullable<System.Boolean>)value;
								
							break;
							
						case "MarcaFacturable":
			
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.MarcaFacturable = (System.Nullable<System.Boolean>)value;
								
							break;
							
						case "NumCuota":
			
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.NumCuota = (System.Nullable<System.Int32>)value;
								
							break;
							
						case "Defectuoso":
			
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Defectuoso = (System.Nullable<System.Boolean>)value;
								
							break;
							
						case "Caducado":
			
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Caducado = (System.Nullable<System.Boolean>)value;
								
							break;
							
						case "Descartado":
			
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Descartado = (System.Nullable<System.Boolean>)value;
								
							break;
							
						case "DescartadoTotal":
			
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.DescartadoTotal = (System.Nullable<System.Boolean>)value;
								
							break;
							
						case "IdUsuario":
			
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdUsuario = (System.Nullable<System.Int32>)value;
								
							break;
							
						case "PrecioCuota":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PrecioCuota = (System.Nullable<System.Decimal>)value;
								
							break;						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A column that the row's table has but the metadata does not know is written raw,
				// with no type check or conversion.
				this.Row[name] = value;
			}
			else
			{
				// A name that neither the metadata nor the row's table knows is an error, not a
				// silent no-op.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	

		/// <summary>
		/// Nullable, so a row with no key reads as null rather than 0. This is the column the
		/// dynamic load filters on.
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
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
		/// Tied to the cached ErpServicios object held in _UpToErpServiciosByServicioCltFk.
		/// </summary>
		virtual public System.Nullable<System.Int32> ServicioCltFk
		{
			get
			{
				return base.GetSystemInt32("servicioClt_fk");
			}
			
			set
			{
				// When the base setter returns true, the cached related object is dropped so that
				// it is not served alongside a different key value.
				if(base.SetSystemInt32("servicioClt_fk", value))
				{
					this._UpToErpServiciosByServicioCltFk = null;
				}
			}
		}
		
		virtual public System.Nullable<System.DateTime> FechaLibramiento
		{
			get
			{
				return base.GetSystemDateTime("fecha_libramiento");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_libramiento", value);
			}
		}
		
		virtual public System.Nullable<System.DateTime> FechaVencimiento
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
		
		virtual public System.Nullable<System.DateTime> PeriodoInicial
		{
			get
			{
				return base.GetSystemDateTime("periodo_inicial");
			}
			
			set
			{
				base.SetSystemDateTime("periodo_inicial", value);
			}
		}
		
		virtual public System.Nullable<System.DateTime> PeriodoFinal
		{
			get
			{
				return base.GetSystemDateTime("periodo_final");
			}
			
			set
			{
				base.SetSystemDateTime("periodo_final", value);
			}
		}
		
		virtual public System.Nullable<System.Boolean> Nuevo
		{
			get
			{
				return base.GetSystemBoolean("nuevo");
			}
			
			set
			{
				base.SetSystemBoolean("nuevo", value);
			}
		}
		
		virtual public System.Nullable<System.Boolean> Revision
		{
			get
			{
				return base.GetSystemBoolean("revision");
			}
			
			set
			{
				base.SetSystemBoolean("revision", value);
			}
		}
		
		virtual public System.Nullable<System.Boolean> Recarga
		{
			get
			{
				return base.GetSystemBoolean("recarga");
			}
			
			set
			{
				base.SetSystemBoolean("recarga", value);
			}
		}
		
		virtual public System.Nullable<System.Boolean> Retimbrado
		{
			get
			{
				return base.GetSystemBoolean("retimbrado");
			}
			
			set
			{
				base.SetSystemBoolean("retimbrado", value);
			}
		}
		
		virtual public System.Nullable<System.Boolean> MarcaFacturable
		{
			get
			{
				return base.GetSystemBoolean("marca_facturable");
			}
			
			set
			{
				base.SetSystemBoolean("marca_facturable", value);
			}
		}
		
		/// <summary>
		/// The only column held as a plain reference-type string instead of a nullable value type.
		/// </summary>
		virtual public System.String Observaciones
		{
			get
			{
				return base.GetSystemString("Observaciones");
			}
			
			set
			{
				base.SetSystemString("Observaciones", value);
			}
		}
		
		virtual public System.Nullable<System.Int32> NumCuota
		{
			get
			{
				return base.GetSystemInt32("Num_Cuota");
			}
			
			set
			{
				base.SetSystemInt32("Num_Cuota", value);
			}
		}
		
		virtual public System.Nullable<System.Boolean> Defectuoso
		{
			get
			{
				return base.GetSystemBoolean("defectuoso");
			}
			
			set
			{
				base.SetSystemBoolean("defectuoso", value);
			}
		}
		
		virtual public System.Nullable<System.Boolean> Caducado
		{
			get
			{
				return base.GetSystemBoolean("caducado");
			}
			
			set
			{
				base.SetSystemBoolean("caducado", value);
			}
		}
		
		virtual public System.Nullable<System.Boolean> Descartado
		{
			get
			{
				return base.GetSystemBoolean("descartado");
			}
			
			set
			{
				base.SetSystemBoolean("descartado", value);
			}
		}
		
		virtual public System.Nullable<System.Boolean> DescartadoTotal
		{
			get
			{
				return base.GetSystemBoolean("descartado_total");
			}
			
			set
			{
				base.SetSystemBoolean("descartado_total", value);
			}
		}
		
		virtual public System.Nullable<System.Int32> IdUsuario
		{
			get
			{
				return base.GetSystemInt32("idUsuario");
			}
			
			set
			{
				base.SetSystemInt32("idUsuario", value);
			}
		}
		
		/// <summary>
		/// Decimal, so prices are stored without binary floating-point rounding.
		/// </summary>
		virtual public System.Nullable<System.Decimal> PrecioCuota
		{
			get
			{
				return base.GetSystemDecimal("precio_cuota");
			}
			
			set
			{
				base.SetSystemDecimal("precio_cuota", value);
			}
		}		
		
		#region String Properties
		
		/// <summary>
		/// Created on first access and then reused. Because the backing field is NonSerialized, a
		/// deserialized entity rebuilds it on the next access. It is hidden from property grids.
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
		/// Text view of every column. Getters return String.Empty for null and the value's
		/// ToString() otherwise; setters treat null or "" as null and otherwise parse with Convert.
		/// Dates and decimals are formatted and parsed with the current culture, so text written
		/// under one culture may not read back the same under another.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVencimientosServiciosAux entity)
			{
				this.entity = entity;
			}
			
	
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					// Both null and "" clear the key. "12" becomes 12, "12.5" or "abc" throws
					// FormatException, and text beyond the Int32 range throws OverflowException.
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
					{
						entity.Id = Convert.ToInt32(value);
					}					
				}
			}
				
			public System.String ServicioCltFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ServicioCltFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ServicioCltFk = null;
					else
					{
						entity.ServicioCltFk = Convert.ToInt32(value);
					}					
				}
			}
				
			public System.String FechaLibramiento
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaLibramiento;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaLibramiento = null;
					else
					{
						// Parsed with the current culture's date order, so "03/04/2024" can land
						// on different days under different cultures.
						entity.FechaLibramiento = Convert.ToDateTime(value);
					}					
				}
			}
				
			public System.String FechaVencimiento
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaVencimiento;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaVencimiento = null;
					else
					{
						entity.FechaVencimiento = Convert.ToDateTime(value);
					}					
				}
			}
				
			public System.String PeriodoInicial
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.PeriodoInicial;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.PeriodoInicial = null;
					else
					{
						entity.PeriodoInicial = Convert.ToDateTime(value);
					}					
				}
			}
				
			public System.String PeriodoFinal
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.PeriodoFinal;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.PeriodoFinal = null;
					else
					{
						entity.PeriodoFinal = Convert.ToDateTime(value);
					}					
				}
			}
				
			public System.String Nuevo
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Nuevo;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.Nuevo = null;
					else
					{
						// Convert.ToBoolean takes "True" or "False" in any letter case; "1" or
						// "yes" throws FormatException.
						entity.Nuevo = Convert.ToBoolean(value);
					}					
				}
			}
				
			public System.String Revision
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Revision;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.Revision = null;
					else
					{
						entity.Revision = Convert.ToBoolean(value);
					}					
				}
			}
				
			public System.String Recarga
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Recarga;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.Recarga = null;
					else
					{
						entity.Recarga = Convert.ToBoolean(value);
					}					
				}
			}
				
			public System.String Retimbrado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Retimbrado;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.Retimbrado = null;
					else
					{
						entity.Retimbrado = Convert.ToBoolean(value);
					}					
				}
			}
				
			public System.String MarcaFacturable
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.MarcaFacturable;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.MarcaFacturable = null;
					else
					{
						entity.MarcaFacturable = Convert.ToBoolean(value);
					}					
				}
			}
				
			public System.String Observaciones
			{
				get
				{
					System.String data = entity.Observaciones;
					// Null reads as String.Empty, so this view cannot tell a null note from an
					// empty one, and writing "" back stores null.
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.Observaciones = null;
					else
					{
						entity.Observaciones = Convert.ToString(value);
					}					
				}
			}
				
			public System.String NumCuota
			{
				get
				{
					System.Nullable<System.Int32> data = entity.NumCuota;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.NumCuota = null;
					else
					{
						entity.NumCuota = Convert.ToInt32(value);
					}					
				}
			}
				
			public System.String Defectuoso
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Defectuoso;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.Defectuoso = null;
					else
					{
						entity.Defectuoso = Convert.ToBoolean(value);
					}					
				}
			}
				
			public System.String Caducado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Caducado;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.Caducado = null;
					else
					{
						entity.Caducado = Convert.ToBoolean(value);
					}					
				}
			}
				
			public System.String Descartado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Descartado;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.Descartado = null;
					else
					{
						entity.Descartado = Convert.ToBoolean(value);
					}					
				}
			}
				
			public System.String DescartadoTotal
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.DescartadoTotal;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.DescartadoTotal = null;
					else
					{
						entity.DescartadoTotal = Convert.ToBoolean(value);
					}					
				}
			}
				
			public System.String IdUsuario
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdUsuario;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdUsuario = null;
					else
					{
						entity.IdUsuario = Convert.ToInt32(value);
					}					
				}
			}
				
			public System.String PrecioCuota
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PrecioCuota;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.PrecioCuota = null;
					else
					{
						// Parsed with the current culture's number format, so the same text can
						// yield different values, or fail, under different cultures.
						entity.PrecioCuota = Convert.ToDecimal(value);
					}					
				}
			}			
	
			/// <summary>
			/// The owning entity. Every property of the view reads and writes through it, and the
			/// view holds no column data of its own.
			/// </summary>
			private esErpVencimientosServiciosAux entity;
		}
		#endregion

		/// <summary>
		/// Cached related ErpServicios for the current ServicioCltFk, which the ServicioCltFk
		/// setter resets to null. It is marked non-CLS-compliant because a visible member name
		/// starts with an underscore.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpServicios _UpToErpServiciosByServicioCltFk;		
		
		#region Query Logic
		
		/// <summary>
		/// Prepares a query for this entity by setting OnQueryLoaded as its load callback and
		/// giving it this entity's connection, so the query runs against the same connection
		/// settings as the entity. Call it before the query's Load.
		/// </summary>
		protected void InitQuery(esErpVencimientosServiciosAuxQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;							
			query.es.Connection = ((IEntity)this).Connection;			
		}		

		/// <summary>
		/// The debugger steps over this method as non-user code.
		/// </summary>
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The rows are loaded into the entity first and counted afterwards. When two or more
			// rows arrive, the entity is already populated by the time the exception is thrown.
			bool val = this.PopulateEntity(table);
			
			// A key lookup yields 0 or 1 rows. Any result with two or more rows is rejected rather
			// than keeping the first one.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVencimientosServiciosAux can only hold one record of data");
			}
			// Passes PopulateEntity's result back as the outcome of the load.
			return val;
		}				
		#endregion

		[NonSerialized]
		private esStrings esstrings;
		
	}
}

using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.ComponentModel;
using System.Data;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEscandalloLineas : EntitySpaces.Core.esEntity
	{
		#region QUERY RELATED METHODS
		
		/// <summary>
		/// Returns null at this level, while LoadByPrimaryKeyDynamic calls Where on the result, so
		/// the dynamic load path needs an override that returns a real query.
		/// </summary>
		protected virtual esErpEscandalloLineasQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Starts with no row; SetProperty adds one on first use.
		/// </summary>
		public esErpEscandalloLineas()
		{				
		}
		
		/// <summary>
		/// Wraps the given DataRow instead of starting empty.
		/// </summary>
		public esErpEscandalloLineas(DataRow row) : base(row)
		{				
		}

		/// <summary>
		/// Picks the load path from the connection's configured access type: DynamicSQL builds a
		/// WHERE on escandallolinea_id, and any other value calls the entity's stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int escandallolineaId)
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(escandallolineaId);
			else
				return LoadByPrimaryKeyStoredProcedure(escandallolineaId);
		}
			
		/// <summary>
		/// Same dispatch, but the caller chooses the access type instead of the connection, for
		/// example forcing DynamicSQL on a connection set up for stored procedures.
		/// </summary>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, int escandallolineaId)
		{
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(escandallolineaId);
			else
				return LoadByPrimaryKeyStoredProcedure(escandallolineaId);
		}

		private bool LoadByPrimaryKeyDynamic(int escandallolineaId)
		{
			esErpEscandalloLineasQuery query = this.GetDynamicQuery();
			// Filters on the primary-key column; when the query has been wired by InitQuery, Load
			// hands the resulting table to OnQueryLoaded, whose result is returned here.
			query.Where(query.EscandallolineaId == escandallolineaId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int escandallolineaId)
		{
			esParameters parms = new esParameters();
			// The parameter is passed under the raw column name, escandallolinea_id, not under the
			// property name.
			parms.Add("escandallolinea_id",escandallolineaId);
			// es.spLoadByPrimaryKey supplies the procedure name, and the base Load fills this
			// entity from its result.
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		/// <summary>
		/// Applies entries one at a time in the dictionary's enumeration order, so an unknown name
		/// throws after the earlier entries have already been written.
		/// </summary>
		override public void SetProperties(System.Collections.IDictionary values)
		{
			// The foreach casts each key to string, so a non-string key throws
			// InvalidCastException.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}		
		
		/// <summary>
		/// Checks run in order: known property names go through the text or typed setters, names
		/// present only as DataTable columns are written raw, and anything else throws.
		/// </summary>
		override public void SetProperty(string name, object value)
		{
			// A fresh entity has no row yet, so one is added first to give the value somewhere to
			// go.
			if (this.Row == null) this.AddNew();			
			
			// Lookup is by property name, such as EscandallolineaCantidad, not by column name,
			// such as escandallolinea_cantidad.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values take the text path: the esStrings setter parses the text
				// into the column's type, and null or empty text clears the column. Example:
				// SetProperty("EscandallolineaFase", "7") stores 7, while "x" throws
				// FormatException from Convert.ToInt32.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
							case "EscandallolineaId": this.str.EscandallolineaId = (string)value; break;							
							case "EscandallolineaEscandalloFk": this.str.EscandallolineaEscandalloFk = (string)value; break;							
							case "EscandallolineaFase": this.str.EscandallolineaFase = (string)value; break;							
							case "EscandallolineaDesfasehoras": this.str.EscandallolineaDesfasehoras = (string)value; break;							
							case "EscandallolineaControldetiempo": this.str.EscandallolineaControldetiempo = (string)value; break;							
							case "EscandallolineaControldeoperario": this.str.EscandallolineaControldeoperario = (string)value; break;							
							case "EscandallolineaAutocompletar": this.str.EscandallolineaAutocompletar = (string)value; break;							
							case "EscandallolineaOrdenenlafase": this.str.EscandallolineaOrdenenlafase = (string)value; break;							
							case "EscandallolineaTipolinea": this.str.EscandallolineaTipolinea = (string)value; break;							
							case "EscandallolineaCodigo": this.str.EscandallolineaCodigo = (string)value; break;							
							case "EscandallolineaNombre": this.str.EscandallolineaNombre = (string)value; break;							
							case "EscandallolineaCantidad": this.str.EscandallolineaCantidad = (string)value; break;							
							case "EscandallolineaPorcentajemerma": this.str.EscandallolineaPorcentajemerma = (string)value; break;							
							case "EscandallolineaMultiplocantidad": this.str.EscandallolineaMultiplocantidad = (string)value; break;							
							case "EscandallolineaSimbolocantidad": this.str.EscandallolineaSimbolocantidad = (string)value; break;							
							case "EscandalloIdpadre": this.str.EscandalloIdpadre = (string)value; break;							
							case "EscandalloEsgasto": this.str.EscandalloEsgasto = (string)value; break;							
							case "EscandalloAlmacen": this.str.EscandalloAlmacen = (string)value; break;
					}
				}
				else
				{
					// A non-string value is stored only when its runtime type name exactly matches
					// the column's type; otherwise it is dropped without error. Example: an int 3
					// sets EscandallolineaFase, but a long 3L or a decimal 3m for that column is
					// ignored.
					switch (name)
					{
							case "EscandallolineaId":						
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.EscandallolineaId = (System.Int32?)value;
								break;

							case "EscandallolineaEscandalloFk":						
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.EscandallolineaEscandalloFk = (System.Int32?)value;
								break;

							case "EscandallolineaFase":						
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.EscandallolineaFase = (System.Int32?)value;
								break;

							case "EscandallolineaDesfasehoras":						
								// Decimal columns accept only a boxed decimal; a double such as
								// 1.5 is not converted and leaves the column unchanged.
								if (value == null || value.GetType().ToString() == "System.Decimal")
									this.EscandallolineaDesfasehoras = (System.Decimal?)value;
								break;

							case "EscandallolineaControldetiempo":						
								if (value == null || value.GetType().ToString() == "System.Boolean")
									this.EscandallolineaControldetiempo = (System.Boolean?)value;
								break;

							case "EscandallolineaControldeoperario":						
								if (value == null || value.GetType().ToString() == "System.Boolean")
									this.EscandallolineaControldeoperario = (System.Boolean?)value;
								break;

							case "EscandallolineaAutocompletar":						
								if (value == null || value.GetType().ToString() == "System.Boolean")
									this.EscandallolineaAutocompletar = (System.Boolean?)value;
								break;

							case "EscandallolineaOrdenenlafase":						
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.EscandallolineaOrdenenlafase = (System.Int32?)value;
								break;

							case "EscandallolineaCantidad":						
								if (value == null || value.GetType().ToString() == "System.Decimal")
									this.EscandallolineaCantidad = (System.Decimal?)value;
								break;

							case "EscandallolineaPorcentajemerma":						
								if (value == null || value.GetType().ToString() == "System.Decimal")
									this.EscandallolineaPorcentajemerma = (System.Decimal?)value;
								break;

							case "EscandallolineaMultiplocantidad":						
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.EscandallolineaMultiplocantidad = (System.Int32?)value;
								break;

							case "EscandalloIdpadre":						
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.EscandalloIdpadre = (System.Int32?)value;
								break;

							case "EscandalloEsgasto":						
								if (value == null || value.GetType().ToString() == "System.Boolean")
									this.EscandalloEsgasto = (System.Boolean?)value;
								break;
						
						// Reached by the string-typed columns, such as EscandalloAlmacen or
						// EscandallolineaNombre, when given a non-string value; that value is
						// ignored rather than converted.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// For a name the metadata doesn't know but the row's table has as a column, the
				// value goes straight into the row with no type check or conversion.
				this.Row[name] = value;
			}	
			else
			{
				// Names that match neither a metadata property nor a table column end here, and
				// SetProperties stops at the first such key.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}				
		}	
		
		/// <summary>
		/// Cached parent ErpEscandallo for escandallolinea_escandallo_fk; the foreign-key setter
		/// nulls it so it no longer refers to the old parent.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpEscandallo _UpToErpEscandalloByEscandallolineaEscandalloFk;
		
		/// <summary>
		/// Lazy text view created by str; it is not serialized, so after deserialization str builds
		/// a new one on first access.
		/// </summary>
		[System.NonSerialized]
		private esStrings esstrings = null;
		
		/// <summary>
		/// Maps to ErpEscandalloLineas.escandallolinea_id
		/// </summary> 
		virtual public System.Int32? EscandallolineaId
		{
			get
			{
				return base.GetSystemInt32("escandallolinea_id");
			}
			
			set
			{
				base.SetSystemInt32("escandallolinea_id", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEscandalloLineas.escandallolinea_escandallo_fk
		/// </summary> 
		virtual public System.Int32? EscandallolineaEscandalloFk
		{
			get
			{
				return base.GetSystemInt32("escandallolinea_escandallo_fk");
			}
			
			set
			{
				// SetSystemInt32 returns true when it writes a new value; only then is the cached
				// parent dropped, so assigning the same key again keeps the cache.
				if(base.SetSystemInt32("escandallolinea_escandallo_fk", value))
					this._UpToErpEscandalloByEscandallolineaEscandalloFk = null;
			}
		}
		
		/// <summary>
		/// Maps to ErpEscandalloLineas.escandallolinea_fase
		/// </summary> 
		virtual public System.Int32? EscandallolineaFase
		{
			get
			{
				return base.GetSystemInt32("escandallolinea_fase");
			}
			
			set
			{
				base.SetSystemInt32("escandallolinea_fase", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEscandalloLineas.escandallolinea_desfasehoras
		/// </summary> 
		virtual public System.Decimal? EscandallolineaDesfasehoras
		{
			get
			{
				return base.GetSystemDecimal("escandallolinea_desfasehoras");
			}
			
			set
			{
				base.SetSystemDecimal("escandallolinea_desfasehoras", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEscandalloLineas.escandallolinea_controldetiempo
		/// </summary> 
		virtual public System.Boolean? EscandallolineaControldetiempo
		{
			get
			{
				return base.GetSystemBoolean("escandallolinea_controldetiempo");
			}
			
			set
			{
				base.SetSystemBoolean("escandallolinea_controldetiempo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEscandalloLineas.escandallolinea_controldeoperario
		/// </summary> 
		virtual public System.Boolean? EscandallolineaControldeoperario
		{
			get
			{
				return base.GetSystemBoolean("escandallolinea_controldeoperario");
			}
			
			set
			{
				base.SetSystemBoolean("escandallolinea_controldeoperario", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEscandalloLineas.escandallolinea_autocompletar
		/// </summary> 
		virtual public System.Boolean? EscandallolineaAutocompletar
		{
			get
			{
				return base.GetSystemBoolean("escandallolinea_autocompletar");
			}
			
			set
			{
				base.SetSystemBoolean("escandallolinea_autocompletar", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEscandalloLineas.escandallolinea_ordenenlafase
		/// </summary> 
		virtual public System.Int32? EscandallolineaOrdenenlafase
		{
			get
			{
				return base.GetSystemInt32("escandallolinea_ordenenlafase");
			}
			
			set
			{
				base.SetSystemInt32("escandallolinea_ordenenlafase", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEscandalloLineas.escandallolinea_tipolinea
		/// </summary> 
		virtual public System.String EscandallolineaTipolinea
		{
			get
			{
				// Yields null for a null column; the esStrings view is where null turns into empty
				// text.
				return base.GetSystemString("escandallolinea_tipolinea");
			}
			
			set
			{
				base.SetSystemString("escandallolinea_tipolinea", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEscandalloLineas.escandallolinea_codigo
		/// </summary> 
		virtual public System.String EscandallolineaCodigo
		{
			get
			{
				return base.GetSystemString("escandallolinea_codigo");
			}
			
			set
			{
				base.SetSystemString("escandallolinea_codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEscandalloLineas.escandallolinea_nombre
		/// </summary> 
		virtual public System.String EscandallolineaNombre
		{
			get
			{
				return base.GetSystemString("escandallolinea_nombre");
			}
			
			set
			{
				base.SetSystemString("escandallolinea_nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEscandalloLineas.escandallolinea_cantidad
		/// </summary> 
		virtual public System.Decimal? EscandallolineaCantidad
		{
			get
			{
				return base.GetSystemDecimal("escandallolinea_cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("escandallolinea_cantidad", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEscandalloLineas.escandallolinea_porcentajemerma
		/// </summary> 
		virtual public System.Decimal? EscandallolineaPorcentajemerma
		{
			get
			{
				return base.GetSystemDecimal("escandallolinea_porcentajemerma");
			}
			
			set
			{
				base.SetSystemDecimal("escandallolinea_porcentajemerma", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEscandalloLineas.escandallolinea_multiplocantidad
		/// </summary> 
		virtual public System.Int32? EscandallolineaMultiplocantidad
		{
			get
			{
				return base.GetSystemInt32("escandallolinea_multiplocantidad");
			}
			
			set
			{
				base.SetSystemInt32("escandallolinea_multiplocantidad", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEscandalloLineas.escandallolinea_simbolocantidad
		/// </summary> 
		virtual public System.String EscandallolineaSimbolocantidad
		{
			get
			{
				return base.GetSystemString("escandallolinea_simbolocantidad");
			}
			
			set
			{
				base.SetSystemString("escandallolinea_simbolocantidad", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEscandalloLineas.escandallo_idpadre
		/// </summary> 
		virtual public System.Int32? EscandalloIdpadre
		{
			get
			{
				return base.GetSystemInt32("escandallo_idpadre");
			}
			
			set
			{
				base.SetSystemInt32("escandallo_idpadre", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEscandalloLineas.escandallo_esgasto
		/// </summary> 
		virtual public System.Boolean? EscandalloEsgasto
		{
			get
			{
				return base.GetSystemBoolean("escandallo_esgasto");
			}
			
			set
			{
				base.SetSystemBoolean("escandallo_esgasto", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEscandalloLineas.escandallo_almacen
		/// </summary> 
		virtual public System.String EscandalloAlmacen
		{
			get
			{
				return base.GetSystemString("escandallo_almacen");
			}
			
			set
			{
				base.SetSystemString("escandallo_almacen", value);
			}
		}
		
		/// <summary>
		/// Hidden from designers and property grids; this is the text view that SetProperty uses
		/// for string and null values.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created on first access and reused afterwards, so every call returns the same
				// esStrings bound to this entity.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// Wires a query to this entity: its loaded table is routed to OnQueryLoaded, and it runs
		/// on this entity's connection.
		/// </summary>
		protected void InitQuery(esErpEscandalloLineasQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// The debugger treats this as non-user code and steps over it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills this entity from the returned table; dataFound becomes the result of the
			// query's Load.
			bool dataFound = this.PopulateEntity(table);

			// Checked after populating: a query matching two or more rows, such as a Where not on
			// the primary key, makes Load throw instead of returning true.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpEscandalloLineas can only hold one record of data");
			}

			return dataFound;
		}
		
		#region esStrings
		/// <summary>
		/// Text facade over the typed properties: getters render null as an empty string, and
		/// setters treat null or empty text as null and convert anything else with the Convert
		/// methods.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Keeps only a reference to the entity; every read and write goes through its typed
			/// properties, so the view holds no values of its own.
			/// </summary>
			public esStrings(esErpEscandalloLineas entity)
			{
				this.entity = entity;
			}
			
			public System.String EscandallolineaId
			{
				get
				{
					System.Int32? data = entity.EscandallolineaId;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					// Null and "" both clear the column; whitespace such as " " is not empty, so
					// it reaches Convert.ToInt32, which throws FormatException.
					if(String.IsNullOrEmpty(value))
						entity.EscandallolineaId = null;
					else
						entity.EscandallolineaId = Convert.ToInt32(value);
				}
			}
			
			public System.String EscandallolineaEscandalloFk
			{
				get
				{
					System.Int32? data = entity.EscandallolineaEscandalloFk;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					// Goes through the typed foreign-key setter, so changing the key here also
					// drops the cached parent.
					if(String.IsNullOrEmpty(value))
						entity.EscandallolineaEscandalloFk = null;
					else
						entity.EscandallolineaEscandalloFk = Convert.ToInt32(value);
				}
			}
			
			public System.String EscandallolineaFase
			{
				get
				{
					System.Int32? data = entity.EscandallolineaFase;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.EscandallolineaFase = null;
					else
						entity.EscandallolineaFase = Convert.ToInt32(value);
				}
			}
			
			public System.String EscandallolineaDesfasehoras
			{
				get
				{
					System.Decimal? data = entity.EscandallolineaDesfasehoras;
					// Decimal text comes from the current culture's formatting, so 1.5 can read
					// back as "1,5" under a culture with a comma decimal separator.
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.EscandallolineaDesfasehoras = null;
					else
						entity.EscandallolineaDesfasehoras = Convert.ToDecimal(value);
				}
			}
			
			public System.String EscandallolineaControldetiempo
			{
				get
				{
					System.Boolean? data = entity.EscandallolineaControldetiempo;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "false" in any letter case, but "1" or
					// "yes" throws FormatException.
					if(String.IsNullOrEmpty(value))
						entity.EscandallolineaControldetiempo = null;
					else
						entity.EscandallolineaControldetiempo = Convert.ToBoolean(value);
				}
			}
			
			public System.String EscandallolineaControldeoperario
			{
				get
				{
					System.Boolean? data = entity.EscandallolineaControldeoperario;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.EscandallolineaControldeoperario = null;
					else
						entity.EscandallolineaControldeoperario = Convert.ToBoolean(value);
				}
			}
			
			public System.String EscandallolineaAutocompletar
			{
				get
				{
					System.Boolean? data = entity.EscandallolineaAutocompletar;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.EscandallolineaAutocompletar = null;
					else
						entity.EscandallolineaAutocompletar = Convert.ToBoolean(value);
				}
			}
			
			public System.String EscandallolineaOrdenenlafase
			{
				get
				{
					System.Int32? data = entity.EscandallolineaOrdenenlafase;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.EscandallolineaOrdenenlafase = null;
					else
						entity.EscandallolineaOrdenenlafase = Convert.ToInt32(value);
				}
			}
			
			public System.String EscandallolineaTipolinea
			{
				get
				{
					System.String data = entity.EscandallolineaTipolinea;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					// For text columns an empty string is stored as null, so "" reads back as ""
					// through str but as null through EscandallolineaTipolinea.
					if(String.IsNullOrEmpty(value))
						entity.EscandallolineaTipolinea = null;
					else
						entity.EscandallolineaTipolinea = Convert.ToString(value);
				}
			}
			
			public System.String EscandallolineaCodigo
			{
				get
				{
					System.String data = entity.EscandallolineaCodigo;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.EscandallolineaCodigo = null;
					else
						entity.EscandallolineaCodigo = Convert.ToString(value);
				}
			}
			
			public System.String EscandallolineaNombre
			{
				get
				{
					System.String data = entity.EscandallolineaNombre;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.EscandallolineaNombre = null;
					else
						entity.EscandallolineaNombre = Convert.ToString(value);
				}
			}
			
			public System.String EscandallolineaCantidad
			{
				get
				{
					System.Decimal? data = entity.EscandallolineaCantidad;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.EscandallolineaCantidad = null;
					else
						entity.EscandallolineaCantidad = Convert.ToDecimal(value);
				}
			}
			
			public System.String EscandallolineaPorcentajemerma
			{
				get
				{
					System.Decimal? data = entity.EscandallolineaPorcentajemerma;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.EscandallolineaPorcentajemerma = null;
					else
						entity.EscandallolineaPorcentajemerma = Convert.ToDecimal(value);
				}
			}
			
			public System.String EscandallolineaMultiplocantidad
			{
				get
				{
					System.Int32? data = entity.EscandallolineaMultiplocantidad;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.EscandallolineaMultiplocantidad = null;
					else
						entity.EscandallolineaMultiplocantidad = Convert.ToInt32(value);
				}
			}
			
			public System.String EscandallolineaSimbolocantidad
			{
				get
				{
					System.String data = entity.EscandallolineaSimbolocantidad;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.EscandallolineaSimbolocantidad = null;
					else
						entity.EscandallolineaSimbolocantidad = Convert.ToString(value);
				}
			}
			
			public System.String EscandalloIdpadre
			{
				get
				{
					System.Int32? data = entity.EscandalloIdpadre;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.EscandalloIdpadre = null;
					else
						entity.EscandalloIdpadre = Convert.ToInt32(value);
				}
			}
			
			public System.String EscandalloEsgasto
			{
				get
				{
					System.Boolean? data = entity.EscandalloEsgasto;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.EscandalloEsgasto = null;
					else
						entity.EscandalloEsgasto = Convert.ToBoolean(value);
				}
			}
			
			public System.String EscandalloAlmacen
			{
				get
				{
					System.String data = entity.EscandalloAlmacen;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.EscandalloAlmacen = null;
					else
						entity.EscandalloAlmacen = Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// The entity this view reads and writes, set once in the constructor.
			/// </summary>
			private esErpEscandalloLineas entity;
		}
		#endregion
	
	}
}

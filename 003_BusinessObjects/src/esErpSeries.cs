/*
 * Holds one ERP_SERIES row as a typed entity on top of EntitySpaces. Typed properties read and
 * write row columns by the names in ErpSeriesMetadata.ColumnNames. The nested esStrings view
 * converts the same values to and from text, and SetProperty routes name/value pairs through one
 * or the other. LoadByPrimaryKey picks dynamic SQL or a stored procedure. On the dynamic path,
 * InitQuery wires the query so results come back through OnQueryLoaded, which rejects more than
 * one row.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using System.ComponentModel;


using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;

namespace BusinessObjects
{

 
	[Serializable]
	abstract public class esErpSeries : esEntity
	{
        /// <summary>
        /// The dynamic load path needs a subclass override that returns a query, because this base
        /// version returns null and LoadByPrimaryKeyDynamic calls Where on the result.
        /// </summary>
        virtual protected  esErpSeriesQuery GetDynamicQuery()
        {
            return null;
        }


        public esErpSeries()
        {
        
        }
        
        /// <summary>
        /// Wraps an existing DataRow through the base constructor instead of starting with no row.
        /// </summary>
        public esErpSeries(System.Data.DataRow row)
	        : base(row)
        {
        
        }
        
	
		/// <summary>
		/// 	Loads a single row of via the primary key
        /// 
		/// </summary>

        virtual public bool LoadByPrimaryKey(System.String serieCodigo)
		{
			// Any access type other than DynamicSQL, read from the entity's connection, takes the
			// stored procedure path.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(serieCodigo);
			else
				return LoadByPrimaryKeyStoredProcedure(serieCodigo);
		}

        /// <summary>
		/// 	Loads a single row of via the primary key
        /// 
		/// </summary>
        /// <param name="sqlAccessType">An enum designating the access method to use, DynamicSQL or StoredProcedures</param>

        virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.String serieCodigo)
        {
            // Same choice as the overload above, but the caller forces the access type instead of
            // the connection deciding it.
            if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(serieCodigo);
			else
				return LoadByPrimaryKeyStoredProcedure(serieCodigo);
        }
        
        private bool LoadByPrimaryKeyDynamic(System.String serieCodigo)
        {
            // Builds a query whose single condition is serie_codigo equal to the key. Load returns
            // whether a row came back, and rows reach an entity through the OnQueryLoaded delegate
            // that InitQuery attaches to a query.
            esErpSeriesQuery query = this.GetDynamicQuery();        
            query.Where(query.SerieCodigo == serieCodigo);
            return query.Load();
        }
        
		private bool LoadByPrimaryKeyStoredProcedure(System.String serieCodigo)
		{
            esParameters parms = new esParameters();
			// The parameter is named after the primary key column serie_codigo.
			parms.Add("serie_codigo",serieCodigo);

			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#region SetProperties

		public override void SetProperties(IDictionary values)
		{
			// The foreach casts each key to string, so a non-string key throws
			// InvalidCastException. Pairs are applied in the dictionary's enumeration order, and
			// each one follows SetProperty's rules.
			foreach (string propertyName in values.Keys) 
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row first so there is somewhere to write; a call on an empty entity
			// therefore adds a new row.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null) 
			{
				// Strings and null go through the esStrings view, which parses text for typed
				// columns. For SerieIdceges, "42" becomes 42 and "" or null becomes null, while
				// text Convert cannot parse throws.
				if (value == null || value.GetType().ToString() == "System.String") 
				{
					// Use the strongly typed property
					switch (name)
					{
						case "SerieCodigo": this.str.SerieCodigo = (string)value; break; 							
						case "SerieDescripcion": this.str.SerieDescripcion = (string)value; break; 							
						case "SerieVisible": this.str.SerieVisible = (string)value; break; 							
						case "SerieAlquiler": this.str.SerieAlquiler = (string)value; break; 							
						case "SerieIdceges": this.str.SerieIdceges = (string)value; break; 							
						case "SerieProforma": this.str.SerieProforma = (string)value; break; 							
						case "SerieFacturacion": this.str.SerieFacturacion = (string)value; break; 							
						case "SerieUnidadNegocio": this.str.SerieUnidadNegocio = (string)value; break; 							
						case "SerieCodTarifa": this.str.SerieCodTarifa = (string)value; break; 							
						case "SerieRectificativa": this.str.SerieRectificativa = (string)value; break; 							
						case "SerieCodAlmacen": this.str.SerieCodAlmacen = (string)value; break; 							
						case "SerieContado": this.str.SerieContado = (string)value; break; 							
					}
				}
				else
				{
					// Use the strongly type property
					switch (name)
					{
						// Non-string values are applied only when their runtime type is exactly
						// the Boolean or Int32 the column needs. A long 42 for SerieIdceges, or
						// any non-string value for a string column, matches no case and is ignored
						// without error.
						case "SerieAlquiler": if(value == null || value.GetType().ToString() == "System.Boolean") this.SerieAlquiler = (System.Boolean?)value; break;
						case "SerieIdceges": if(value == null || value.GetType().ToString() == "System.Int32") this.SerieIdceges = (System.Int32?)value; break;
						case "SerieProforma": if(value == null || value.GetType().ToString() == "System.Boolean") this.SerieProforma = (System.Boolean?)value; break;
						case "SerieUnidadNegocio": if(value == null || value.GetType().ToString() == "System.Int32") this.SerieUnidadNegocio = (System.Int32?)value; break;
						case "SerieRectificativa": if(value == null || value.GetType().ToString() == "System.Boolean") this.SerieRectificativa = (System.Boolean?)value; break;
						case "SerieContado": if(value == null || value.GetType().ToString() == "System.Boolean") this.SerieContado = (System.Boolean?)value; break;
						default: break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name missing from the metadata but present as a DataTable column is written to
				// the row raw, with no conversion.
				this.Row[name] = value;
			}
			else
			{
				// Names found neither in the metadata nor in the table raise a plain Exception
				// that names the property.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		
		#region Properties
	
		/// <summary>
		/// Each typed property reads and writes the row column named in ColumnNames through the
		/// base GetSystem/SetSystem helpers for its type.
		/// </summary>
		public virtual System.String SerieCodigo
		{
			get
			{
				return base.GetSystemString(ErpSeriesMetadata.ColumnNames.SerieCodigo);
			}
			
			set
			{
				base.SetSystemString(ErpSeriesMetadata.ColumnNames.SerieCodigo, value);
			}
		}
		
		public virtual System.String SerieDescripcion
		{
			get
			{
				return base.GetSystemString(ErpSeriesMetadata.ColumnNames.SerieDescripcion);
			}
			
			set
			{
				base.SetSystemString(ErpSeriesMetadata.ColumnNames.SerieDescripcion, value);
			}
		}
		
		public virtual System.String SerieVisible
		{
			get
			{
				return base.GetSystemString(ErpSeriesMetadata.ColumnNames.SerieVisible);
			}
			
			set
			{
				base.SetSystemString(ErpSeriesMetadata.ColumnNames.SerieVisible, value);
			}
		}
		
		public virtual System.Boolean? SerieAlquiler
		{
			get
			{
				return base.GetSystemBoolean(ErpSeriesMetadata.ColumnNames.SerieAlquiler);
			}
			
			set
			{
				base.SetSystemBoolean(ErpSeriesMetadata.ColumnNames.SerieAlquiler, value);
			}
		}
		
		public virtual System.Int32? SerieIdceges
		{
			get
			{
				return base.GetSystemInt32(ErpSeriesMetadata.ColumnNames.SerieIdceges);
			}
			
			set
			{
				base.SetSystemInt32(ErpSeriesMetadata.ColumnNames.SerieIdceges, value);
			}
		}
		
		public virtual System.Boolean? SerieProforma
		{
			get
			{
				return base.GetSystemBoolean(ErpSeriesMetadata.ColumnNames.SerieProforma);
			}
			
			set
			{
				base.SetSystemBoolean(ErpSeriesMetadata.ColumnNames.SerieProforma, value);
			}
		}
		
		public virtual System.String SerieFacturacion
		{
			get
			{
				return base.GetSystemString(ErpSeriesMetadata.ColumnNames.SerieFacturacion);
			}
			
			set
			{
				base.SetSystemString(ErpSeriesMetadata.ColumnNames.SerieFacturacion, value);
			}
		}
		
		public virtual System.Int32? SerieUnidadNegocio
		{
			get
			{
				return base.GetSystemInt32(ErpSeriesMetadata.ColumnNames.SerieUnidadNegocio);
			}
			
			set
			{
				// SetSystemInt32 returns a bool. When it is true, the cached ErpDepartamentos
				// reference is cleared, so a department object obtained under the previous value
				// is not kept with the new one.
				if(base.SetSystemInt32(ErpSeriesMetadata.ColumnNames.SerieUnidadNegocio, value))
				{
					this._UpToErpDepartamentosBySerieUnidadNegocio = null;
				}
			}
		}
		
		/// <summary>
		/// CLSCompliant(false) because a visible member whose name starts with an underscore is not
		/// CLS compliant.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpDepartamentos _UpToErpDepartamentosBySerieUnidadNegocio;
		
		public virtual System.String SerieCodTarifa
		{
			get
			{
				return base.GetSystemString(ErpSeriesMetadata.ColumnNames.SerieCodTarifa);
			}
			
			set
			{
				base.SetSystemString(ErpSeriesMetadata.ColumnNames.SerieCodTarifa, value);
			}
		}
		
		public virtual System.Boolean? SerieRectificativa
		{
			get
			{
				return base.GetSystemBoolean(ErpSeriesMetadata.ColumnNames.SerieRectificativa);
			}
			
			set
			{
				base.SetSystemBoolean(ErpSeriesMetadata.ColumnNames.SerieRectificativa, value);
			}
		}
		
		public virtual System.String SerieCodAlmacen
		{
			get
			{
				return base.GetSystemString(ErpSeriesMetadata.ColumnNames.SerieCodAlmacen);
			}
			
			set
			{
				base.SetSystemString(ErpSeriesMetadata.ColumnNames.SerieCodAlmacen, value);
			}
		}
		
		public virtual System.Boolean? SerieContado
		{
			get
			{
				return base.GetSystemBoolean(ErpSeriesMetadata.ColumnNames.SerieContado);
			}
			
			set
			{
				base.SetSystemBoolean(ErpSeriesMetadata.ColumnNames.SerieContado, value);
			}
		}
		
		#endregion

		#region String Properties

		
		
		/// <summary>
		/// Created lazily, one per entity, and hidden from designers by Browsable(false); because
		/// the backing field is NonSerialized, a deserialized entity builds a fresh view on first
		/// use.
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
		#endregion
		
		#region Query Logic

        protected void InitQuery(esErpSeriesQuery query)
        {
            // Routes the query's results back to this entity and makes the query run on the
            // entity's own connection.
            query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(this.OnQueryLoaded);
            query.es.Connection = ((IEntity)this).Connection;
        }

        /// <summary>
        /// DebuggerNonUserCode makes the debugger treat this load callback as non-user code when
        /// stepping.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
        {
            // PopulateEntity fills the entity from the table. If that leaves more than one row,
            // the single-record rule is broken and an exception is thrown after the data is
            // already loaded.
            bool dataFound = this.PopulateEntity(table);
            
            if (this.RowCount > 1)
            {
                throw new Exception("esErpSeries can only hold one record of data");
            }
            
            return dataFound;   
        }
		#endregion
		#region esStrings
		/// <summary>
		/// Exposes every column as text. Getters turn null into an empty string and other values
		/// into their ToString output, so true gives "True" and 7 gives "7". Setters turn null or
		/// "" into null.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpSeries entity)
			{
				this.entity = entity;
			}
			public System.String SerieCodigo
			{
				get
				{
					System.String data = entity.SerieCodigo;
					return (data == null ? System.String.Empty : (System.String)data);
				}
				set
				{
					// An empty string is stored as null, so "" and null cannot be told apart
					// afterwards; the getter returns "" for both.
					if (value == null || value.Length == 0)
						entity.SerieCodigo = null;
					else
						entity.SerieCodigo = value;
				}
			}
			public System.String SerieDescripcion
			{
				get
				{
					System.String data = entity.SerieDescripcion;
					return (data == null ? System.String.Empty : (System.String)data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.SerieDescripcion = null;
					else
						entity.SerieDescripcion = value;
				}
			}
			public System.String SerieVisible
			{
				get
				{
					System.String data = entity.SerieVisible;
					return (data == null ? System.String.Empty : (System.String)data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.SerieVisible = null;
					else
						entity.SerieVisible = value;
				}
			}
			public System.String SerieAlquiler
			{
				get
				{
					System.Boolean? data = entity.SerieAlquiler;
					return data == null ? System.String.Empty : data.ToString();
				}
				// Convert.ToBoolean accepts only "True" or "False" in any case, with surrounding
				// white space allowed. "1" or "yes" throws FormatException before the assignment,
				// leaving the value unchanged.
				set
				{
					if (value == null || value.Length == 0)
						entity.SerieAlquiler = null;
					else
						entity.SerieAlquiler = Convert.ToBoolean(value);
				}
			}
			public System.String SerieIdceges
			{
				get
				{
					System.Int32? data = entity.SerieIdceges;
					return data == null ? System.String.Empty : data.ToString();
				}
				// Convert.ToInt32 parses with the current culture. "12" becomes 12, "abc" throws
				// FormatException, and "3000000000" throws OverflowException because it exceeds
				// Int32.MaxValue.
				set
				{
					if (value == null || value.Length == 0)
						entity.SerieIdceges = null;
					else
						entity.SerieIdceges = Convert.ToInt32(value);
				}
			}
			public System.String SerieProforma
			{
				get
				{
					System.Boolean? data = entity.SerieProforma;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.SerieProforma = null;
					else
						entity.SerieProforma = Convert.ToBoolean(value);
				}
			}
			public System.String SerieFacturacion
			{
				get
				{
					System.String data = entity.SerieFacturacion;
					return (data == null ? System.String.Empty : (System.String)data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.SerieFacturacion = null;
					else
						entity.SerieFacturacion = value;
				}
			}
			public System.String SerieUnidadNegocio
			{
				get
				{
					System.Int32? data = entity.SerieUnidadNegocio;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.SerieUnidadNegocio = null;
					else
						entity.SerieUnidadNegocio = Convert.ToInt32(value);
				}
			}
			public System.String SerieCodTarifa
			{
				get
				{
					System.String data = entity.SerieCodTarifa;
					return (data == null ? System.String.Empty : (System.String)data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.SerieCodTarifa = null;
					else
						entity.SerieCodTarifa = value;
				}
			}
			public System.String SerieRectificativa
			{
				get
				{
					System.Boolean? data = entity.SerieRectificativa;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.SerieRectificativa = null;
					else
						entity.SerieRectificativa = Convert.ToBoolean(value);
				}
			}
			public System.String SerieCodAlmacen
			{
				get
				{
					System.String data = entity.SerieCodAlmacen;
					return (data == null ? System.String.Empty : (System.String)data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.SerieCodAlmacen = null;
					else
						entity.SerieCodAlmacen = value;
				}
			}
			public System.String SerieContado
			{
				get
				{
					System.Boolean? data = entity.SerieContado;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.SerieContado = null;
					else
						entity.SerieContado = Convert.ToBoolean(value);
				}
			}
			/// <summary>
			/// The entity this view reads and writes, set once by the constructor.
			/// </summary>
			private esErpSeries entity;
		}
		#endregion
		
		/// <summary>
		/// Excluded from serialization, so it is null after deserialization until str recreates it.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
    }
}

/*
 * Abstract entity over a single row of the ERP_MODULO table. Each column is exposed as a nullable
 * typed property, read and written by column name through the esEntity base. A record is loaded by
 * primary key either with a dynamic query or with a stored procedure, chosen by access type; the
 * dynamic path relies on a subclass overriding GetDynamicQuery. The nested esStrings facade
 * converts every column to and from text, and SetProperty routes incoming values through that
 * facade or through the typed properties. Query results arrive in OnQueryLoaded, which rejects
 * more than one row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_MODULO' table
	/// </summary>
	
	[Serializable]
	public abstract class esErpModulo : esEntity
	{
		/// <summary>
		/// Intializes the esErpModulo object with empty values
		/// </summary>
		public esErpModulo()
		{
		}

		#region DataRow Constructor

		/// <summary>
		/// Initializes the esErpModulo object from an existing DataRow.
		/// </summary>
		public esErpModulo(DataRow row) :
			base(row)
		{
		}

		#endregion DataRow Constructor
#region LoadByPrimaryKey
		
		/// <summary>
		/// Loads a single row from the database using the Primary Key. If a row is not found then
		/// RowCount = 0. If successful all column values are retrieved from the database and any 
		/// modifications made to the current values are reset.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int moduloId)
		{
			// The access type comes from es.Connection; anything other than DynamicSQL takes the
			// stored procedure path.
			if(es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL )
				return LoadByPrimaryKeyDynamic(moduloId);
			else
				return LoadByPrimaryKeyStoredProcedure(moduloId);
		}

		/// <summary> 
		/// Loads a single row from the database using the Primary Key. If a row is not found then
		/// RowCount = 0. If successful all column values are retrieved from the database and any 
		/// modifications made to the current values are reset.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int moduloId)
		{
			// The same choice is made, but the caller's sqlAccessType replaces the connection
			// setting for this one load.
			if(sqlAccessType == esSqlAccessType.DynamicSQL )
				return LoadByPrimaryKeyDynamic(moduloId);
			else
				return LoadByPrimaryKeyStoredProcedure(moduloId);
		}

		private bool LoadByPrimaryKeyDynamic(int moduloId)
		{
			// GetDynamicQuery returns null in this class, so this path needs a subclass override
			// that returns a query. InitQuery is what points a query's OnLoadDelegate at
			// OnQueryLoaded.
			esErpModuloQuery query = GetDynamicQuery();
			// Builds a WHERE on modulo_id from the query item; a moduloId of 7 selects the row
			// whose modulo_id is 7.
			query.Where(query.ModuloId == moduloId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int moduloId)
		{						
			esParameters parms = new esParameters();
			// The parameter is named with the column name modulo_id, not the property name
			// ModuloId.
			parms.Add("modulo_id", moduloId);
			// The procedure name is taken from this.es.spLoadByPrimaryKey rather than written as a
			// literal here.
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		#region Properties

        #region ModuloId

        /// <summary>
        /// Maps to ERP_MODULO.modulo_id
        /// </summary>
        public virtual System.Nullable<System.Int32> ModuloId
        {
            get
            {
                // The property is nullable, so callers must handle null even though the metadata
                // column is not marked nullable.
                return base.GetSystemInt32(ErpModuloMetadata.ColumnNames.ModuloId);
            }

            set
            {
                // Hands the value to the base by column name; no range or null check is made here.
                base.SetSystemInt32(ErpModuloMetadata.ColumnNames.ModuloId, value);
            }
        }

        #endregion

        #region ModuloCodigo

        /// <summary>
        /// Maps to ERP_MODULO.modulo_Codigo
        /// </summary>
        public virtual System.String ModuloCodigo
        {
            get
            {
                // The metadata limits this column to 50 characters, and this getter and setter do
                // not enforce that length.
                return base.GetSystemString(ErpModuloMetadata.ColumnNames.ModuloCodigo);
            }

            set
            {
                base.SetSystemString(ErpModuloMetadata.ColumnNames.ModuloCodigo, value);
            }
        }

        #endregion

        #region ModuloDesc

        /// <summary>
        /// Maps to ERP_MODULO.modulo_desc
        /// </summary>
        public virtual System.String ModuloDesc
        {
            get
            {
                return base.GetSystemString(ErpModuloMetadata.ColumnNames.ModuloDesc);
            }

            set
            {
                base.SetSystemString(ErpModuloMetadata.ColumnNames.ModuloDesc, value);
            }
        }

        #endregion

        #region ModuloTitulo

        /// <summary>
        /// Maps to ERP_MODULO.modulo_titulo
        /// </summary>
        public virtual System.String ModuloTitulo
        {
            get
            {
                return base.GetSystemString(ErpModuloMetadata.ColumnNames.ModuloTitulo);
            }

            set
            {
                base.SetSystemString(ErpModuloMetadata.ColumnNames.ModuloTitulo, value);
            }
        }

        #endregion

        #region ModuloBaseImp

        /// <summary>
        /// Maps to ERP_MODULO.modulo_BaseImp
        /// </summary>
        public virtual System.Nullable<System.Decimal> ModuloBaseImp
        {
            get
            {
                return base.GetSystemDecimal(ErpModuloMetadata.ColumnNames.ModuloBaseImp);
            }

            set
            {
                // The metadata declares scale 2, and the setter passes the value through
                // unchanged; 10.005 is not rounded here.
                base.SetSystemDecimal(ErpModuloMetadata.ColumnNames.ModuloBaseImp, value);
            }
        }

        #endregion

        #region ModuloIVA

        /// <summary>
        /// Maps to ERP_MODULO.modulo_IVA
        /// </summary>
        public virtual System.Nullable<System.Decimal> ModuloIVA
        {
            get
            {
                return base.GetSystemDecimal(ErpModuloMetadata.ColumnNames.ModuloIVA);
            }

            set
            {
                base.SetSystemDecimal(ErpModuloMetadata.ColumnNames.ModuloIVA, value);
            }
        }

        #endregion

        #region ModuloImporte

        /// <summary>
        /// Maps to ERP_MODULO.modulo_Importe
        /// </summary>
        public virtual System.Nullable<System.Decimal> ModuloImporte
        {
            get
            {
                return base.GetSystemDecimal(ErpModuloMetadata.ColumnNames.ModuloImporte);
            }

            set
            {
                base.SetSystemDecimal(ErpModuloMetadata.ColumnNames.ModuloImporte, value);
            }
        }

        #endregion

        #region ModuloObservaciones

        /// <summary>
        /// Maps to ERP_MODULO.modulo_Observaciones
        /// </summary>
        public virtual System.String ModuloObservaciones
        {
            get
            {
                return base.GetSystemString(ErpModuloMetadata.ColumnNames.ModuloObservaciones);
            }

            set
            {
                base.SetSystemString(ErpModuloMetadata.ColumnNames.ModuloObservaciones, value);
            }
        }

        #endregion

        #region ModuloTotalMaterial

        /// <summary>
        /// Maps to ERP_MODULO.modulo_total_material
        /// </summary>
        public virtual System.Nullable<System.Decimal> ModuloTotalMaterial
        {
            get
            {
                return base.GetSystemDecimal(ErpModuloMetadata.ColumnNames.ModuloTotalMaterial);
            }

            set
            {
                // This total has scale 6 and a database default of zero in the metadata.
                base.SetSystemDecimal(ErpModuloMetadata.ColumnNames.ModuloTotalMaterial, value);
            }
        }

        #endregion

        #region ModuloTotalInmaterial

        /// <summary>
        /// Maps to ERP_MODULO.modulo_total_inmaterial
        /// </summary>
        public virtual System.Nullable<System.Decimal> ModuloTotalInmaterial
        {
            get
            {
                return base.GetSystemDecimal(ErpModuloMetadata.ColumnNames.ModuloTotalInmaterial);
            }

            set
            {
                base.SetSystemDecimal(ErpModuloMetadata.ColumnNames.ModuloTotalInmaterial, value);
            }
        }

        #endregion

        #region ModuloPorcIVA

        /// <summary>
        /// Maps to ERP_MODULO.modulo_PorcIVA
        /// </summary>
        public virtual System.Nullable<System.Int32> ModuloPorcIVA
        {
            get
            {
                return base.GetSystemInt32(ErpModuloMetadata.ColumnNames.ModuloPorcIVA);
            }

            set
            {
                // Integer column; the esStrings facade below shows how text such as "21" becomes
                // 21.
                base.SetSystemInt32(ErpModuloMetadata.ColumnNames.ModuloPorcIVA, value);
            }
        }

        #endregion

        #region ModuloMargen

        /// <summary>
        /// Maps to ERP_MODULO.modulo_margen
        /// </summary>
        public virtual System.Nullable<System.Decimal> ModuloMargen
        {
            get
            {
                return base.GetSystemDecimal(ErpModuloMetadata.ColumnNames.ModuloMargen);
            }

            set
            {
                base.SetSystemDecimal(ErpModuloMetadata.ColumnNames.ModuloMargen, value);
            }
        }

        #endregion

        #region ModuloPrecio

        /// <summary>
        /// Maps to ERP_MODULO.modulo_precio
        /// </summary>
        public virtual System.Nullable<System.Decimal> ModuloPrecio
        {
            get
            {
                return base.GetSystemDecimal(ErpModuloMetadata.ColumnNames.ModuloPrecio);
            }

            set
            {
                base.SetSystemDecimal(ErpModuloMetadata.ColumnNames.ModuloPrecio, value);
            }
        }

        #endregion

		#region String Properties

		/// <summary>
		/// Hidden from property grids by BrowsableAttribute(false). The facade is created on first
		/// access and then reused. Because esstrings is NonSerialized, it is null after
		/// deserialization and this getter recreates it.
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

		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Wraps one entity. Each property reads and writes through that entity's typed
			/// properties, so no value is held here.
			/// </summary>
			public esStrings(esErpModulo entity)
			{
				this.entity = entity;
			}
			
	
			public System.String ModuloId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ModuloId;
					// A null column reads as the empty string. Otherwise Convert.ToString formats
					// the value with the current culture, so 7 reads as "7".
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Null and "" both clear the column to null, so an empty text box stores null
					// rather than zero.
					if(value == null || value.Length == 0) 
						entity.ModuloId = null;
					else
					{
						// Convert.ToInt32 throws FormatException for text such as "abc" and
						// OverflowException beyond the Int32 range, for example "3000000000".
						entity.ModuloId = System.Convert.ToInt32(value);
					}
				}
			}
			
	
			public System.String ModuloCodigo
			{
				get
				{
					System.String data = entity.ModuloCodigo;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ModuloCodigo = null;
					else
					{
						// Converting a string to a string returns it as is, with no trimming and
						// no check against the 50-character limit.
						entity.ModuloCodigo = System.Convert.ToString(value);
					}
				}
			}
			
	
			public System.String ModuloDesc
			{
				get
				{
					System.String data = entity.ModuloDesc;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ModuloDesc = null;
					else
					{
						entity.ModuloDesc = System.Convert.ToString(value);
					}
				}
			}
			
	
			public System.String ModuloTitulo
			{
				get
				{
					System.String data = entity.ModuloTitulo;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ModuloTitulo = null;
					else
					{
						entity.ModuloTitulo = System.Convert.ToString(value);
					}
				}
			}
			
	
			public System.String ModuloBaseImp
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ModuloBaseImp;
					// Decimal text uses the current culture's separators, so 12.5 may read as
					// "12.5" or as "12,5".
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ModuloBaseImp = null;
					else
					{
						// Convert.ToDecimal parses with the current culture. "12,50" becomes 12.50
						// where the comma is the decimal separator, but 1250 where the comma
						// groups thousands.
						entity.ModuloBaseImp = System.Convert.ToDecimal(value);
					}
				}
			}
			
	
			public System.String ModuloIVA
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ModuloIVA;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ModuloIVA = null;
					else
					{
						entity.ModuloIVA = System.Convert.ToDecimal(value);
					}
				}
			}
			
	
			public System.String ModuloImporte
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ModuloImporte;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ModuloImporte = null;
					else
					{
						entity.ModuloImporte = System.Convert.ToDecimal(value);
					}
				}
			}
			
	
			public System.String ModuloObservaciones
			{
				get
				{
					System.String data = entity.ModuloObservaciones;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ModuloObservaciones = null;
					else
					{
						entity.ModuloObservaciones = System.Convert.ToString(value);
					}
				}
			}
			
	
			public System.String ModuloTotalMaterial
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ModuloTotalMaterial;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ModuloTotalMaterial = null;
					else
					{
						entity.ModuloTotalMaterial = System.Convert.ToDecimal(value);
					}
				}
			}
			
	
			public System.String ModuloTotalInmaterial
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ModuloTotalInmaterial;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ModuloTotalInmaterial = null;
					else
					{
						entity.ModuloTotalInmaterial = System.Convert.ToDecimal(value);
					}
				}
			}
			
	
			public System.String ModuloPorcIVA
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ModuloPorcIVA;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ModuloPorcIVA = null;
					else
					{
						// Only whole numbers parse; "21.5" throws FormatException.
						entity.ModuloPorcIVA = System.Convert.ToInt32(value);
					}
				}
			}
			
	
			public System.String ModuloMargen
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ModuloMargen;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ModuloMargen = null;
					else
					{
						entity.ModuloMargen = System.Convert.ToDecimal(value);
					}
				}
			}
			
	
			public System.String ModuloPrecio
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ModuloPrecio;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ModuloPrecio = null;
					else
					{
						entity.ModuloPrecio = System.Convert.ToDecimal(value);
					}
				}
			}
			
	
			/// <summary>
			/// The entity this facade reads and writes, set once in the constructor.
			/// </summary>
			private esErpModulo entity;
		}
		#endregion
	
		#region IBaseEntity Members

		/// <summary>
		/// Applies each key through SetProperty in the dictionary's enumeration order. A key that
		/// is not a string makes the foreach cast throw InvalidCastException. A failure stops the
		/// loop after the earlier keys have already been set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets one value by property name. Null and string values go through esStrings and are
		/// parsed. Other values are taken only when their runtime type is exactly Int32 or Decimal
		/// for a matching numeric column; anything else is dropped without error. Names missing
		/// from the metadata fall back to a DataRow column of that name, and unknown names throw.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Without this AddNew, a new entity would have no Row for the setters or for the
			// Row.Table fallback below.
			if (this.Row == null) this.AddNew();
			
			// The lookup matches PropertyName such as ModuloId, not a column name such as
			// modulo_id; a column name misses here and falls through to the DataRow checks below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// The type is compared by its full name, so only System.String and null take this
				// path. SetProperty("ModuloPrecio", "12.5") reaches str.ModuloPrecio and is parsed
				// to a decimal, while null clears the column through the facade.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "ModuloId": this.str.ModuloId = (string)value; break;
						case "ModuloCodigo": this.str.ModuloCodigo = (string)value; break;
						case "ModuloDesc": this.str.ModuloDesc = (string)value; break;
						case "ModuloTitulo": this.str.ModuloTitulo = (string)value; break;
						case "ModuloBaseImp": this.str.ModuloBaseImp = (string)value; break;
						case "ModuloIVA": this.str.ModuloIVA = (string)value; break;
						case "ModuloImporte": this.str.ModuloImporte = (string)value; break;
						case "ModuloObservaciones": this.str.ModuloObservaciones = (string)value; break;
						case "ModuloTotalMaterial": this.str.ModuloTotalMaterial = (string)value; break;
						case "ModuloTotalInmaterial": this.str.ModuloTotalInmaterial = (string)value; break;
						case "ModuloPorcIVA": this.str.ModuloPorcIVA = (string)value; break;
						case "ModuloMargen": this.str.ModuloMargen = (string)value; break;
						case "ModuloPrecio": this.str.ModuloPrecio = (string)value; break;
					}
				}
				else
				{
					// Only numeric columns have cases here; a non-string value for ModuloCodigo,
					// ModuloDesc, ModuloTitulo or ModuloObservaciones hits default and is dropped.
					switch (name)
					{ 
						case "ModuloId":
							
							// Because of the exact-type test, 7L or 7.0 for ModuloId is ignored,
							// not converted.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ModuloId = (Int32?)value;
							break;
						
						case "ModuloBaseImp":
							
							// A double such as 12.5 fails this test and leaves ModuloBaseImp
							// unchanged; 12.5m passes.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ModuloBaseImp = (Decimal?)value;
							break;
						
						case "ModuloIVA":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ModuloIVA = (Decimal?)value;
							break;
						
						case "ModuloImporte":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ModuloImporte = (Decimal?)value;
							break;
						
						case "ModuloTotalMaterial":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ModuloTotalMaterial = (Decimal?)value;
							break;
						
						case "ModuloTotalInmaterial":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ModuloTotalInmaterial = (Decimal?)value;
							break;
						
						case "ModuloPorcIVA":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ModuloPorcIVA = (Int32?)value;
							break;
						
						case "ModuloMargen":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ModuloMargen = (Decimal?)value;
							break;
						
						case "ModuloPrecio":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ModuloPrecio = (Decimal?)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The value is written to the row as given, with no type conversion.
				this.Row[name] = value;
			}
			else
			{	
				// Neither the metadata nor the row's table knows the name, so the call fails with
				// a plain Exception that names it.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
	
		#endregion
		
		/// <summary>
		/// NonSerialized because the facade only points back at this entity and the str getter can
		/// rebuild it.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;

		#endregion

		#region Query Logic
		/// <summary>
		/// Points the query's load callback at this entity and gives the query this entity's
		/// connection, so the results load into this entity over the same connection.
		/// </summary>
		protected void InitQuery(esErpModuloQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// DebuggerNonUserCode makes the debugger step over this callback.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);

			// The entity models one record, so a result of two or more rows throws instead of
			// keeping the first.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpModulo can only hold one record of data");
			}

			return val;
		}
		
		/// <summary>
		/// Returns null here, and LoadByPrimaryKeyDynamic dereferences the result, so a subclass
		/// must override this before dynamic SQL can load.
		/// </summary>
		protected virtual esErpModuloQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion

	}
}

/*
 * Abstract entity base for one row of ERP_INVENTARIO, exposing each column as a typed property
 * that reads and writes through the esEntity getters and setters keyed by ErpInventarioMetadata
 * column names. Loading by the string key takes one of two paths, chosen by the connection's or
 * the caller's SQL access type. The first is a dynamic query from GetDynamicQuery, which returns
 * null here and so needs an override in a derived class. The second is the spLoadByPrimaryKey
 * stored procedure. The nested esStrings wrapper, reached through str, converts each column to and
 * from text, and SetProperty uses it for string and null input. OnQueryLoaded rejects loads that
 * return more than one row.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	[Serializable]
	abstract public class esErpInventario : esEntity
	{
		/// <summary>
		/// Used internally.
		/// </summary>
		virtual protected esErpInventarioQuery GetDynamicQuery()
		{
			// A derived class has to override this for the dynamic load path; with the null
			// returned here, LoadByPrimaryKeyDynamic would dereference null.
			return null;
		}
	
		public esErpInventario()
		{
		}
	
		/// <summary>
		/// Wraps an existing DataRow instead of starting empty;
		/// ErpIdiomasCollection.CreateEntityForCollection builds its entities the same way.
		/// </summary>
		public esErpInventario(DataRow row) : base(row)
		{
		}
		
		/// <summary>
		/// Cached related ErpDependientes for inventario_responsable; the InventarioResponsable
		/// setter clears it when SetSystemInt32 returns true.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpDependientes _UpToErpDependientesByInventarioResponsable;

		/// <summary>
		/// Not serialized; the str getter creates a new wrapper on demand, including after
		/// deserialization.
		/// </summary>
		[NonSerialized]
		private esErpInventario.esStrings esstrings;
	
		#region LoadByPrimaryKey
		/// <summary>
		/// Type: 3
		/// LoadByPrimaryKey always loads and populates the entity if primary key exists in the database.
		/// </summary>
		/// <param name="inventarioCodigo"></param>
		public virtual bool LoadByPrimaryKey(System.String inventarioCodigo)
		{
		    // The connection's access type picks the path: DynamicSQL builds a WHERE on
		    // inventario_codigo, and any other value calls the stored procedure.
		    if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(inventarioCodigo);
			else
				return LoadByPrimaryKeyStoredProcedure(inventarioCodigo);
		}
		/// <summary>
		/// LoadByPrimaryKey using the Stored Procedure. 
		/// </summary>
		/// <param name="sqlAccessType"></param>
		/// <param name="inventarioCodigo"></param>
		/// <returns></returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.String inventarioCodigo)
		{
			// Same choice as the overload above, but the caller supplies the access type instead
			// of the connection.
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(inventarioCodigo);
			else
				return LoadByPrimaryKeyStoredProcedure(inventarioCodigo);
		}

		/// <summary>
		/// Loads an entity by primary key. This method is called from LoadByPrimaryKey()
		/// </summary>
		/// <remarks>
		/// Called from LoadByPrimaryKey, which is a method shared by all business entities. 
		/// </remarks>
		/// <param name="inventarioCodigo"></param>	
		private bool LoadByPrimaryKeyDynamic(System.String inventarioCodigo)
		{		  
   		    
   		    // If the returned query was wired with InitQuery, Load hands the result to
   		    // OnQueryLoaded, which fills this entity and reports whether a row was found.
   		    esErpInventarioQuery query = this.GetDynamicQuery();	
		    query.Where(query.InventarioCodigo == inventarioCodigo);
		    return query.Load();
		}
			
		/// <summary>
		/// Loads an entity by primary key using a stored procedure. This method is called from LoadByPrimaryKey()
		/// </summary>
		/// <param name="inventarioCodigo"></param>	
    	private bool LoadByPrimaryKeyStoredProcedure(System.String inventarioCodigo)
		{

			esParameters parms = new esParameters();
			// The parameter name has to match the stored procedure's parameter for the key column.
			parms.Add("inventario_codigo", inventarioCodigo);
				
		    
			// Runs the procedure named by es.spLoadByPrimaryKey with the key as its only
			// parameter; the bool result says whether data was loaded.
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion
		
		#region IsAnythingModified
	
		/// <summary>
		/// Set all the values (given in a dictionary) in the current esEntity
		/// </summary>
		/// <param name="values">An IDictionary of name/value pairs</param>
		public override void SetProperties(IDictionary values)
		{
			// Each key is taken as a property name and passed to SetProperty, so a key matching
			// neither a property nor a table column throws and stops the loop with earlier keys
			// already applied.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Set a field
		/// </summary>
		/// <param name="name">The propertyName of the Property to change.</param>
		/// <param name="value">The value to set.</param>
        public override void SetProperty(string name, object value)
        {
			// Auto add new (unless the user explicitly added a new record)
			if (this.Row == null) this.AddNew();
 
			// The lookup uses the entity property name (for example InventarioCodigo), not the
			// database column name (inventario_codigo).
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null and string values go through str, whose setters turn empty text into null
				// and parse the rest. For example, "42" for InventarioResponsable becomes 42 via
				// Convert.ToInt32, while text that does not parse throws FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{						
						case "InventarioCodigo": 
							this.str.InventarioCodigo = (string)value; 
							break; 
						
						case "InventarioCodAlmacenFk": 
							this.str.InventarioCodAlmacenFk = (string)value; 
							break; 
						
						case "InventarioFechaHora": 
							this.str.InventarioFechaHora = (string)value; 
							break; 
						
						case "InventarioGenerado": 
							this.str.InventarioGenerado = (string)value; 
							break; 
						
						case "InventarioResponsable": 
							this.str.InventarioResponsable = (string)value; 
							break; 
						
						case "InvertarioFechaGeneracion": 
							this.str.InvertarioFechaGeneracion = (string)value; 
							break; 
						
						case "InventarioNombre": 
							this.str.InventarioNombre = (string)value; 
							break; 
						
						case "InventarioAbiertas": 
							this.str.InventarioAbiertas = (string)value; 
							break; 
						
						case "InventarioFechaCancelacion": 
							this.str.InventarioFechaCancelacion = (string)value; 
							break; 
						
						case "InventarioCancelado": 
							this.str.InventarioCancelado = (string)value; 
							break; 
						
						case "InventarioMotivoCancelacion": 
							this.str.InventarioMotivoCancelacion = (string)value; 
							break; 
						
						case "InventarioResponsableCancelacion": 
							this.str.InventarioResponsableCancelacion = (string)value; 
							break; 
						
						case "InventarioDeTraspaso": 
							this.str.InventarioDeTraspaso = (string)value; 
							break; 
						
						case "InventarioApertura": 
							this.str.InventarioApertura = (string)value; 
							break; 
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type is exactly the
					// column's type, and anything else is dropped without error. For example, a
					// long 42 for InventarioResponsable leaves the value unchanged. String columns
					// have no case here, so non-string input for them is ignored.
					switch (name)
					{						
						case "InventarioFechaHora": 
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.InventarioFechaHora = (System.Nullable<System.DateTime>)value; 
							break; 
						
						case "InventarioGenerado": 
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.InventarioGenerado = (System.Nullable<System.Boolean>)value; 
							break; 
						
						case "InventarioResponsable": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.InventarioResponsable = (System.Nullable<System.Int32>)value; 
							break; 
						
						case "InvertarioFechaGeneracion": 
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.InvertarioFechaGeneracion = (System.Nullable<System.DateTime>)value; 
							break; 
						
						case "InventarioAbiertas": 
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.InventarioAbiertas = (System.Nullable<System.Boolean>)value; 
							break; 
						
						case "InventarioFechaCancelacion": 
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.InventarioFechaCancelacion = (System.Nullable<System.DateTime>)value; 
							break; 
						
						case "InventarioCancelado": 
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.InventarioCancelado = (System.Nullable<System.Boolean>)value; 
							break; 
						
						case "InventarioResponsableCancelacion": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.InventarioResponsableCancelacion = (System.Nullable<System.Int32>)value; 
							break; 
						
						case "InventarioDeTraspaso": 
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.InventarioDeTraspaso = (System.Nullable<System.Boolean>)value; 
							break; 
						
						case "InventarioApertura": 
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.InventarioApertura = (System.Nullable<System.Boolean>)value; 
							break; 
						default:
							break;
					}
				}
            }
            else if (this.Row.Table.Columns.Contains(name))
            {
                // Names missing from the metadata but present in the row's table are written
                // directly into the DataRow with no type conversion.
                this.Row[name] = value;
            }
            else
            {
                // Reached when the name matches neither a metadata property nor a column of the
                // row's table.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }
        		
		/// <summary>
		/// Maps to ERP_INVENTARIO.inventario_codigo
		/// </summary>
		virtual public System.String InventarioCodigo
		{
			// Reads and writes inventario_codigo in the current row by its metadata column name;
			// the other column properties follow the same pattern with their own types.
			get
			{
				return base.GetSystemString(ErpInventarioMetadata.ColumnNames.InventarioCodigo);
			}
			
			set
			{
				base.SetSystemString(ErpInventarioMetadata.ColumnNames.InventarioCodigo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_INVENTARIO.inventario_CodAlmacen_fk
		/// </summary>
		virtual public System.String InventarioCodAlmacenFk
		{
			get
			{
				return base.GetSystemString(ErpInventarioMetadata.ColumnNames.InventarioCodAlmacenFk);
			}
			
			set
			{
				base.SetSystemString(ErpInventarioMetadata.ColumnNames.InventarioCodAlmacenFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_INVENTARIO.inventario_FechaHora
		/// </summary>
		virtual public System.DateTime? InventarioFechaHora
		{
			get
			{
				return base.GetSystemDateTime(ErpInventarioMetadata.ColumnNames.InventarioFechaHora);
			}
			
			set
			{
				base.SetSystemDateTime(ErpInventarioMetadata.ColumnNames.InventarioFechaHora, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_INVENTARIO.inventario_Generado
		/// </summary>
		virtual public System.Boolean? InventarioGenerado
		{
			get
			{
				return base.GetSystemBoolean(ErpInventarioMetadata.ColumnNames.InventarioGenerado);
			}
			
			set
			{
				base.SetSystemBoolean(ErpInventarioMetadata.ColumnNames.InventarioGenerado, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_INVENTARIO.inventario_responsable
		/// </summary>
		virtual public System.Int32? InventarioResponsable
		{
			get
			{
				return base.GetSystemInt32(ErpInventarioMetadata.ColumnNames.InventarioResponsable);
			}
			
			set
			{
				// Dropping the cached ErpDependientes when the base setter reports true keeps that
				// cache from still holding the object for the previous value.
				if(base.SetSystemInt32(ErpInventarioMetadata.ColumnNames.InventarioResponsable, value))
					this._UpToErpDependientesByInventarioResponsable = null;
			}
		}
		
		/// <summary>
		/// Maps to ERP_INVENTARIO.invertario_fecha_generacion
		/// </summary>
		virtual public System.DateTime? InvertarioFechaGeneracion
		{
			get
			{
				return base.GetSystemDateTime(ErpInventarioMetadata.ColumnNames.InvertarioFechaGeneracion);
			}
			
			set
			{
				base.SetSystemDateTime(ErpInventarioMetadata.ColumnNames.InvertarioFechaGeneracion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_INVENTARIO.inventario_nombre
		/// </summary>
		virtual public System.String InventarioNombre
		{
			get
			{
				return base.GetSystemString(ErpInventarioMetadata.ColumnNames.InventarioNombre);
			}
			
			set
			{
				base.SetSystemString(ErpInventarioMetadata.ColumnNames.InventarioNombre, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_INVENTARIO.inventario_abiertas
		/// </summary>
		virtual public System.Boolean? InventarioAbiertas
		{
			get
			{
				return base.GetSystemBoolean(ErpInventarioMetadata.ColumnNames.InventarioAbiertas);
			}
			
			set
			{
				base.SetSystemBoolean(ErpInventarioMetadata.ColumnNames.InventarioAbiertas, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_INVENTARIO.inventario_fecha_cancelacion
		/// </summary>
		virtual public System.DateTime? InventarioFechaCancelacion
		{
			get
			{
				return base.GetSystemDateTime(ErpInventarioMetadata.ColumnNames.InventarioFechaCancelacion);
			}
			
			set
			{
				base.SetSystemDateTime(ErpInventarioMetadata.ColumnNames.InventarioFechaCancelacion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_INVENTARIO.inventario_cancelado
		/// </summary>
		virtual public System.Boolean? InventarioCancelado
		{
			get
			{
				return base.GetSystemBoolean(ErpInventarioMetadata.ColumnNames.InventarioCancelado);
			}
			
			set
			{
				base.SetSystemBoolean(ErpInventarioMetadata.ColumnNames.InventarioCancelado, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_INVENTARIO.inventario_motivo_cancelacion
		/// </summary>
		virtual public System.String InventarioMotivoCancelacion
		{
			get
			{
				return base.GetSystemString(ErpInventarioMetadata.ColumnNames.InventarioMotivoCancelacion);
			}
			
			set
			{
				base.SetSystemString(ErpInventarioMetadata.ColumnNames.InventarioMotivoCancelacion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_INVENTARIO.inventario_responsable_cancelacion
		/// </summary>
		virtual public System.Int32? InventarioResponsableCancelacion
		{
			get
			{
				return base.GetSystemInt32(ErpInventarioMetadata.ColumnNames.InventarioResponsableCancelacion);
			}
			
			set
			{
				// Unlike InventarioResponsable, this setter has no related-object cache to clear.
				base.SetSystemInt32(ErpInventarioMetadata.ColumnNames.InventarioResponsableCancelacion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_INVENTARIO.inventario_de_traspaso
		/// </summary>
		virtual public System.Boolean? InventarioDeTraspaso
		{
			get
			{
				return base.GetSystemBoolean(ErpInventarioMetadata.ColumnNames.InventarioDeTraspaso);
			}
			
			set
			{
				base.SetSystemBoolean(ErpInventarioMetadata.ColumnNames.InventarioDeTraspaso, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_INVENTARIO.inventario_apertura
		/// </summary>
		virtual public System.Boolean? InventarioApertura
		{
			get
			{
				return base.GetSystemBoolean(ErpInventarioMetadata.ColumnNames.InventarioApertura);
			}
			
			set
			{
				base.SetSystemBoolean(ErpInventarioMetadata.ColumnNames.InventarioApertura, value);
			}
		}
		
		[BrowsableAttribute( false )]
		public esErpInventario.esStrings str
		{
			get
			{
				// Created on first use and kept; because the field is NonSerialized, a
				// deserialized entity gets a fresh wrapper here.
				if (esstrings == null)
				{
					esstrings = new esErpInventario.esStrings(this);
				}

				return esstrings;
			}
		}		

		protected void InitQuery(esErpInventarioQuery query)
		{
			// OnLoadDelegate routes the loaded DataTable back into this entity, and copying the
			// connection makes the query run against the entity's own connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity runs before the row-count check, so the entity has already been
			// filled when the exception below is thrown.
			bool dataFound = this.PopulateEntity(table);

			// A primary-key load yields one row; any query returning two or more rows makes this
			// entity throw.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpInventario can only hold one record of data");
			}

			return dataFound;
		}
		
		[Serializable]
		sealed public class esStrings
		{						
			/// <summary>
			/// Keeps a back-reference to the entity; each property reads and writes the entity's
			/// typed property of the same name.
			/// </summary>
			public esStrings(esErpInventario entity)
			{
				this.entity = entity;
			}
			
	
			public System.String InventarioCodigo
			{
				get
				{
					System.String data = entity.InventarioCodigo;
					// Null becomes String.Empty, so the text form cannot tell a null column from
					// an empty string.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Null or empty input stores null, not an empty string.
					if(value == null || value.Length == 0)
						entity.InventarioCodigo = null;
					else
						entity.InventarioCodigo = Convert.ToString(value);
				}
			}
				
			public System.String InventarioCodAlmacenFk
			{
				get
				{
					System.String data = entity.InventarioCodAlmacenFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.InventarioCodAlmacenFk = null;
					else
						entity.InventarioCodAlmacenFk = Convert.ToString(value);
				}
			}
				
			public System.String InventarioFechaHora
			{
				get
				{
					System.DateTime? data = entity.InventarioFechaHora;
					// DateTime.ToString formats with the current culture and Convert.ToDateTime in
					// the setter parses with it, so a text round trip relies on both running under
					// the same culture.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.InventarioFechaHora = null;
					else
						entity.InventarioFechaHora = Convert.ToDateTime(value);
				}
			}
				
			public System.String InventarioGenerado
			{
				get
				{
					System.Boolean? data = entity.InventarioGenerado;
					// Yields "True" or "False", which the setter parses back unchanged.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "False" in any letter case; text such as
					// "1" or "yes" throws FormatException.
					if(value == null || value.Length == 0)
						entity.InventarioGenerado = null;
					else
						entity.InventarioGenerado = Convert.ToBoolean(value);
				}
			}
				
			public System.String InventarioResponsable
			{
				get
				{
					System.Int32? data = entity.InventarioResponsable;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException on non-numeric text and
					// OverflowException beyond the Int32 range, for example "3000000000".
					if(value == null || value.Length == 0)
						entity.InventarioResponsable = null;
					else
						entity.InventarioResponsable = Convert.ToInt32(value);
				}
			}
				
			public System.String InvertarioFechaGeneracion
			{
				get
				{
					System.DateTime? data = entity.InvertarioFechaGeneracion;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.InvertarioFechaGeneracion = null;
					else
						entity.InvertarioFechaGeneracion = Convert.ToDateTime(value);
				}
			}
				
			public System.String InventarioNombre
			{
				get
				{
					System.String data = entity.InventarioNombre;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.InventarioNombre = null;
					else
						entity.InventarioNombre = Convert.ToString(value);
				}
			}
				
			public System.String InventarioAbiertas
			{
				get
				{
					System.Boolean? data = entity.InventarioAbiertas;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.InventarioAbiertas = null;
					else
						entity.InventarioAbiertas = Convert.ToBoolean(value);
				}
			}
				
			public System.String InventarioFechaCancelacion
			{
				get
				{
					System.DateTime? data = entity.InventarioFechaCancelacion;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.InventarioFechaCancelacion = null;
					else
						entity.InventarioFechaCancelacion = Convert.ToDateTime(value);
				}
			}
				
			public System.String InventarioCancelado
			{
				get
				{
					System.Boolean? data = entity.InventarioCancelado;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.InventarioCancelado = null;
					else
						entity.InventarioCancelado = Convert.ToBoolean(value);
				}
			}
				
			public System.String InventarioMotivoCancelacion
			{
				get
				{
					System.String data = entity.InventarioMotivoCancelacion;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.InventarioMotivoCancelacion = null;
					else
						entity.InventarioMotivoCancelacion = Convert.ToString(value);
				}
			}
				
			public System.String InventarioResponsableCancelacion
			{
				get
				{
					System.Int32? data = entity.InventarioResponsableCancelacion;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.InventarioResponsableCancelacion = null;
					else
						entity.InventarioResponsableCancelacion = Convert.ToInt32(value);
				}
			}
				
			public System.String InventarioDeTraspaso
			{
				get
				{
					System.Boolean? data = entity.InventarioDeTraspaso;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.InventarioDeTraspaso = null;
					else
						entity.InventarioDeTraspaso = Convert.ToBoolean(value);
				}
			}
				
			public System.String InventarioApertura
			{
				get
				{
					System.Boolean? data = entity.InventarioApertura;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.InventarioApertura = null;
					else
						entity.InventarioApertura = Convert.ToBoolean(value);
				}
			}
	
	
			/// <summary>
			/// Set once by the constructor; the wrapper holds no column data of its own.
			/// </summary>
			private esErpInventario entity;
		}
		#endregion
	}
	

}

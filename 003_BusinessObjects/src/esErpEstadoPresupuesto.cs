/*
 * Base entity for one ERP_ESTADO_PRESUPUESTO row, exposing each column as a nullable typed
 * property. Each property reads and writes through the EntitySpaces base helpers, using the
 * column-name constants from ErpEstadoPresupuestoMetadata. Loading by key goes either through a
 * dynamic query from GetDynamicQuery or through the primary-key stored procedure, chosen by the
 * SQL access type. SetProperty sets values by property name and sends strings through the
 * esStrings wrapper, which converts text to and from the typed properties. A query set up with
 * InitQuery calls back into OnQueryLoaded, which fills this entity and rejects a result with more
 * than one row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Runtime.Serialization.Formatters.Binary;
using System.Data.SqlClient;
using System.Diagnostics;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEstadoPresupuesto : esEntity
	{

		/// <summary>
		/// Not serialized, so after deserialization the field is null and the str getter builds a
		/// new wrapper on first access.
		/// </summary>
		[System.NonSerialized] 
		private esErpEstadoPresupuesto.esStrings esstrings;
		/// <summary>
		/// Returns null here, so the dynamic load path works only when a derived class overrides
		/// this to supply a query. Whatever that query's Load() returns becomes the result of
		/// LoadByPrimaryKey.
		/// </summary>
		virtual protected esErpEstadoPresupuestoQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpEstadoPresupuesto()
		{
		}

		public esErpEstadoPresupuesto(DataRow row) : base(row)
		{
		}

		/// <summary>
		/// Chooses the path from the connection's access type. DynamicSQL builds a WHERE on the key
		/// column; any other value calls the load-by-key stored procedure. In both cases the load
		/// result is returned.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int estadoPresId)
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(estadoPresId); 
			else 
				return LoadByPrimaryKeyStoredProcedure(estadoPresId);
		}
		
		/// <summary>
		/// Makes the same choice, but from the caller's access type, ignoring the connection
		/// setting for this call.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int estadoPresId)
		{
			if (sqlAccessType ==  EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(estadoPresId); 
			else 
				return LoadByPrimaryKeyStoredProcedure(estadoPresId);
		}

		private bool LoadByPrimaryKeyDynamic(int estadoPresId)
		{
			esErpEstadoPresupuestoQuery query = this.GetDynamicQuery();
			// Filters on estado_pres_id equal to the argument. Since this is the primary key, at
			// most one row can match.
			query.Where(query.EstadoPresId == estadoPresId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int estadoPresId)
		{
			esParameters parms = new esParameters();
			// The parameter is named after the column, not the property.
			parms.Add("estado_pres_id",estadoPresId);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);   
		}

		#region SetProperties
		
		/// <summary>
		/// Applies the entries one by one in the dictionary's key order. An unknown name throws
		/// partway through, and entries set before it stay set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets a value by property name, first creating a row if none exists so the entity starts
		/// a new record. Strings and null go through the str wrappers and are parsed, so "12" for
		/// EstadoPresId becomes 12 and "" becomes null. Any other value is assigned only if its
		/// runtime type is exactly Int32 or Boolean, matching the column. A long 12 for
		/// EstadoPresId, or any non-string for EstadoPresDescripcion, is skipped silently. A name
		/// missing from metadata but present as a row column is written raw; any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null also lands here, and the wrapper setters treat it like an empty string and
				// store null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "EstadoPresId": this.str.EstadoPresId = (string)value; break;							
						case "EstadoPresDescripcion": this.str.EstadoPresDescripcion = (string)value; break;							
						case "EstadoPresAceptado": this.str.EstadoPresAceptado = (string)value; break;							
						case "EstadoPresCancelado": this.str.EstadoPresCancelado = (string)value; break;							
						case "EstadoPresFinalizado": this.str.EstadoPresFinalizado = (string)value; break;							
						case "EstadoPresDefecto": this.str.EstadoPresDefecto = (string)value; break;							
						case "EstadoPresRevisado": this.str.EstadoPresRevisado = (string)value; break;							
						case "EstadoPresEnviado": this.str.EstadoPresEnviado = (string)value; break;							
						case "EstadoPresRechazado": this.str.EstadoPresRechazado = (string)value; break;							
						case "EstadoPresProbable": this.str.EstadoPresProbable = (string)value; break;							
						case "EstadoPresMesSig": this.str.EstadoPresMesSig = (string)value; break;							
					}
				}
				else
				{
					switch (name)
					{
						// The type check is exact, so a boxed Int64 or Int16 fails it and the
						// value is dropped.
						case "EstadoPresId": if (value == null || value.GetType().ToString() == "System.Int32")
								this.EstadoPresId = (System.Int32?)value;
							break;							
						case "EstadoPresAceptado": if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EstadoPresAceptado = (System.Boolean?)value;
							break;							
						case "EstadoPresCancelado": if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EstadoPresCancelado = (System.Boolean?)value;
							break;							
						case "EstadoPresFinalizado": if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EstadoPresFinalizado = (System.Boolean?)value;
							break;							
						case "EstadoPresDefecto": if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EstadoPresDefecto = (System.Boolean?)value;
							break;							
						case "EstadoPresRevisado": if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EstadoPresRevisado = (System.Boolean?)value;
							break;							
						case "EstadoPresEnviado": if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EstadoPresEnviado = (System.Boolean?)value;
							break;							
						case "EstadoPresRechazado": if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EstadoPresRechazado = (System.Boolean?)value;
							break;							
						case "EstadoPresProbable": if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EstadoPresProbable = (System.Boolean?)value;
							break;							
						case "EstadoPresMesSig": if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EstadoPresMesSig = (System.Boolean?)value;
							break;							
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The column exists in the row's table but has no metadata, so the value is
				// written as is, without conversion.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		
		#endregion
		
		#region Properties	
	
		/// <summary>
		/// Nullable, with null standing for an unset column value. This and every property below
		/// read and write their column by name through the matching base helper.
		/// </summary>
		public virtual System.Int32? EstadoPresId
		{
			get
			{
				return base.GetSystemInt32(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresId);
			}
			
			set
			{
				base.SetSystemInt32(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresId, value);
			}
		}		
		
		public virtual System.String EstadoPresDescripcion
		{
			get
			{
				return base.GetSystemString(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresDescripcion);
			}
			
			set
			{
				base.SetSystemString(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresDescripcion, value);
			}
		}		
		
		public virtual System.Boolean? EstadoPresAceptado
		{
			get
			{
				return base.GetSystemBoolean(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresAceptado);
			}
			
			set
			{
				base.SetSystemBoolean(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresAceptado, value);
			}
		}		
		
		public virtual System.Boolean? EstadoPresCancelado
		{
			get
			{
				return base.GetSystemBoolean(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresCancelado);
			}
			
			set
			{
				base.SetSystemBoolean(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresCancelado, value);
			}
		}		
		
		public virtual System.Boolean? EstadoPresFinalizado
		{
			get
			{
				return base.GetSystemBoolean(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresFinalizado);
			}
			
			set
			{
				base.SetSystemBoolean(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresFinalizado, value);
			}
		}		
		
		public virtual System.Boolean? EstadoPresDefecto
		{
			get
			{
				return base.GetSystemBoolean(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresDefecto);
			}
			
			set
			{
				base.SetSystemBoolean(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresDefecto, value);
			}
		}		
		
		public virtual System.Boolean? EstadoPresRevisado
		{
			get
			{
				return base.GetSystemBoolean(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresRevisado);
			}
			
			set
			{
				base.SetSystemBoolean(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresRevisado, value);
			}
		}		
		
		public virtual System.Boolean? EstadoPresEnviado
		{
			get
			{
				return base.GetSystemBoolean(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresEnviado);
			}
			
			set
			{
				base.SetSystemBoolean(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresEnviado, value);
			}
		}		
		
		public virtual System.Boolean? EstadoPresRechazado
		{
			get
			{
				return base.GetSystemBoolean(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresRechazado);
			}
			
			set
			{
				base.SetSystemBoolean(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresRechazado, value);
			}
		}		
		
		public virtual System.Boolean? EstadoPresProbable
		{
			get
			{
				return base.GetSystemBoolean(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresProbable);
			}
			
			set
			{
				base.SetSystemBoolean(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresProbable, value);
			}
		}		
		
		public virtual System.Boolean? EstadoPresMesSig
		{
			get
			{
				return base.GetSystemBoolean(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresMesSig);
			}
			
			set
			{
				base.SetSystemBoolean(ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresMesSig, value);
			}
		}		
		#endregion
		
		#region String Properties

		/// <summary>
		/// Hidden from property browsers; the wrapper is created on first access, one per entity.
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
		/// Text view of the entity. Each getter returns "" for null and otherwise the value's
		/// ToString, so booleans read "True" or "False". Each setter maps null or "" to null and
		/// otherwise converts the text. Unparsable text throws FormatException, for example "abc"
		/// for the int or "1" for a bool.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpEstadoPresupuesto entity)
			{
				this.entity = entity;
			}
			
			public System.String EstadoPresId
			{
				get
				{
					System.Int32? data = entity.EstadoPresId;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToInt32 also throws OverflowException for text outside the Int32
					// range, such as "3000000000".
					entity.EstadoPresId = string.IsNullOrEmpty(value) ? null : (System.Int32?)System.Convert.ToInt32(value);
                }
			}
			
			public System.String EstadoPresDescripcion
			{
				get
				{
					System.String data = entity.EstadoPresDescripcion;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					// Whitespace-only text is kept as is, since only null and "" count as empty.
					entity.EstadoPresDescripcion = string.IsNullOrEmpty(value) ? null : System.Convert.ToString(value);
                }
			}
			
			public System.String EstadoPresAceptado
			{
				get
				{
					System.Boolean? data = entity.EstadoPresAceptado;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.EstadoPresAceptado = string.IsNullOrEmpty(value) ? null : (System.Boolean?)System.Convert.ToBoolean(value);
                }
			}
			
			public System.String EstadoPresCancelado
			{
				get
				{
					System.Boolean? data = entity.EstadoPresCancelado;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.EstadoPresCancelado = string.IsNullOrEmpty(value) ? null : (System.Boolean?)System.Convert.ToBoolean(value);
                }
			}
			
			public System.String EstadoPresFinalizado
			{
				get
				{
					System.Boolean? data = entity.EstadoPresFinalizado;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.EstadoPresFinalizado = string.IsNullOrEmpty(value) ? null : (System.Boolean?)System.Convert.ToBoolean(value);
                }
			}
			
			public System.String EstadoPresDefecto
			{
				get
				{
					System.Boolean? data = entity.EstadoPresDefecto;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.EstadoPresDefecto = string.IsNullOrEmpty(value) ? null : (System.Boolean?)System.Convert.ToBoolean(value);
                }
			}
			
			public System.String EstadoPresRevisado
			{
				get
				{
					System.Boolean? data = entity.EstadoPresRevisado;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.EstadoPresRevisado = string.IsNullOrEmpty(value) ? null : (System.Boolean?)System.Convert.ToBoolean(value);
                }
			}
			
			public System.String EstadoPresEnviado
			{
				get
				{
					System.Boolean? data = entity.EstadoPresEnviado;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.EstadoPresEnviado = string.IsNullOrEmpty(value) ? null : (System.Boolean?)System.Convert.ToBoolean(value);
                }
			}
			
			public System.String EstadoPresRechazado
			{
				get
				{
					System.Boolean? data = entity.EstadoPresRechazado;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.EstadoPresRechazado = string.IsNullOrEmpty(value) ? null : (System.Boolean?)System.Convert.ToBoolean(value);
                }
			}
			
			public System.String EstadoPresProbable
			{
				get
				{
					System.Boolean? data = entity.EstadoPresProbable;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.EstadoPresProbable = string.IsNullOrEmpty(value) ? null : (System.Boolean?)System.Convert.ToBoolean(value);
                }
			}
			
			public System.String EstadoPresMesSig
			{
				get
				{
					System.Boolean? data = entity.EstadoPresMesSig;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.EstadoPresMesSig = string.IsNullOrEmpty(value) ? null : (System.Boolean?)System.Convert.ToBoolean(value);
                }
			}
			

			/// <summary>
			/// Back reference set in the constructor; every property reads and writes this entity.
			/// </summary>
			private esErpEstadoPresupuesto entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Wires a query to this entity: the load callback fills this object, and the query uses
		/// this entity's connection. It must run before the query loads for the callback to be in
		/// place.
		/// </summary>
		protected void InitQuery(esErpEstadoPresupuestoQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The value from PopulateEntity becomes the load result and tells the caller whether a
			// row was found.
			bool dataFound = this.PopulateEntity(table);
			
			// The check runs after populating, so with two or more rows the entity is already
			// filled when the exception is thrown.
			if(this.RowCount > 1)
				throw new Exception("esErpEstadoPresupuesto can only hold one record of data");
				
			return dataFound;
		}
		#endregion
		

	}
}

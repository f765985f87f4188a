/*
 * Base entity that maps one ErpTmpHojaCarga row to nullable typed properties, each reading and
 * writing its column through the esEntity accessors by column name. LoadByPrimaryKey fetches a row
 * either through the dynamic query a derived class supplies or through the stored procedure named
 * by the connection, and InitQuery with OnQueryLoaded route dynamic results back into this object
 * while refusing more than one row. SetProperty and SetProperties accept values by property name,
 * sending strings through the esStrings wrapper, which converts between text and the typed
 * properties, and other values straight to the typed properties when their runtime type matches
 * exactly.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTmpHojaCarga : esEntity
	{
		/// <summary>
		/// Returns null here; a derived class must override it, as ErpTmpHojaCarga does, or the
		/// dynamic primary-key load fails with a NullReferenceException at the Where call.
		/// </summary>
		protected virtual esErpTmpHojaCargaQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpTmpHojaCarga()
		{
		}

		public esErpTmpHojaCarga(DataRow row)
			: base(row)
		{
		}

		#region LoadByPrimaryKey
		/// <summary>
		/// Picks the loading path from the access type of this entity's connection: DynamicSQL
		/// builds a query, any other value calls the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same choice as above, but the caller forces the access type instead of reading it from
		/// the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Adds an Id equality condition to the query from GetDynamicQuery and loads it; in
		/// ErpTmpHojaCarga that query has been hooked by InitQuery, so the rows come back through
		/// OnQueryLoaded, whose result is returned.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpTmpHojaCargaQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		/// <summary>
		/// Passes the key as a parameter named Id to the procedure named in es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("Id", id);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion


		#region Properties
		/// <summary>
		/// Applies each key of the dictionary through SetProperty, so an unknown name throws part
		/// way and leaves the values set before it in place.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// Without a row there is nothing to write into, so a new one is added first.
			if (this.Row == null) this.AddNew();

			// Metadata is searched by property name, not column name, so CodPostal is found here
			// even though its column is Cod_postal.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through esStrings, which parses text into the column
				// type: for example SetProperty("Cantidad", "3.5") reaches str.Cantidad and
				// Convert.ToDecimal, parsed with the current culture, while null or an empty
				// string clears the value to null. Text that does not parse, such as "abc" for Id,
				// throws a FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
			    {
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "IdUsuario": this.str.IdUsuario = (string)value; break;							
						case "IdDoc": this.str.IdDoc = (string)value; break;							
						case "Documento": this.str.Documento = (string)value; break;							
						case "Nombre": this.str.Nombre = (string)value; break;							
						case "Direccion": this.str.Direccion = (string)value; break;							
						case "Poblacion": this.str.Poblacion = (string)value; break;							
						case "Provincia": this.str.Provincia = (string)value; break;							
						case "CodPostal": this.str.CodPostal = (string)value; break;							
						case "CodArticulo": this.str.CodArticulo = (string)value; break;							
						case "Descripcion": this.str.Descripcion = (string)value; break;							
						case "Cantidad": this.str.Cantidad = (string)value; break;							
						case "Importe": this.str.Importe = (string)value; break;							
						case "Orden": this.str.Orden = (string)value; break;							
						case "Idcliente": this.str.Idcliente = (string)value; break;							
						case "Ruta": this.str.Ruta = (string)value; break;							
					}
				} else {				
					// Non-string values are assigned only when their runtime type matches exactly;
					// an Int64 or a boxed short for Id, or any non-string value for a text
					// property such as Nombre, matches no branch and is ignored without an error.
					switch (name)
					{
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						case "IdUsuario":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdUsuario = (System.Int32?)value;
							break;
						case "IdDoc":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDoc = (System.Int32?)value;
							break;
						case "Cantidad":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Decimal?)value;
							break;
						case "Importe":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Importe = (System.Decimal?)value;
							break;
						case "Orden":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Orden = (System.Int32?)value;
							break;
						case "Idcliente":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Idcliente = (System.Int32?)value;
							break;
						case "Ruta":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Ruta = (System.Int32?)value;
							break;
						default:
							break;
					}
				}
			} 
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name absent from the metadata but present as a column of the row's table is
				// written straight into the row, with no type conversion.
				this.Row[name] = value;
			} 
			else 
			{
				// Names found in neither place are rejected.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		
			
		/// <summary>
		/// Maps to ErpTmpHojaCarga.Id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				// Each property below stores its value through the base accessor for its type,
				// keyed by the column name, which is not always the property name.
				return base.GetSystemInt32("Id");
			}
			
			set
			{
				base.SetSystemInt32("Id", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpTmpHojaCarga.IdUsuario
		/// </summary>
		virtual public System.Int32? IdUsuario
		{
			get
			{
				return base.GetSystemInt32("IdUsuario");
			}
			
			set
			{
				base.SetSystemInt32("IdUsuario", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpTmpHojaCarga.IdDoc
		/// </summary>
		virtual public System.Int32? IdDoc
		{
			get
			{
				return base.GetSystemInt32("IdDoc");
			}
			
			set
			{
				base.SetSystemInt32("IdDoc", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpTmpHojaCarga.Documento
		/// </summary>
		virtual public System.String Documento
		{
			get
			{
				return base.GetSystemString("Documento");
			}
			
			set
			{
				base.SetSystemString("Documento", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpTmpHojaCarga.Nombre
		/// </summary>
		virtual public System.String Nombre
		{
			get
			{
				return base.GetSystemString("Nombre");
			}
			
			set
			{
				base.SetSystemString("Nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpTmpHojaCarga.Direccion
		/// </summary>
		virtual public System.String Direccion
		{
			get
			{
				return base.GetSystemString("Direccion");
			}
			
			set
			{
				base.SetSystemString("Direccion", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpTmpHojaCarga.Poblacion
		/// </summary>
		virtual public System.String Poblacion
		{
			get
			{
				return base.GetSystemString("Poblacion");
			}
			
			set
			{
				base.SetSystemString("Poblacion", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpTmpHojaCarga.Provincia
		/// </summary>
		virtual public System.String Provincia
		{
			get
			{
				return base.GetSystemString("Provincia");
			}
			
			set
			{
				base.SetSystemString("Provincia", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpTmpHojaCarga.Cod_postal
		/// </summary>
		virtual public System.String CodPostal
		{
			get
			{
				// The column name differs from the property name here (Cod_postal), so code that
				// indexes the row directly must use the column name.
				return base.GetSystemString("Cod_postal");
			}
			
			set
			{
				base.SetSystemString("Cod_postal", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpTmpHojaCarga.Cod_Articulo
		/// </summary>
		virtual public System.String CodArticulo
		{
			get
			{
				return base.GetSystemString("Cod_Articulo");
			}
			
			set
			{
				base.SetSystemString("Cod_Articulo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpTmpHojaCarga.Descripcion
		/// </summary>
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString("Descripcion");
			}
			
			set
			{
				base.SetSystemString("Descripcion", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpTmpHojaCarga.Cantidad
		/// </summary>
		virtual public System.Decimal? Cantidad
		{
			get
			{
				return base.GetSystemDecimal("Cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("Cantidad", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpTmpHojaCarga.Importe
		/// </summary>
		virtual public System.Decimal? Importe
		{
			get
			{
				return base.GetSystemDecimal("Importe");
			}
			
			set
			{
				base.SetSystemDecimal("Importe", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpTmpHojaCarga.Orden
		/// </summary>
		virtual public System.Int32? Orden
		{
			get
			{
				return base.GetSystemInt32("Orden");
			}
			
			set
			{
				base.SetSystemInt32("Orden", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpTmpHojaCarga.idcliente
		/// </summary>
		virtual public System.Int32? Idcliente
		{
			get
			{
				// Column name is lower-case idcliente, unlike the property Idcliente.
				return base.GetSystemInt32("idcliente");
			}
			
			set
			{
				base.SetSystemInt32("idcliente", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpTmpHojaCarga.ruta
		/// </summary>
		virtual public System.Int32? Ruta
		{
			get
			{
				return base.GetSystemInt32("ruta");
			}
			
			set
			{
				base.SetSystemInt32("ruta", value);
			}
		}
		#endregion

		
		#region String Properties

		/// <summary>
		/// Created on first use and kept, so repeated access returns the same wrapper over this
		/// entity.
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
		/// Text view of the entity's properties: each getter turns null into an empty string and
		/// formats any other value with Convert.ToString, and each setter turns null or an empty
		/// string into null and otherwise converts the text to the property's type.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpTmpHojaCarga entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// For example "42" stores 42, "" stores null, and text that is not a valid
					// Int32, such as "4.2" or a number above Int32.MaxValue, throws from
					// Convert.ToInt32.
					entity.Id = string.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String IdUsuario
			{
				get
				{
					System.Int32? data = entity.IdUsuario;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.IdUsuario = string.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String IdDoc
			{
				get
				{
					System.Int32? data = entity.IdDoc;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.IdDoc = string.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String Documento
			{
				get
				{
					System.String data = entity.Documento;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// For text columns an empty string is stored as null, so "" cannot be kept as
					// a value through this wrapper; the getter then returns "" again.
					entity.Documento = string.IsNullOrEmpty(value) ? (System.String)null : System.Convert.ToString(value);
				}
			}
			
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Nombre = string.IsNullOrEmpty(value) ? (System.String)null : System.Convert.ToString(value);
				}
			}
			
			public System.String Direccion
			{
				get
				{
					System.String data = entity.Direccion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Direccion = string.IsNullOrEmpty(value) ? (System.String)null : System.Convert.ToString(value);
				}
			}
			
			public System.String Poblacion
			{
				get
				{
					System.String data = entity.Poblacion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Poblacion = string.IsNullOrEmpty(value) ? (System.String)null : System.Convert.ToString(value);
				}
			}
			
			public System.String Provincia
			{
				get
				{
					System.String data = entity.Provincia;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Provincia = string.IsNullOrEmpty(value) ? (System.String)null : System.Convert.ToString(value);
				}
			}
			
			public System.String CodPostal
			{
				get
				{
					System.String data = entity.CodPostal;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CodPostal = string.IsNullOrEmpty(value) ? (System.String)null : System.Convert.ToString(value);
				}
			}
			
			public System.String CodArticulo
			{
				get
				{
					System.String data = entity.CodArticulo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CodArticulo = string.IsNullOrEmpty(value) ? (System.String)null : System.Convert.ToString(value);
				}
			}
			
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Descripcion = string.IsNullOrEmpty(value) ? (System.String)null : System.Convert.ToString(value);
				}
			}
			
			public System.String Cantidad
			{
				get
				{
					System.Decimal? data = entity.Cantidad;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal parses with the current culture, so the decimal separator
					// accepted depends on the thread's culture; the getter formats back with the
					// same culture.
					entity.Cantidad = string.IsNullOrEmpty(value) ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Importe
			{
				get
				{
					System.Decimal? data = entity.Importe;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Importe = string.IsNullOrEmpty(value) ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Orden
			{
				get
				{
					System.Int32? data = entity.Orden;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Orden = string.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String Idcliente
			{
				get
				{
					System.Int32? data = entity.Idcliente;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Idcliente = string.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String Ruta
			{
				get
				{
					System.Int32? data = entity.Ruta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Ruta = string.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// The entity this wrapper reads from and writes to.
			/// </summary>
			private esErpTmpHojaCarga entity;
		}
		#endregion
		
	    #region Query Logic
	    /// <summary>
	    /// Must run on any query before it loads: it sends the loaded table to this entity's
	    /// OnQueryLoaded and makes the query use this entity's connection.
	    /// </summary>
	    protected void InitQuery(esErpTmpHojaCargaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The row count is checked after PopulateEntity, so it counts the rows just loaded;
			// more than one makes the load throw instead of returning.
			bool retVal = this.PopulateEntity(table);			
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpTmpHojaCarga can only hold one record of data");
			}
			
		    return retVal;
		}	
		#endregion	
		
		/// <summary>
		/// Not serialized; after deserialization it is null and the str getter recreates it.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
	}
}

/*
 * Base entity for a single ERP_EMBALAJE row: nullable typed properties over the columns, a string
 * view of the same values, and loading by key. LoadByPrimaryKey picks a dynamic query or a stored
 * procedure from the access type. The dynamic path takes its query from GetDynamicQuery, which a
 * derived class overrides and wires up through InitQuery so loaded rows come back through
 * OnQueryLoaded. SetProperty and SetProperties assign by property name, sending strings through
 * str for parsing and typed values straight to the properties. The entity throws when a load
 * brings more than one row.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_EMBALAJE' table
	/// </summary>

	[Serializable]
	public abstract class esErpEmbalaje : esEntity
	{ 
		/// <summary>
		/// Cache for the str wrapper; it is not serialized, so after deserialization it is null and
		/// str rebuilds it on first use.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		#region "Query Logic"
		/// <summary>
		/// Null here; LoadByPrimaryKeyDynamic calls Where on the result, so the DynamicSQL path
		/// needs a derived class that overrides this with a query passed through InitQuery.
		/// </summary>
		protected virtual esErpEmbalajeQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion 	
		
		#region Constructors

		public esErpEmbalaje()
		{

		}
		
		public esErpEmbalaje(DataRow row)
			: base(row)
		{

		}
		#endregion
	
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <returns>true if successful, false if entity does not exist</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 embalajeCodigo)
		{
			// The connection's access type decides: DynamicSQL filters on embalaje_codigo, and any
			// other type calls the load-by-key stored procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(embalajeCodigo);
			else
				return LoadByPrimaryKeyStoredProcedure(embalajeCodigo);
		}
		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>Esta función ayuda a obtener un acceso alternativo al objeto esErpEmbalaje utilizando 'sqlAccessType'>.</remarks>
		/// <param name="sqlAccessType">An enum designating the access method to use.</param>
		/// <param name="embalajeCodigo">Columna 'embalaje_codigo' de tipo 'int'.</param>
		/// <returns>true if successful, false if entity does not exist.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 embalajeCodigo)
		{
			// Same dispatch, but the caller's sqlAccessType replaces the connection's setting for
			// this call only.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(embalajeCodigo);
			else
				return LoadByPrimaryKeyStoredProcedure(embalajeCodigo);
		}

		/// <summary>
		/// Cargar una entidad lk vía llave
		/// </summary>
		/// <returns>true si se es exisoto, falso si no existe la entidad</returns>
		private bool LoadByPrimaryKeyDynamic(System.Int32 embalajeCodigo)
		{
            // InitQuery installs OnQueryLoaded as the load delegate of the query it is given,
            // which is how the loaded row reaches this entity.
            esErpEmbalajeQuery query = GetDynamicQuery();
            query.Where(query.EmbalajeCodigo == embalajeCodigo);
            return query.Load();
		}
	
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 embalajeCodigo)
		{
            esParameters parms = new esParameters();
            // The parameter is named after the column, embalaje_codigo, not the property.
            parms.Add("embalaje_codigo", embalajeCodigo);
	
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion 
		
		#region System Setters

		/// <summary>
		/// Keys must be strings, or the foreach cast throws; names are applied in key order, and a
		/// failing name throws with earlier assignments already made.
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
			// Creates a row first, so an empty entity can be filled by name.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings go through str, whose setters turn null or "" into a null
				// column and parse other text with Convert under the current culture. Whether
				// "12.5" or "12,5" is read as 12.5 for EmbalajeAncho depends on that culture, and
				// unparseable text throws FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "EmbalajeCodigo" : this.str.EmbalajeCodigo = (string)value; break;							
						case "EmbalajeNombre" : this.str.EmbalajeNombre = (string)value; break;							
						case "EmbalajeAncho" : this.str.EmbalajeAncho = (string)value; break;							
						case "EmbalajeLargo" : this.str.EmbalajeLargo = (string)value; break;							
						case "EmbalajeAlto" : this.str.EmbalajeAlto = (string)value; break;							
						case "EmbalajePesomax" : this.str.EmbalajePesomax = (string)value; break;							
						case "EmbalajeCodigoproducto" : this.str.EmbalajeCodigoproducto = (string)value; break;							
						case "EmbalajeNumeroSubdivisiones" : this.str.EmbalajeNumeroSubdivisiones = (string)value; break;							
					}					
				}
				else
				{
		   		// Other values are assigned only when their runtime type matches exactly: an int 7
		   		// sets EmbalajeCodigo, but a long 7L, or a double for EmbalajeAncho, is skipped
		   		// without error. Non-string values for the two string columns reach default and
		   		// are skipped too.
		   		switch (name)
		   		{
						case "EmbalajeCodigo":

							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EmbalajeCodigo = (System.Int32?)value;
							break;							
						
						case "EmbalajeAncho":

							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.EmbalajeAncho = (System.Decimal?)value;
							break;							
						
						case "EmbalajeLargo":

							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.EmbalajeLargo = (System.Decimal?)value;
							break;							
						
						case "EmbalajeAlto":

							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.EmbalajeAlto = (System.Decimal?)value;
							break;							
						
						case "EmbalajePesomax":

							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.EmbalajePesomax = (System.Decimal?)value;
							break;							
						
						case "EmbalajeNumeroSubdivisiones":

							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EmbalajeNumeroSubdivisiones = (System.Int32?)value;
							break;							
						
						default:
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
				// Throws for a name that is neither a mapped property nor a table column; AddNew
				// may already have added a row.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		
		#region Entity Properties not in the Database

		#endregion		
	
		#region Columns
		
		
		/// <summary>
		/// Typed accessors that read and write the row by column name; nullable, so a missing value
		/// is null.
		/// </summary>
		public virtual System.Int32? EmbalajeCodigo
		{
			get
			{
				return base.GetSystemInt32("embalaje_codigo");
			}
			
			set
			{
				base.SetSystemInt32("embalaje_codigo", value);
			}
		}
		
		public virtual System.String EmbalajeNombre
		{
			get
			{
				return base.GetSystemString("embalaje_nombre");
			}
			
			set
			{
				base.SetSystemString("embalaje_nombre", value);
			}
		}
		
		public virtual System.Decimal? EmbalajeAncho
		{
			get
			{
				return base.GetSystemDecimal("embalaje_ancho");
			}
			
			set
			{
				base.SetSystemDecimal("embalaje_ancho", value);
			}
		}
		
		public virtual System.Decimal? EmbalajeLargo
		{
			get
			{
				return base.GetSystemDecimal("embalaje_largo");
			}
			
			set
			{
				base.SetSystemDecimal("embalaje_largo", value);
			}
		}
		
		public virtual System.Decimal? EmbalajeAlto
		{
			get
			{
				return base.GetSystemDecimal("embalaje_alto");
			}
			
			set
			{
				base.SetSystemDecimal("embalaje_alto", value);
			}
		}
		
		public virtual System.Decimal? EmbalajePesomax
		{
			get
			{
				return base.GetSystemDecimal("embalaje_pesomax");
			}
			
			set
			{
				base.SetSystemDecimal("embalaje_pesomax", value);
			}
		}
		
		public virtual System.String EmbalajeCodigoproducto
		{
			get
			{
				return base.GetSystemString("embalaje_codigoproducto");
			}
			
			set
			{
				base.SetSystemString("embalaje_codigoproducto", value);
			}
		}
		
		public virtual System.Int32? EmbalajeNumeroSubdivisiones
		{
			get
			{
				return base.GetSystemInt32("embalaje_numero_subdivisiones");
			}
			
			set
			{
				base.SetSystemInt32("embalaje_numero_subdivisiones", value);
			}
		}
		
		#endregion
		
		#region String Properties

		/// <summary>
		/// Hidden from property browsers; created on first use and then reused, so callers share
		/// one wrapper per entity.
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
			/// Keeps only the entity reference; every property reads and writes through the
			/// entity's typed properties, so the wrapper holds no values of its own.
			/// </summary>
			public esStrings(esErpEmbalaje entity)
			{
				this.entity = entity;
			}
			
			public System.String EmbalajeCodigo
			{
				get
				{
					// Null reads as String.Empty, and setting "" stores null, so null round-trips
					// as null -> "" -> null; numbers are formatted with the current culture.
					System.Int32? data = entity.EmbalajeCodigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EmbalajeCodigo = null;
					else 
						entity.EmbalajeCodigo = Convert.ToInt32(value);
				}
			}
		
			public System.String EmbalajeNombre
			{
				get
				{
					System.String data = entity.EmbalajeNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EmbalajeNombre = null;
					else 
						entity.EmbalajeNombre = Convert.ToString(value);
				}
			}
		
			public System.String EmbalajeAncho
			{
				get
				{
					System.Decimal? data = entity.EmbalajeAncho;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EmbalajeAncho = null;
					else 
						entity.EmbalajeAncho = Convert.ToDecimal(value);
				}
			}
		
			public System.String EmbalajeLargo
			{
				get
				{
					System.Decimal? data = entity.EmbalajeLargo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EmbalajeLargo = null;
					else 
						entity.EmbalajeLargo = Convert.ToDecimal(value);
				}
			}
		
			public System.String EmbalajeAlto
			{
				get
				{
					System.Decimal? data = entity.EmbalajeAlto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EmbalajeAlto = null;
					else 
						entity.EmbalajeAlto = Convert.ToDecimal(value);
				}
			}
		
			public System.String EmbalajePesomax
			{
				get
				{
					System.Decimal? data = entity.EmbalajePesomax;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EmbalajePesomax = null;
					else 
						entity.EmbalajePesomax = Convert.ToDecimal(value);
				}
			}
		
			public System.String EmbalajeCodigoproducto
			{
				get
				{
					System.String data = entity.EmbalajeCodigoproducto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EmbalajeCodigoproducto = null;
					else 
						entity.EmbalajeCodigoproducto = Convert.ToString(value);
				}
			}
		
			public System.String EmbalajeNumeroSubdivisiones
			{
				get
				{
					System.Int32? data = entity.EmbalajeNumeroSubdivisiones;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EmbalajeNumeroSubdivisiones = null;
					else 
						entity.EmbalajeNumeroSubdivisiones = Convert.ToInt32(value);
				}
			}
			

			private esErpEmbalaje entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Points the query's rows at this entity and runs it on the entity's connection; a query
		/// must pass through here before loading into this entity.
		/// </summary>
		protected void InitQuery(esErpEmbalajeQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
   			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is filled before the count is checked, so with two rows it already holds
			// data when the exception is thrown.
			bool val = this.PopulateEntity(table);
				
			if (this.RowCount > 1)
			{
				throw new Exception("esErpEmbalaje can only hold one record of data");
			}
			
			return val;
		}		
		#endregion
	}
}

/*
 * Abstract EntitySpaces entity that holds one row of a grid-configuration table and exposes each
 * column as a typed property through the base Get/Set helpers. Loading by primary key runs either
 * a dynamic query or a stored procedure, chosen from the access type. A nested esStrings wrapper,
 * created lazily through str, gives a text view of the columns in which empty text and null are
 * treated as the same. SetProperty sends null or string input through that wrapper and typed input
 * to the typed properties. Queries set up by InitQuery return their rows through OnQueryLoaded,
 * which rejects more than one row.
 */
using System; 
using System.Data; 
using System.Data.Common; 
using System.Data.SqlTypes; 
using System.ComponentModel; 
using System.Collections; 
using System.Collections.Generic; 
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpConfiguracionRejilla : esEntity
	{	
        [NonSerialized]
		private esErpConfiguracionRejilla.esStrings esstrings;	
	
		/// <summary>
		/// Returns null in this class, and LoadByPrimaryKeyDynamic calls Where on the result, so
		/// the dynamic path needs a derived class that overrides this to return a real query.
		/// </summary>
		virtual protected esErpConfiguracionRejillaQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpConfiguracionRejilla()
		{

		}
		
		
		public esErpConfiguracionRejilla(DataRow row)
			: base(row)
		{

		}
	
		#region LoadByPrimaryKey
		
		/// <summary>
		/// The connection's configured access type picks the path, and the chosen loader's result
		/// is returned.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 idConfiguracion)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idConfiguracion);
			else
				return LoadByPrimaryKeyStoredProcedure(idConfiguracion);
		}
		
		/// <summary>
		/// Same choice as above, but the caller's access type is used instead of the connection's
		/// setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 idConfiguracion)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idConfiguracion); 
			else
				return LoadByPrimaryKeyStoredProcedure(idConfiguracion);
		}

		
		private bool LoadByPrimaryKeyDynamic(System.Int32 idConfiguracion)
		{
            esErpConfiguracionRejillaQuery query = this.GetDynamicQuery();
            // Filters on the key column only, so at most one row is expected.
            query.Where(query.IdConfiguracion == idConfiguracion);
            return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idConfiguracion)
		{
			esParameters parms = new esParameters();
			// The parameter name matches the key column name used by IdConfiguracion, and the
			// procedure name comes from es.spLoadByPrimaryKey.
			parms.Add("ID_CONFIGURACION", idConfiguracion);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
			
		#region Properties


		/// <summary>
		/// Keys are applied one at a time, so an unknown key throws after the earlier keys have
		/// already been written.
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
			// Creates a row on the first write so that the setters below have a row to write to.
			if (this.Row == null) this.AddNew();
			
			// The lookup is by property name (for example "IdConfiguracion"), not by column name
			// ("ID_CONFIGURACION").
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Text is parsed by the esStrings setters: "42" for IdConfiguracion becomes 42 and
				// "" becomes null. ConfiguracionRejillaXml has no case here, so string or null
				// input for it is ignored.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "ConfiguracionRejillaVentana": this.str.ConfiguracionRejillaVentana = (string)value; break; 							
						case "ConfiguracionRejillaRejilla": this.str.ConfiguracionRejillaRejilla = (string)value; break; 							
						case "ConfiguracionRejillaUsuario": this.str.ConfiguracionRejillaUsuario = (string)value; break; 							
						case "ConfiguracionRejillaDefecto": this.str.ConfiguracionRejillaDefecto = (string)value; break; 							
						case "IdConfiguracion": this.str.IdConfiguracion = (string)value; break; 							
						case "ConfiguracionRejillaNombre": this.str.ConfiguracionRejillaNombre = (string)value; break; 							
						case "ConfiguracionRejillaRow": this.str.ConfiguracionRejillaRow = (string)value; break; 							
					}
				}
				else
				{
					// A value is stored only when its runtime type matches exactly, so a long 5
					// for IdConfiguracion is ignored. The three string columns have no case here,
					// so non-string input for them goes to default and is dropped.
					switch (name)
					{
						case "ConfiguracionRejillaUsuario":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ConfiguracionRejillaUsuario = (System.Int32?)value;
							break;
						case "ConfiguracionRejillaDefecto":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ConfiguracionRejillaDefecto = (System.Boolean?)value;
							break;
						case "IdConfiguracion":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdConfiguracion = (System.Int32?)value;
							break;
						case "ConfiguracionRejillaXml":
						
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.ConfiguracionRejillaXml = (System.Byte[])value;
							break;
						case "ConfiguracionRejillaRow":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ConfiguracionRejillaRow = (System.Int32?)value;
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
				// The name is known neither to the metadata nor to the table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Each typed property reads and writes the column named in its helper call. The nullable
		/// ones return null when the column holds no value.
		/// </summary>
		virtual public System.String ConfiguracionRejillaVentana
		{
			get
			{
				return base.GetSystemString("configuracion_rejilla_ventana");
			}
			
			set
			{
				base.SetSystemString("configuracion_rejilla_ventana", value);
			}
		}

		virtual public System.String ConfiguracionRejillaRejilla
		{
			get
			{
				return base.GetSystemString("configuracion_rejilla_rejilla");
			}
			
			set
			{
				base.SetSystemString("configuracion_rejilla_rejilla", value);
			}
		}

		virtual public System.Int32? ConfiguracionRejillaUsuario
		{
			get
			{
				return base.GetSystemInt32("configuracion_rejilla_usuario");
			}
			
			set
			{
				base.SetSystemInt32("configuracion_rejilla_usuario", value);
			}
		}

		virtual public System.Boolean? ConfiguracionRejillaDefecto
		{
			get
			{
				return base.GetSystemBoolean("configuracion_rejilla_defecto");
			}
			
			set
			{
				base.SetSystemBoolean("configuracion_rejilla_defecto", value);
			}
		}

		virtual public System.Int32? IdConfiguracion
		{
			get
			{
				// This column name is upper case, unlike the others, and matches the
				// stored-procedure parameter.
				return base.GetSystemInt32("ID_CONFIGURACION");
			}
			
			set
			{
				base.SetSystemInt32("ID_CONFIGURACION", value);
			}
		}

		virtual public System.String ConfiguracionRejillaNombre
		{
			get
			{
				return base.GetSystemString("configuracion_rejilla_nombre");
			}
			
			set
			{
				base.SetSystemString("configuracion_rejilla_nombre", value);
			}
		}

		/// <summary>
		/// This is the only column without a text form in esStrings, so SetProperty accepts only a
		/// byte array or nothing else for it.
		/// </summary>
		virtual public System.Byte[] ConfiguracionRejillaXml
		{
			get
			{
				return base.GetSystemByteArray("configuracion_rejilla_xml");
			}
			
			set
			{
				base.SetSystemByteArray("configuracion_rejilla_xml", value);
			}
		}

		virtual public System.Int32? ConfiguracionRejillaRow
		{
			get
			{
				return base.GetSystemInt32("configuracion_rejilla_row");
			}
			
			set
			{
				base.SetSystemInt32("configuracion_rejilla_row", value);
			}
		}
		
		
		
		/// <summary>
		/// One wrapper is created per entity on first use. The backing field is NonSerialized, so
		/// after deserialization it is null and is rebuilt on the next access.
		/// </summary>
		[BrowsableAttribute( false )]
		public esErpConfiguracionRejilla.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpConfiguracionRejilla.esStrings(this);
				}
				
				return esstrings;
			}
		}
				
		
		
		/// <summary>
		/// Sends the query's loaded table to OnQueryLoaded and makes the query use this entity's
		/// connection.
		/// </summary>
		protected void InitQuery(esErpConfiguracionRejillaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}	

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			
			// The entity is populated before the row count is checked, so a filter that matches
			// two rows fills the entity and then throws.
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpConfiguracionRejilla can only hold one record of data");
			}
				
			return dataFound;
		}
		#endregion
		#region esStrings
		
		/// <summary>
		/// Text view of the entity: getters turn null into an empty string, and setters turn null
		/// or empty text back into null.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpConfiguracionRejilla entity)
			{
				this.entity = entity;
			}
			
			
			public System.String ConfiguracionRejillaVentana
			{
				get
				{
					System.String data = entity.ConfiguracionRejillaVentana;
					// Because null reads back as an empty string, callers cannot tell a missing
					// value from empty text.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ConfiguracionRejillaVentana = null;
					else 
						entity.ConfiguracionRejillaVentana = System.Convert.ToString(value);
				}
			}
			
			public System.String ConfiguracionRejillaRejilla
			{
				get
				{
					System.String data = entity.ConfiguracionRejillaRejilla;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ConfiguracionRejillaRejilla = null;
					else 
						entity.ConfiguracionRejillaRejilla = System.Convert.ToString(value);
				}
			}
			
			public System.String ConfiguracionRejillaUsuario
			{
				get
				{
					System.Int32? data = entity.ConfiguracionRejillaUsuario;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException for non-numeric text such as "abc".
					if(value == null || value.Length == 0) 
						entity.ConfiguracionRejillaUsuario = null;
					else 
						entity.ConfiguracionRejillaUsuario = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ConfiguracionRejillaDefecto
			{
				get
				{
					System.Boolean? data = entity.ConfiguracionRejillaDefecto;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "False" in any case and throws
					// FormatException for "1". The getter writes "True" or "False".
					if(value == null || value.Length == 0) 
						entity.ConfiguracionRejillaDefecto = null;
					else 
						entity.ConfiguracionRejillaDefecto = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String IdConfiguracion
			{
				get
				{
					System.Int32? data = entity.IdConfiguracion;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdConfiguracion = null;
					else 
						entity.IdConfiguracion = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ConfiguracionRejillaNombre
			{
				get
				{
					System.String data = entity.ConfiguracionRejillaNombre;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ConfiguracionRejillaNombre = null;
					else 
						entity.ConfiguracionRejillaNombre = System.Convert.ToString(value);
				}
			}
			
			public System.String ConfiguracionRejillaRow
			{
				get
				{
					System.Int32? data = entity.ConfiguracionRejillaRow;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ConfiguracionRejillaRow = null;
					else 
						entity.ConfiguracionRejillaRow = System.Convert.ToInt32(value);
				}
			}			

			/// <summary>
			/// The back-reference is set by the constructor, and every property reads or writes
			/// through it.
			/// </summary>
			private esErpConfiguracionRejilla entity;
		}
		#endregion
	}
}

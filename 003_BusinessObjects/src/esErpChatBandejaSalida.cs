/*
 * Generated base of the ErpChatBandejaSalida entity, mapping one row to nine typed properties
 * through the base typed getters and setters keyed by metadata column names. LoadByPrimaryKey
 * picks dynamic SQL or a stored procedure. The dynamic path needs a derived class to override
 * GetDynamicQuery, because this base returns null. SetProperty and the nested esStrings let
 * callers assign values by name or as text. InitQuery and OnQueryLoaded make any load that returns
 * more than one row throw.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpChatBandejaSalida : esEntity
	{	
		/// <summary>
		/// Returns null here, so LoadByPrimaryKeyDynamic depends on a derived type overriding this,
		/// as ErpChatBandejaSalida does with its lazily built query.
		/// </summary>
		protected virtual esErpChatBandejaSalidaQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpChatBandejaSalida()
		{

		}

		public esErpChatBandejaSalida(DataRow row) : base(row)
		{

		}

		/// <summary>
		/// Loads an entity by primary key
		///   using the stored procedure 'proc_ERP_CHAT_BANDEJA_SALIDALoadByPrimaryKey'.
		/// </summary>
		/// <param name="id">key value for the SELECT</param>
		/// <returns>true on success, false upon failure.</returns>
		public virtual bool LoadByPrimaryKey(int id)
		{
            // Follows the access type configured on this entity's connection; the overload below
            // lets the caller choose it instead.
            if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(id);
            else
                return LoadByPrimaryKeyStoredProcedure(id);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
            if (sqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(id);
            else
                return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esErpChatBandejaSalidaQuery query = this.GetDynamicQuery();
			// Adds an equality condition on the Id column, then loads. The query's bound callback
			// fills this entity.
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			// The key goes in as a parameter named id to the procedure named by
			// es.spLoadByPrimaryKey.
			esParameters parms = new esParameters();
			parms.Add("id", id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Applies the keys one at a time, so an unknown name throws partway through and leaves the
		/// earlier values already set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Assigns a value by property name. Strings and null go through the string view str, which
		/// parses them; any other value must have exactly the column's CLR type. For example,
		/// SetProperty("Id", "42") sets Id to 42 via Convert.ToInt32, and SetProperty("Id", 42)
		/// sets it directly. A long 42L matches no type check and leaves Id unchanged.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates a row first when there is none, because the table lookup and writes below
			// need one.
			if (this.Row == null) this.AddNew(); 

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break; 
						case "IdSesion": this.str.IdSesion = (string)value; break; 
						case "Mensaje": this.str.Mensaje = (string)value; break; 
						case "ExtensionAdjunto": this.str.ExtensionAdjunto = (string)value; break; 
						case "Fecha": this.str.Fecha = (string)value; break; 
						case "Leido": this.str.Leido = (string)value; break; 
						case "ClienteNif": this.str.ClienteNif = (string)value; break; 
						case "ClienteNombre": this.str.ClienteNombre = (string)value; break; 
					}
				}
				else
				{
					switch (name)
					{				
						case "Id":
						
							// The type is matched by its full name, so a value of any other type,
							// even a convertible one, is skipped without error.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						case "Adjunto":
						
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.Adjunto = (System.Byte[])value;
							break;
						case "Fecha":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.Nullable<System.DateTime>)value;
							break;
						case "Leido":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Leido = (System.Nullable<System.Boolean>)value;
							break;
						default:
							break;
					}
				}
			}
			else
			{
				// A name missing from the metadata is still accepted when the row's table has such
				// a column, and the value is written raw without conversion. Otherwise the
				// exception names the property.
				if(this.Row.Table.Columns.Contains(name))				
				{
					this.Row[name] = value;
				}
				else
				{
					throw new Exception("SetProperty Error: '" + name + "' not found");	
				}
			}
		}

        /// <summary>
        /// Each property reads and writes the current row through the base typed accessor for its
        /// column name in ErpChatBandejaSalidaMetadata.
        /// </summary>
        virtual public System.Int32? Id
        {
		
            get
            {
                        return base.GetSystemInt32(ErpChatBandejaSalidaMetadata.ColumnNames.Id); 
            }
			
            set
            {
				base.SetSystemInt32(ErpChatBandejaSalidaMetadata.ColumnNames.Id, value); 
            }
        }
		
        virtual public System.String IdSesion
        {
		
            get
            {
                        return base.GetSystemString(ErpChatBandejaSalidaMetadata.ColumnNames.IdSesion); 
            }
			
            set
            {
				base.SetSystemString(ErpChatBandejaSalidaMetadata.ColumnNames.IdSesion, value); 
            }
        }
		
        virtual public System.String Mensaje
        {
		
            get
            {
                        return base.GetSystemString(ErpChatBandejaSalidaMetadata.ColumnNames.Mensaje); 
            }
			
            set
            {
				base.SetSystemString(ErpChatBandejaSalidaMetadata.ColumnNames.Mensaje, value); 
            }
        }
		
        /// <summary>
        /// Adjunto has no entry in esStrings, so it can be set only with a byte array.
        /// </summary>
        virtual public System.Byte[] Adjunto
        {
            get
            {
                return base.GetSystemByteArray(ErpChatBandejaSalidaMetadata.ColumnNames.Adjunto); 
            }
			
            set
            {
				base.SetSystemByteArray(ErpChatBandejaSalidaMetadata.ColumnNames.Adjunto, value); 
            }
        }
		
        virtual public System.String ExtensionAdjunto
        {
		
            get
            {
                        return base.GetSystemString(ErpChatBandejaSalidaMetadata.ColumnNames.ExtensionAdjunto); 
            }
			
            set
            {
				base.SetSystemString(ErpChatBandejaSalidaMetadata.ColumnNames.ExtensionAdjunto, value); 
            }
        }
		
        virtual public System.DateTime? Fecha
        {
		
            get
            {
                        return base.GetSystemDateTime(ErpChatBandejaSalidaMetadata.ColumnNames.Fecha); 
            }
			
            set
            {
				base.SetSystemDateTime(ErpChatBandejaSalidaMetadata.ColumnNames.Fecha, value); 
            }
        }
		
        virtual public System.Boolean? Leido
        {
		
            get
            {
                        return base.GetSystemBoolean(ErpChatBandejaSalidaMetadata.ColumnNames.Leido); 
            }
			
            set
            {
				base.SetSystemBoolean(ErpChatBandejaSalidaMetadata.ColumnNames.Leido, value); 
            }
        }
		
        virtual public System.String ClienteNif
        {
		
            get
            {
                        return base.GetSystemString(ErpChatBandejaSalidaMetadata.ColumnNames.ClienteNif); 
            }
			
            set
            {
				base.SetSystemString(ErpChatBandejaSalidaMetadata.ColumnNames.ClienteNif, value); 
            }
        }
		
        virtual public System.String ClienteNombre
        {
		
            get
            {
                        return base.GetSystemString(ErpChatBandejaSalidaMetadata.ColumnNames.ClienteNombre); 
            }
			
            set
            {
				base.SetSystemString(ErpChatBandejaSalidaMetadata.ColumnNames.ClienteNombre, value); 
            }
        }
		
		/// <summary>
		/// Created on first use. The backing field is marked NonSerialized, so after
		/// deserialization this getter rebuilds it.
		/// </summary>
		[Browsable(false)]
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
		
			
		#region Query Logic
		/// <summary>
		/// Wires a query to this entity: its load callback becomes OnQueryLoaded and it takes this
		/// entity's connection. A query must pass through here before Load so its rows land in this
		/// entity.
		/// </summary>
		protected void InitQuery(esErpChatBandejaSalidaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// Fills the entity from the loaded table and returns whether data was found. A table of
		/// two or more rows throws after populating, because this type holds a single record.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpChatBandejaSalida can only hold one record of data");
			}
			return dataFound;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings;		
		
		/// <summary>
		/// String view of the entity's properties. Getters turn null into an empty string. Setters
		/// turn null or empty text into null and otherwise convert the text to the column's type.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpChatBandejaSalida entity)
			{
				this.entity = entity;
			}
			
		
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Empty text clears Id. Text such as "abc" makes Convert.ToInt32 throw a
					// FormatException, and a number beyond the Int32 range throws an
					// OverflowException.
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String IdSesion
			{
				get
				{
					System.String data = entity.IdSesion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdSesion = null;
					else
						entity.IdSesion = Convert.ToString(value);
				}
			}
				
			public System.String Mensaje
			{
				get
				{
					System.String data = entity.Mensaje;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Mensaje = null;
					else
						entity.Mensaje = Convert.ToString(value);
				}
			}
				
			public System.String ExtensionAdjunto
			{
				get
				{
					System.String data = entity.ExtensionAdjunto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ExtensionAdjunto = null;
					else
						entity.ExtensionAdjunto = Convert.ToString(value);
				}
			}
				
			public System.String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
					// Formats with the current culture, the same culture the setter below parses
					// with, so the text round-trips only under one culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Fecha = null;
					else
						entity.Fecha = Convert.ToDateTime(value);
				}
			}
				
			public System.String Leido
			{
				get
				{
					System.Boolean? data = entity.Leido;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "False" in any letter case. Other text,
					// such as "1", throws a FormatException.
					if(value == null || value.Length == 0) 
						entity.Leido = null;
					else
						entity.Leido = Convert.ToBoolean(value);
				}
			}
				
			public System.String ClienteNif
			{
				get
				{
					System.String data = entity.ClienteNif;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteNif = null;
					else
						entity.ClienteNif = Convert.ToString(value);
				}
			}
				
			public System.String ClienteNombre
			{
				get
				{
					System.String data = entity.ClienteNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteNombre = null;
					else
						entity.ClienteNombre = Convert.ToString(value);
				}
			}
		
			private esErpChatBandejaSalida entity;
		}
	}
}

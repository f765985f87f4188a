/*
 * Base entity for one row of ERP_CHAT_BANDEJA_ENTRADA. Typed properties read and write the current
 * row through EntitySpaces getters and setters keyed by ColumnNames, and the nested esStrings
 * class exposes the same fields as text. LoadByPrimaryKey uses either a dynamic query or the
 * spLoadByPrimaryKey procedure, depending on the access type. Dynamic loads use the query from
 * GetDynamicQuery, whose OnLoadDelegate, set in InitQuery, fills this entity and rejects more than
 * one row. SetProperty routes name and value pairs to the string view, the typed properties or the
 * raw row.
 */
using System;
using System.Collections;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	[Serializable]
	abstract public class esErpChatBandejaEntrada : esEntity
	{
		/// <summary>
		/// Returns null here, so LoadByPrimaryKeyDynamic relies on a subclass override, such as
		/// ErpChatBandejaEntrada.GetDynamicQuery, that returns an initialized query.
		/// </summary>
		virtual protected esErpChatBandejaEntradaQuery GetDynamicQuery()
		{
			return null;
		}
		public esErpChatBandejaEntrada()
		{

		}
		
		public esErpChatBandejaEntrada(DataRow row)
			: base(row)
		{
		
		}
		
		#region LoadByPrimaryKey

		/// <summary>
		/// Chooses the path from this entity's connection. Any access type other than DynamicSQL
		/// takes the stored procedure path.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same dispatch, but the caller picks the access type and the connection setting is
		/// ignored.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Adds an equality filter on the id column to the query from GetDynamicQuery and loads it.
		/// The result is what OnQueryLoaded reports after the rows are populated.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esErpChatBandejaEntradaQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		
		/// <summary>
		/// The parameter name "id" must match the name the stored procedure expects.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
		    esParameters parms = new esParameters();
            parms.Add("id",id);
            return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion
		
		#region SetProperties

        /// <summary>
        /// Applies keys in enumeration order. A key that is not a string makes the foreach cast
        /// throw InvalidCastException. An unknown name throws from SetProperty, leaving the
        /// properties set before it already applied.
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
		    // Ensures a row exists, so both the typed setters and the raw Row fallback have
		    // somewhere to write.
		    if (this.Row == null) this.AddNew();

            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {
                // Null and string values go through esStrings, which parses text: "42" for Id
                // becomes 42, and "" becomes null. Names without a case here, such as Adjunto, are
                // not assigned in this branch.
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
                        
                        
                        case "ClienteNif": this.str.ClienteNif = (string)value; break;
                        
                        
                        case "ClienteNombre": this.str.ClienteNombre = (string)value; break;
                        
                        
                        default: break;
                    }		
                }
                else
                {
                    // Non-string values are assigned only when their runtime type matches exactly.
                    // For example, a long 42 given for Id is skipped rather than converted.
                    switch (name)
                    {				
                        case "Id":			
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
                        default: break;
                    }		
                }
            }
            else if (this.Row.Table.Columns.Contains(name))
            {
                this.Row[name] = value;
            }
            else
            {
                // Reached when the name is neither a mapped property nor a column of the row's
                // table.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }			
		#endregion
		
		/// <summary>
		/// Maps to ERP_CHAT_BANDEJA_ENTRADA.id
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32(ErpChatBandejaEntradaMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpChatBandejaEntradaMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CHAT_BANDEJA_ENTRADA.id_sesion
		/// </summary>
		virtual public System.String IdSesion
		{
			get
			{
				return base.GetSystemString(ErpChatBandejaEntradaMetadata.ColumnNames.IdSesion);
			}
			
			set
			{
				base.SetSystemString(ErpChatBandejaEntradaMetadata.ColumnNames.IdSesion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CHAT_BANDEJA_ENTRADA.mensaje
		/// </summary>
		virtual public System.String Mensaje
		{
			get
			{
				return base.GetSystemString(ErpChatBandejaEntradaMetadata.ColumnNames.Mensaje);
			}
			
			set
			{
				base.SetSystemString(ErpChatBandejaEntradaMetadata.ColumnNames.Mensaje, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CHAT_BANDEJA_ENTRADA.adjunto
		/// </summary>
		virtual public System.Byte[] Adjunto
		{
			get
			{
				return base.GetSystemByteArray(ErpChatBandejaEntradaMetadata.ColumnNames.Adjunto);
			}
			
			set
			{
				base.SetSystemByteArray(ErpChatBandejaEntradaMetadata.ColumnNames.Adjunto, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CHAT_BANDEJA_ENTRADA.extension_adjunto
		/// </summary>
		virtual public System.String ExtensionAdjunto
		{
			get
			{
				return base.GetSystemString(ErpChatBandejaEntradaMetadata.ColumnNames.ExtensionAdjunto);
			}
			
			set
			{
				base.SetSystemString(ErpChatBandejaEntradaMetadata.ColumnNames.ExtensionAdjunto, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CHAT_BANDEJA_ENTRADA.fecha
		/// </summary>
		virtual public System.Nullable<System.DateTime> Fecha
		{
			get
			{
				return base.GetSystemDateTime(ErpChatBandejaEntradaMetadata.ColumnNames.Fecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpChatBandejaEntradaMetadata.ColumnNames.Fecha, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CHAT_BANDEJA_ENTRADA.cliente_nif
		/// </summary>
		virtual public System.String ClienteNif
		{
			get
			{
				return base.GetSystemString(ErpChatBandejaEntradaMetadata.ColumnNames.ClienteNif);
			}
			
			set
			{
				base.SetSystemString(ErpChatBandejaEntradaMetadata.ColumnNames.ClienteNif, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CHAT_BANDEJA_ENTRADA.cliente_nombre
		/// </summary>
		virtual public System.String ClienteNombre
		{
			get
			{
				return base.GetSystemString(ErpChatBandejaEntradaMetadata.ColumnNames.ClienteNombre);
			}
			
			set
			{
				base.SetSystemString(ErpChatBandejaEntradaMetadata.ColumnNames.ClienteNombre, value);
			}
		}

		/// <summary>
		/// Created on first access and cached. esstrings is NonSerialized, so after deserialization
		/// it is null and is rebuilt on the next access.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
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

		#region Dynamic Query
		/// <summary>
		/// Must run before a query loads, so that results flow into this entity through
		/// OnQueryLoaded and the query uses the entity's connection.
		/// </summary>
		protected void InitQuery(esErpChatBandejaEntradaQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpChatBandejaEntrada can only hold one record of data");
			}
			
			return val;
		}
		#endregion
		
		/// <summary>
		/// Text view of the entity. Getters return String.Empty for null, and setters turn null or
		/// empty into null. Other text goes through Convert, which throws FormatException on text
		/// it cannot parse, e.g. "abc" for Id.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpChatBandejaEntrada entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
				    if (value == null || value.Length == 0) 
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
				    if (value == null || value.Length == 0) 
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
				    if (value == null || value.Length == 0) 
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
				    if (value == null || value.Length == 0) 
				        entity.ExtensionAdjunto = null;
					else
					    entity.ExtensionAdjunto = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Convert formats and parses using the current culture, so date text written under one
			/// culture may not parse back under another.
			/// </summary>
			public System.String Fecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.Fecha;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
				    if (value == null || value.Length == 0) 
				        entity.Fecha = null;
					else
					    entity.Fecha = Convert.ToDateTime(value);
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
				    if (value == null || value.Length == 0) 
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
				    if (value == null || value.Length == 0) 
				        entity.ClienteNombre = null;
					else
					    entity.ClienteNombre = Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// Back-reference to the owning entity; every read and write goes through its typed
			/// properties.
			/// </summary>
			private esErpChatBandejaEntrada entity;
		}
		
		[NonSerialized]
		private esStrings esstrings;
	}
}

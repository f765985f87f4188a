/*
 * Base entity for one chat-view record. Typed properties read and write the underlying DataRow by
 * column name. A lazily created esStrings companion exposes every column except the attachment as
 * text. SetProperty routes loosely typed values to either the typed properties or the text view.
 * Loads run through a query whose callback fills the entity and rejects any result holding more
 * than one row; ErpVistaChat supplies the metadata and the concrete query.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaChat : esEntity
	{
		/// <summary>
		/// Not serialized, so after deserialization it is null and the str getter rebuilds it on
		/// first use.
		/// </summary>
		[System.NonSerialized]
		private esErpVistaChat.esStrings esstrings;
		
		/// <summary>
		/// Returns null here; ErpVistaChat overrides it with its lazily built query.
		/// </summary>
		virtual protected esErpVistaChatQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpVistaChat()
		{
					}
		
		public esErpVistaChat(DataRow row)
			: base(row)
		{
					}
		
		/// <summary>
		/// Applies the keys one by one in the dictionary's enumeration order, so an unknown name
		/// throws partway through and leaves the earlier keys already set.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// Calls AddNew when no row exists yet, so every branch below has a row to write to or
			// inspect.
			if(this.Row == null) AddNew();
			
			esColumnMetadata colInfo = this.Meta.Columns.FindByPropertyName(name);
			if (colInfo != null)
			{
				// Null and strings go through the esStrings converters, so SetProperty("Leido",
				// "5") stores 5 and SetProperty("Fecha", "") stores null; a name not listed in
				// this switch, such as Adjunto, leaves the row unchanged.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "Id":
							this.str.Id = (string)value;
							break;
						case "IdSesion":
							this.str.IdSesion = (string)value;
							break;
						case "Mensaje":
							this.str.Mensaje = (string)value;
							break;
						case "ExtensionAdjunto":
							this.str.ExtensionAdjunto = (string)value;
							break;
						case "Fecha":
							this.str.Fecha = (string)value;
							break;
						case "Leido":
							this.str.Leido = (string)value;
							break;
						case "ClienteNif":
							this.str.ClienteNif = (string)value;
							break;
						case "ClienteNombre":
							this.str.ClienteNombre = (string)value;
							break;
						case "EsMio":
							this.str.EsMio = (string)value;
							break;
					}
				}
				else
				{
					// A typed value is stored only when its runtime type matches exactly: a long 5
					// for Leido is System.Int64, matches no check and is skipped without an error.
					switch (name)
					{
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						case "Adjunto":
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.Adjunto = (Byte[])value;
							break;
						case "Fecha":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.Nullable<System.DateTime>)value;
							break;
						case "Leido":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Leido = (System.Nullable<System.Int32>)value;
							break;
						case "EsMio":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EsMio = (System.Nullable<System.Boolean>)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name with no metadata entry can still target an extra column in the row's
				// table, and the value is written there unconverted.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				// Getters and setters pass the database column name, not the property name, to the
				// base accessors.
				return base.GetSystemInt32(ErpVistaChatMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaChatMetadata.ColumnNames.Id, value);
			}
		}
		
		virtual public System.String IdSesion
		{
			get
			{
				return base.GetSystemString(ErpVistaChatMetadata.ColumnNames.IdSesion);
			}
			
			set
			{
				base.SetSystemString(ErpVistaChatMetadata.ColumnNames.IdSesion, value);
			}
		}
		
		virtual public System.String Mensaje
		{
			get
			{
				return base.GetSystemString(ErpVistaChatMetadata.ColumnNames.Mensaje);
			}
			
			set
			{
				base.SetSystemString(ErpVistaChatMetadata.ColumnNames.Mensaje, value);
			}
		}
		
		virtual public Byte[] Adjunto
		{
			get
			{
				return base.GetSystemByteArray(ErpVistaChatMetadata.ColumnNames.Adjunto);
			}
			
			set
			{
				base.SetSystemByteArray(ErpVistaChatMetadata.ColumnNames.Adjunto, value);
			}
		}
		
		virtual public System.String ExtensionAdjunto
		{
			get
			{
				return base.GetSystemString(ErpVistaChatMetadata.ColumnNames.ExtensionAdjunto);
			}
			
			set
			{
				base.SetSystemString(ErpVistaChatMetadata.ColumnNames.ExtensionAdjunto, value);
			}
		}
		
		virtual public System.Nullable<System.DateTime> Fecha
		{
			get
			{
				return base.GetSystemDateTime(ErpVistaChatMetadata.ColumnNames.Fecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpVistaChatMetadata.ColumnNames.Fecha, value);
			}
		}
		
		virtual public System.Nullable<System.Int32> Leido
		{
			get
			{
				return base.GetSystemInt32(ErpVistaChatMetadata.ColumnNames.Leido);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaChatMetadata.ColumnNames.Leido, value);
			}
		}
		
		virtual public System.String ClienteNif
		{
			get
			{
				return base.GetSystemString(ErpVistaChatMetadata.ColumnNames.ClienteNif);
			}
			
			set
			{
				base.SetSystemString(ErpVistaChatMetadata.ColumnNames.ClienteNif, value);
			}
		}
		
		virtual public System.String ClienteNombre
		{
			get
			{
				return base.GetSystemString(ErpVistaChatMetadata.ColumnNames.ClienteNombre);
			}
			
			set
			{
				base.SetSystemString(ErpVistaChatMetadata.ColumnNames.ClienteNombre, value);
			}
		}
		
		virtual public System.Nullable<System.Boolean> EsMio
		{
			get
			{
				return base.GetSystemBoolean(ErpVistaChatMetadata.ColumnNames.EsMio);
			}
			
			set
			{
				base.SetSystemBoolean(ErpVistaChatMetadata.ColumnNames.EsMio, value);
			}
		}

		/// <summary>
		/// Built on first access, then reused; it stays bound to this entity.
		/// </summary>
		[BrowsableAttribute( false )]
		public esErpVistaChat.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpVistaChat.esStrings(this);
				}
				return esstrings;
			}
		}

		#region Query Logic
		protected void InitQuery(esErpVistaChatQuery query)
		{
			// The callback sends the query's result table to OnQueryLoaded, and the connection is
			// copied from this entity so the query uses the same one.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Rows are populated before the count check, so a two-row result fills the entity and
			// then throws.
			bool retVal = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaChat can only hold one record of data");
			}

			return retVal;
		}

		#endregion

		/// <summary>
		/// Text view over the entity: getters turn null into String.Empty, and setters turn null or
		/// empty into null and otherwise convert, so text such as "abc" for Id makes Convert throw
		/// FormatException.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaChat entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Id = null;
					else
						this.entity.Id = System.Convert.ToInt32(value);
				}
			}
			
			public System.String IdSesion
			{
				get
				{
					System.String data = entity.IdSesion;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.IdSesion = null;
					else
						this.entity.IdSesion = System.Convert.ToString(value);
				}
			}
			
			public System.String Mensaje
			{
				get
				{
					System.String data = entity.Mensaje;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Mensaje = null;
					else
						this.entity.Mensaje = System.Convert.ToString(value);
				}
			}
			
			public System.String ExtensionAdjunto
			{
				get
				{
					System.String data = entity.ExtensionAdjunto;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.ExtensionAdjunto = null;
					else
						this.entity.ExtensionAdjunto = System.Convert.ToString(value);
				}
			}
			
			public System.String Fecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.Fecha;
					// Both directions use the current culture's date format.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Fecha = null;
					else
						this.entity.Fecha = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String Leido
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Leido;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Leido = null;
					else
						this.entity.Leido = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ClienteNif
			{
				get
				{
					System.String data = entity.ClienteNif;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.ClienteNif = null;
					else
						this.entity.ClienteNif = System.Convert.ToString(value);
				}
			}
			
			public System.String ClienteNombre
			{
				get
				{
					System.String data = entity.ClienteNombre;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.ClienteNombre = null;
					else
						this.entity.ClienteNombre = System.Convert.ToString(value);
				}
			}
			
			public System.String EsMio
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EsMio;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "false" in any letter case, while "1"
					// throws FormatException.
					if(value == null || value.Length == 0) 
						this.entity.EsMio = null;
					else
						this.entity.EsMio = System.Convert.ToBoolean(value);
				}
			}

			private esErpVistaChat entity;
		}
	}
}

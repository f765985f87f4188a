/*
 * Single-row entity for a mail-send log table, plus its concrete subclass. Typed properties read
 * and write named columns through base getters, the nested esStrings class gives a text view of
 * them, and SetProperty dispatches by name to either. Loading by primary key uses either a dynamic
 * query or a stored procedure. The subclass supplies metadata and a lazily created query that
 * InitQuery wires to this entity, so loading it calls OnQueryLoaded, which fills the entity and
 * rejects more than one row.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpClientesLogEnvios : esEntity
	{
		/// <summary>
		/// Returns null here, and LoadByPrimaryKeyDynamic dereferences the result, so a subclass
		/// must override it before dynamic loading works; ErpClientesLogEnvios does.
		/// </summary>
		protected virtual esErpClientesLogEnviosQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpClientesLogEnvios()
		{

		}
	
		public esErpClientesLogEnvios(DataRow row)
			: base(row)
		{
		
		}

		#region LoadByPrimaryKey

		/// <summary>
		/// Picks the path from the connection's SqlAccessType; any value other than DynamicSQL goes
		/// to the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id); 
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Uses the given access type instead of the connection's setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Adds a condition on column "id" and loads; the query's load delegate, set by InitQuery,
		/// passes the result table to OnQueryLoaded.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpClientesLogEnviosQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		/// <summary>
		/// Passes the key as a parameter named "id" to the procedure named by
		/// es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("id",id);
			return base.Load(esQueryType.ByPrimaryKey, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		

		/// <summary>
		/// Applies entries one by one; an unknown name throws part way, leaving the earlier entries
		/// already set.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		#region SetProperty
		public override void SetProperty(string name, object value)
		{
			// Creates a row first so the setters below have somewhere to write.
			if (this.Row == null) this.AddNew();

			// The name is matched against metadata property names; a miss falls back to a raw
			// column of the row's table, and failing that throws.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
		
			if (col != null)
			{
				// Null and string values go through the text view, which parses them into the
				// column type, e.g. "42" for "Id" becomes 42 via Convert.ToInt32. Names without a
				// case here, such as Mensaje and MsgCompleto, are ignored in this branch.
				if (value == null || value.GetType().ToString() == "System.String")
				{	
					// Use the strongly typed property
					switch (name)
					{		
						case "Id": this.str.Id = (string)value; break;							
						case "IdCliente": this.str.IdCliente = (string)value; break;							
						case "NombreCliente": this.str.NombreCliente = (string)value; break;							
						case "FechaEnvio": this.str.FechaEnvio = (string)value; break;							
						case "DireccionEnvio": this.str.DireccionEnvio = (string)value; break;							
						case "Cc": this.str.Cc = (string)value; break;							
						case "Cco": this.str.Cco = (string)value; break;							
						case "Asunto": this.str.Asunto = (string)value; break;							
						case "Adjuntos": this.str.Adjuntos = (string)value; break;							
						case "IdCampanya": this.str.IdCampanya = (string)value; break;							
						case "NombreCampanya": this.str.NombreCampanya = (string)value; break;							
						case "Enviado": this.str.Enviado = (string)value; break;							
						case "Error": this.str.Error = (string)value; break;							
						case "Entidad": this.str.Entidad = (string)value; break;							
						case "EmailEnvia": this.str.EmailEnvia = (string)value; break;							
					}
				}
				else
				{
					// A non-string value is assigned only when its runtime type name matches
					// exactly; a long given for "Id" is dropped without error, as is any value for
					// a name with no case here, such as NombreCliente.
					switch (name)
					{
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "IdCliente":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdCliente = (System.Int32?)value;
							break;
						
						case "FechaEnvio":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaEnvio = (System.DateTime?)value;
							break;
						
						case "Mensaje":
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.Mensaje = (System.Byte[])value;
							break;
						
						case "IdCampanya":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdCampanya = (System.Int32?)value;
							break;
						
						case "Enviado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Enviado = (System.Boolean?)value;
							break;
						
						case "MsgCompleto":
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.MsgCompleto = (System.Byte[])value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{	
				// Set the item so the Convert works correctly
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name is neither a metadata property nor a column of the row's
				// table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		
		
		#region Properties

				/// <summary>
				/// Each property reads and writes one column by name, and the column names differ
				/// from property names in case and underscores, e.g. IdCliente maps to
				/// "id_cliente".
				/// </summary>
				public  virtual System.Int32? Id
				{
					get
					{
						return this.GetSystemInt32("id");
					}
					
					set
					{
							SetSystemInt32("id", value);
					}
				}
					
				
				
				public  virtual System.Int32? IdCliente
				{
					get
					{
						return this.GetSystemInt32("id_cliente");
					}
					
					set
					{
							SetSystemInt32("id_cliente", value);
					}
				}
					
				
				
				public  virtual System.String NombreCliente
				{
					get
					{
						return this.GetSystemString("Nombre_Cliente");
					}
					
					set
					{
							SetSystemString("Nombre_Cliente", value);
					}
				}
					
				
				
				public  virtual System.DateTime? FechaEnvio
				{
					get
					{
						return this.GetSystemDateTime("Fecha_Envio");
					}
					
					set
					{
							SetSystemDateTime("Fecha_Envio", value);
					}
				}
					
				
				
				public  virtual System.String DireccionEnvio
				{
					get
					{
						return this.GetSystemString("Direccion_Envio");
					}
					
					set
					{
							SetSystemString("Direccion_Envio", value);
					}
				}
					
				
				
				public  virtual System.String Cc
				{
					get
					{
						return this.GetSystemString("CC");
					}
					
					set
					{
							SetSystemString("CC", value);
					}
				}
					
				
				
				public  virtual System.String Cco
				{
					get
					{
						return this.GetSystemString("CCO");
					}
					
					set
					{
							SetSystemString("CCO", value);
					}
				}
					
				
				
				public  virtual System.String Asunto
				{
					get
					{
						return this.GetSystemString("Asunto");
					}
					
					set
					{
							SetSystemString("Asunto", value);
					}
				}
					
				
				
				/// <summary>
				/// The byte array is stored as given, with no string form in the text view.
				/// </summary>
				public  virtual System.Byte[] Mensaje
				{
					get
					{
						return this.GetSystemByteArray("Mensaje");
					}
					
					set
					{
							SetSystemByteArray("Mensaje", value);
					}
				}
					
				
				
				public  virtual System.String Adjuntos
				{
					get
					{
						return this.GetSystemString("adjuntos");
					}
					
					set
					{
							SetSystemString("adjuntos", value);
					}
				}
					
				
				
				public  virtual System.Int32? IdCampanya
				{
					get
					{
						return this.GetSystemInt32("id_campanya");
					}
					
					set
					{
							SetSystemInt32("id_campanya", value);
					}
				}
					
				
				
				public  virtual System.String NombreCampanya
				{
					get
					{
						return this.GetSystemString("Nombre_Campanya");
					}
					
					set
					{
							SetSystemString("Nombre_Campanya", value);
					}
				}
					
				
				
				public  virtual System.Boolean? Enviado
				{
					get
					{
						return this.GetSystemBoolean("enviado");
					}
					
					set
					{
							SetSystemBoolean("enviado", value);
					}
				}
					
				
				
				public  virtual System.String Error
				{
					get
					{
						return this.GetSystemString("error");
					}
					
					set
					{
							SetSystemString("error", value);
					}
				}
					
				
				
				public  virtual System.String Entidad
				{
					get
					{
						return this.GetSystemString("Entidad");
					}
					
					set
					{
							SetSystemString("Entidad", value);
					}
				}
					
				
				
				public  virtual System.Byte[] MsgCompleto
				{
					get
					{
						return this.GetSystemByteArray("Msg_Completo");
					}
					
					set
					{
							SetSystemByteArray("Msg_Completo", value);
					}
				}
					
				
				
				public  virtual System.String EmailEnvia
				{
					get
					{
						return this.GetSystemString("Email_envia");
					}
					
					set
					{
							SetSystemString("Email_envia", value);
					}
				}
					
			
		#endregion
		
		#region String Properties

		/// <summary>
		/// Created on first access and kept for the life of the entity.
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
		
		/// <summary>
		/// Not serialized, so after deserialization the view is recreated on first access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// Text view over the typed properties. Getters return an empty string for null, so null
		/// and empty look the same. Setters turn null or empty into null and otherwise convert with
		/// System.Convert, which throws FormatException on text it cannot parse.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{		
			public esStrings(esErpClientesLogEnvios entity)
			{
				this.entity = entity;
			}
			
	
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else 
						entity.Id = System.Convert.ToInt32(value);
				}
			}
				
			public System.String IdCliente
			{
				get
				{
					System.Int32? data = entity.IdCliente;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdCliente = null;
					else 
						entity.IdCliente = System.Convert.ToInt32(value);
				}
			}
				
			public System.String NombreCliente
			{
				get
				{
					System.String data = entity.NombreCliente;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.NombreCliente = null;
					else 
						entity.NombreCliente = System.Convert.ToString(value);
				}
			}
				
			public System.String FechaEnvio
			{
				get
				{
					System.DateTime? data = entity.FechaEnvio;
					// Formatted with the current culture, so reading the text back through the
					// setter relies on that same culture.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaEnvio = null;
					else 
						entity.FechaEnvio = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String DireccionEnvio
			{
				get
				{
					System.String data = entity.DireccionEnvio;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DireccionEnvio = null;
					else 
						entity.DireccionEnvio = System.Convert.ToString(value);
				}
			}
				
			public System.String Cc
			{
				get
				{
					System.String data = entity.Cc;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Cc = null;
					else 
						entity.Cc = System.Convert.ToString(value);
				}
			}
				
			public System.String Cco
			{
				get
				{
					System.String data = entity.Cco;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Cco = null;
					else 
						entity.Cco = System.Convert.ToString(value);
				}
			}
				
			public System.String Asunto
			{
				get
				{
					System.String data = entity.Asunto;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Asunto = null;
					else 
						entity.Asunto = System.Convert.ToString(value);
				}
			}
				
			public System.String Adjuntos
			{
				get
				{
					System.String data = entity.Adjuntos;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Adjuntos = null;
					else 
						entity.Adjuntos = System.Convert.ToString(value);
				}
			}
				
			public System.String IdCampanya
			{
				get
				{
					System.Int32? data = entity.IdCampanya;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdCampanya = null;
					else 
						entity.IdCampanya = System.Convert.ToInt32(value);
				}
			}
				
			public System.String NombreCampanya
			{
				get
				{
					System.String data = entity.NombreCampanya;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.NombreCampanya = null;
					else 
						entity.NombreCampanya = System.Convert.ToString(value);
				}
			}
				
			public System.String Enviado
			{
				get
				{
					System.Boolean? data = entity.Enviado;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "false" in any case but throws
					// FormatException for "1".
					if(value == null || value.Length == 0) 
						entity.Enviado = null;
					else 
						entity.Enviado = System.Convert.ToBoolean(value);
				}
			}
				
			public System.String Error
			{
				get
				{
					System.String data = entity.Error;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Error = null;
					else 
						entity.Error = System.Convert.ToString(value);
				}
			}
				
			public System.String Entidad
			{
				get
				{
					System.String data = entity.Entidad;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Entidad = null;
					else 
						entity.Entidad = System.Convert.ToString(value);
				}
			}
				
			public System.String EmailEnvia
			{
				get
				{
					System.String data = entity.EmailEnvia;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EmailEnvia = null;
					else 
						entity.EmailEnvia = System.Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// The entity whose properties this view reads and writes.
			/// </summary>
			private esErpClientesLogEnvios entity;
		}
		#endregion
	
		#region Query Logic
		/// <summary>
		/// Hooks the query's load result back into this entity and gives it this entity's
		/// connection; it must run before the query loads.
		/// </summary>
		protected void InitQuery(esErpClientesLogEnviosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is copied into the entity before the row count is checked, so a query
			// matching two rows throws after populating.
			bool val = this.PopulateEntity(table);
			
			if(this.RowCount > 1)
			{
				throw new Exception("esErpClientesLogEnvios can only hold one record of data");	
			}
			
			return val;
		}
		#endregion

		
	}
}

namespace BusinessObjects
{
	

	/// <summary>
	/// Concrete log entity that provides the metadata and the query used by the base class's
	/// loading code.
	/// </summary>
	[Serializable]
	public class ErpClientesLogEnvios : esErpClientesLogEnvios
	{
		
		protected override EntitySpaces.Interfaces.IMetadata Meta {
	        get { return ErpClientesLogEnviosMetadata.Meta(); }
	    }

		/// <summary>
		/// No hierarchical properties, so an empty list is returned.
		/// </summary>
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			return props;
		}		

		
		/// <summary>
		/// The key-propagation hooks do nothing for this entity.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}	
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
			
		#region 		    

		#region esErpClientesLogEnviosQuery
		/// <summary>
		/// Returns the same cached, wired query as the Query property, which lets
		/// LoadByPrimaryKeyDynamic work.
		/// </summary>
		protected override esErpClientesLogEnviosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpClientesLogEnviosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion		

		private ErpClientesLogEnviosQuery query;

		#region Query Properties
		
		[System.ComponentModel.Browsable(false)]
		public ErpClientesLogEnviosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpClientesLogEnviosQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// The next access to Query creates and wires a fresh query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the stored query and rewires it so its single-row result fills this entity.
		/// </summary>
		public bool Load(ErpClientesLogEnviosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		
		#endregion
		

		public ErpClientesLogEnvios()
		{

		}
	
		/// <summary>
		/// Wraps an existing data row; the collection uses it to build entities from loaded rows.
		/// </summary>
		public ErpClientesLogEnvios(DataRow row)
			: base(row)
		{
		
		}
		#endregion
	}
}

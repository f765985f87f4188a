/*
 * Abstract entity holding a single ERP_TRANSPORTISTAS row for the EntitySpaces runtime. Each typed
 * property reads or writes one column through the base accessors, keyed by
 * ErpTransportistasMetadata column names, and the nested esStrings view, reached through str,
 * converts those values to and from strings. SetProperty and SetProperties assign values by name,
 * sending strings through str and boxed integers to the typed properties. LoadByPrimaryKey loads
 * by id_trans either with a dynamic query from GetDynamicQuery or with the configured stored
 * procedure. InitQuery hooks a query to OnQueryLoaded so results land in this entity, which
 * rejects more than one row.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Collections;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTransportistas : esEntity
	{
		#region DynamicQuery methods
		/// <summary>
		/// Returns null here; LoadByPrimaryKeyDynamic calls Where on the result, so a subclass must
		/// override this to return a query before dynamic loading can run.
		/// </summary>
		virtual protected esErpTransportistasQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion

		public esErpTransportistas()
		{

		}

		/// <summary>
		/// Hands an existing DataRow to the base entity instead of starting empty.
		/// </summary>
		public esErpTransportistas(DataRow row)
			: base(row)
		{

		}
	
		#region Load methods
		/// <summary>
		/// Loads an entity from the database, based an its primary key.
		/// </summary>
		/// <param name="idTrans"></param>
		/// <returns>True if the load succeeds, otherwise False.</returns>
		virtual public bool LoadByPrimaryKey(System.Int32 idTrans)
		{
			// The access type comes from the entity's connection; any value other than DynamicSQL
			// uses the stored procedure path.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idTrans);
			else
				return LoadByPrimaryKeyStoredProcedure(idTrans);
		}

		/// <summary>
		/// Loads an entity from the database, based an its primary key.
		/// </summary>
		/// <param name="sqlAccessType"><see cref="esSqlAccessType"/></param>
		/// <param name="idTrans"></param>
		/// <returns>True if the load succeeds, otherwise False.</returns>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 idTrans)
		{
			// Same choice as above, but the caller picks the access type instead of the
			// connection.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idTrans);
			else
				return LoadByPrimaryKeyStoredProcedure(idTrans);
		}

		#endregion
		
		#region Private Methods

		private bool LoadByPrimaryKeyDynamic(System.Int32 idTrans)
		{
			esErpTransportistasQuery query = this.GetDynamicQuery();
			// Adds a single condition comparing the IdTrans column with the key.
			query.Where(query.IdTrans == idTrans);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idTrans)
		{
			esParameters parms = new esParameters();
			// The name id_trans must match the stored procedure's parameter; the procedure name
			// comes from the entity's es settings.
			parms.Add("id_trans",idTrans);
			
			// Load runs the procedure with this parameter set, and its boolean result is returned
			// unchanged.
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region SetProperty
		public override void SetProperties(IDictionary values)
		{
			// Keys are applied one at a time in the dictionary's enumeration order; an unknown key
			// throws from SetProperty and leaves the earlier keys already set.
			foreach (string key in values.Keys)
			{
				SetProperty(key, values[key]);
			}
		}
		
		/// <summary>
		/// Provides a strongly-typed means of setting property values without using table metadata.
		/// Please keep in mind that the column name should be used as is, i.e. don't change the
		/// order of words or remove spaces.
		/// </summary>
		/// <example>entity.SetProperty("column_name", myValue);</example>
		/// <param name="name">The name of the column. This should be the name of the underlying column.</param>
		/// <param name="value">The value to set for the column.</param>
		public override void SetProperty(string name, object value)
		{
			// A missing row is created first, so setting a value on an empty entity starts a new
			// record.
			if (this.Row == null) this.AddNew();

			// Lookup is by property name such as IdTrans; a name that matches only a raw column of
			// the row's table falls through to the branch further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
		
			if (col != null)
			{
				// Strings and nulls go through the str converters, so text reaches integer columns
				// parsed: SetProperty("Codigo", "42") stores 42, SetProperty("Codigo", "") stores
				// null, and a non-numeric string throws from Convert.ToInt32.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// A null value casts to a null string here, which the str setter turns
						// into a null column value.
						case "IdTrans": this.str.IdTrans = (string)value; break; 
						case "Codigo": this.str.Codigo = (string)value; break; 
						case "Nombre": this.str.Nombre = (string)value; break; 
						case "Direccion": this.str.Direccion = (string)value; break; 
						case "Nif": this.str.Nif = (string)value; break; 
						case "Serie": this.str.Serie = (string)value; break; 
						case "ProveedorFk": this.str.ProveedorFk = (string)value; break; 
						case "LoginAgenda": this.str.LoginAgenda = (string)value; break; 
						case "PassAgenda": this.str.PassAgenda = (string)value; break; 
						case "FormatoAlb": this.str.FormatoAlb = (string)value; break; 
						case "PlantillaMail": this.str.PlantillaMail = (string)value; break; 
						case "EmailEmpresa": this.str.EmailEmpresa = (string)value; break; 
						case "EmailCopia": this.str.EmailCopia = (string)value; break; 
						case "PasswordCorreo": this.str.PasswordCorreo = (string)value; break; 
						case "EmailOculto": this.str.EmailOculto = (string)value; break; 
					}
				}
				else
				{
					// Non-string values are taken only for the five integer properties and only
					// when boxed as Int32; a long 5L for Codigo, or any non-string value for a
					// text property, is skipped without error.
					switch (name)
					{
						case "IdTrans":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdTrans = (System.Nullable<System.Int32>)value;
							break;
						
						case "Codigo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Codigo = (System.Nullable<System.Int32>)value;
							break;
						
						case "ProveedorFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProveedorFk = (System.Nullable<System.Int32>)value;
							break;
						
						case "FormatoAlb":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FormatoAlb = (System.Nullable<System.Int32>)value;
							break;
						
						case "PlantillaMail":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PlantillaMail = (System.Nullable<System.Int32>)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Written straight into the DataRow, without conversion through the typed
				// properties.
				this.Row[name] = value;
			}
			else
			{
				// Names that match neither a property nor a column of the row's table are
				// rejected.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}				    
		}		
		#endregion
		
		/// <summary>
		/// Maps to ERP_TRANSPORTISTAS.id_trans
		/// </summary>
		virtual public System.Nullable<System.Int32> IdTrans
		{
			get
			{
				// Reads through the base accessor keyed by the metadata column name; the other
				// properties below follow the same pattern with GetSystemInt32 or GetSystemString
				// and the matching setter.
				return base.GetSystemInt32(ErpTransportistasMetadata.ColumnNames.IdTrans);
			}
			
			set
			{
				base.SetSystemInt32(ErpTransportistasMetadata.ColumnNames.IdTrans, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TRANSPORTISTAS.Codigo
		/// </summary>
		virtual public System.Nullable<System.Int32> Codigo
		{
			get
			{
				return base.GetSystemInt32(ErpTransportistasMetadata.ColumnNames.Codigo);
			}
			
			set
			{
				base.SetSystemInt32(ErpTransportistasMetadata.ColumnNames.Codigo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TRANSPORTISTAS.Nombre
		/// </summary>
		virtual public System.String Nombre
		{
			get
			{
				return base.GetSystemString(ErpTransportistasMetadata.ColumnNames.Nombre);
			}
			
			set
			{
				base.SetSystemString(ErpTransportistasMetadata.ColumnNames.Nombre, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TRANSPORTISTAS.Direccion
		/// </summary>
		virtual public System.String Direccion
		{
			get
			{
				return base.GetSystemString(ErpTransportistasMetadata.ColumnNames.Direccion);
			}
			
			set
			{
				base.SetSystemString(ErpTransportistasMetadata.ColumnNames.Direccion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TRANSPORTISTAS.NIF
		/// </summary>
		virtual public System.String Nif
		{
			get
			{
				return base.GetSystemString(ErpTransportistasMetadata.ColumnNames.Nif);
			}
			
			set
			{
				base.SetSystemString(ErpTransportistasMetadata.ColumnNames.Nif, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TRANSPORTISTAS.Serie
		/// </summary>
		virtual public System.String Serie
		{
			get
			{
				return base.GetSystemString(ErpTransportistasMetadata.ColumnNames.Serie);
			}
			
			set
			{
				base.SetSystemString(ErpTransportistasMetadata.ColumnNames.Serie, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TRANSPORTISTAS.proveedor_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> ProveedorFk
		{
			get
			{
				return base.GetSystemInt32(ErpTransportistasMetadata.ColumnNames.ProveedorFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpTransportistasMetadata.ColumnNames.ProveedorFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TRANSPORTISTAS.login_agenda
		/// </summary>
		virtual public System.String LoginAgenda
		{
			get
			{
				return base.GetSystemString(ErpTransportistasMetadata.ColumnNames.LoginAgenda);
			}
			
			set
			{
				base.SetSystemString(ErpTransportistasMetadata.ColumnNames.LoginAgenda, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TRANSPORTISTAS.pass_agenda
		/// </summary>
		virtual public System.String PassAgenda
		{
			get
			{
				return base.GetSystemString(ErpTransportistasMetadata.ColumnNames.PassAgenda);
			}
			
			set
			{
				base.SetSystemString(ErpTransportistasMetadata.ColumnNames.PassAgenda, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TRANSPORTISTAS.formato_alb
		/// </summary>
		virtual public System.Nullable<System.Int32> FormatoAlb
		{
			get
			{
				return base.GetSystemInt32(ErpTransportistasMetadata.ColumnNames.FormatoAlb);
			}
			
			set
			{
				base.SetSystemInt32(ErpTransportistasMetadata.ColumnNames.FormatoAlb, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TRANSPORTISTAS.plantilla_mail
		/// </summary>
		virtual public System.Nullable<System.Int32> PlantillaMail
		{
			get
			{
				return base.GetSystemInt32(ErpTransportistasMetadata.ColumnNames.PlantillaMail);
			}
			
			set
			{
				base.SetSystemInt32(ErpTransportistasMetadata.ColumnNames.PlantillaMail, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TRANSPORTISTAS.email_empresa
		/// </summary>
		virtual public System.String EmailEmpresa
		{
			get
			{
				return base.GetSystemString(ErpTransportistasMetadata.ColumnNames.EmailEmpresa);
			}
			
			set
			{
				base.SetSystemString(ErpTransportistasMetadata.ColumnNames.EmailEmpresa, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TRANSPORTISTAS.email_copia
		/// </summary>
		virtual public System.String EmailCopia
		{
			get
			{
				return base.GetSystemString(ErpTransportistasMetadata.ColumnNames.EmailCopia);
			}
			
			set
			{
				base.SetSystemString(ErpTransportistasMetadata.ColumnNames.EmailCopia, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TRANSPORTISTAS.password_correo
		/// </summary>
		virtual public System.String PasswordCorreo
		{
			get
			{
				return base.GetSystemString(ErpTransportistasMetadata.ColumnNames.PasswordCorreo);
			}
			
			set
			{
				base.SetSystemString(ErpTransportistasMetadata.ColumnNames.PasswordCorreo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TRANSPORTISTAS.email_oculto
		/// </summary>
		virtual public System.String EmailOculto
		{
			get
			{
				return base.GetSystemString(ErpTransportistasMetadata.ColumnNames.EmailOculto);
			}
			
			set
			{
				base.SetSystemString(ErpTransportistasMetadata.ColumnNames.EmailOculto, value);
			}
		}

		#region String Properties

		
		/// <summary>
		/// Hidden from property grids; the string view is created on first access and reused
		/// afterwards.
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
		#endregion
		
		
		#region esStrings
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Keeps a reference to the entity, so every get and set acts directly on the entity's
			/// current values.
			/// </summary>
			public esStrings(esErpTransportistas entity)
			{
				this.entity = entity;
			}
		
			public System.String IdTrans
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdTrans;
					// Null reads as an empty string, and a value such as 7 reads as "7".
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Null and empty both store null; otherwise Convert.ToInt32 parses the text,
					// so "12" stores 12, while "abc" throws a FormatException and "3000000000" an
					// OverflowException.
					entity.IdTrans = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			
			public System.String Codigo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Codigo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Codigo = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					// Text columns follow the same rule: null reads as empty and writing empty
					// stores null, so writing through str never stores an empty string.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Nombre = (value == null || value == string.Empty) ? 
						(System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String Direccion
			{
				get
				{
					System.String data = entity.Direccion;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Direccion = (value == null || value == string.Empty) ? 
						(System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String Nif
			{
				get
				{
					System.String data = entity.Nif;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Nif = (value == null || value == string.Empty) ? 
						(System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String Serie
			{
				get
				{
					System.String data = entity.Serie;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Serie = (value == null || value == string.Empty) ? 
						(System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String ProveedorFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ProveedorFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.ProveedorFk = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			
			public System.String LoginAgenda
			{
				get
				{
					System.String data = entity.LoginAgenda;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.LoginAgenda = (value == null || value == string.Empty) ? 
						(System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PassAgenda
			{
				get
				{
					System.String data = entity.PassAgenda;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PassAgenda = (value == null || value == string.Empty) ? 
						(System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String FormatoAlb
			{
				get
				{
					System.Nullable<System.Int32> data = entity.FormatoAlb;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.FormatoAlb = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			
			public System.String PlantillaMail
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PlantillaMail;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PlantillaMail = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			
			public System.String EmailEmpresa
			{
				get
				{
					System.String data = entity.EmailEmpresa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.EmailEmpresa = (value == null || value == string.Empty) ? 
						(System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String EmailCopia
			{
				get
				{
					System.String data = entity.EmailCopia;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.EmailCopia = (value == null || value == string.Empty) ? 
						(System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PasswordCorreo
			{
				get
				{
					System.String data = entity.PasswordCorreo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PasswordCorreo = (value == null || value == string.Empty) ? 
						(System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String EmailOculto
			{
				get
				{
					System.String data = entity.EmailOculto;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.EmailOculto = (value == null || value == string.Empty) ? 
						(System.String)null : Convert.ToString(value);
				}
			}
			

		private esErpTransportistas entity;
		}
		#endregion
	
		#region Housekeeping methods
		protected void InitQuery(esErpTransportistasQuery query)
		{
			// Sends loaded rows back into this entity through OnQueryLoaded and makes the query
			// use the entity's own connection.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;			
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Population happens before the count check, so a query matching two rows is loaded
			// and then rejected with an exception.
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpTransportistas can only hold one record of data");
			}

			// Returns PopulateEntity's own result when at most one row came back.
			return val;
		}
				
		#endregion

		/// <summary>
		/// Excluded from serialization, so after deserialization it is null and str rebuilds it on
		/// the next access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;		
	}
}

/*
 * Represents one row of the ERP_CLIENTE_BANCO table as an EntitySpaces entity. Its typed nullable
 * properties read and write the underlying DataRow through the base class getters and setters.
 * Loading by primary key uses either a dynamic query from GetDynamicQuery, whose load callback
 * InitQuery wires to OnQueryLoaded, or the stored procedure the framework names. SetProperty and
 * the nested esStrings class offer a second, text-based way to set the same columns, converting
 * strings to Int32 or Boolean before calling the typed properties. Changing the foreign key clears
 * the cached parent reference.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so a subclass has to supply the query through GetDynamicQuery. The entity holds at
	/// most one row, and OnQueryLoaded enforces that.
	/// </summary>
	[Serializable]
	abstract public class esErpClienteBanco : esEntity
	{
        /// <summary>
        /// Cached parent reached through BancoClienteClienteFk; the foreign key setter resets it to
        /// null whenever SetSystemInt32 returns true.
        /// </summary>
        [System.CLSCompliant(false)]
        protected internal ErpCliente _UpToErpClienteByBancoClienteClienteFk;
		/// <summary>
		/// Returns null here, so LoadByPrimaryKeyDynamic fails at query.Where unless a subclass
		/// overrides this to return a query set up with InitQuery.
		/// </summary>
		protected virtual esErpClienteBancoQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpClienteBanco()
		{

		}

		public esErpClienteBanco(DataRow row)
			: base(row)
		{

		}
	
		#region LoadByPrimaryKey
		/// <summary>
		/// Chooses the load path from the connection's configured access type: DynamicSQL builds a
		/// WHERE on BancoClienteId, and any other value calls the stored procedure. Returns the
		/// chosen loader's result.
		/// </summary>
		public virtual bool LoadByPrimaryKey(Int32 bancoClienteId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(bancoClienteId);
			else
				return LoadByPrimaryKeyStoredProcedure(bancoClienteId);
		}
		
		/// <summary>
		/// Same as the other overload, except the caller picks the access type and the connection
		/// setting is ignored.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, Int32 bancoClienteId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(bancoClienteId);
			else
				return LoadByPrimaryKeyStoredProcedure(bancoClienteId);
		}

		private bool LoadByPrimaryKeyDynamic(Int32 bancoClienteId)
		{
			esErpClienteBancoQuery query = this.GetDynamicQuery();
			// Filters on the primary key, so at most one row should come back; OnQueryLoaded
			// throws if more do.
			query.Where(query.BancoClienteId == bancoClienteId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(Int32 bancoClienteId)
		{
			esParameters parms = new esParameters();
			// The parameter name has to match the stored procedure's parameter, not the property
			// name.
			parms.Add("bancoCliente_id", bancoClienteId);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		#region IDictionary<String,Object

		/// <summary>
		/// Applies each key through SetProperty in the dictionary's enumeration order. Keys must be
		/// strings or the foreach cast fails, and the first unknown name throws after earlier keys
		/// have already been applied.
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
			// Creates a row first so the assignments below have a row to write into.
			if (this.Row == null) this.AddNew();

			// Looks up metadata by property name; names that exist only as DataTable columns fall
			// through to the direct row write further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values both go through the esStrings parsers, so null clears any
				// column, and a string such as "42" becomes Int32 42 while "true" becomes true.
				// Text that cannot be parsed makes Convert throw a FormatException.
				if (value == null || value.GetType().ToString() == "System.String") 
				{
					switch (name)
					{
						case "BancoClienteId": this.str.BancoClienteId = (string)value; break;							
						case "BancoClienteClienteFk": this.str.BancoClienteClienteFk = (string)value; break;							
						case "BancoclienteCodigo": this.str.BancoclienteCodigo = (string)value; break;							
						case "BancoClienteOficina": this.str.BancoClienteOficina = (string)value; break;							
						case "BancoClienteDC": this.str.BancoClienteDC = (string)value; break;							
						case "BancoClienteCuenta": this.str.BancoClienteCuenta = (string)value; break;							
						case "BancoClienteObservacion": this.str.BancoClienteObservacion = (string)value; break;							
						case "BancoClienteDefecto": this.str.BancoClienteDefecto = (string)value; break;							
						case "BancoClienteDefectoSv": this.str.BancoClienteDefectoSv = (string)value; break;							
						case "BancoclienteIban": this.str.BancoclienteIban = (string)value; break;							
						case "BancoclienteNombre": this.str.BancoclienteNombre = (string)value; break;							
						case "BancoclienteSepa": this.str.BancoclienteSepa = (string)value; break;							
						case "BancoclienteInactivo": this.str.BancoclienteInactivo = (string)value; break;	
					}
				}
				else
				{
					// A non-string value is applied only when its runtime type matches the column
					// exactly. For example, a long 42 for BancoClienteId, or any non-string value
					// for a string column, hits no assignment and is silently ignored.
					switch (name)
					{
						case "BancoClienteId": if (value == null || value.GetType().ToString() == "System.Int32")
										this.BancoClienteId = (System.Int32?)value;
									break;
						
						case "BancoClienteClienteFk": if (value == null || value.GetType().ToString() == "System.Int32")
										this.BancoClienteClienteFk = (System.Int32?)value;
									break;
						
						case "BancoClienteDefecto": if (value == null || value.GetType().ToString() == "System.Boolean")
										this.BancoClienteDefecto = (System.Boolean?)value;
									break;
						
						case "BancoClienteDefectoSv": if (value == null || value.GetType().ToString() == "System.Boolean")
										this.BancoClienteDefectoSv = (System.Boolean?)value;
									break;
						
						case "BancoclienteSepa": if (value == null || value.GetType().ToString() == "System.Boolean")
										this.BancoclienteSepa = (System.Boolean?)value;
									break;
						
						case "BancoclienteInactivo": if (value == null || value.GetType().ToString() == "System.Boolean")
										this.BancoclienteInactivo = (System.Boolean?)value;
									break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Extra columns, such as ones added by a joined query, are written untyped and
				// bypass the property setters.
				this.Row[name] = value;
			}
			else 
			{
				// Unknown names are rejected with an exception rather than ignored.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion

		#region Properties
	
		public virtual System.Int32? BancoClienteId
		{
			get
			{
				return base.GetSystemInt32(ErpClienteBancoMetadata.ColumnNames.BancoClienteId);
			}
			
			set
			{
				base.SetSystemInt32(ErpClienteBancoMetadata.ColumnNames.BancoClienteId, value);
			}
		}		
		
		
        /// <summary>
        /// Maps to ERP_CLIENTE_BANCO.bancoCliente_cliente_fk
		/// </summary>
		virtual public System.Int32? BancoClienteClienteFk
		{
			get
			{
				return base.GetSystemInt32(ErpClienteBancoMetadata.ColumnNames.BancoClienteClienteFk);
			}
			
			set
			{
				// The cached parent is dropped only when SetSystemInt32 returns true, so a parent
				// object is not kept alongside a different key.
				if(base.SetSystemInt32(ErpClienteBancoMetadata.ColumnNames.BancoClienteClienteFk, value))
				{
					this._UpToErpClienteByBancoClienteClienteFk = null;
				}
			}
		}		
		
		
		
		/// <summary>
		/// Maps to ERP_CLIENTE_BANCO.bancocliente_codigo
		/// </summary>
		virtual public System.String BancoclienteCodigo
		{
			get
			{
				return base.GetSystemString(ErpClienteBancoMetadata.ColumnNames.BancoclienteCodigo);
			}
			
			set
			{
				base.SetSystemString(ErpClienteBancoMetadata.ColumnNames.BancoclienteCodigo, value);
			}
		}
		
		
		/// <summary>
		/// Maps to ERP_CLIENTE_BANCO.bancoCliente_oficina
		/// </summary>
		virtual public System.String BancoClienteOficina
		{
			get
			{
				return base.GetSystemString(ErpClienteBancoMetadata.ColumnNames.BancoClienteOficina);
			}
			
			set
			{
				base.SetSystemString(ErpClienteBancoMetadata.ColumnNames.BancoClienteOficina, value);
			}
		}
		
		
		/// <summary>
		/// Maps to ERP_CLIENTE_BANCO.bancoCliente_DC
		/// </summary>
		virtual public System.String BancoClienteDC
		{
			get
			{
				return base.GetSystemString(ErpClienteBancoMetadata.ColumnNames.BancoClienteDC);
			}
			
			set
			{
				base.SetSystemString(ErpClienteBancoMetadata.ColumnNames.BancoClienteDC, value);
			}
		}
		
		
		/// <summary>
		/// Maps to ERP_CLIENTE_BANCO.bancoCliente_cuenta
		/// </summary>
		virtual public System.String BancoClienteCuenta
		{
			get
			{
				return base.GetSystemString(ErpClienteBancoMetadata.ColumnNames.BancoClienteCuenta);
			}
			
			set
			{
				base.SetSystemString(ErpClienteBancoMetadata.ColumnNames.BancoClienteCuenta, value);
			}
		}
		
		
		/// <summary>
		/// Maps to ERP_CLIENTE_BANCO.bancoCliente_observacion
		/// </summary>
		virtual public System.String BancoClienteObservacion
		{
			get
			{
				return base.GetSystemString(ErpClienteBancoMetadata.ColumnNames.BancoClienteObservacion);
			}
			
			set
			{
				base.SetSystemString(ErpClienteBancoMetadata.ColumnNames.BancoClienteObservacion, value);
			}
		}
		
		
		/// <summary>
		/// Maps to ERP_CLIENTE_BANCO.bancoCliente_defecto
		/// </summary>
		virtual public System.Boolean? BancoClienteDefecto
		{
			get
			{
				return base.GetSystemBoolean(ErpClienteBancoMetadata.ColumnNames.BancoClienteDefecto);
			}
			
			set
			{
				base.SetSystemBoolean(ErpClienteBancoMetadata.ColumnNames.BancoClienteDefecto, value);
			}
		}
		
		
		/// <summary>
		/// Maps to ERP_CLIENTE_BANCO.bancoCliente_defecto_sv
		/// </summary>
		virtual public System.Boolean? BancoClienteDefectoSv
		{
			get
			{
				return base.GetSystemBoolean(ErpClienteBancoMetadata.ColumnNames.BancoClienteDefectoSv);
			}
			
			set
			{
				base.SetSystemBoolean(ErpClienteBancoMetadata.ColumnNames.BancoClienteDefectoSv, value);
			}
		}
		
		
		/// <summary>
		/// Maps to ERP_CLIENTE_BANCO.bancocliente_iban
		/// </summary>
		virtual public System.String BancoclienteIban
		{
			get
			{
				return base.GetSystemString(ErpClienteBancoMetadata.ColumnNames.BancoclienteIban);
			}
			
			set
			{
				base.SetSystemString(ErpClienteBancoMetadata.ColumnNames.BancoclienteIban, value);
			}
		}
		
		
		/// <summary>
		/// Maps to ERP_CLIENTE_BANCO.bancocliente_nombre
		/// </summary>
		virtual public System.String BancoclienteNombre
		{
			get
			{
				return base.GetSystemString(ErpClienteBancoMetadata.ColumnNames.BancoclienteNombre);
			}
			
			set
			{
				base.SetSystemString(ErpClienteBancoMetadata.ColumnNames.BancoclienteNombre, value);
			}
		}
		
		
		/// <summary>
		/// Maps to ERP_CLIENTE_BANCO.bancocliente_sepa
		/// </summary>
		virtual public System.Boolean? BancoclienteSepa
		{
			get
			{
				return base.GetSystemBoolean(ErpClienteBancoMetadata.ColumnNames.BancoclienteSepa);
			}
			
			set
			{
				base.SetSystemBoolean(ErpClienteBancoMetadata.ColumnNames.BancoclienteSepa, value);
			}
		}
		
		
		/// <summary>
		/// Maps to ERP_CLIENTE_BANCO.bancocliente_inactivo
		/// </summary>
		virtual public System.Boolean? BancoclienteInactivo
		{
			get
			{
				return base.GetSystemBoolean(ErpClienteBancoMetadata.ColumnNames.BancoclienteInactivo);
			}
			
			set
			{
				base.SetSystemBoolean(ErpClienteBancoMetadata.ColumnNames.BancoclienteInactivo, value);
			}
		}
		
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Hidden from designers; creates one esStrings wrapper for this entity on first access and
		/// reuses it after that.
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
		
		/// <summary>
		/// Excluded from serialization; after deserialization it is null, and the str getter
		/// creates it again.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		#region Query Logic
		
		/// <summary>
		/// Routes the query's loaded DataTable into this entity and makes the query use the
		/// entity's connection. Call it before loading a query returned by GetDynamicQuery.
		/// </summary>
		protected void InitQuery(esErpClienteBancoQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Rows are populated before the count check, so when the exception is thrown the
			// entity already holds the multi-row data.
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1) 
			{
				throw new Exception("esErpClienteBanco can only hold one record of data");
			}

			return val;
		}
		#endregion

		
		#region esStrings
		/// <summary>
		/// Text view of the entity's columns. Getters render null as an empty string and setters
		/// turn null or empty text back into null, so a null value round-trips as "" and back to
		/// null.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpClienteBanco entity)
			{
				this.entity = entity;
			}

			public string BancoClienteId
			{
				get
				{
					System.Int32? data = entity.BancoClienteId;
			 		return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 throws on non-numeric text and on out-of-range text such as
					// "3000000000".
					if(value == null || value.Length == 0) this.entity.BancoClienteId = null;
					else this.entity.BancoClienteId = Convert.ToInt32(value);
				}
			}

			public string BancoClienteClienteFk
			{
				get
				{
					System.Int32? data = entity.BancoClienteClienteFk;
			 		return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) this.entity.BancoClienteClienteFk = null;
					else this.entity.BancoClienteClienteFk = Convert.ToInt32(value);
				}
			}

			public string BancoclienteCodigo
			{
				get
				{
					System.String data = entity.BancoclienteCodigo;
			 		return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) this.entity.BancoclienteCodigo = null;
					else this.entity.BancoclienteCodigo = Convert.ToString(value);
				}
			}

			public string BancoClienteOficina
			{
				get
				{
					System.String data = entity.BancoClienteOficina;
			 		return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) this.entity.BancoClienteOficina = null;
					else this.entity.BancoClienteOficina = Convert.ToString(value);
				}
			}

			public string BancoClienteDC
			{
				get
				{
					System.String data = entity.BancoClienteDC;
			 		return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) this.entity.BancoClienteDC = null;
					else this.entity.BancoClienteDC = Convert.ToString(value);
				}
			}

			public string BancoClienteCuenta
			{
				get
				{
					System.String data = entity.BancoClienteCuenta;
			 		return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) this.entity.BancoClienteCuenta = null;
					else this.entity.BancoClienteCuenta = Convert.ToString(value);
				}
			}

			public string BancoClienteObservacion
			{
				get
				{
					System.String data = entity.BancoClienteObservacion;
			 		return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) this.entity.BancoClienteObservacion = null;
					else this.entity.BancoClienteObservacion = Convert.ToString(value);
				}
			}

			public string BancoClienteDefecto
			{
				get
				{
					System.Boolean? data = entity.BancoClienteDefecto;
			 		return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts only "true" or "false", in any letter case, so "1"
					// throws FormatException. The getter writes "True" or "False", which parse
					// back.
					if(value == null || value.Length == 0) this.entity.BancoClienteDefecto = null;
					else this.entity.BancoClienteDefecto = Convert.ToBoolean(value);
				}
			}

			public string BancoClienteDefectoSv
			{
				get
				{
					System.Boolean? data = entity.BancoClienteDefectoSv;
			 		return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) this.entity.BancoClienteDefectoSv = null;
					else this.entity.BancoClienteDefectoSv = Convert.ToBoolean(value);
				}
			}

			public string BancoclienteIban
			{
				get
				{
					System.String data = entity.BancoclienteIban;
			 		return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) this.entity.BancoclienteIban = null;
					else this.entity.BancoclienteIban = Convert.ToString(value);
				}
			}

			public string BancoclienteNombre
			{
				get
				{
					System.String data = entity.BancoclienteNombre;
			 		return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) this.entity.BancoclienteNombre = null;
					else this.entity.BancoclienteNombre = Convert.ToString(value);
				}
			}

			public string BancoclienteSepa
			{
				get
				{
					System.Boolean? data = entity.BancoclienteSepa;
			 		return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) this.entity.BancoclienteSepa = null;
					else this.entity.BancoclienteSepa = Convert.ToBoolean(value);
				}
			}

			public string BancoclienteInactivo
			{
				get
				{
					System.Boolean? data = entity.BancoclienteInactivo;
			 		return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) this.entity.BancoclienteInactivo = null;
					else this.entity.BancoclienteInactivo = Convert.ToBoolean(value);
				}
			}
			

			/// <summary>
			/// The owning entity; every property reads and writes through it, so the wrapper stores
			/// no values of its own.
			/// </summary>
			private esErpClienteBanco entity;
		}
		#endregion
	}
}

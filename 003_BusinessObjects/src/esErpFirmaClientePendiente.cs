/*
 * Abstract base for the erp_firma_cliente_pendiente entity that maps each column to a typed
 * property stored in the underlying DataRow. Rows are loaded by primary key, either through a
 * dynamic query supplied by a derived GetDynamicQuery or through a stored procedure, depending on
 * the access type. SetProperty takes values by property name. It routes strings and nulls through
 * the esStrings converters, and routes other values through the typed properties only when their
 * runtime type matches exactly. The two foreign key setters clear the cached related-entity fields
 * that the derived class fills lazily, and InitQuery wires queries to OnQueryLoaded, which refuses
 * more than one row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'erp_firma_cliente_pendiente' table
	/// </summary>

	[Serializable]
	public abstract class esErpFirmaClientePendiente : EntitySpaces.Core.esEntity
	{
		#region Protected Internal ES Properties
		
		/// <summary>
		/// Cache for the related client row, set to null whenever the client foreign key setter
		/// reports a change so a stale object is not returned.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpCliente _UpToErpClienteByFirmaClientePendienteClienteFk;
		
		[CLSCompliant(false)]
		protected internal ErpObrMaestroEmpleados _UpToErpObrMaestroEmpleadosByFirmaClientePendienteEmpleadoFk;
		
		#endregion

		#region Protected Internal QuerySource
		
		/// <summary>
		/// Returns null here; LoadByPrimaryKeyDynamic needs a derived override that returns a real
		/// query.
		/// </summary>
		protected virtual esErpFirmaClientePendienteQuery GetDynamicQuery()
		{
			return null;
		}

		#endregion
		
		public esErpFirmaClientePendiente()
		{

		}		

		public esErpFirmaClientePendiente(DataRow row)
			: base(row)
		{

		}
		
		#region LoadByPrimaryKey

		/// <summary>
		/// Any access type other than DynamicSQL takes the stored procedure path.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 firmaClientePendienteId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(firmaClientePendienteId);
			else
				return LoadByPrimaryKeyStoredProcedure(firmaClientePendienteId);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 firmaClientePendienteId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(firmaClientePendienteId);
			else
				return LoadByPrimaryKeyStoredProcedure(firmaClientePendienteId);
		}

		
		/// <summary>
		/// Returns whatever query.Load returns; the loaded rows reach this entity through
		/// OnQueryLoaded, which InitQuery set as the load callback.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 firmaClientePendienteId)
		{
			esErpFirmaClientePendienteQuery query = this.GetDynamicQuery();
			query.Where(query.FirmaClientePendienteId == firmaClientePendienteId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 firmaClientePendienteId)
		{
			esParameters parms = new esParameters();
			// The parameter name has to match the stored procedure's parameter; the procedure name
			// itself comes from es.spLoadByPrimaryKey.
			parms.Add("firma_cliente_pendiente_id",firmaClientePendienteId);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion

		#region SetProperties
	
		/// <summary>
		/// The foreach casts each key to string, so a non-string key throws InvalidCastException;
		/// values are applied one by one, and a failure leaves the earlier ones already set.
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
			// Creates a row first so that both the typed setters and the raw Row[name] path below
			// have something to write to.
			if (this.Row == null) this.AddNew();

			// Looks up the column by property name; a name that matches only a DataRow column
			// falls through to the raw assignment further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null) 
			{
				// Null and string values go through the esStrings converters; e.g. "" for
				// FirmaClientePendienteFecha becomes null, and "12" for FirmaClientePendienteId
				// becomes 12. FirmaClientePendienteFirma has no case in this switch, so a null or
				// string for it changes nothing.
				if (value == null || value.GetType().ToString() == "System.String") 
				{
					// Use the strongly typed property
					switch (name)
					{
						case "FirmaClientePendienteId":
							this.str.FirmaClientePendienteId = (string)value;
							break;
							
						case "FirmaClientePendienteEmpleadoFk":
							this.str.FirmaClientePendienteEmpleadoFk = (string)value;
							break;
							
						case "FirmaClientePendienteClienteFk":
							this.str.FirmaClientePendienteClienteFk = (string)value;
							break;
							
						case "FirmaClientePendienteFecha":
							this.str.FirmaClientePendienteFecha = (string)value;
							break;
							
						case "FirmaClientePendienteTexto":
							this.str.FirmaClientePendienteTexto = (string)value;
							break;
							
						case "FirmaClientePendienteProcesado":
							this.str.FirmaClientePendienteProcesado = (string)value;
							break;
							
						case "FirmaClientePendienteRecepcionComercial":
							this.str.FirmaClientePendienteRecepcionComercial = (string)value;
							break;
						default:
							break;
					}
				}
				else
				{
					// Values are assigned only when their runtime type name matches exactly: a
					// long 12L for FirmaClientePendienteId is skipped. FirmaClientePendienteTexto
					// has no case here, so a non-string value for it is skipped too.
					switch (name)
					{
						case "FirmaClientePendienteId":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FirmaClientePendienteId = (System.Int32?)value;
							break;
						
						case "FirmaClientePendienteEmpleadoFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FirmaClientePendienteEmpleadoFk = (System.Int32?)value;
							break;
						
						case "FirmaClientePendienteClienteFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FirmaClientePendienteClienteFk = (System.Int32?)value;
							break;
						
						case "FirmaClientePendienteFecha":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FirmaClientePendienteFecha = (System.DateTime?)value;
							break;
						
						case "FirmaClientePendienteProcesado":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.FirmaClientePendienteProcesado = (System.Boolean?)value;
							break;
						
						case "FirmaClientePendienteFirma":
							
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.FirmaClientePendienteFirma = (System.Byte[])value;
							break;
						
						case "FirmaClientePendienteRecepcionComercial":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.FirmaClientePendienteRecepcionComercial = (System.Boolean?)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
		    	// Columns in the row's table without metadata are written as raw values, with no
		    	// type check.
		    	this.Row[name] = value;
			}
			else
			{
				// Unknown names throw rather than being ignored.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion
		
		#region Query Logic
		
		/// <summary>
		/// Must run before a query loads: it routes loaded tables to OnQueryLoaded and makes the
		/// query use this entity's connection.
		/// </summary>
		protected void InitQuery(esErpFirmaClientePendienteQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The rows are populated before the count is checked, so a query matching two rows
			// throws after filling the entity.
			bool val = base.PopulateEntity(table);
				
			if (this.RowCount > 1)
			{
				throw new Exception("esErpFirmaClientePendiente can only hold one record of data");
			}
			
			return val;
		}
		
		#endregion
		
		

		#region Properties
	
			
		/// <summary>
		/// Maps to erp_firma_cliente_pendiente.firma_cliente_pendiente_id
		/// </summary>
		virtual public System.Int32? FirmaClientePendienteId
		{
			get
			{
				return base.GetSystemInt32("firma_cliente_pendiente_id");
			}
			
			set
			{
				base.SetSystemInt32("firma_cliente_pendiente_id", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_firma_cliente_pendiente.firma_cliente_pendiente_empleado_fk
		/// </summary>
		virtual public System.Int32? FirmaClientePendienteEmpleadoFk
		{
			get
			{
				return base.GetSystemInt32("firma_cliente_pendiente_empleado_fk");
			}
			
			set
			{
				// SetSystemInt32's result decides whether the cached employee object is dropped;
				// when it is, the next read of the navigation property reloads by the new key. For
				// example, changing 5 to 7 queries Id == 7.
				if(base.SetSystemInt32("firma_cliente_pendiente_empleado_fk", value))
				{
					this._UpToErpObrMaestroEmpleadosByFirmaClientePendienteEmpleadoFk = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to erp_firma_cliente_pendiente.firma_cliente_pendiente_cliente_fk
		/// </summary>
		virtual public System.Int32? FirmaClientePendienteClienteFk
		{
			get
			{
				return base.GetSystemInt32("firma_cliente_pendiente_cliente_fk");
			}
			
			set
			{
				// Same rule for the client cache: after a reported change, the next read of the
				// client navigation property queries ClienteId with the new value.
				if(base.SetSystemInt32("firma_cliente_pendiente_cliente_fk", value))
				{
					this._UpToErpClienteByFirmaClientePendienteClienteFk = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to erp_firma_cliente_pendiente.firma_cliente_pendiente_fecha
		/// </summary>
		virtual public System.DateTime? FirmaClientePendienteFecha
		{
			get
			{
				return base.GetSystemDateTime("firma_cliente_pendiente_fecha");
			}
			
			set
			{
				base.SetSystemDateTime("firma_cliente_pendiente_fecha", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_firma_cliente_pendiente.firma_cliente_pendiente_texto
		/// </summary>
		virtual public System.String FirmaClientePendienteTexto
		{
			get
			{
				return base.GetSystemString("firma_cliente_pendiente_texto");
			}
			
			set
			{
				base.SetSystemString("firma_cliente_pendiente_texto", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_firma_cliente_pendiente.firma_cliente_pendiente_procesado
		/// </summary>
		virtual public System.Boolean? FirmaClientePendienteProcesado
		{
			get
			{
				return base.GetSystemBoolean("firma_cliente_pendiente_procesado");
			}
			
			set
			{
				base.SetSystemBoolean("firma_cliente_pendiente_procesado", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_firma_cliente_pendiente.firma_cliente_pendiente_firma
		/// </summary>
		virtual public System.Byte[] FirmaClientePendienteFirma
		{
			// No esStrings member exists for this column, so it can only be set through this
			// property or through SetProperty with a byte array.
			get
			{
				return base.GetSystemByteArray("firma_cliente_pendiente_firma");
			}
			
			set
			{
				base.SetSystemByteArray("firma_cliente_pendiente_firma", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_firma_cliente_pendiente.firma_cliente_pendiente_recepcion_comercial
		/// </summary>
		virtual public System.Boolean? FirmaClientePendienteRecepcionComercial
		{
			get
			{
				return base.GetSystemBoolean("firma_cliente_pendiente_recepcion_comercial");
			}
			
			set
			{
				base.SetSystemBoolean("firma_cliente_pendiente_recepcion_comercial", value);
			}
		}
		
		#endregion
		
		#region String Properties
		
		
		/// <summary>
		/// Used to get/set string formatted properties.
		/// </summary>
		[BrowsableAttribute(false)]
		public esStrings str
		{
			get
			{
				// Created on first access; the field is NonSerialized, so after deserialization it
				// is null and gets rebuilt here.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}
		}
		
		[NonSerialized]
        private esStrings esstrings;

		/// <summary>
		/// Used internally by ES to set properties using string values.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			#region Private Methods
			
			/// <summary>
			/// Every member reads and writes through this entity's typed properties; no value is
			/// kept here.
			/// </summary>
			private esErpFirmaClientePendiente entity;
			
			public esStrings(esErpFirmaClientePendiente entity)
			{
				this.entity = entity;
			}
			#endregion

			#region Public Methods

			
			public System.String FirmaClientePendienteId
			{
				get
				{
					// Null becomes an empty string, so a missing value reads as "" through this
					// view.
					System.Int32? data = entity.FirmaClientePendienteId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the column; anything else goes through
					// Convert.ToInt32, which throws FormatException for text such as "abc" and
					// OverflowException beyond the Int32 range.
					if(value == null || value.Length == 0)
						entity.FirmaClientePendienteId = null;
					else
						entity.FirmaClientePendienteId = Convert.ToInt32(value);
				}
			}
			
			public System.String FirmaClientePendienteEmpleadoFk
			{
				get
				{
					System.Int32? data = entity.FirmaClientePendienteEmpleadoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.FirmaClientePendienteEmpleadoFk = null;
					else
						entity.FirmaClientePendienteEmpleadoFk = Convert.ToInt32(value);
				}
			}
			
			public System.String FirmaClientePendienteClienteFk
			{
				get
				{
					System.Int32? data = entity.FirmaClientePendienteClienteFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.FirmaClientePendienteClienteFk = null;
					else
						entity.FirmaClientePendienteClienteFk = Convert.ToInt32(value);
				}
			}
			
			public System.String FirmaClientePendienteFecha
			{
				get
				{
					System.DateTime? data = entity.FirmaClientePendienteFecha;
					// Convert.ToString formats the date with the current culture, and the setter's
					// Convert.ToDateTime parses with it too, so a round trip depends on the
					// thread's culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.FirmaClientePendienteFecha = null;
					else
						entity.FirmaClientePendienteFecha = Convert.ToDateTime(value);
				}
			}
			
			public System.String FirmaClientePendienteTexto
			{
				get
				{
					System.String data = entity.FirmaClientePendienteTexto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Empty text is stored as null, so the column never receives an empty string
					// through this path.
					if(value == null || value.Length == 0)
						entity.FirmaClientePendienteTexto = null;
					else
						entity.FirmaClientePendienteTexto = Convert.ToString(value);
				}
			}
			
			public System.String FirmaClientePendienteProcesado
			{
				get
				{
					System.Boolean? data = entity.FirmaClientePendienteProcesado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "false" in any letter case, but throws
					// FormatException for "1" or "yes".
					if(value == null || value.Length == 0)
						entity.FirmaClientePendienteProcesado = null;
					else
						entity.FirmaClientePendienteProcesado = Convert.ToBoolean(value);
				}
			}
			
			public System.String FirmaClientePendienteRecepcionComercial
			{
				get
				{
					System.Boolean? data = entity.FirmaClientePendienteRecepcionComercial;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.FirmaClientePendienteRecepcionComercial = null;
					else
						entity.FirmaClientePendienteRecepcionComercial = Convert.ToBoolean(value);
				}
			}
			#endregion
		}
		
		#endregion
	}
}

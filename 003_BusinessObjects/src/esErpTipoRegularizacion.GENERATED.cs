/*
 * Abstract base entity for one ERP_TIPO_REGULARIZACION row. It exposes the row's eleven columns as
 * nullable typed properties and, through str, as strings. LoadByPrimaryKey reads a row either with
 * a dynamic query or with the stored procedure named in es.spLoadByPrimaryKey; it chooses by the
 * connection's SqlAccessType unless the caller passes one. SetProperty turns a name and an untyped
 * value into a call on the matching typed or string property. InitQuery routes query results back
 * into this entity through OnQueryLoaded, which accepts at most one row.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTipoRegularizacion : esEntity
	{
		/// <summary>
		/// Not serialized; the str getter rebuilds it on first use after deserialization.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// Returns null here. The dynamic load path calls Where on the result at once, so a derived
		/// class must override this before LoadByPrimaryKey runs with DynamicSQL.
		/// </summary>
		protected virtual esErpTipoRegularizacionQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpTipoRegularizacion()
		{

		}
		
		public esErpTipoRegularizacion(DataRow row)
			: base(row)
		{
		}


		/// <summary>
		/// Uses the access type configured on this entity's connection; the overload below lets the
		/// caller choose it per call.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 tipoRegularizacionId)
		{
			if(this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(tipoRegularizacionId);
			else
				return LoadByPrimaryKeyStoredProcedure(tipoRegularizacionId);
		}
		
		
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Int32 tipoRegularizacionId)
		{
			if(sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(tipoRegularizacionId);
			else
				return LoadByPrimaryKeyStoredProcedure(tipoRegularizacionId);
		}
		
		private bool LoadByPrimaryKeyDynamic(System.Int32 tipoRegularizacionId)
		{
			esErpTipoRegularizacionQuery query = this.GetDynamicQuery();
			// Builds WHERE tipo_regularizacion_id = id on the query from GetDynamicQuery; for
			// example, id 4 loads the row whose key is 4.
			query.Where(query.TipoRegularizacionId == tipoRegularizacionId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 tipoRegularizacionId)
		{
			esParameters parms = new esParameters();
			// The parameter is named after the database column, tipo_regularizacion_id, not after
			// the property.
			parms.Add("tipo_regularizacion_id", tipoRegularizacionId);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
	
		public override void SetProperties(System.Collections.IDictionary values)
		{
			// The foreach casts each key to string, so a non-string key throws
			// InvalidCastException. Properties are set in the dictionary's enumeration order, and
			// an unknown name stops the loop with SetProperty's exception, leaving earlier values
			// set.
			foreach (string propertyName in values.Keys)
				this.SetProperty(propertyName, values[propertyName]);
		}

		public override void SetProperty(string name, object value)
		{
			// Ensures a row exists before any value is written.
			if (this.Row == null) this.AddNew();

			// Lookup is by .NET property name, for example "TipoRegularizacionMov", not by column
			// name.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
    		if (col != null)
    		{
				// Null and strings go through str, which converts text. "5" for
				// TipoRegularizacionMov becomes 5; "" or null becomes null; "true" for a Boolean
				// column becomes true. Text that cannot be parsed throws FormatException from
				// Convert.
				if (value == null || value.GetType().ToString() == "System.String")	
				{
					// Use the strongly typed property
					switch (name)
					{
						case "TipoRegularizacionId": this.str.TipoRegularizacionId = (string)value; break;							
						case "TipoRegularizacionNombre": this.str.TipoRegularizacionNombre = (string)value; break;							
						case "TipoRegularizacionCuentaContable": this.str.TipoRegularizacionCuentaContable = (string)value; break;							
						case "TipoRegularizacionInventario": this.str.TipoRegularizacionInventario = (string)value; break;							
						case "TipoRegularizacionCodigo": this.str.TipoRegularizacionCodigo = (string)value; break;							
						case "TipoRegularizacionMov": this.str.TipoRegularizacionMov = (string)value; break;							
						case "TipoRegularizacionIngreso": this.str.TipoRegularizacionIngreso = (string)value; break;							
						case "TipoRegularizacionApertura": this.str.TipoRegularizacionApertura = (string)value; break;							
						case "TipoRegularizacionGasto": this.str.TipoRegularizacionGasto = (string)value; break;							
						case "TipoRegularizacionEntradaAuto": this.str.TipoRegularizacionEntradaAuto = (string)value; break;							
						case "TipoRegularizacionSalidaAuto": this.str.TipoRegularizacionSalidaAuto = (string)value; break;							
						default:
							break;
					}
				}
				else
				{
					// Other values are taken only for Int32 and Boolean columns, and only when the
					// runtime type matches exactly. A long 5 for TipoRegularizacionMov, or any
					// non-string value for a String column, falls through and is ignored without
					// error.
					switch (name)
					{
						case "TipoRegularizacionId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoRegularizacionId = (System.Int32?)value;
							break;
						
						case "TipoRegularizacionInventario":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.TipoRegularizacionInventario = (System.Boolean?)value;
							break;
						
						case "TipoRegularizacionMov":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoRegularizacionMov = (System.Int32?)value;
							break;
						
						case "TipoRegularizacionApertura":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.TipoRegularizacionApertura = (System.Boolean?)value;
							break;
						
						case "TipoRegularizacionEntradaAuto":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.TipoRegularizacionEntradaAuto = (System.Boolean?)value;
							break;
						
						case "TipoRegularizacionSalidaAuto":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.TipoRegularizacionSalidaAuto = (System.Boolean?)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name without metadata that is still a column of the row's DataTable is written
				// directly, without conversion.
				this.Row[name] = value;
			}
			else
			{
				// A name found in neither place raises a plain Exception.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		/// <summary>
		/// Maps to ERP_TIPO_REGULARIZACION.tipo_regularizacion_id
		/// </summary>
		virtual public System.Int32? TipoRegularizacionId
		{
			get
			{
				return base.GetSystemInt32("tipo_regularizacion_id");
			}
			
			set
			{
				base.SetSystemInt32("tipo_regularizacion_id", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TIPO_REGULARIZACION.tipo_regularizacion_nombre
		/// </summary>
		virtual public System.String TipoRegularizacionNombre
		{
			get
			{
				return base.GetSystemString("tipo_regularizacion_nombre");
			}
			
			set
			{
				base.SetSystemString("tipo_regularizacion_nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TIPO_REGULARIZACION.tipo_regularizacion_cuenta_contable
		/// </summary>
		virtual public System.String TipoRegularizacionCuentaContable
		{
			get
			{
				return base.GetSystemString("tipo_regularizacion_cuenta_contable");
			}
			
			set
			{
				base.SetSystemString("tipo_regularizacion_cuenta_contable", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TIPO_REGULARIZACION.tipo_regularizacion_inventario
		/// </summary>
		virtual public System.Boolean? TipoRegularizacionInventario
		{
			get
			{
				return base.GetSystemBoolean("tipo_regularizacion_inventario");
			}
			
			set
			{
				base.SetSystemBoolean("tipo_regularizacion_inventario", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TIPO_REGULARIZACION.tipo_regularizacion_codigo
		/// </summary>
		virtual public System.String TipoRegularizacionCodigo
		{
			get
			{
				return base.GetSystemString("tipo_regularizacion_codigo");
			}
			
			set
			{
				base.SetSystemString("tipo_regularizacion_codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TIPO_REGULARIZACION.tipo_regularizacion_mov
		/// </summary>
		virtual public System.Int32? TipoRegularizacionMov
		{
			get
			{
				return base.GetSystemInt32("tipo_regularizacion_mov");
			}
			
			set
			{
				base.SetSystemInt32("tipo_regularizacion_mov", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TIPO_REGULARIZACION.tipo_regularizacion_ingreso
		/// </summary>
		virtual public System.String TipoRegularizacionIngreso
		{
			get
			{
				return base.GetSystemString("tipo_regularizacion_ingreso");
			}
			
			set
			{
				base.SetSystemString("tipo_regularizacion_ingreso", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TIPO_REGULARIZACION.tipo_regularizacion_apertura
		/// </summary>
		virtual public System.Boolean? TipoRegularizacionApertura
		{
			get
			{
				return base.GetSystemBoolean("tipo_regularizacion_apertura");
			}
			
			set
			{
				base.SetSystemBoolean("tipo_regularizacion_apertura", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TIPO_REGULARIZACION.tipo_regularizacion_gasto
		/// </summary>
		virtual public System.String TipoRegularizacionGasto
		{
			get
			{
				return base.GetSystemString("tipo_regularizacion_gasto");
			}
			
			set
			{
				base.SetSystemString("tipo_regularizacion_gasto", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TIPO_REGULARIZACION.tipo_regularizacion_entrada_auto
		/// </summary>
		virtual public System.Boolean? TipoRegularizacionEntradaAuto
		{
			get
			{
				return base.GetSystemBoolean("tipo_regularizacion_entrada_auto");
			}
			
			set
			{
				base.SetSystemBoolean("tipo_regularizacion_entrada_auto", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TIPO_REGULARIZACION.tipo_regularizacion_salida_auto
		/// </summary>
		virtual public System.Boolean? TipoRegularizacionSalidaAuto
		{
			get
			{
				return base.GetSystemBoolean("tipo_regularizacion_salida_auto");
			}
			
			set
			{
				base.SetSystemBoolean("tipo_regularizacion_salida_auto", value);
			}
		}
		

		#region String Properties

		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			get
			{
				// Created on first access and then kept for the entity's lifetime.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}

				return esstrings;
			}
		}		
		
		/// <summary>
		/// String view over the entity. Getters give String.Empty for null and ToString otherwise,
		/// so Booleans read as "True" or "False"; setters turn an empty string into null.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpTipoRegularizacion entity)
			{
				this.entity = entity;
			}
			
			
			public System.String TipoRegularizacionId
			{
				get
				{
					System.Int32? data = entity.TipoRegularizacionId;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToInt32 accepts an optional sign and surrounding white space. "abc"
					// throws FormatException, and a value outside the Int32 range throws
					// OverflowException.
					entity.TipoRegularizacionId = String.IsNullOrEmpty(value) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
				
			public System.String TipoRegularizacionNombre
			{
				get
				{
					System.String data = entity.TipoRegularizacionNombre;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					// Only the empty string becomes null; null passes through unchanged, so an
					// empty name cannot be stored through this setter.
					entity.TipoRegularizacionNombre = value == String.Empty ? null : value;
				}
			}
				
			public System.String TipoRegularizacionCuentaContable
			{
				get
				{
					System.String data = entity.TipoRegularizacionCuentaContable;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.TipoRegularizacionCuentaContable = value == String.Empty ? null : value;
				}
			}
				
			public System.String TipoRegularizacionInventario
			{
				get
				{
					System.Boolean? data = entity.TipoRegularizacionInventario;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "False" in any letter case; other text
					// throws FormatException.
					entity.TipoRegularizacionInventario = String.IsNullOrEmpty(value) ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
				
			public System.String TipoRegularizacionCodigo
			{
				get
				{
					System.String data = entity.TipoRegularizacionCodigo;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.TipoRegularizacionCodigo = value == String.Empty ? null : value;
				}
			}
				
			public System.String TipoRegularizacionMov
			{
				get
				{
					System.Int32? data = entity.TipoRegularizacionMov;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.TipoRegularizacionMov = String.IsNullOrEmpty(value) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
				
			public System.String TipoRegularizacionIngreso
			{
				get
				{
					System.String data = entity.TipoRegularizacionIngreso;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.TipoRegularizacionIngreso = value == String.Empty ? null : value;
				}
			}
				
			public System.String TipoRegularizacionApertura
			{
				get
				{
					System.Boolean? data = entity.TipoRegularizacionApertura;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.TipoRegularizacionApertura = String.IsNullOrEmpty(value) ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
				
			public System.String TipoRegularizacionGasto
			{
				get
				{
					System.String data = entity.TipoRegularizacionGasto;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.TipoRegularizacionGasto = value == String.Empty ? null : value;
				}
			}
				
			public System.String TipoRegularizacionEntradaAuto
			{
				get
				{
					System.Boolean? data = entity.TipoRegularizacionEntradaAuto;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.TipoRegularizacionEntradaAuto = String.IsNullOrEmpty(value) ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
				
			public System.String TipoRegularizacionSalidaAuto
			{
				get
				{
					System.Boolean? data = entity.TipoRegularizacionSalidaAuto;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.TipoRegularizacionSalidaAuto = String.IsNullOrEmpty(value) ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			

			private esErpTipoRegularizacion entity;
		}
		#endregion
		
		#region Query Logic
		protected void InitQuery(esErpTipoRegularizacionQuery query)
		{
			// Query results are handed to OnQueryLoaded, so loading the query fills this entity,
			// and the query runs on this entity's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is populated first and checked afterwards, so when more than one row comes
			// back the entity already holds them when the exception is thrown.
			bool retVal = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpTipoRegularizacion can only hold one record of data");
			}	
			
			return retVal;
		}
		#endregion
	}
}

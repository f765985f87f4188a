/*
 * Holds one row of EVTEVIAVencimientosRecibidas as a typed entity. Each column property reads or
 * writes the current DataRow through the base class's typed accessors, keyed by names from
 * VencimientoRecibidasMetadata. Loading by NumVto takes one of two paths, chosen by the
 * connection's or the caller's access type. The dynamic path uses a query that InitQuery wires to
 * OnQueryLoaded so the result fills this entity; the other path calls a stored procedure.
 * SetProperty sends untyped input either through the nested esStrings wrapper, which parses text
 * into the typed properties, or straight to a typed property. Two foreign-key setters clear cached
 * parent objects when their key changes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so only a concrete subclass can be instantiated. Each instance holds at most one
	/// record, which OnQueryLoaded enforces.
	/// </summary>
	[Serializable]
	abstract public class esVencimientoRecibidas : esEntity
	{
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpBancos _UpToErpBancosByBancoEmpresaFk;

		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpProveedorBanco _UpToErpProveedorBancoByBancoProveedorFk;

		#region GetDynamicQuery
		
		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic calls Where on the result, so the dynamic
		/// load path needs an override that returns a live query.
		/// </summary>
		virtual protected esVencimientoRecibidasQuery GetDynamicQuery()
		{
			return null;
		}
		
		#endregion
		
		#region .ctors, .load, etc.
		
		public esVencimientoRecibidas() 
		{
		}

		/// <summary>
		/// Used internally and by Entity Spaces.
		/// </summary>
		public esVencimientoRecibidas(DataRow row) : base(row)
		{
		}

		/// <summary>
		/// Picks the load path from the entity's connection setting. DynamicSQL builds a filter on
		/// NumVto; any other access type calls the stored procedure named by es.spLoadByPrimaryKey.
		/// </summary>
		public virtual bool LoadByPrimaryKey(Int32 numVto)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(numVto);
			else
				return LoadByPrimaryKeyStoredProcedure(numVto);
		}

		/// <summary>
		/// Same dispatch as the overload above, but the caller's sqlAccessType replaces the
		/// connection's setting for this one call.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, Int32 numVto)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(numVto);
			else
				return LoadByPrimaryKeyStoredProcedure(numVto);
		}
					
		#region LoadByPrimaryKeyDynamic
		private bool LoadByPrimaryKeyDynamic(Int32 numVto)
		{
			esVencimientoRecibidasQuery query = GetDynamicQuery();
			// query.NumVto is a column expression, so == here builds a filter condition rather
			// than comparing values.
			query.Where(query.NumVto == numVto);
			// When the query was prepared with InitQuery, Load hands the table to OnQueryLoaded,
			// which fills this entity and rejects more than one row.
			return query.Load();
		}

		#endregion
		
		#region LoadByPrimaryKeyStoredProcedure

		private bool LoadByPrimaryKeyStoredProcedure(Int32 numVto)
		{
			esParameters parms = new esParameters();
			// The key is passed under the parameter name NumVto to the procedure named by
			// es.spLoadByPrimaryKey.
			parms.Add("NumVto", numVto);		
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#endregion

		#region IDictionary Overrides

		/// <summary>
		/// Applies the keys one by one in the dictionary's order. An unknown name makes SetProperty
		/// throw, and the keys applied before it stay applied.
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
			// Creates a row first, so a fresh entity can be filled purely through SetProperty.
			if (this.Row == null) this.AddNew();

			// The lookup is by property name, for example BancoEmpresaFk, not by the column name
			// banco_empresa_fk.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				// Null and strings both take the text path. Null or an empty string clears the
				// column; other text is parsed by the esStrings setter. For example, "12.5" for
				// Importe goes through Convert.ToDecimal, which follows the current culture, and
				// unparsable text throws a FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// A null value also reaches this switch, and each str setter turns it into
						// a null column value.
						case "Proveedor": this.str.Proveedor = (string)value; break; 							
						case "FacturaRegistro": this.str.FacturaRegistro = (string)value; break; 							
						case "FacturaEjercicio": this.str.FacturaEjercicio = (string)value; break; 							
						case "FacturaSerie": this.str.FacturaSerie = (string)value; break; 							
						case "Fecha": this.str.Fecha = (string)value; break; 							
						case "Importe": this.str.Importe = (string)value; break; 							
						case "Recibo": this.str.Recibo = (string)value; break; 							
						case "Emitido": this.str.Emitido = (string)value; break; 							
						case "Efecto": this.str.Efecto = (string)value; break; 							
						case "Cobrado": this.str.Cobrado = (string)value; break; 							
						case "Contabilizado": this.str.Contabilizado = (string)value; break; 							
						case "FechaLibramiento": this.str.FechaLibramiento = (string)value; break; 							
						case "NumVto": this.str.NumVto = (string)value; break; 							
						case "NumRecibo": this.str.NumRecibo = (string)value; break; 							
						case "FormaPago": this.str.FormaPago = (string)value; break; 							
						case "FormaPagoDesc": this.str.FormaPagoDesc = (string)value; break; 							
						case "RazonSocial": this.str.RazonSocial = (string)value; break; 							
						case "Observaciones": this.str.Observaciones = (string)value; break; 							
						case "BancoEmpresaFk": this.str.BancoEmpresaFk = (string)value; break; 							
						case "BancoProveedorFk": this.str.BancoProveedorFk = (string)value; break; 							
						case "RemesaProveedorFk": this.str.RemesaProveedorFk = (string)value; break; 							
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type matches the
					// property exactly. For example, 7 sets NumVto, but 7L (Int64) for NumVto is
					// ignored without error. String-typed properties such as Proveedor have no
					// case here, so a non-string value for them falls to default and is dropped.
					switch (name)
					{						
						case "FacturaRegistro":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FacturaRegistro = (Int32?)value;
							break;
						
						case "Fecha":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (DateTime?)value;
							break;
						
						case "Importe":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Importe = (Decimal?)value;
							break;
						
						case "Emitido":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Emitido = (Boolean?)value;
							break;
						
						case "Cobrado":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Cobrado = (Boolean?)value;
							break;
						
						case "Contabilizado":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Contabilizado = (Boolean?)value;
							break;
						
						case "FechaLibramiento":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaLibramiento = (DateTime?)value;
							break;
						
						case "NumVto":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.NumVto = (Int32?)value;
							break;
						
						case "NumRecibo":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.NumRecibo = (Int32?)value;
							break;
						
						case "FormaPago":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FormaPago = (Int32?)value;
							break;
						
						case "BancoEmpresaFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.BancoEmpresaFk = (Int32?)value;
							break;
						
						case "BancoProveedorFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.BancoProveedorFk = (Int32?)value;
							break;
						
						case "RemesaProveedorFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.RemesaProveedorFk = (Int32?)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A column that is in the DataTable but not in the metadata is written directly,
				// with no type conversion.
				this.Row[name] = value;
			}
			else
			{
				// A name found neither in the metadata nor in the row's table is rejected here.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}				
		}

		#endregion
	

		/// <summary>
		/// Maps to EVTEVIAVencimientosRecibidas.Proveedor
		/// </summary>
		virtual public System.String Proveedor
		{
			// Like every column property, this reads and writes the current row through the base
			// typed accessors, keyed by the metadata column name.
			get
			{
				return base.GetSystemString(VencimientoRecibidasMetadata.ColumnNames.Proveedor);
			}
			
			set
			{
				base.SetSystemString(VencimientoRecibidasMetadata.ColumnNames.Proveedor, value);
			}							
		}		
		
		/// <summary>
		/// Maps to EVTEVIAVencimientosRecibidas.FacturaRegistro
		/// </summary>
		virtual public System.Int32? FacturaRegistro
		{
			get
			{
				return base.GetSystemInt32(VencimientoRecibidasMetadata.ColumnNames.FacturaRegistro);
			}
			
			set
			{
				base.SetSystemInt32(VencimientoRecibidasMetadata.ColumnNames.FacturaRegistro, value);
			}							
		}		
		
		/// <summary>
		/// Maps to EVTEVIAVencimientosRecibidas.FacturaEjercicio
		/// </summary>
		virtual public System.String FacturaEjercicio
		{
			get
			{
				return base.GetSystemString(VencimientoRecibidasMetadata.ColumnNames.FacturaEjercicio);
			}
			
			set
			{
				base.SetSystemString(VencimientoRecibidasMetadata.ColumnNames.FacturaEjercicio, value);
			}							
		}		
		
		/// <summary>
		/// Maps to EVTEVIAVencimientosRecibidas.FacturaSerie
		/// </summary>
		virtual public System.String FacturaSerie
		{
			get
			{
				return base.GetSystemString(VencimientoRecibidasMetadata.ColumnNames.FacturaSerie);
			}
			
			set
			{
				base.SetSystemString(VencimientoRecibidasMetadata.ColumnNames.FacturaSerie, value);
			}							
		}		
		
		/// <summary>
		/// Maps to EVTEVIAVencimientosRecibidas.Fecha
		/// </summary>
		virtual public System.DateTime? Fecha
		{
			get
			{
				return base.GetSystemDateTime(VencimientoRecibidasMetadata.ColumnNames.Fecha);
			}
			
			set
			{
				base.SetSystemDateTime(VencimientoRecibidasMetadata.ColumnNames.Fecha, value);
			}							
		}		
		
		/// <summary>
		/// Maps to EVTEVIAVencimientosRecibidas.Importe
		/// </summary>
		virtual public System.Decimal? Importe
		{
			get
			{
				return base.GetSystemDecimal(VencimientoRecibidasMetadata.ColumnNames.Importe);
			}
			
			set
			{
				base.SetSystemDecimal(VencimientoRecibidasMetadata.ColumnNames.Importe, value);
			}							
		}		
		
		/// <summary>
		/// Maps to EVTEVIAVencimientosRecibidas.Recibo
		/// </summary>
		virtual public System.String Recibo
		{
			get
			{
				return base.GetSystemString(VencimientoRecibidasMetadata.ColumnNames.Recibo);
			}
			
			set
			{
				base.SetSystemString(VencimientoRecibidasMetadata.ColumnNames.Recibo, value);
			}							
		}		
		
		/// <summary>
		/// Maps to EVTEVIAVencimientosRecibidas.Emitido
		/// </summary>
		virtual public System.Boolean? Emitido
		{
			get
			{
				return base.GetSystemBoolean(VencimientoRecibidasMetadata.ColumnNames.Emitido);
			}
			
			set
			{
				base.SetSystemBoolean(VencimientoRecibidasMetadata.ColumnNames.Emitido, value);
			}							
		}		
		
		/// <summary>
		/// Maps to EVTEVIAVencimientosRecibidas.Efecto
		/// </summary>
		virtual public System.String Efecto
		{
			get
			{
				return base.GetSystemString(VencimientoRecibidasMetadata.ColumnNames.Efecto);
			}
			
			set
			{
				base.SetSystemString(VencimientoRecibidasMetadata.ColumnNames.Efecto, value);
			}							
		}		
		
		/// <summary>
		/// Maps to EVTEVIAVencimientosRecibidas.Cobrado
		/// </summary>
		virtual public System.Boolean? Cobrado
		{
			get
			{
				return base.GetSystemBoolean(VencimientoRecibidasMetadata.ColumnNames.Cobrado);
			}
			
			set
			{
				base.SetSystemBoolean(VencimientoRecibidasMetadata.ColumnNames.Cobrado, value);
			}							
		}		
		
		/// <summary>
		/// Maps to EVTEVIAVencimientosRecibidas.Contabilizado
		/// </summary>
		virtual public System.Boolean? Contabilizado
		{
			get
			{
				return base.GetSystemBoolean(VencimientoRecibidasMetadata.ColumnNames.Contabilizado);
			}
			
			set
			{
				base.SetSystemBoolean(VencimientoRecibidasMetadata.ColumnNames.Contabilizado, value);
			}							
		}		
		
		/// <summary>
		/// Maps to EVTEVIAVencimientosRecibidas.FechaLibramiento
		/// </summary>
		virtual public System.DateTime? FechaLibramiento
		{
			get
			{
				return base.GetSystemDateTime(VencimientoRecibidasMetadata.ColumnNames.FechaLibramiento);
			}
			
			set
			{
				base.SetSystemDateTime(VencimientoRecibidasMetadata.ColumnNames.FechaLibramiento, value);
			}							
		}		
		
		/// <summary>
		/// Maps to EVTEVIAVencimientosRecibidas.NumVto
		/// </summary>
		virtual public System.Int32? NumVto
		{
			get
			{
				return base.GetSystemInt32(VencimientoRecibidasMetadata.ColumnNames.NumVto);
			}
			
			set
			{
				base.SetSystemInt32(VencimientoRecibidasMetadata.ColumnNames.NumVto, value);
			}							
		}		
		
		/// <summary>
		/// Maps to EVTEVIAVencimientosRecibidas.NumRecibo
		/// </summary>
		virtual public System.Int32? NumRecibo
		{
			get
			{
				return base.GetSystemInt32(VencimientoRecibidasMetadata.ColumnNames.NumRecibo);
			}
			
			set
			{
				base.SetSystemInt32(VencimientoRecibidasMetadata.ColumnNames.NumRecibo, value);
			}							
		}		
		
		/// <summary>
		/// Maps to EVTEVIAVencimientosRecibidas.FormaPago
		/// </summary>
		virtual public System.Int32? FormaPago
		{
			get
			{
				return base.GetSystemInt32(VencimientoRecibidasMetadata.ColumnNames.FormaPago);
			}
			
			set
			{
				base.SetSystemInt32(VencimientoRecibidasMetadata.ColumnNames.FormaPago, value);
			}							
		}		
		
		/// <summary>
		/// Maps to EVTEVIAVencimientosRecibidas.FormaPagoDesc
		/// </summary>
		virtual public System.String FormaPagoDesc
		{
			get
			{
				return base.GetSystemString(VencimientoRecibidasMetadata.ColumnNames.FormaPagoDesc);
			}
			
			set
			{
				base.SetSystemString(VencimientoRecibidasMetadata.ColumnNames.FormaPagoDesc, value);
			}							
		}		
		
		/// <summary>
		/// Maps to EVTEVIAVencimientosRecibidas.RazonSocial
		/// </summary>
		virtual public System.String RazonSocial
		{
			get
			{
				return base.GetSystemString(VencimientoRecibidasMetadata.ColumnNames.RazonSocial);
			}
			
			set
			{
				base.SetSystemString(VencimientoRecibidasMetadata.ColumnNames.RazonSocial, value);
			}							
		}		
		
		/// <summary>
		/// Maps to EVTEVIAVencimientosRecibidas.Observaciones
		/// </summary>
		virtual public System.String Observaciones
		{
			get
			{
				return base.GetSystemString(VencimientoRecibidasMetadata.ColumnNames.Observaciones);
			}
			
			set
			{
				base.SetSystemString(VencimientoRecibidasMetadata.ColumnNames.Observaciones, value);
			}							
		}		
		
		/// <summary>
		/// Maps to EVTEVIAVencimientosRecibidas.banco_empresa_fk
		/// </summary>
		virtual public System.Int32? BancoEmpresaFk
		{
			get
			{
				return base.GetSystemInt32(VencimientoRecibidasMetadata.ColumnNames.BancoEmpresaFk);
			}
			
			set
			{
				// The base setter's bool result gates the cache reset. Only when it is true is the
				// cached ErpBancos parent cleared, so the hierarchical property does not keep
				// returning the object for the previous key.
				if(base.SetSystemInt32(VencimientoRecibidasMetadata.ColumnNames.BancoEmpresaFk, value))
				{
					this._UpToErpBancosByBancoEmpresaFk = null;
				}
			}
		}		
		
		/// <summary>
		/// Maps to EVTEVIAVencimientosRecibidas.banco_proveedor_fk
		/// </summary>
		virtual public System.Int32? BancoProveedorFk
		{
			get
			{
				return base.GetSystemInt32(VencimientoRecibidasMetadata.ColumnNames.BancoProveedorFk);
			}
			
			set
			{
				// Same pattern: the cached ErpProveedorBanco parent is cleared only when the base
				// setter reports true.
				if(base.SetSystemInt32(VencimientoRecibidasMetadata.ColumnNames.BancoProveedorFk, value))
				{
					this._UpToErpProveedorBancoByBancoProveedorFk = null;
				}
			}
		}		
		
		/// <summary>
		/// Maps to EVTEVIAVencimientosRecibidas.remesa_proveedor_fk
		/// </summary>
		virtual public System.Int32? RemesaProveedorFk
		{
			get
			{
				return base.GetSystemInt32(VencimientoRecibidasMetadata.ColumnNames.RemesaProveedorFk);
			}
			
			set
			{
				// Unlike the two keys above, this key has no cached parent field to clear.
				base.SetSystemInt32(VencimientoRecibidasMetadata.ColumnNames.RemesaProveedorFk, value);
			}							
		}		
		
		#region String Properties
		
		#region esStrings
		/// <summary>
		/// Hidden from property grids. The wrapper is created on first access and then reused for
		/// every later call.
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
		
		#region Query Logic

		/// <summary>
		/// Must run on a query before it loads on behalf of this entity. It routes the loaded table
		/// into OnQueryLoaded and makes the query use this entity's connection.
		/// </summary>
		protected void InitQuery(esVencimientoRecibidasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity fills the entity from the table and reports whether data was found.
			// That result is what the load call returns.
			bool dataFound = this.PopulateEntity(table);

			// The check runs after populating, so on two or more rows the exception is raised with
			// the entity already filled.
			if (this.RowCount > 1)
			{
				throw new Exception("esVencimientoRecibidas can only hold one record of data");
			}

			return dataFound;
		}

		#endregion
		
		/// <summary>
		/// Text view over the entity. Getters turn null into an empty string and any other value
		/// into text with Convert.ToString. Setters turn null or empty text into null and parse
		/// anything else into the column's type.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esVencimientoRecibidas entity)
			{
				this.entity = entity;
			}
			
			public System.String Proveedor
			{
				get
				{
					System.String data = entity.Proveedor;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Empty text is stored as null, so an empty Proveedor reads back as null from
					// the typed property but as empty text here.
					if(value == null || value.Length == 0)
						entity.Proveedor = null;
					else
						entity.Proveedor = System.Convert.ToString(value);
				}
			}
			
			public System.String FacturaRegistro
			{
				get
				{
					System.Int32? data = entity.FacturaRegistro;
					// An Int32 is rendered with Convert.ToString, for example 1234 becomes "1234".
					// Null becomes an empty string, so this view cannot tell null from empty text.
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.FacturaRegistro = null;
					else
						entity.FacturaRegistro = System.Convert.ToInt32(value);
				}
			}
			
			public System.String FacturaEjercicio
			{
				get
				{
					System.String data = entity.FacturaEjercicio;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.FacturaEjercicio = null;
					else
						entity.FacturaEjercicio = System.Convert.ToString(value);
				}
			}
			
			public System.String FacturaSerie
			{
				get
				{
					System.String data = entity.FacturaSerie;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.FacturaSerie = null;
					else
						entity.FacturaSerie = System.Convert.ToString(value);
				}
			}
			
			public System.String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
					// The getter's text comes from Convert.ToString and the setter's
					// Convert.ToDateTime parses text, both using the current culture's date
					// format.
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Fecha = null;
					else
						entity.Fecha = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String Importe
			{
				get
				{
					System.Decimal? data = entity.Importe;
					// Decimal keeps its scale, so an Importe of 12.50 reads back as "12.50", with
					// the current culture's decimal separator.
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Importe = null;
					else
						entity.Importe = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Recibo
			{
				get
				{
					System.String data = entity.Recibo;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Recibo = null;
					else
						entity.Recibo = System.Convert.ToString(value);
				}
			}
			
			public System.String Emitido
			{
				get
				{
					System.Boolean? data = entity.Emitido;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Convert.ToBoolean accepts only "True" or "False", in any letter case and
					// with surrounding whitespace allowed; text such as "1" throws a
					// FormatException.
					if(value == null || value.Length == 0)
						entity.Emitido = null;
					else
						entity.Emitido = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String Efecto
			{
				get
				{
					System.String data = entity.Efecto;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Efecto = null;
					else
						entity.Efecto = System.Convert.ToString(value);
				}
			}
			
			public System.String Cobrado
			{
				get
				{
					System.Boolean? data = entity.Cobrado;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Cobrado = null;
					else
						entity.Cobrado = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String Contabilizado
			{
				get
				{
					System.Boolean? data = entity.Contabilizado;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Contabilizado = null;
					else
						entity.Contabilizado = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String FechaLibramiento
			{
				get
				{
					System.DateTime? data = entity.FechaLibramiento;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.FechaLibramiento = null;
					else
						entity.FechaLibramiento = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String NumVto
			{
				get
				{
					System.Int32? data = entity.NumVto;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Text such as "42" becomes 42. Text outside the Int32 range throws an
					// OverflowException, and non-numeric text throws a FormatException.
					if(value == null || value.Length == 0)
						entity.NumVto = null;
					else
						entity.NumVto = System.Convert.ToInt32(value);
				}
			}
			
			public System.String NumRecibo
			{
				get
				{
					System.Int32? data = entity.NumRecibo;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.NumRecibo = null;
					else
						entity.NumRecibo = System.Convert.ToInt32(value);
				}
			}
			
			public System.String FormaPago
			{
				get
				{
					System.Int32? data = entity.FormaPago;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.FormaPago = null;
					else
						entity.FormaPago = System.Convert.ToInt32(value);
				}
			}
			
			public System.String FormaPagoDesc
			{
				get
				{
					System.String data = entity.FormaPagoDesc;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.FormaPagoDesc = null;
					else
						entity.FormaPagoDesc = System.Convert.ToString(value);
				}
			}
			
			public System.String RazonSocial
			{
				get
				{
					System.String data = entity.RazonSocial;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.RazonSocial = null;
					else
						entity.RazonSocial = System.Convert.ToString(value);
				}
			}
			
			public System.String Observaciones
			{
				get
				{
					System.String data = entity.Observaciones;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Observaciones = null;
					else
						entity.Observaciones = System.Convert.ToString(value);
				}
			}
			
			public System.String BancoEmpresaFk
			{
				get
				{
					System.Int32? data = entity.BancoEmpresaFk;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.BancoEmpresaFk = null;
					else
						entity.BancoEmpresaFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String BancoProveedorFk
			{
				get
				{
					System.Int32? data = entity.BancoProveedorFk;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.BancoProveedorFk = null;
					else
						entity.BancoProveedorFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String RemesaProveedorFk
			{
				get
				{
					System.Int32? data = entity.RemesaProveedorFk;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.RemesaProveedorFk = null;
					else
						entity.RemesaProveedorFk = System.Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// Set once in the constructor; every property in this class reads and writes through
			/// it.
			/// </summary>
			private esVencimientoRecibidas entity;
		}
		#endregion
		
		/// <summary>
		/// Marked NonSerialized, so a deserialized entity starts with null here and the str getter
		/// builds a new wrapper over the same entity.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
	}
}

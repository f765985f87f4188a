/*
 * Maps one row of the ErpRecibosProveedor table to an EntitySpaces entity whose nullable typed
 * properties read and write columns of the current DataRow by column name. LoadByPrimaryKey
 * chooses between a dynamic query and a stored procedure based on the access type. Query results
 * come back through OnQueryLoaded, which fills the entity and throws if more than one row arrived.
 * SetProperty and SetProperties take values by property name: null and strings go through the
 * nested esStrings converter, and other values go through exact type checks. esStrings holds a
 * reference to its entity and converts each column to and from text, treating null and the empty
 * string as a null column.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using Newtonsoft.Json;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ErpRecibosProveedor' table
	/// </summary>

	[Serializable]
	public abstract class esErpRecibosProveedor : esEntity
	{
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		protected virtual esErpRecibosProveedorQuery GetDynamicQuery()
		{
			// Returns null at this level. LoadByPrimaryKeyDynamic calls Where and Load on whatever
			// this returns, so the dynamic load path relies on a derived class overriding it to
			// supply a real query.
			return null;
		}

		/// <summary>
		/// Creates an entity with no row; SetProperty adds one through AddNew on first use.
		/// </summary>
		public esErpRecibosProveedor()
		{
	
		}
	
		/// <summary>
		/// Wraps an existing DataRow, such as one taken from a loaded table, so the properties
		/// below read and write that row.
		/// </summary>
		public esErpRecibosProveedor(DataRow row)
			: base(row)
		{
	
		}
		
		
		
				
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>
		/// Loads an entity from the database through either a dynamic query (esSqlAccessType.DynamicSQL) or
		/// by executing a Stored Procedure (esSqlAccessType.StoredProcedure).
		/// </remarks>
		/// <param name="reciboProvId">PK value for ErpRecibosProveedor</param>
		/// <param name="reciboProvFactura">PK value for ErpRecibosProveedor</param>
		public virtual bool LoadByPrimaryKey(System.Int32 reciboProvId, System.String reciboProvFactura)
		{
			// The path follows the connection's SqlAccessType. Any value other than DynamicSQL,
			// not only StoredProcedure, takes the stored procedure route.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(reciboProvId, reciboProvFactura);
			else
				return LoadByPrimaryKeyStoredProcedure(reciboProvId, reciboProvFactura);
		}
		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>
		/// Loads an entity from the database through either a dynamic query (esSqlAccessType.DynamicSQL) or
		/// by executing a Stored Procedure (esSqlAccessType.StoredProcedure).
		/// </remarks>
		/// <param name="sqlAccessType">An enum that indicates whether to load the entity dymanically or through a Stored Procedure</param>
		/// <param name="reciboProvId">PK value for ErpRecibosProveedor</param>
		/// <param name="reciboProvFactura">PK value for ErpRecibosProveedor</param>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 reciboProvId, System.String reciboProvFactura)
		{
			// Uses the same dispatch as the overload above, but the caller's sqlAccessType takes
			// the place of the connection's setting.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(reciboProvId, reciboProvFactura);
			else
				return LoadByPrimaryKeyStoredProcedure(reciboProvId, reciboProvFactura);
		}

		
		private bool LoadByPrimaryKeyDynamic(System.Int32 reciboProvId, System.String reciboProvFactura)
		{
			// The query comes from the overridable GetDynamicQuery, so its connection and load
			// callback are whatever the derived class set up, for example through InitQuery.
			esErpRecibosProveedorQuery query = this.GetDynamicQuery();
			// Both key columns are given to one Where call, so a row has to match the integer id
			// and the invoice string together.
			query.Where(query.ReciboProvId == reciboProvId, query.ReciboProvFactura == reciboProvFactura);
			
			// Returns the query's Load result. When InitQuery has wired the callback, that result
			// is the value OnQueryLoaded computes from PopulateEntity.
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 reciboProvId, System.String reciboProvFactura)
		{
	
	    	esParameters parms = new esParameters();
			// The parameter keys are the database column names, not the property names, so they
			// have to match the stored procedure's parameter names.
			parms.Add("reciboProv_id", reciboProvId);
			parms.Add("reciboProv_factura", reciboProvFactura);
			
			// The procedure name comes from es.spLoadByPrimaryKey, and the two parameters built
			// above are all it receives.
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
			
		#region Properties
	
			
		/// <summary>
		/// Maps to ErpRecibosProveedor.reciboProv_id
		/// </summary>
		public virtual System.Int32? ReciboProvId
		{
			// Every property in this region reads and writes through the base accessor for its CLR
			// type, keyed by the literal column name. The getter and setter must use the same
			// name. The value types declared here are the ones SetProperty's exact type checks
			// compare against.
			get
			{
				return base.GetSystemInt32("reciboProv_id");
			}
			
			set
			{
				base.SetSystemInt32("reciboProv_id", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpRecibosProveedor.reciboProv_fCreacion
		/// </summary>
		public virtual System.DateTime? ReciboProvFCreacion
		{
			get
			{
				return base.GetSystemDateTime("reciboProv_fCreacion");
			}
			
			set
			{
				base.SetSystemDateTime("reciboProv_fCreacion", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpRecibosProveedor.reciboProv_fVencimiento
		/// </summary>
		public virtual System.DateTime? ReciboProvFVencimiento
		{
			get
			{
				return base.GetSystemDateTime("reciboProv_fVencimiento");
			}
			
			set
			{
				base.SetSystemDateTime("reciboProv_fVencimiento", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpRecibosProveedor.reciboProv_pagado
		/// </summary>
		public virtual System.Boolean? ReciboProvPagado
		{
			get
			{
				return base.GetSystemBoolean("reciboProv_pagado");
			}
			
			set
			{
				base.SetSystemBoolean("reciboProv_pagado", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpRecibosProveedor.reciboProv_cantidad
		/// </summary>
		public virtual System.Decimal? ReciboProvCantidad
		{
			get
			{
				return base.GetSystemDecimal("reciboProv_cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("reciboProv_cantidad", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpRecibosProveedor.reciboProv_albProv_fk
		/// </summary>
		public virtual System.Int32? ReciboProvAlbProvFk
		{
			get
			{
				return base.GetSystemInt32("reciboProv_albProv_fk");
			}
			
			set
			{
				base.SetSystemInt32("reciboProv_albProv_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpRecibosProveedor.reciboProv_fLibramiento
		/// </summary>
		public virtual System.DateTime? ReciboProvFLibramiento
		{
			get
			{
				return base.GetSystemDateTime("reciboProv_fLibramiento");
			}
			
			set
			{
				base.SetSystemDateTime("reciboProv_fLibramiento", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpRecibosProveedor.reciboProv_bancoEmp_fk
		/// </summary>
		public virtual System.Int32? ReciboProvBancoEmpFk
		{
			get
			{
				return base.GetSystemInt32("reciboProv_bancoEmp_fk");
			}
			
			set
			{
				base.SetSystemInt32("reciboProv_bancoEmp_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpRecibosProveedor.reciboProv_userCrea
		/// </summary>
		public virtual System.String ReciboProvUserCrea
		{
			get
			{
				return base.GetSystemString("reciboProv_userCrea");
			}
			
			set
			{
				base.SetSystemString("reciboProv_userCrea", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpRecibosProveedor.reciboProv_userModifica
		/// </summary>
		public virtual System.String ReciboProvUserModifica
		{
			get
			{
				return base.GetSystemString("reciboProv_userModifica");
			}
			
			set
			{
				base.SetSystemString("reciboProv_userModifica", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpRecibosProveedor.reciboProv_formapago_fk
		/// </summary>
		public virtual System.Int32? ReciboProvFormapagoFk
		{
			get
			{
				return base.GetSystemInt32("reciboProv_formapago_fk");
			}
			
			set
			{
				base.SetSystemInt32("reciboProv_formapago_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpRecibosProveedor.reciboProv_estado
		/// </summary>
		public virtual System.Int32? ReciboProvEstado
		{
			get
			{
				return base.GetSystemInt32("reciboProv_estado");
			}
			
			set
			{
				base.SetSystemInt32("reciboProv_estado", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpRecibosProveedor.reciboProv_marca1
		/// </summary>
		public virtual System.Byte[] ReciboProvMarca1
		{
			// Unlike every other column, this byte array has no esStrings member and no case in
			// SetProperty's string branch. SetProperty can therefore only set it from a
			// System.Byte[]; passing null matches no case and leaves it unchanged.
			get
			{
				return base.GetSystemByteArray("reciboProv_marca1");
			}
			
			set
			{
				base.SetSystemByteArray("reciboProv_marca1", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpRecibosProveedor.reciboProv_estado_nombre
		/// </summary>
		public virtual System.String ReciboProvEstadoNombre
		{
			get
			{
				return base.GetSystemString("reciboProv_estado_nombre");
			}
			
			set
			{
				base.SetSystemString("reciboProv_estado_nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpRecibosProveedor.reciboProv_codProveedor
		/// </summary>
		public virtual System.String ReciboProvCodProveedor
		{
			get
			{
				return base.GetSystemString("reciboProv_codProveedor");
			}
			
			set
			{
				base.SetSystemString("reciboProv_codProveedor", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpRecibosProveedor.reciboProv_factura
		/// </summary>
		public virtual System.String ReciboProvFactura
		{
			get
			{
				return base.GetSystemString("reciboProv_factura");
			}
			
			set
			{
				base.SetSystemString("reciboProv_factura", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpRecibosProveedor.reciboProv_serie
		/// </summary>
		public virtual System.String ReciboProvSerie
		{
			get
			{
				return base.GetSystemString("reciboProv_serie");
			}
			
			set
			{
				base.SetSystemString("reciboProv_serie", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpRecibosProveedor.reciboProv_ejercicio
		/// </summary>
		public virtual System.String ReciboProvEjercicio
		{
			get
			{
				return base.GetSystemString("reciboProv_ejercicio");
			}
			
			set
			{
				base.SetSystemString("reciboProv_ejercicio", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpRecibosProveedor.reciboProv_periodo
		/// </summary>
		public virtual System.String ReciboProvPeriodo
		{
			get
			{
				return base.GetSystemString("reciboProv_periodo");
			}
			
			set
			{
				base.SetSystemString("reciboProv_periodo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpRecibosProveedor.reciboProv_nota
		/// </summary>
		public virtual System.String ReciboProvNota
		{
			get
			{
				return base.GetSystemString("reciboProv_nota");
			}
			
			set
			{
				base.SetSystemString("reciboProv_nota", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpRecibosProveedor.reciboProv_femision
		/// </summary>
		public virtual System.DateTime? ReciboProvFemision
		{
			get
			{
				return base.GetSystemDateTime("reciboProv_femision");
			}
			
			set
			{
				base.SetSystemDateTime("reciboProv_femision", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpRecibosProveedor.reciboProv_banco_codigo
		/// </summary>
		public virtual System.String ReciboProvBancoCodigo
		{
			get
			{
				return base.GetSystemString("reciboProv_banco_codigo");
			}
			
			set
			{
				base.SetSystemString("reciboProv_banco_codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpRecibosProveedor.reciboProv_banco_oficina
		/// </summary>
		public virtual System.String ReciboProvBancoOficina
		{
			get
			{
				return base.GetSystemString("reciboProv_banco_oficina");
			}
			
			set
			{
				base.SetSystemString("reciboProv_banco_oficina", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpRecibosProveedor.reciboProv_banco_dc
		/// </summary>
		public virtual System.String ReciboProvBancoDc
		{
			get
			{
				return base.GetSystemString("reciboProv_banco_dc");
			}
			
			set
			{
				base.SetSystemString("reciboProv_banco_dc", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpRecibosProveedor.reciboProv_banco_cuenta
		/// </summary>
		public virtual System.String ReciboProvBancoCuenta
		{
			get
			{
				return base.GetSystemString("reciboProv_banco_cuenta");
			}
			
			set
			{
				base.SetSystemString("reciboProv_banco_cuenta", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpRecibosProveedor.reciboProv_proveedor
		/// </summary>
		public virtual System.String ReciboProvProveedor
		{
			get
			{
				return base.GetSystemString("reciboProv_proveedor");
			}
			
			set
			{
				base.SetSystemString("reciboProv_proveedor", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpRecibosProveedor.Ceconta_Contab
		/// </summary>
		public virtual System.Boolean? CecontaContab
		{
			get
			{
				// Ceconta_Contab is the only column here without the reciboProv_ prefix. The
				// property name CecontaContab is what SetProperty and esStrings match on.
				return base.GetSystemBoolean("Ceconta_Contab");
			}
			
			set
			{
				base.SetSystemBoolean("Ceconta_Contab", value);
			}
		}
		
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Applies each key in the dictionary's enumeration order through SetProperty. If a key
		/// names nothing known, SetProperty throws part way through, and the values already applied
		/// stay in the row.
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
			// Makes sure a row exists before any write, so an entity built with the parameterless
			// constructor can be filled from a dictionary.
			if (this.Row == null) this.AddNew();
			
			// The lookup is by property name, such as ReciboProvId. The result only decides which
			// branch runs; the column object itself is not used further.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings both go through esStrings, whose setters turn null or "" into a
				// null column and parse anything else. For example, "42" for ReciboProvId becomes
				// 42 through Convert.ToInt32.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						
						// The cast cannot fail here because value is known to be a string or null.
						case "ReciboProvId": this.str.ReciboProvId = (string)value; break;							
						case "ReciboProvFCreacion": this.str.ReciboProvFCreacion = (string)value; break;							
						case "ReciboProvFVencimiento": this.str.ReciboProvFVencimiento = (string)value; break;							
						case "ReciboProvPagado": this.str.ReciboProvPagado = (string)value; break;							
						case "ReciboProvCantidad": this.str.ReciboProvCantidad = (string)value; break;							
						case "ReciboProvAlbProvFk": this.str.ReciboProvAlbProvFk = (string)value; break;							
						case "ReciboProvFLibramiento": this.str.ReciboProvFLibramiento = (string)value; break;							
						case "ReciboProvBancoEmpFk": this.str.ReciboProvBancoEmpFk = (string)value; break;							
						case "ReciboProvUserCrea": this.str.ReciboProvUserCrea = (string)value; break;							
						case "ReciboProvUserModifica": this.str.ReciboProvUserModifica = (string)value; break;							
						case "ReciboProvFormapagoFk": this.str.ReciboProvFormapagoFk = (string)value; break;							
						case "ReciboProvEstado": this.str.ReciboProvEstado = (string)value; break;							
						case "ReciboProvEstadoNombre": this.str.ReciboProvEstadoNombre = (string)value; break;							
						case "ReciboProvCodProveedor": this.str.ReciboProvCodProveedor = (string)value; break;							
						case "ReciboProvFactura": this.str.ReciboProvFactura = (string)value; break;							
						case "ReciboProvSerie": this.str.ReciboProvSerie = (string)value; break;							
						case "ReciboProvEjercicio": this.str.ReciboProvEjercicio = (string)value; break;							
						case "ReciboProvPeriodo": this.str.ReciboProvPeriodo = (string)value; break;							
						case "ReciboProvNota": this.str.ReciboProvNota = (string)value; break;							
						case "ReciboProvFemision": this.str.ReciboProvFemision = (string)value; break;							
						case "ReciboProvBancoCodigo": this.str.ReciboProvBancoCodigo = (string)value; break;							
						case "ReciboProvBancoOficina": this.str.ReciboProvBancoOficina = (string)value; break;							
						case "ReciboProvBancoDc": this.str.ReciboProvBancoDc = (string)value; break;							
						case "ReciboProvBancoCuenta": this.str.ReciboProvBancoCuenta = (string)value; break;							
						case "ReciboProvProveedor": this.str.ReciboProvProveedor = (string)value; break;							
						case "CecontaContab": this.str.CecontaContab = (string)value; break;
					}
				}
				else
				{
					// Each case compares the runtime type name exactly and casts without
					// conversion, so a value of a near type is dropped silently. An Int64 5 for
					// ReciboProvId, or a Double for ReciboProvCantidad, matches no check, and
					// nothing is written.
					switch (name)
					{
						case "ReciboProvId":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ReciboProvId = (System.Int32?)value;
							break;
						case "ReciboProvFCreacion":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ReciboProvFCreacion = (System.DateTime?)value;
							break;
						case "ReciboProvFVencimiento":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ReciboProvFVencimiento = (System.DateTime?)value;
							break;
						case "ReciboProvPagado":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ReciboProvPagado = (System.Boolean?)value;
							break;
						case "ReciboProvCantidad":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ReciboProvCantidad = (System.Decimal?)value;
							break;
						case "ReciboProvAlbProvFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ReciboProvAlbProvFk = (System.Int32?)value;
							break;
						case "ReciboProvFLibramiento":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ReciboProvFLibramiento = (System.DateTime?)value;
							break;
						case "ReciboProvBancoEmpFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ReciboProvBancoEmpFk = (System.Int32?)value;
							break;
						case "ReciboProvFormapagoFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ReciboProvFormapagoFk = (System.Int32?)value;
							break;
						case "ReciboProvEstado":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ReciboProvEstado = (System.Int32?)value;
							break;
						case "ReciboProvMarca1":
							
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.ReciboProvMarca1 = (System.Byte[])value;
							break;
						case "ReciboProvFemision":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ReciboProvFemision = (System.DateTime?)value;
							break;
						case "CecontaContab":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.CecontaContab = (System.Boolean?)value;
							break;
						// String-typed properties such as ReciboProvNota have no case here. A
						// non-string value for one of them, an int for instance, reaches default
						// and is ignored without error.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Names missing from the metadata but present as columns of the row's table, such
				// as extra columns a query brought back, are written to the row directly with no
				// type check or conversion.
				this.Row[name] = value;
			}
			else
			{
				// Any other name is an error, and the message carries the name that was not found.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		[BrowsableAttribute( false )]
		public esErpRecibosProveedor.esStrings str
		{
			get
			{
				// Created on first access and then reused, so every read of str returns the same
				// wrapper bound to this entity.
				if (esstrings == null)
				{
					esstrings = new esErpRecibosProveedor.esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// Excluded from serialization. After deserialization the field is null, and the str getter
		/// builds a new wrapper.
		/// </summary>
		[NonSerialized]
		private esErpRecibosProveedor.esStrings esstrings;

        /// <summary>
        /// Routes the query's loaded table into this entity's OnQueryLoaded and gives the query
        /// this entity's connection. It has to run before the query loads for the results to be
        /// delivered here.
        /// </summary>
        protected  void InitQuery(esErpRecibosProveedorQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected bool OnQueryLoaded(DataTable table)
        {
            // PopulateEntity runs before the row count check. When more than one row comes back,
            // the entity has already been filled by the time the exception is thrown.
            bool val = this.PopulateEntity(table);
            if (this.RowCount > 1)
            {
              throw new Exception("esErpRecibosProveedor can only hold one record of data");
            }
            // With zero or one row, the value from PopulateEntity is passed back as the result of
            // the load.
            return val;
        }

		/// <summary>
		/// Text view over the entity. Each getter turns a null column into "" and formats other
		/// values with Convert.ToString. Each setter turns null or "" into a null column and parses
		/// anything else with the matching Convert method, letting its format and overflow
		/// exceptions propagate.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
            /// <summary>
            /// The wrapper keeps no values of its own; every read and write goes straight to this
            /// entity's typed properties.
            /// </summary>
            private esErpRecibosProveedor entity;
			public esStrings(esErpRecibosProveedor entity)
			{
				this.entity = entity;
			}
			
			public System.String ReciboProvId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ReciboProvId;
					// Convert.ToString on the boxed value formats with the current culture, so a
					// DateTime or Decimal shows in that culture's pattern.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException for text such as "abc" and
					// OverflowException for "3000000000", which is beyond Int32's range. Nothing
					// is written in either case.
					if (value == null || value.Length == 0) 
						entity.ReciboProvId = null;
					else 
						entity.ReciboProvId = Convert.ToInt32(value);
				}
			}
				
			public System.String ReciboProvFCreacion
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ReciboProvFCreacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDateTime parses with the current culture, so whether a numeric
					// date string is read day first or month first depends on that culture.
					if (value == null || value.Length == 0) 
						entity.ReciboProvFCreacion = null;
					else 
						entity.ReciboProvFCreacion = Convert.ToDateTime(value);
				}
			}
				
			public System.String ReciboProvFVencimiento
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ReciboProvFVencimiento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ReciboProvFVencimiento = null;
					else 
						entity.ReciboProvFVencimiento = Convert.ToDateTime(value);
				}
			}
				
			public System.String ReciboProvPagado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ReciboProvPagado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts only "True" or "False", ignoring case and
					// surrounding white space; "1" or "yes" throws FormatException.
					if (value == null || value.Length == 0) 
						entity.ReciboProvPagado = null;
					else 
						entity.ReciboProvPagado = Convert.ToBoolean(value);
				}
			}
				
			public System.String ReciboProvCantidad
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ReciboProvCantidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Parsing uses the current culture. Under a culture with a comma decimal
					// separator, "1234,5" becomes 1234.5, and the getter writes it back as
					// "1234,5".
					if (value == null || value.Length == 0) 
						entity.ReciboProvCantidad = null;
					else 
						entity.ReciboProvCantidad = Convert.ToDecimal(value);
				}
			}
				
			public System.String ReciboProvAlbProvFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ReciboProvAlbProvFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Same conversion as ReciboProvId: an empty string clears the foreign key
					// column rather than storing 0.
					if (value == null || value.Length == 0) 
						entity.ReciboProvAlbProvFk = null;
					else 
						entity.ReciboProvAlbProvFk = Convert.ToInt32(value);
				}
			}
				
			public System.String ReciboProvFLibramiento
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ReciboProvFLibramiento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ReciboProvFLibramiento = null;
					else 
						entity.ReciboProvFLibramiento = Convert.ToDateTime(value);
				}
			}
				
			public System.String ReciboProvBancoEmpFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ReciboProvBancoEmpFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ReciboProvBancoEmpFk = null;
					else 
						entity.ReciboProvBancoEmpFk = Convert.ToInt32(value);
				}
			}
				
			public System.String ReciboProvUserCrea
			{
				get
				{
					System.String data = entity.ReciboProvUserCrea;
					// For string columns, Convert.ToString returns the value unchanged; only null
					// is turned into "".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Because "" is stored as null, a string column cannot hold an empty string
					// through this wrapper. Setting "" and reading it back gives "" again, but the
					// column itself holds null.
					if (value == null || value.Length == 0) 
						entity.ReciboProvUserCrea = null;
					else 
						entity.ReciboProvUserCrea = Convert.ToString(value);
				}
			}
				
			public System.String ReciboProvUserModifica
			{
				get
				{
					System.String data = entity.ReciboProvUserModifica;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ReciboProvUserModifica = null;
					else 
						entity.ReciboProvUserModifica = Convert.ToString(value);
				}
			}
				
			public System.String ReciboProvFormapagoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ReciboProvFormapagoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ReciboProvFormapagoFk = null;
					else 
						entity.ReciboProvFormapagoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String ReciboProvEstado
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ReciboProvEstado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Only the integer column is set; ReciboProvEstadoNombre is a separate column
					// and is not touched here.
					if (value == null || value.Length == 0) 
						entity.ReciboProvEstado = null;
					else 
						entity.ReciboProvEstado = Convert.ToInt32(value);
				}
			}
				
			public System.String ReciboProvEstadoNombre
			{
				get
				{
					System.String data = entity.ReciboProvEstadoNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ReciboProvEstadoNombre = null;
					else 
						entity.ReciboProvEstadoNombre = Convert.ToString(value);
				}
			}
				
			public System.String ReciboProvCodProveedor
			{
				get
				{
					System.String data = entity.ReciboProvCodProveedor;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ReciboProvCodProveedor = null;
					else 
						entity.ReciboProvCodProveedor = Convert.ToString(value);
				}
			}
				
			public System.String ReciboProvFactura
			{
				get
				{
					System.String data = entity.ReciboProvFactura;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// ReciboProvFactura is part of the primary key used by LoadByPrimaryKey, and
					// setting "" here makes that key column null.
					if (value == null || value.Length == 0) 
						entity.ReciboProvFactura = null;
					else 
						entity.ReciboProvFactura = Convert.ToString(value);
				}
			}
				
			public System.String ReciboProvSerie
			{
				get
				{
					System.String data = entity.ReciboProvSerie;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ReciboProvSerie = null;
					else 
						entity.ReciboProvSerie = Convert.ToString(value);
				}
			}
				
			public System.String ReciboProvEjercicio
			{
				get
				{
					System.String data = entity.ReciboProvEjercicio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ReciboProvEjercicio = null;
					else 
						entity.ReciboProvEjercicio = Convert.ToString(value);
				}
			}
				
			public System.String ReciboProvPeriodo
			{
				get
				{
					System.String data = entity.ReciboProvPeriodo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ReciboProvPeriodo = null;
					else 
						entity.ReciboProvPeriodo = Convert.ToString(value);
				}
			}
				
			public System.String ReciboProvNota
			{
				get
				{
					System.String data = entity.ReciboProvNota;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ReciboProvNota = null;
					else 
						entity.ReciboProvNota = Convert.ToString(value);
				}
			}
				
			public System.String ReciboProvFemision
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ReciboProvFemision;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ReciboProvFemision = null;
					else 
						entity.ReciboProvFemision = Convert.ToDateTime(value);
				}
			}
				
			public System.String ReciboProvBancoCodigo
			{
				get
				{
					System.String data = entity.ReciboProvBancoCodigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ReciboProvBancoCodigo = null;
					else 
						entity.ReciboProvBancoCodigo = Convert.ToString(value);
				}
			}
				
			public System.String ReciboProvBancoOficina
			{
				get
				{
					System.String data = entity.ReciboProvBancoOficina;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ReciboProvBancoOficina = null;
					else 
						entity.ReciboProvBancoOficina = Convert.ToString(value);
				}
			}
				
			public System.String ReciboProvBancoDc
			{
				get
				{
					System.String data = entity.ReciboProvBancoDc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ReciboProvBancoDc = null;
					else 
						entity.ReciboProvBancoDc = Convert.ToString(value);
				}
			}
				
			public System.String ReciboProvBancoCuenta
			{
				get
				{
					System.String data = entity.ReciboProvBancoCuenta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ReciboProvBancoCuenta = null;
					else 
						entity.ReciboProvBancoCuenta = Convert.ToString(value);
				}
			}
				
			public System.String ReciboProvProveedor
			{
				get
				{
					System.String data = entity.ReciboProvProveedor;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ReciboProvProveedor = null;
					else 
						entity.ReciboProvProveedor = Convert.ToString(value);
				}
			}
				
			public System.String CecontaContab
			{
				get
				{
					// Read back, a set flag appears as "True" or "False", and a null column
					// appears as "".
					System.Nullable<System.Boolean> data = entity.CecontaContab;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Same Boolean parsing as ReciboProvPagado: null or "" clears the column,
					// "true" sets it, and "0" throws FormatException.
					if (value == null || value.Length == 0) 
						entity.CecontaContab = null;
					else 
						entity.CecontaContab = Convert.ToBoolean(value);
				}
			}
		}
		#endregion

		


	}
}

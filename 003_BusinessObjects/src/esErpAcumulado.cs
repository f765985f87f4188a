/*
 * Wraps one row of the erp_acumulado table as a typed entity, with a nullable property per column
 * that reads and writes that column through the base class's typed accessors. Loading takes a
 * five-part key. LoadByPrimaryKey either filters a query from GetDynamicQuery, which reaches this
 * entity through the callback set by InitQuery, or runs the stored procedure named by
 * es.spLoadByPrimaryKey. SetProperties and SetProperty take loosely typed name/value pairs: text
 * goes through the nested esStrings view, which parses it into each column's type, and other
 * values go straight to the typed properties. OnQueryLoaded throws when a load returns more than
 * one record.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// The class is abstract, so instances come from a derived class, which can override
	/// GetDynamicQuery to give the dynamic load path its query object.
	/// </summary>
	[Serializable]
	abstract public class esErpAcumulado : esEntity
	{
		/// <summary>
		/// LoadByPrimaryKeyDynamic takes its query from this method and calls Where on it at once,
		/// so the dynamic load path works only when an override returns a query.
		/// </summary>
		virtual protected esErpAcumuladoQuery GetDynamicQuery()
		{
			return null;
		}
		
		/// <summary>
		/// Starts with no row; the first SetProperty call adds one through AddNew.
		/// </summary>
		public esErpAcumulado()
		{
			
		}
		
		/// <summary>
		/// Passes an existing DataRow to the base constructor instead of starting empty.
		/// </summary>
		public esErpAcumulado(DataRow row) : base(row)
		{
			
		}

		#region LoadByPrimaryKey
		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>Loads an entity instance from the datasource using the supplied primary key.</remarks>
 		/// <param name="acumuladoId"></param>
 		/// <param name="acumuladoCodProducto"></param>
 		/// <param name="acumuladoEjercicio"></param>
 		/// <param name="acumuladoPeriodo"></param>
 		/// <param name="acumuladoCodAlmacen"></param>
		/// <returns>bool - True if the entity is found in the datasource and the properies are set, false otherwise</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 acumuladoId, System.String acumuladoCodProducto, System.String acumuladoEjercicio, System.String acumuladoPeriodo, System.String acumuladoCodAlmacen)
		{
			// The access mode comes from the entity's connection settings, and any value other
			// than DynamicSQL takes the stored-procedure path. All five values together form the
			// key, so each one is needed to find a row.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(acumuladoId, acumuladoCodProducto, acumuladoEjercicio, acumuladoPeriodo, acumuladoCodAlmacen);
			else
				return LoadByPrimaryKeyStoredProcedure(acumuladoId, acumuladoCodProducto, acumuladoEjercicio, acumuladoPeriodo, acumuladoCodAlmacen);
		}

		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>Loads an entity instance from the datasource using the supplied primary key.</remarks>
		/// <param name="sqlAccessType">An enum designating the access method to use, either DynamicSQL or StoredProcedures.</param>
 		/// <param name="acumuladoId"></param>
 		/// <param name="acumuladoCodProducto"></param>
 		/// <param name="acumuladoEjercicio"></param>
 		/// <param name="acumuladoPeriodo"></param>
 		/// <param name="acumuladoCodAlmacen"></param>
		/// <returns>bool - True if the entity is found in the datasource and the properies are set, false otherwise</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 acumuladoId, System.String acumuladoCodProducto, System.String acumuladoEjercicio, System.String acumuladoPeriodo, System.String acumuladoCodAlmacen)
		{
			// Same dispatch as the other overload, but the caller's sqlAccessType replaces the
			// connection setting for this one call.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(acumuladoId, acumuladoCodProducto, acumuladoEjercicio, acumuladoPeriodo, acumuladoCodAlmacen);
			else
				return LoadByPrimaryKeyStoredProcedure(acumuladoId, acumuladoCodProducto, acumuladoEjercicio, acumuladoPeriodo, acumuladoCodAlmacen);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 acumuladoId, System.String acumuladoCodProducto, System.String acumuladoEjercicio, System.String acumuladoPeriodo, System.String acumuladoCodAlmacen)
		{
			// Depends on GetDynamicQuery returning a query tied to this entity, such as one set up
			// by InitQuery, so the loaded data reaches this object through OnQueryLoaded.
			esErpAcumuladoQuery query = this.GetDynamicQuery();
			// Each condition compares one key column with its argument, and all five go into one
			// Where call, so a matching row must agree on every part of the key.
			query.Where(query.AcumuladoId == acumuladoId, query.AcumuladoCodProducto == acumuladoCodProducto, query.AcumuladoEjercicio == acumuladoEjercicio, query.AcumuladoPeriodo == acumuladoPeriodo, query.AcumuladoCodAlmacen == acumuladoCodAlmacen);
			// The boolean from Load is returned as is. With a query prepared by InitQuery, the
			// returned rows pass through OnQueryLoaded, which also rejects more than one row.
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 acumuladoId, System.String acumuladoCodProducto, System.String acumuladoEjercicio, System.String acumuladoPeriodo, System.String acumuladoCodAlmacen)
		{
			// Values are added under the stored procedure's parameter names, so these strings must
			// match the procedure's parameters exactly. If a column is renamed in the database,
			// these strings must change with it.
			esParameters parms = new esParameters();
			parms.Add("acumulado_id", acumuladoId);
			parms.Add("acumulado_CodProducto", acumuladoCodProducto);
			parms.Add("acumulado_ejercicio", acumuladoEjercicio);
			parms.Add("acumulado_periodo", acumuladoPeriodo);
			parms.Add("acumulado_codAlmacen", acumuladoCodAlmacen);
			// es.spLoadByPrimaryKey supplies the procedure name. base.Load runs it with these
			// parameters, and the result is true when a row is found and the properties are set.
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
        #endregion
        	
		#region SetProperties
			
		/// <summary>
		/// Sets the values of the object's properties from a dictionary.
		/// </summary>
		/// <remarks>Format is: values["MyColumnName"] = myColumnValue;</remarks>
		/// <param name="values">The dictioanry of name/value pairs to set the entity with.</param>
		public override void SetProperties(IDictionary values)
		{
			// Applies the pairs one by one in the dictionary's key order. An unknown name throws
			// partway through and leaves the earlier pairs already applied. Keys must be strings
			// or the foreach cast fails, and an empty dictionary changes nothing and adds no row.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Sets the value of the named property for this object.
		/// </summary>
		/// <remarks>If the column name is not a valid property name, 
		/// you must override to map the column name to the correct property.
		/// Also will raise an error if the property name or column name are invalid.
		/// Usage: myObject.SetProperty("MyColumnName", myColumnValue);
		/// </remarks>
		/// <param name="name">The property name to set the value on.</param>
		/// <param name="value">The value to set the property to.</param>
		public override void SetProperty(string name, object value)
		{
			// Makes sure a row exists before any column is written, so SetProperty on a new entity
			// starts a new record. The fallback to Row.Table further down also relies on this.
			if (this.Row == null) this.AddNew();
			
			// Names are matched against property names in the entity's metadata, such as
			// AcumuladoTotalEntrada, not against column names such as acumulado_totalEntrada. An
			// unmatched name falls back to the row's raw columns below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// The test compares the runtime type's full name, so null and every string go
				// through the string view, which parses text into the column's type. Any other
				// value must have the exact CLR type of the property. For example,
				// SetProperty("AcumuladoTotalEntrada", "12.5") converts through Convert.ToDecimal,
				// while 12.5 passed as a double fails the Decimal check in the other switch and
				// changes nothing.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// For AcumuladoId, a string such as "42" becomes 42 through
						// Convert.ToInt32 in esStrings, and null or an empty string sets the
						// column to null. AcumuladoRowVersion has no case here, so a null or
						// string value for it leaves the row as it was.
						case "AcumuladoId": this.str.AcumuladoId = (string)value; break;							
						case "AcumuladoCodProducto": this.str.AcumuladoCodProducto = (string)value; break;							
						case "AcumuladoEjercicio": this.str.AcumuladoEjercicio = (string)value; break;							
						case "AcumuladoPeriodo": this.str.AcumuladoPeriodo = (string)value; break;							
						case "AcumuladoCodAlmacen": this.str.AcumuladoCodAlmacen = (string)value; break;							
						case "AcumuladoAtributo1": this.str.AcumuladoAtributo1 = (string)value; break;							
						case "AcumuladoAtributo2": this.str.AcumuladoAtributo2 = (string)value; break;							
						case "AcumuladoCaracteristica1": this.str.AcumuladoCaracteristica1 = (string)value; break;							
						case "AcumuladoCaracteristica2": this.str.AcumuladoCaracteristica2 = (string)value; break;							
						case "AcumuladoLote": this.str.AcumuladoLote = (string)value; break;							
						case "AcumuladoTotalEntrada": this.str.AcumuladoTotalEntrada = (string)value; break;							
						case "AcumuladoImporteEntrada": this.str.AcumuladoImporteEntrada = (string)value; break;							
						case "AcumuladoTotalSalida": this.str.AcumuladoTotalSalida = (string)value; break;							
						case "AcumuladoImporteSalida": this.str.AcumuladoImporteSalida = (string)value; break;							
						case "AcumuladoFechaUltEntrada": this.str.AcumuladoFechaUltEntrada = (string)value; break;							
						case "AcumuladoFechaUltSalida": this.str.AcumuladoFechaUltSalida = (string)value; break;							
						case "AcumuladoPrecioMedioEntrada": this.str.AcumuladoPrecioMedioEntrada = (string)value; break;							
						case "AcumuladoPrecioUltimaEntrada": this.str.AcumuladoPrecioUltimaEntrada = (string)value; break;							
						case "AcumuladoPrecioUltimaSalida": this.str.AcumuladoPrecioUltimaSalida = (string)value; break;							
						case "AcumuladoFechaCaducidad": this.str.AcumuladoFechaCaducidad = (string)value; break;							
						case "AcumuladoStatusRecalculo": this.str.AcumuladoStatusRecalculo = (string)value; break;							
						case "AcumuladoStockReal": this.str.AcumuladoStockReal = (string)value; break;							
						case "AcumuladoCodProveedor": this.str.AcumuladoCodProveedor = (string)value; break;							
						case "AcumuladoStockVirtual": this.str.AcumuladoStockVirtual = (string)value; break;							
						case "AcumuladoTotalCompras": this.str.AcumuladoTotalCompras = (string)value; break;							
						case "AcumuladoImporteCompras": this.str.AcumuladoImporteCompras = (string)value; break;							
						case "AcumuladoPmcp": this.str.AcumuladoPmcp = (string)value; break;							
						case "AcumuladoTotalVentas": this.str.AcumuladoTotalVentas = (string)value; break;							
						case "AcumuladoImporteVentas": this.str.AcumuladoImporteVentas = (string)value; break;							
						case "AcumuladoPmvp": this.str.AcumuladoPmvp = (string)value; break;							
						case "AcumuladoPmcstkdisp": this.str.AcumuladoPmcstkdisp = (string)value; break;
					}
				}
				else
				{
					// Only non-null, non-string values reach this switch. String columns such as
					// AcumuladoLote or AcumuladoCodProveedor have no case here, so a non-string
					// value for them is ignored without error.
					switch (name)
					{
						case "AcumuladoId":
						
							// Boxed values of other integer types, such as a long 7, fail this
							// exact type-name check and are skipped rather than converted.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AcumuladoId = (System.Nullable<System.Int32>)value;
								
							break;
						
						case "AcumuladoTotalEntrada":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoTotalEntrada = (System.Nullable<System.Decimal>)value;
								
							break;
						
						case "AcumuladoImporteEntrada":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoImporteEntrada = (System.Nullable<System.Decimal>)value;
								
							break;
						
						case "AcumuladoTotalSalida":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoTotalSalida = (System.Nullable<System.Decimal>)value;
								
							break;
						
						case "AcumuladoImporteSalida":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoImporteSalida = (System.Nullable<System.Decimal>)value;
								
							break;
						
						case "AcumuladoFechaUltEntrada":
						
							// Only a DateTime matches here. A DateTimeOffset is skipped, and a
							// date held as text goes through esStrings in the branch above.
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.AcumuladoFechaUltEntrada = (System.Nullable<System.DateTime>)value;
								
							break;
						
						case "AcumuladoFechaUltSalida":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.AcumuladoFechaUltSalida = (System.Nullable<System.DateTime>)value;
								
							break;
						
						case "AcumuladoPrecioMedioEntrada":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoPrecioMedioEntrada = (System.Nullable<System.Decimal>)value;
								
							break;
						
						case "AcumuladoPrecioUltimaEntrada":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoPrecioUltimaEntrada = (System.Nullable<System.Decimal>)value;
								
							break;
						
						case "AcumuladoPrecioUltimaSalida":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoPrecioUltimaSalida = (System.Nullable<System.Decimal>)value;
								
							break;
						
						case "AcumuladoFechaCaducidad":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.AcumuladoFechaCaducidad = (System.Nullable<System.DateTime>)value;
								
							break;
						
						case "AcumuladoStatusRecalculo":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AcumuladoStatusRecalculo = (System.Nullable<System.Boolean>)value;
								
							break;
						
						case "AcumuladoStockReal":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoStockReal = (System.Nullable<System.Decimal>)value;
								
							break;
						
						case "AcumuladoRowVersion":
						
							// Matches only byte arrays, whose runtime type name carries the []
							// suffix.
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.AcumuladoRowVersion = (System.Byte[])value;
								
							break;
						
						case "AcumuladoStockVirtual":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoStockVirtual = (System.Nullable<System.Decimal>)value;
								
							break;
						
						case "AcumuladoTotalCompras":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoTotalCompras = (System.Nullable<System.Decimal>)value;
								
							break;
						
						case "AcumuladoImporteCompras":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoImporteCompras = (System.Nullable<System.Decimal>)value;
								
							break;
						
						case "AcumuladoPmcp":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoPmcp = (System.Nullable<System.Decimal>)value;
								
							break;
						
						case "AcumuladoTotalVentas":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoTotalVentas = (System.Nullable<System.Decimal>)value;
								
							break;
						
						case "AcumuladoImporteVentas":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoImporteVentas = (System.Nullable<System.Decimal>)value;
								
							break;
						
						case "AcumuladoPmvp":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoPmvp = (System.Nullable<System.Decimal>)value;
								
							break;
						
						case "AcumuladoPmcstkdisp":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoPmcstkdisp = (System.Nullable<System.Decimal>)value;
								
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}
			else
			{
				// Any other name is an error, so a misspelled name shows up at once instead of
				// being dropped.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
	 

		/// <summary>
		/// Maps to erp_acumulado.acumulado_id
		/// </summary>
		virtual public System.Int32? AcumuladoId
		{
			get
			{
				// The string passed to the base accessor is the physical column name, which is the
				// only link between this property and the table.
				return base.GetSystemInt32("acumulado_id");
			}
			
			set
			{
				// Like every setter below, this forwards to the base class by column name.
				// SetProperty and esStrings both end up here for this column.
				base.SetSystemInt32("acumulado_id", value);
			}
		}		
		
		/// <summary>
		/// Maps to erp_acumulado.acumulado_CodProducto
		/// </summary>
		virtual public System.String AcumuladoCodProducto
		{
			get
			{
				// esStrings.AcumuladoCodProducto turns a null from here into an empty string for
				// display.
				return base.GetSystemString("acumulado_CodProducto");
			}
			
			set
			{
				base.SetSystemString("acumulado_CodProducto", value);
			}
		}		
		
		/// <summary>
		/// Maps to erp_acumulado.acumulado_ejercicio
		/// </summary>
		virtual public System.String AcumuladoEjercicio
		{
			get
			{
				return base.GetSystemString("acumulado_ejercicio");
			}
			
			set
			{
				base.SetSystemString("acumulado_ejercicio", value);
			}
		}		
		
		/// <summary>
		/// Maps to erp_acumulado.acumulado_periodo
		/// </summary>
		virtual public System.String AcumuladoPeriodo
		{
			get
			{
				return base.GetSystemString("acumulado_periodo");
			}
			
			set
			{
				base.SetSystemString("acumulado_periodo", value);
			}
		}		
		
		/// <summary>
		/// Maps to erp_acumulado.acumulado_codAlmacen
		/// </summary>
		virtual public System.String AcumuladoCodAlmacen
		{
			get
			{
				return base.GetSystemString("acumulado_codAlmacen");
			}
			
			set
			{
				base.SetSystemString("acumulado_codAlmacen", value);
			}
		}		
		
		/// <summary>
		/// Maps to erp_acumulado.acumulado_atributo1
		/// </summary>
		virtual public System.String AcumuladoAtributo1
		{
			get
			{
				return base.GetSystemString("acumulado_atributo1");
			}
			
			set
			{
				base.SetSystemString("acumulado_atributo1", value);
			}
		}		
		
		/// <summary>
		/// Maps to erp_acumulado.acumulado_atributo2
		/// </summary>
		virtual public System.String AcumuladoAtributo2
		{
			get
			{
				return base.GetSystemString("acumulado_atributo2");
			}
			
			set
			{
				base.SetSystemString("acumulado_atributo2", value);
			}
		}		
		
		/// <summary>
		/// Maps to erp_acumulado.acumulado_caracteristica1
		/// </summary>
		virtual public System.String AcumuladoCaracteristica1
		{
			get
			{
				return base.GetSystemString("acumulado_caracteristica1");
			}
			
			set
			{
				base.SetSystemString("acumulado_caracteristica1", value);
			}
		}		
		
		/// <summary>
		/// Maps to erp_acumulado.acumulado_caracteristica2
		/// </summary>
		virtual public System.String AcumuladoCaracteristica2
		{
			get
			{
				return base.GetSystemString("acumulado_caracteristica2");
			}
			
			set
			{
				base.SetSystemString("acumulado_caracteristica2", value);
			}
		}		
		
		/// <summary>
		/// Maps to erp_acumulado.acumulado_lote
		/// </summary>
		virtual public System.String AcumuladoLote
		{
			get
			{
				return base.GetSystemString("acumulado_lote");
			}
			
			set
			{
				base.SetSystemString("acumulado_lote", value);
			}
		}		
		
		/// <summary>
		/// Maps to erp_acumulado.acumulado_totalEntrada
		/// </summary>
		virtual public System.Decimal? AcumuladoTotalEntrada
		{
			get
			{
				return base.GetSystemDecimal("acumulado_totalEntrada");
			}
			
			set
			{
				base.SetSystemDecimal("acumulado_totalEntrada", value);
			}
		}		
		
		/// <summary>
		/// Maps to erp_acumulado.acumulado_importeEntrada
		/// </summary>
		virtual public System.Decimal? AcumuladoImporteEntrada
		{
			get
			{
				return base.GetSystemDecimal("acumulado_importeEntrada");
			}
			
			set
			{
				base.SetSystemDecimal("acumulado_importeEntrada", value);
			}
		}		
		
		/// <summary>
		/// Maps to erp_acumulado.acumulado_totalSalida
		/// </summary>
		virtual public System.Decimal? AcumuladoTotalSalida
		{
			get
			{
				return base.GetSystemDecimal("acumulado_totalSalida");
			}
			
			set
			{
				base.SetSystemDecimal("acumulado_totalSalida", value);
			}
		}		
		
		/// <summary>
		/// Maps to erp_acumulado.acumulado_importeSalida
		/// </summary>
		virtual public System.Decimal? AcumuladoImporteSalida
		{
			get
			{
				return base.GetSystemDecimal("acumulado_importeSalida");
			}
			
			set
			{
				base.SetSystemDecimal("acumulado_importeSalida", value);
			}
		}		
		
		/// <summary>
		/// Maps to erp_acumulado.acumulado_fechaUltEntrada
		/// </summary>
		virtual public System.DateTime? AcumuladoFechaUltEntrada
		{
			get
			{
				// esStrings.AcumuladoFechaUltEntrada formats and parses this value with the
				// current culture.
				return base.GetSystemDateTime("acumulado_fechaUltEntrada");
			}
			
			set
			{
				base.SetSystemDateTime("acumulado_fechaUltEntrada", value);
			}
		}		
		
		/// <summary>
		/// Maps to erp_acumulado.acumulado_fechaUltSalida
		/// </summary>
		virtual public System.DateTime? AcumuladoFechaUltSalida
		{
			get
			{
				return base.GetSystemDateTime("acumulado_fechaUltSalida");
			}
			
			set
			{
				base.SetSystemDateTime("acumulado_fechaUltSalida", value);
			}
		}		
		
		/// <summary>
		/// Maps to erp_acumulado.acumulado_precioMedioEntrada
		/// </summary>
		virtual public System.Decimal? AcumuladoPrecioMedioEntrada
		{
			get
			{
				return base.GetSystemDecimal("acumulado_precioMedioEntrada");
			}
			
			set
			{
				base.SetSystemDecimal("acumulado_precioMedioEntrada", value);
			}
		}		
		
		/// <summary>
		/// Maps to erp_acumulado.acumulado_precioUltimaEntrada
		/// </summary>
		virtual public System.Decimal? AcumuladoPrecioUltimaEntrada
		{
			get
			{
				return base.GetSystemDecimal("acumulado_precioUltimaEntrada");
			}
			
			set
			{
				base.SetSystemDecimal("acumulado_precioUltimaEntrada", value);
			}
		}		
		
		/// <summary>
		/// Maps to erp_acumulado.acumulado_precioUltimaSalida
		/// </summary>
		virtual public System.Decimal? AcumuladoPrecioUltimaSalida
		{
			get
			{
				return base.GetSystemDecimal("acumulado_precioUltimaSalida");
			}
			
			set
			{
				base.SetSystemDecimal("acumulado_precioUltimaSalida", value);
			}
		}		
		
		/// <summary>
		/// Maps to erp_acumulado.acumulado_fechaCaducidad
		/// </summary>
		virtual public System.DateTime? AcumuladoFechaCaducidad
		{
			get
			{
				return base.GetSystemDateTime("acumulado_fechaCaducidad");
			}
			
			set
			{
				base.SetSystemDateTime("acumulado_fechaCaducidad", value);
			}
		}		
		
		/// <summary>
		/// Maps to erp_acumulado.acumulado_statusRecalculo
		/// </summary>
		virtual public System.Boolean? AcumuladoStatusRecalculo
		{
			get
			{
				// esStrings turns this into "True" or "False" and parses those words back with
				// Convert.ToBoolean.
				return base.GetSystemBoolean("acumulado_statusRecalculo");
			}
			
			set
			{
				base.SetSystemBoolean("acumulado_statusRecalculo", value);
			}
		}		
		
		/// <summary>
		/// Maps to erp_acumulado.acumulado_stockReal
		/// </summary>
		virtual public System.Decimal? AcumuladoStockReal
		{
			get
			{
				return base.GetSystemDecimal("acumulado_stockReal");
			}
			
			set
			{
				base.SetSystemDecimal("acumulado_stockReal", value);
			}
		}		
		
		/// <summary>
		/// Maps to erp_acumulado.acumulado_CodProveedor
		/// </summary>
		virtual public System.String AcumuladoCodProveedor
		{
			get
			{
				return base.GetSystemString("acumulado_CodProveedor");
			}
			
			set
			{
				base.SetSystemString("acumulado_CodProveedor", value);
			}
		}		
		
		/// <summary>
		/// Maps to erp_acumulado.acumulado_RowVersion
		/// </summary>
		virtual public System.Byte[] AcumuladoRowVersion
		{
			get
			{
				// The row version is a byte array rather than a nullable value type, and unlike
				// the other columns it has no esStrings entry.
				return base.GetSystemByteArray("acumulado_RowVersion");
			}
			
			set
			{
				base.SetSystemByteArray("acumulado_RowVersion", value);
			}
		}		
		
		/// <summary>
		/// Maps to erp_acumulado.acumulado_StockVirtual
		/// </summary>
		virtual public System.Decimal? AcumuladoStockVirtual
		{
			get
			{
				return base.GetSystemDecimal("acumulado_StockVirtual");
			}
			
			set
			{
				base.SetSystemDecimal("acumulado_StockVirtual", value);
			}
		}		
		
		/// <summary>
		/// Maps to erp_acumulado.acumulado_totalCompras
		/// </summary>
		virtual public System.Decimal? AcumuladoTotalCompras
		{
			get
			{
				return base.GetSystemDecimal("acumulado_totalCompras");
			}
			
			set
			{
				base.SetSystemDecimal("acumulado_totalCompras", value);
			}
		}		
		
		/// <summary>
		/// Maps to erp_acumulado.acumulado_importeCompras
		/// </summary>
		virtual public System.Decimal? AcumuladoImporteCompras
		{
			get
			{
				return base.GetSystemDecimal("acumulado_importeCompras");
			}
			
			set
			{
				base.SetSystemDecimal("acumulado_importeCompras", value);
			}
		}		
		
		/// <summary>
		/// Maps to erp_acumulado.acumulado_pmcp
		/// </summary>
		virtual public System.Decimal? AcumuladoPmcp
		{
			get
			{
				return base.GetSystemDecimal("acumulado_pmcp");
			}
			
			set
			{
				base.SetSystemDecimal("acumulado_pmcp", value);
			}
		}		
		
		/// <summary>
		/// Maps to erp_acumulado.acumulado_totalVentas
		/// </summary>
		virtual public System.Decimal? AcumuladoTotalVentas
		{
			get
			{
				return base.GetSystemDecimal("acumulado_totalVentas");
			}
			
			set
			{
				base.SetSystemDecimal("acumulado_totalVentas", value);
			}
		}		
		
		/// <summary>
		/// Maps to erp_acumulado.acumulado_importeVentas
		/// </summary>
		virtual public System.Decimal? AcumuladoImporteVentas
		{
			get
			{
				return base.GetSystemDecimal("acumulado_importeVentas");
			}
			
			set
			{
				base.SetSystemDecimal("acumulado_importeVentas", value);
			}
		}		
		
		/// <summary>
		/// Maps to erp_acumulado.acumulado_pmvp
		/// </summary>
		virtual public System.Decimal? AcumuladoPmvp
		{
			get
			{
				return base.GetSystemDecimal("acumulado_pmvp");
			}
			
			set
			{
				base.SetSystemDecimal("acumulado_pmvp", value);
			}
		}		
		
		/// <summary>
		/// Maps to erp_acumulado.acumulado_pmcstkdisp
		/// </summary>
		virtual public System.Decimal? AcumuladoPmcstkdisp
		{
			get
			{
				// As with every property here, the column name string is the only link to the
				// table, so a renamed column must be changed in both the getter and the setter.
				return base.GetSystemDecimal("acumulado_pmcstkdisp");
			}
			
			set
			{
				base.SetSystemDecimal("acumulado_pmcstkdisp", value);
			}
		}		

		#region String Properties
		
		/// <summary>
		/// BrowsableAttribute(false) hides this from property grids and designers. The view is
		/// created on first access and cached in esstrings, so repeated calls share one instance
		/// bound to this entity.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Creating it lazily also restores the view after deserialization, because
				// esstrings is not serialized and comes back null.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}
		}
		
		/// <summary>
		/// Shows every column except the row version as text. Getters return an empty string for
		/// null. Setters treat null or empty input as null and otherwise convert with
		/// System.Convert, which throws on text that does not parse.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Keeps a reference to the owning entity. Each property reads and writes through that
			/// entity's typed properties, so the text view never holds a separate copy of any
			/// value.
			/// </summary>
			public esStrings(esErpAcumulado entity)
			{
				this.entity = entity;
			}
			
			public System.String AcumuladoId
			{
				get
				{
					System.Int32? data = entity.AcumuladoId;
					// For example, an AcumuladoId of 42 gives "42" and a null gives an empty
					// string; the formatting uses the current culture.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
			
				set
				{
					// An empty string sets the value to null rather than failing. Text such as
					// "abc" makes Convert.ToInt32 throw FormatException, and "3000000000" throws
					// OverflowException because it exceeds Int32.MaxValue. In both cases the
					// exception comes before the assignment, so the column is left unchanged.
					if (value == null || value.Length == 0)
						entity.AcumuladoId = null;
					else
						entity.AcumuladoId = Convert.ToInt32(value);
				}
			}
			
			public System.String AcumuladoCodProducto
			{
				get
				{
					System.String data = entity.AcumuladoCodProducto;
					// The value is already a string, so this step only maps null to an empty
					// string.
					return data == null ? System.String.Empty : (System.String)data;
				}
			
				set
				{
					// The getter shows null as an empty string and this setter turns empty input
					// back into null, so reading the text and writing it back keeps a null column
					// null.
					if (value == null || value.Length == 0) 
						entity.AcumuladoCodProducto = null;
					else
						entity.AcumuladoCodProducto = Convert.ToString(value);
				}
			}
			
			public System.String AcumuladoEjercicio
			{
				get
				{
					System.String data = entity.AcumuladoEjercicio;
					return data == null ? System.String.Empty : (System.String)data;
				}
			
				set
				{
					if (value == null || value.Length == 0) 
						entity.AcumuladoEjercicio = null;
					else
						entity.AcumuladoEjercicio = Convert.ToString(value);
				}
			}
			
			public System.String AcumuladoPeriodo
			{
				get
				{
					System.String data = entity.AcumuladoPeriodo;
					return data == null ? System.String.Empty : (System.String)data;
				}
			
				set
				{
					if (value == null || value.Length == 0) 
						entity.AcumuladoPeriodo = null;
					else
						entity.AcumuladoPeriodo = Convert.ToString(value);
				}
			}
			
			public System.String AcumuladoCodAlmacen
			{
				get
				{
					System.String data = entity.AcumuladoCodAlmacen;
					return data == null ? System.String.Empty : (System.String)data;
				}
			
				set
				{
					if (value == null || value.Length == 0) 
						entity.AcumuladoCodAlmacen = null;
					else
						entity.AcumuladoCodAlmacen = Convert.ToString(value);
				}
			}
			
			public System.String AcumuladoAtributo1
			{
				get
				{
					System.String data = entity.AcumuladoAtributo1;
					return data == null ? System.String.Empty : (System.String)data;
				}
			
				set
				{
					if (value == null || value.Length == 0) 
						entity.AcumuladoAtributo1 = null;
					else
						entity.AcumuladoAtributo1 = Convert.ToString(value);
				}
			}
			
			public System.String AcumuladoAtributo2
			{
				get
				{
					System.String data = entity.AcumuladoAtributo2;
					return data == null ? System.String.Empty : (System.String)data;
				}
			
				set
				{
					if (value == null || value.Length == 0) 
						entity.AcumuladoAtributo2 = null;
					else
						entity.AcumuladoAtributo2 = Convert.ToString(value);
				}
			}
			
			public System.String AcumuladoCaracteristica1
			{
				get
				{
					System.String data = entity.AcumuladoCaracteristica1;
					return data == null ? System.String.Empty : (System.String)data;
				}
			
				set
				{
					if (value == null || value.Length == 0) 
						entity.AcumuladoCaracteristica1 = null;
					else
						entity.AcumuladoCaracteristica1 = Convert.ToString(value);
				}
			}
			
			public System.String AcumuladoCaracteristica2
			{
				get
				{
					System.String data = entity.AcumuladoCaracteristica2;
					return data == null ? System.String.Empty : (System.String)data;
				}
			
				set
				{
					if (value == null || value.Length == 0) 
						entity.AcumuladoCaracteristica2 = null;
					else
						entity.AcumuladoCaracteristica2 = Convert.ToString(value);
				}
			}
			
			public System.String AcumuladoLote
			{
				get
				{
					System.String data = entity.AcumuladoLote;
					return data == null ? System.String.Empty : (System.String)data;
				}
			
				set
				{
					if (value == null || value.Length == 0) 
						entity.AcumuladoLote = null;
					else
						entity.AcumuladoLote = Convert.ToString(value);
				}
			}
			
			public System.String AcumuladoTotalEntrada
			{
				get
				{
					System.Decimal? data = entity.AcumuladoTotalEntrada;
					// Decimals are formatted by the current culture, so 12.5 reads as "12,5" under
					// a culture whose decimal separator is a comma.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
			
				set
				{
					// Parsing also follows the current culture, so text produced by the getter
					// parses back the same way on the same thread. Under a comma-separator
					// culture, "12.5" may be read as a different number.
					if (value == null || value.Length == 0)
						entity.AcumuladoTotalEntrada = null;
					else
						entity.AcumuladoTotalEntrada = Convert.ToDecimal(value);
				}
			}
			
			public System.String AcumuladoImporteEntrada
			{
				get
				{
					System.Decimal? data = entity.AcumuladoImporteEntrada;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.AcumuladoImporteEntrada = null;
					else
						entity.AcumuladoImporteEntrada = Convert.ToDecimal(value);
				}
			}
			
			public System.String AcumuladoTotalSalida
			{
				get
				{
					System.Decimal? data = entity.AcumuladoTotalSalida;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.AcumuladoTotalSalida = null;
					else
						entity.AcumuladoTotalSalida = Convert.ToDecimal(value);
				}
			}
			
			public System.String AcumuladoImporteSalida
			{
				get
				{
					System.Decimal? data = entity.AcumuladoImporteSalida;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.AcumuladoImporteSalida = null;
					else
						entity.AcumuladoImporteSalida = Convert.ToDecimal(value);
				}
			}
			
			public System.String AcumuladoFechaUltEntrada
			{
				get
				{
					System.DateTime? data = entity.AcumuladoFechaUltEntrada;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
			
				set
				{
					// Convert.ToDateTime reads the day and month in the order of the current
					// culture, so the same numeric text can give different dates under different
					// thread cultures.
					if (value == null || value.Length == 0)
						entity.AcumuladoFechaUltEntrada = null;
					else
						entity.AcumuladoFechaUltEntrada = Convert.ToDateTime(value);
				}
			}
			
			public System.String AcumuladoFechaUltSalida
			{
				get
				{
					System.DateTime? data = entity.AcumuladoFechaUltSalida;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.AcumuladoFechaUltSalida = null;
					else
						entity.AcumuladoFechaUltSalida = Convert.ToDateTime(value);
				}
			}
			
			public System.String AcumuladoPrecioMedioEntrada
			{
				get
				{
					System.Decimal? data = entity.AcumuladoPrecioMedioEntrada;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.AcumuladoPrecioMedioEntrada = null;
					else
						entity.AcumuladoPrecioMedioEntrada = Convert.ToDecimal(value);
				}
			}
			
			public System.String AcumuladoPrecioUltimaEntrada
			{
				get
				{
					System.Decimal? data = entity.AcumuladoPrecioUltimaEntrada;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.AcumuladoPrecioUltimaEntrada = null;
					else
						entity.AcumuladoPrecioUltimaEntrada = Convert.ToDecimal(value);
				}
			}
			
			public System.String AcumuladoPrecioUltimaSalida
			{
				get
				{
					System.Decimal? data = entity.AcumuladoPrecioUltimaSalida;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.AcumuladoPrecioUltimaSalida = null;
					else
						entity.AcumuladoPrecioUltimaSalida = Convert.ToDecimal(value);
				}
			}
			
			public System.String AcumuladoFechaCaducidad
			{
				get
				{
					System.DateTime? data = entity.AcumuladoFechaCaducidad;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.AcumuladoFechaCaducidad = null;
					else
						entity.AcumuladoFechaCaducidad = Convert.ToDateTime(value);
				}
			}
			
			public System.String AcumuladoStatusRecalculo
			{
				get
				{
					System.Boolean? data = entity.AcumuladoStatusRecalculo;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
			
				set
				{
					// Convert.ToBoolean accepts "True" or "False" in any letter case, with
					// surrounding spaces. Text such as "1" or "yes" throws FormatException.
					if (value == null || value.Length == 0)
						entity.AcumuladoStatusRecalculo = null;
					else
						entity.AcumuladoStatusRecalculo = Convert.ToBoolean(value);
				}
			}
			
			public System.String AcumuladoStockReal
			{
				get
				{
					System.Decimal? data = entity.AcumuladoStockReal;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.AcumuladoStockReal = null;
					else
						entity.AcumuladoStockReal = Convert.ToDecimal(value);
				}
			}
			
			public System.String AcumuladoCodProveedor
			{
				get
				{
					System.String data = entity.AcumuladoCodProveedor;
					return data == null ? System.String.Empty : (System.String)data;
				}
			
				set
				{
					if (value == null || value.Length == 0) 
						entity.AcumuladoCodProveedor = null;
					else
						entity.AcumuladoCodProveedor = Convert.ToString(value);
				}
			}
			
			public System.String AcumuladoStockVirtual
			{
				get
				{
					System.Decimal? data = entity.AcumuladoStockVirtual;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.AcumuladoStockVirtual = null;
					else
						entity.AcumuladoStockVirtual = Convert.ToDecimal(value);
				}
			}
			
			public System.String AcumuladoTotalCompras
			{
				get
				{
					System.Decimal? data = entity.AcumuladoTotalCompras;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.AcumuladoTotalCompras = null;
					else
						entity.AcumuladoTotalCompras = Convert.ToDecimal(value);
				}
			}
			
			public System.String AcumuladoImporteCompras
			{
				get
				{
					System.Decimal? data = entity.AcumuladoImporteCompras;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.AcumuladoImporteCompras = null;
					else
						entity.AcumuladoImporteCompras = Convert.ToDecimal(value);
				}
			}
			
			public System.String AcumuladoPmcp
			{
				get
				{
					System.Decimal? data = entity.AcumuladoPmcp;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.AcumuladoPmcp = null;
					else
						entity.AcumuladoPmcp = Convert.ToDecimal(value);
				}
			}
			
			public System.String AcumuladoTotalVentas
			{
				get
				{
					System.Decimal? data = entity.AcumuladoTotalVentas;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.AcumuladoTotalVentas = null;
					else
						entity.AcumuladoTotalVentas = Convert.ToDecimal(value);
				}
			}
			
			public System.String AcumuladoImporteVentas
			{
				get
				{
					System.Decimal? data = entity.AcumuladoImporteVentas;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.AcumuladoImporteVentas = null;
					else
						entity.AcumuladoImporteVentas = Convert.ToDecimal(value);
				}
			}
			
			public System.String AcumuladoPmvp
			{
				get
				{
					System.Decimal? data = entity.AcumuladoPmvp;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.AcumuladoPmvp = null;
					else
						entity.AcumuladoPmvp = Convert.ToDecimal(value);
				}
			}
			
			public System.String AcumuladoPmcstkdisp
			{
				get
				{
					System.Decimal? data = entity.AcumuladoPmcstkdisp;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.AcumuladoPmcstkdisp = null;
					else
						entity.AcumuladoPmcstkdisp = Convert.ToDecimal(value);
				}
			}
			

			/// <summary>
			/// The owning entity, set once by the constructor and used by every property of this
			/// view.
			/// </summary>
			private esErpAcumulado entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Connects a query to this entity. The load callback sends the returned table to
		/// OnQueryLoaded, and the query is given this entity's connection, so both use the same
		/// connection settings.
		/// </summary>
		protected void InitQuery(esErpAcumuladoQuery query)
		{
			// This assignment is how the query's results reach this entity.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// DebuggerNonUserCode makes the debugger step over this method.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity runs before the count check, so when more than one row came back the
			// entity's data is already set by the time the exception is thrown.
			bool retVal = this.PopulateEntity(table);
			
			// One row is the limit. A filter that matches two rows gives RowCount 2 and throws,
			// while zero rows pass through and return whatever PopulateEntity reported.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpAcumulado can only hold one record of data");
			}
			
			return retVal;
		}		
		#endregion
		
		/// <summary>
		/// Kept out of serialization; the str getter rebuilds it on demand.
		/// </summary>
		[NonSerialized]
		private esErpAcumulado.esStrings esstrings;
	}
}

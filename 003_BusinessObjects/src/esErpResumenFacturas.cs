/*
 * Wraps one row of an invoice-summary table as an EntitySpaces entity, with one nullable typed
 * property per column that reads and writes the DataRow by column name. Loading by primary key
 * uses either a dynamic query, which derived classes supply through GetDynamicQuery, or the stored
 * procedure named by es.spLoadByPrimaryKey. SetProperty takes untyped input. It sends strings and
 * nulls to the nested esStrings view for parsing, and it passes other values to the typed
 * properties only when their runtime type matches exactly. Queries prepared by InitQuery share the
 * entity's connection and return their table to OnQueryLoaded, which rejects more than one row.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// The class is abstract, so a derived class must be instantiated. That derived class is also
	/// what supplies the query object used by the dynamic primary-key load.
	/// </summary>
	[Serializable]
	abstract public class esErpResumenFacturas : esEntity
	{

		/// <summary>
		/// The string view is cached here and built on first use by the str property. Because the
		/// field is excluded from serialization, a deserialized entity starts with null here, and
		/// str rebuilds the view the next time it is read.
		/// </summary>
		[NonSerialized]
		private esErpResumenFacturas.esStrings esstrings;

		/// <summary>
		/// The base returns null, so LoadByPrimaryKeyDynamic can only work when a derived class
		/// overrides this and returns a query for this table. That query should normally have been
		/// passed through InitQuery, so that it uses this entity's connection and its results flow
		/// back into this entity.
		/// </summary>
		protected virtual esErpResumenFacturasQuery GetDynamicQuery()
		{
			return null;
		} 

		public esErpResumenFacturas() {}
		
		/// <summary>
		/// Builds the entity over an existing DataRow, for example one taken from a table that was
		/// already filled. This lets the typed properties read that row without loading anything
		/// again.
		/// </summary>
		public esErpResumenFacturas(DataRow row)
			: base(row) {}
		
		/// <summary>
		/// The access mode comes from the entity's current connection. Only DynamicSQL selects the
		/// query path; every other esSqlAccessType value falls through to the stored-procedure
		/// path. The return value is whatever the chosen path's Load call reports.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{
    		if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL) 
    			return LoadByPrimaryKeyDynamic(id); 
			else 
    			return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// The same dispatch as the overload above, except that the caller's sqlAccessType decides
		/// the path instead of the connection setting. This lets one call use a stored procedure
		/// while the connection is configured for dynamic SQL, or the other way round.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
    		if (sqlAccessType == esSqlAccessType.DynamicSQL) 
    			return LoadByPrimaryKeyDynamic(id); 
			else 
    			return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Filters on the Id column only, so the key is assumed to be the single integer column
		/// "id". When the query was wired by InitQuery, Load sends the result table to
		/// OnQueryLoaded. That method throws if the filter matches more than one row.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esErpResumenFacturasQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}	
		
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			// The parameter is named "id", and the stored procedure must declare a matching
			// parameter. The procedure name itself is not fixed here; it is read from
			// es.spLoadByPrimaryKey.
			esParameters parms = new esParameters();
			parms.Add("id", id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
			
		#region Properties
	
		/// <summary>
		/// Each key is applied in dictionary order through SetProperty. If any key is unknown,
		/// SetProperty throws partway through the loop. The values already assigned before that key
		/// stay in the row, because nothing here undoes them.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets a value from a name and an untyped value, in three tiers. First it tries entity
		/// metadata by property name, then a raw DataTable column name, and if neither matches it
		/// throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// AddNew runs when there is no row yet, so the first SetProperty on a fresh entity
			// creates the row before any column is written.
			if (this.Row == null) this.AddNew();
			
			// The lookup is by property name, such as "CodCliente", not by column name, such as
			// "cod_cliente". A column name only reaches the row through the raw-column branch
			// further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str view, which converts them. For
				// example, SetProperty("Base1", "12.5") calls str.Base1, which runs
				// Convert.ToDecimal and stores 12.5 under the current culture. SetProperty("Id",
				// null) stores null. The type test compares full type names, so only an exact
				// System.String takes this path.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "Descripcion": this.str.Descripcion = (string)value; break;							
						case "Fecha": this.str.Fecha = (string)value; break;							
						case "Docini": this.str.Docini = (string)value; break;							
						case "Docfin": this.str.Docfin = (string)value; break;							
						case "Contabilizado": this.str.Contabilizado = (string)value; break;							
						case "CodCliente": this.str.CodCliente = (string)value; break;							
						case "NombreCli": this.str.NombreCli = (string)value; break;							
						case "Serie": this.str.Serie = (string)value; break;							
						case "Numero": this.str.Numero = (string)value; break;							
						case "Ejercicio": this.str.Ejercicio = (string)value; break;							
						case "Base1": this.str.Base1 = (string)value; break;							
						case "Base2": this.str.Base2 = (string)value; break;							
						case "Base3": this.str.Base3 = (string)value; break;							
						case "Iva1": this.str.Iva1 = (string)value; break;							
						case "Iva2": this.str.Iva2 = (string)value; break;							
						case "Iva3": this.str.Iva3 = (string)value; break;							
						case "ImpIva1": this.str.ImpIva1 = (string)value; break;							
						case "ImpIva2": this.str.ImpIva2 = (string)value; break;							
						case "ImpIva3": this.str.ImpIva3 = (string)value; break;							
						case "Rec1": this.str.Rec1 = (string)value; break;							
						case "Rec2": this.str.Rec2 = (string)value; break;							
						case "Rec3": this.str.Rec3 = (string)value; break;							
						case "ImpRec1": this.str.ImpRec1 = (string)value; break;							
						case "ImpRec2": this.str.ImpRec2 = (string)value; break;							
						case "ImpRec3": this.str.ImpRec3 = (string)value; break;							
						case "Exenta": this.str.Exenta = (string)value; break;							
						case "Total": this.str.Total = (string)value; break;							
						case "Base4": this.str.Base4 = (string)value; break;							
						case "Iva4": this.str.Iva4 = (string)value; break;							
						case "ImpIva4": this.str.ImpIva4 = (string)value; break;							
						case "Rec4": this.str.Rec4 = (string)value; break;							
						case "ImpRec4": this.str.ImpRec4 = (string)value; break;							
						case "Base5": this.str.Base5 = (string)value; break;							
						case "Iva5": this.str.Iva5 = (string)value; break;							
						case "ImpIva5": this.str.ImpIva5 = (string)value; break;							
						case "Rec5": this.str.Rec5 = (string)value; break;							
						case "ImpRec5": this.str.ImpRec5 = (string)value; break;	
					}
				}
				else
				{
					// Use the strongly typed property
					switch (name)
					{
						// Only a boxed Int32 is assigned. Other numeric types, such as short or
						// long, are not converted and fall to the break.
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						
						// Only a boxed DateTime is assigned. A DateTimeOffset or another date type
						// is skipped without error.
						case "Fecha":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.Nullable<System.DateTime>)value;
							break;
						
						// Only a boxed Boolean is assigned. An integer 0 or 1 is not interpreted
						// as a flag and is dropped.
						case "Contabilizado":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Contabilizado = (System.Nullable<System.Boolean>)value;
							break;
						
						case "CodCliente":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CodCliente = (System.Nullable<System.Int32>)value;
							break;
						
						case "Numero":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Numero = (System.Nullable<System.Int32>)value;
							break;
						
						case "Ejercicio":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Ejercicio = (System.Nullable<System.Int32>)value;
							break;
						
						// This and every decimal-typed case below require an exact System.Decimal.
						// Callers that hold a double or an int must convert before calling, or the
						// value is skipped.
						case "Base1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Base1 = (System.Nullable<System.Decimal>)value;
							break;
						
						case "Base2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Base2 = (System.Nullable<System.Decimal>)value;
							break;
						
						case "Base3":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Base3 = (System.Nullable<System.Decimal>)value;
							break;
						
						case "Iva1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Iva1 = (System.Nullable<System.Decimal>)value;
							break;
						
						case "Iva2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Iva2 = (System.Nullable<System.Decimal>)value;
							break;
						
						case "Iva3":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Iva3 = (System.Nullable<System.Decimal>)value;
							break;
						
						case "ImpIva1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpIva1 = (System.Nullable<System.Decimal>)value;
							break;
						
						case "ImpIva2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpIva2 = (System.Nullable<System.Decimal>)value;
							break;
						
						case "ImpIva3":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpIva3 = (System.Nullable<System.Decimal>)value;
							break;
						
						case "Rec1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Rec1 = (System.Nullable<System.Decimal>)value;
							break;
						
						case "Rec2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Rec2 = (System.Nullable<System.Decimal>)value;
							break;
						
						case "Rec3":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Rec3 = (System.Nullable<System.Decimal>)value;
							break;
						
						case "ImpRec1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpRec1 = (System.Nullable<System.Decimal>)value;
							break;
						
						case "ImpRec2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpRec2 = (System.Nullable<System.Decimal>)value;
							break;
						
						case "ImpRec3":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpRec3 = (System.Nullable<System.Decimal>)value;
							break;
						
						case "Exenta":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Exenta = (System.Nullable<System.Decimal>)value;
							break;
						
						// Total is assigned exactly as given. Nothing in this class sums the
						// bases, tax amounts or surcharges into it.
						case "Total":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Total = (System.Nullable<System.Decimal>)value;
							break;
						
						case "Base4":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Base4 = (System.Nullable<System.Decimal>)value;
							break;
						
						case "Iva4":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Iva4 = (System.Nullable<System.Decimal>)value;
							break;
						
						case "ImpIva4":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpIva4 = (System.Nullable<System.Decimal>)value;
							break;
						
						case "Rec4":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Rec4 = (System.Nullable<System.Decimal>)value;
							break;
						
						case "ImpRec4":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpRec4 = (System.Nullable<System.Decimal>)value;
							break;
						
						case "Base5":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Base5 = (System.Nullable<System.Decimal>)value;
							break;
						
						case "Iva5":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Iva5 = (System.Nullable<System.Decimal>)value;
							break;
						
						case "ImpIva5":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpIva5 = (System.Nullable<System.Decimal>)value;
							break;
						
						case "Rec5":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Rec5 = (System.Nullable<System.Decimal>)value;
							break;
						
						case "ImpRec5":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpRec5 = (System.Nullable<System.Decimal>)value;
							break;
						
						// Names that have metadata but no case here fall to this default and are
						// ignored. These are the string columns Descripcion, Docini, Docfin,
						// NombreCli and Serie when given non-string values; for example,
						// Descripcion with an int 7 writes nothing.
						default:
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
				// Reached when the name matches neither a property nor a table column. The whole
				// call fails, and for SetProperties every later key is skipped.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Every typed property maps to a fixed column-name string, and those strings vary in
		/// style. For example, Id maps to "id", CodCliente to "cod_cliente", and Descripcion,
		/// Serie, Numero, Ejercicio and Exenta keep a capitalised name. Renaming a property must
		/// keep its column string unchanged.
		/// </summary>
		public virtual System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
		public virtual System.String Descripcion
		{
			get
			{
				return base.GetSystemString("Descripcion");
			}
			
			set
			{
				base.SetSystemString("Descripcion", value);
			}
		}
		
		/// <summary>
		/// Backed by the "fecha" column and exposed as a nullable DateTime. The string view formats
		/// and parses this value with the current culture.
		/// </summary>
		public virtual System.Nullable<System.DateTime> Fecha
		{
			get
			{
				return base.GetSystemDateTime("fecha");
			}
			
			set
			{
				base.SetSystemDateTime("fecha", value);
			}
		}
		
		public virtual System.String Docini
		{
			get
			{
				return base.GetSystemString("docini");
			}
			
			set
			{
				base.SetSystemString("docini", value);
			}
		}
		
		public virtual System.String Docfin
		{
			get
			{
				return base.GetSystemString("docfin");
			}
			
			set
			{
				base.SetSystemString("docfin", value);
			}
		}
		
		/// <summary>
		/// Backed by the "contabilizado" column as a nullable Boolean, so a row can hold true,
		/// false or no value at all.
		/// </summary>
		public virtual System.Nullable<System.Boolean> Contabilizado
		{
			get
			{
				return base.GetSystemBoolean("contabilizado");
			}
			
			set
			{
				base.SetSystemBoolean("contabilizado", value);
			}
		}
		
		/// <summary>
		/// Backed by "cod_cliente". This is one of the places where the property name and the
		/// column name differ in spelling, not just in case.
		/// </summary>
		public virtual System.Nullable<System.Int32> CodCliente
		{
			get
			{
				return base.GetSystemInt32("cod_cliente");
			}
			
			set
			{
				base.SetSystemInt32("cod_cliente", value);
			}
		}
		
		public virtual System.String NombreCli
		{
			get
			{
				return base.GetSystemString("nombre_cli");
			}
			
			set
			{
				base.SetSystemString("nombre_cli", value);
			}
		}
		
		/// <summary>
		/// Serie, Numero and Ejercicio use capitalised column names that match their property
		/// names, unlike most other columns here.
		/// </summary>
		public virtual System.String Serie
		{
			get
			{
				return base.GetSystemString("Serie");
			}
			
			set
			{
				base.SetSystemString("Serie", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> Numero
		{
			get
			{
				return base.GetSystemInt32("Numero");
			}
			
			set
			{
				base.SetSystemInt32("Numero", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> Ejercicio
		{
			get
			{
				return base.GetSystemInt32("Ejercicio");
			}
			
			set
			{
				base.SetSystemInt32("Ejercicio", value);
			}
		}
		
		/// <summary>
		/// The amounts come in five numbered groups, each made of Base, Iva, ImpIva, Rec and
		/// ImpRec. Groups one to three come before Exenta and Total, and groups four and five
		/// follow them. Each member reads and writes its own lower-case column, for example "base1"
		/// or "imp_iva1".
		/// </summary>
		public virtual System.Nullable<System.Decimal> Base1
		{
			get
			{
				return base.GetSystemDecimal("base1");
			}
			
			set
			{
				base.SetSystemDecimal("base1", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> Base2
		{
			get
			{
				return base.GetSystemDecimal("base2");
			}
			
			set
			{
				base.SetSystemDecimal("base2", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> Base3
		{
			get
			{
				return base.GetSystemDecimal("base3");
			}
			
			set
			{
				base.SetSystemDecimal("base3", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> Iva1
		{
			get
			{
				return base.GetSystemDecimal("iva1");
			}
			
			set
			{
				base.SetSystemDecimal("iva1", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> Iva2
		{
			get
			{
				return base.GetSystemDecimal("iva2");
			}
			
			set
			{
				base.SetSystemDecimal("iva2", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> Iva3
		{
			get
			{
				return base.GetSystemDecimal("iva3");
			}
			
			set
			{
				base.SetSystemDecimal("iva3", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> ImpIva1
		{
			get
			{
				return base.GetSystemDecimal("imp_iva1");
			}
			
			set
			{
				base.SetSystemDecimal("imp_iva1", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> ImpIva2
		{
			get
			{
				return base.GetSystemDecimal("imp_iva2");
			}
			
			set
			{
				base.SetSystemDecimal("imp_iva2", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> ImpIva3
		{
			get
			{
				return base.GetSystemDecimal("imp_iva3");
			}
			
			set
			{
				base.SetSystemDecimal("imp_iva3", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> Rec1
		{
			get
			{
				return base.GetSystemDecimal("rec1");
			}
			
			set
			{
				base.SetSystemDecimal("rec1", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> Rec2
		{
			get
			{
				return base.GetSystemDecimal("rec2");
			}
			
			set
			{
				base.SetSystemDecimal("rec2", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> Rec3
		{
			get
			{
				return base.GetSystemDecimal("rec3");
			}
			
			set
			{
				base.SetSystemDecimal("rec3", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> ImpRec1
		{
			get
			{
				return base.GetSystemDecimal("imp_rec1");
			}
			
			set
			{
				base.SetSystemDecimal("imp_rec1", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> ImpRec2
		{
			get
			{
				return base.GetSystemDecimal("imp_rec2");
			}
			
			set
			{
				base.SetSystemDecimal("imp_rec2", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> ImpRec3
		{
			get
			{
				return base.GetSystemDecimal("imp_rec3");
			}
			
			set
			{
				base.SetSystemDecimal("imp_rec3", value);
			}
		}
		
		/// <summary>
		/// Backed by the capitalised column "Exenta". Like every other amount here, it is a
		/// nullable decimal.
		/// </summary>
		public virtual System.Nullable<System.Decimal> Exenta
		{
			get
			{
				return base.GetSystemDecimal("Exenta");
			}
			
			set
			{
				base.SetSystemDecimal("Exenta", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> Total
		{
			get
			{
				return base.GetSystemDecimal("total");
			}
			
			set
			{
				base.SetSystemDecimal("total", value);
			}
		}
		
		/// <summary>
		/// The fourth group starts here, after Total. Its columns "base4", "iva4", "imp_iva4",
		/// "rec4" and "imp_rec4" follow the same naming as groups one to three.
		/// </summary>
		public virtual System.Nullable<System.Decimal> Base4
		{
			get
			{
				return base.GetSystemDecimal("base4");
			}
			
			set
			{
				base.SetSystemDecimal("base4", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> Iva4
		{
			get
			{
				return base.GetSystemDecimal("iva4");
			}
			
			set
			{
				base.SetSystemDecimal("iva4", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> ImpIva4
		{
			get
			{
				return base.GetSystemDecimal("imp_iva4");
			}
			
			set
			{
				base.SetSystemDecimal("imp_iva4", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> Rec4
		{
			get
			{
				return base.GetSystemDecimal("rec4");
			}
			
			set
			{
				base.SetSystemDecimal("rec4", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> ImpRec4
		{
			get
			{
				return base.GetSystemDecimal("imp_rec4");
			}
			
			set
			{
				base.SetSystemDecimal("imp_rec4", value);
			}
		}
		
		/// <summary>
		/// The fifth group starts here and mirrors the fourth, with columns ending in 5.
		/// </summary>
		public virtual System.Nullable<System.Decimal> Base5
		{
			get
			{
				return base.GetSystemDecimal("base5");
			}
			
			set
			{
				base.SetSystemDecimal("base5", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> Iva5
		{
			get
			{
				return base.GetSystemDecimal("iva5");
			}
			
			set
			{
				base.SetSystemDecimal("iva5", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> ImpIva5
		{
			get
			{
				return base.GetSystemDecimal("imp_iva5");
			}
			
			set
			{
				base.SetSystemDecimal("imp_iva5", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> Rec5
		{
			get
			{
				return base.GetSystemDecimal("rec5");
			}
			
			set
			{
				base.SetSystemDecimal("rec5", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> ImpRec5
		{
			get
			{
				return base.GetSystemDecimal("imp_rec5");
			}
			
			set
			{
				base.SetSystemDecimal("imp_rec5", value);
			}
		}
		#endregion
		
		#region String Properties

		/// <summary>
		/// Returns the string view of this entity, built on first access. The Browsable(false)
		/// attribute keeps it out of property grids, so designers show only the typed properties.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// This lazy creation also covers deserialization. The field is not serialized, so
				// it comes back null and a new view bound to this entity is created here.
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
		/// Must run on a query before that query is loaded, so that its results populate this
		/// entity. It sets OnQueryLoaded as the load callback and copies this entity's connection
		/// onto the query, so the query runs against the same connection.
		/// </summary>
		protected void InitQuery(esErpResumenFacturasQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		#endregion
		
		/// <summary>
		/// Copies the loaded table into the entity and returns PopulateEntity's result. The
		/// row-count check runs only after populating, so when more than one row came back, the
		/// entity already holds them at the moment the exception is thrown.
		/// </summary>
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
			if(this.RowCount > 1)
			{
				throw new Exception("esErpResumenFacturas can only hold one record of data");
			}
			return val;
		}
		
		/// <summary>
		/// Presents every column as a string for text-based callers, such as SetProperty's string
		/// branch. Getters turn null into an empty string. Setters turn null or an empty string
		/// into null, and otherwise parse the text with the System.Convert method that matches the
		/// column type.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Keeps a reference to the owning entity. Every property of the view reads and writes
			/// that entity's typed properties, so the view holds no values of its own.
			/// </summary>
			public esStrings(esErpResumenFacturas entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// For example, "42" becomes 42 and "" becomes null. Text such as "abc" makes
			/// Convert.ToInt32 throw a FormatException, and a number above Int32.MaxValue throws an
			/// OverflowException.
			/// </summary>
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// When the value is null, this returns an empty string rather than null. When
					// it is set, Convert.ToString formats the number with the current culture, so
					// 42 reads back as "42".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Id = null;
					else
						this.entity.Id = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Because an empty string is stored as null, writing "" and reading it back both give
			/// "". However, the row itself holds null, not an empty string.
			/// </summary>
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Descripcion = null;
					else
						this.entity.Descripcion = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Both directions use the current culture. A date written as "31/12/2023" parses only
			/// under a day-first culture, and the getter's output format also changes with the
			/// culture, so a round trip between machines with different cultures can fail.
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
					if(value == null || value.Length == 0) 
						this.entity.Fecha = null;
					else
						this.entity.Fecha = Convert.ToDateTime(value);
				}
			}
			
			public System.String Docini
			{
				get
				{
					System.String data = entity.Docini;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Docini = null;
					else
						this.entity.Docini = Convert.ToString(value);
				}
			}
			
			public System.String Docfin
			{
				get
				{
					System.String data = entity.Docfin;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Docfin = null;
					else
						this.entity.Docfin = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Convert.ToBoolean accepts "True" or "false" in any case, with surrounding spaces,
			/// and throws FormatException for "1", "0", "yes" or similar text. The getter returns
			/// "True" or "False", which parses back to the same value.
			/// </summary>
			public System.String Contabilizado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Contabilizado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Contabilizado = null;
					else
						this.entity.Contabilizado = Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// This uses the same Int32 parsing rules as Id, so text that is not a whole number
			/// throws rather than being ignored.
			/// </summary>
			public System.String CodCliente
			{
				get
				{
					System.Nullable<System.Int32> data = entity.CodCliente;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.CodCliente = null;
					else
						this.entity.CodCliente = Convert.ToInt32(value);
				}
			}
			
			public System.String NombreCli
			{
				get
				{
					System.String data = entity.NombreCli;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.NombreCli = null;
					else
						this.entity.NombreCli = Convert.ToString(value);
				}
			}
			
			public System.String Serie
			{
				get
				{
					System.String data = entity.Serie;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Serie = null;
					else
						this.entity.Serie = Convert.ToString(value);
				}
			}
			
			public System.String Numero
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Numero;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Numero = null;
					else
						this.entity.Numero = Convert.ToInt32(value);
				}
			}
			
			public System.String Ejercicio
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Ejercicio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Ejercicio = null;
					else
						this.entity.Ejercicio = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// All decimal columns parse with Convert.ToDecimal under the current culture. For
			/// example, "12,5" is 12.5 under a comma-decimal culture but 125 under an
			/// invariant-style culture, because there the comma is taken as a group separator.
			/// </summary>
			public System.String Base1
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Base1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Base1 = null;
					else
						this.entity.Base1 = Convert.ToDecimal(value);
				}
			}
			
			public System.String Base2
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Base2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Base2 = null;
					else
						this.entity.Base2 = Convert.ToDecimal(value);
				}
			}
			
			public System.String Base3
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Base3;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Base3 = null;
					else
						this.entity.Base3 = Convert.ToDecimal(value);
				}
			}
			
			public System.String Iva1
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Iva1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Iva1 = null;
					else
						this.entity.Iva1 = Convert.ToDecimal(value);
				}
			}
			
			public System.String Iva2
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Iva2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Iva2 = null;
					else
						this.entity.Iva2 = Convert.ToDecimal(value);
				}
			}
			
			public System.String Iva3
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Iva3;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Iva3 = null;
					else
						this.entity.Iva3 = Convert.ToDecimal(value);
				}
			}
			
			public System.String ImpIva1
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ImpIva1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.ImpIva1 = null;
					else
						this.entity.ImpIva1 = Convert.ToDecimal(value);
				}
			}
			
			public System.String ImpIva2
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ImpIva2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.ImpIva2 = null;
					else
						this.entity.ImpIva2 = Convert.ToDecimal(value);
				}
			}
			
			public System.String ImpIva3
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ImpIva3;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.ImpIva3 = null;
					else
						this.entity.ImpIva3 = Convert.ToDecimal(value);
				}
			}
			
			public System.String Rec1
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Rec1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Rec1 = null;
					else
						this.entity.Rec1 = Convert.ToDecimal(value);
				}
			}
			
			public System.String Rec2
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Rec2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Rec2 = null;
					else
						this.entity.Rec2 = Convert.ToDecimal(value);
				}
			}
			
			public System.String Rec3
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Rec3;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Rec3 = null;
					else
						this.entity.Rec3 = Convert.ToDecimal(value);
				}
			}
			
			public System.String ImpRec1
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ImpRec1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.ImpRec1 = null;
					else
						this.entity.ImpRec1 = Convert.ToDecimal(value);
				}
			}
			
			public System.String ImpRec2
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ImpRec2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.ImpRec2 = null;
					else
						this.entity.ImpRec2 = Convert.ToDecimal(value);
				}
			}
			
			public System.String ImpRec3
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ImpRec3;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.ImpRec3 = null;
					else
						this.entity.ImpRec3 = Convert.ToDecimal(value);
				}
			}
			
			public System.String Exenta
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Exenta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Exenta = null;
					else
						this.entity.Exenta = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Like every decimal property here, a null Total reads as "", and any other value is
			/// formatted by Convert.ToString with the current culture.
			/// </summary>
			public System.String Total
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Total;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Total = null;
					else
						this.entity.Total = Convert.ToDecimal(value);
				}
			}
			
			public System.String Base4
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Base4;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Base4 = null;
					else
						this.entity.Base4 = Convert.ToDecimal(value);
				}
			}
			
			public System.String Iva4
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Iva4;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Iva4 = null;
					else
						this.entity.Iva4 = Convert.ToDecimal(value);
				}
			}
			
			public System.String ImpIva4
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ImpIva4;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.ImpIva4 = null;
					else
						this.entity.ImpIva4 = Convert.ToDecimal(value);
				}
			}
			
			public System.String Rec4
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Rec4;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Rec4 = null;
					else
						this.entity.Rec4 = Convert.ToDecimal(value);
				}
			}
			
			public System.String ImpRec4
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ImpRec4;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.ImpRec4 = null;
					else
						this.entity.ImpRec4 = Convert.ToDecimal(value);
				}
			}
			
			public System.String Base5
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Base5;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Base5 = null;
					else
						this.entity.Base5 = Convert.ToDecimal(value);
				}
			}
			
			public System.String Iva5
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Iva5;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Iva5 = null;
					else
						this.entity.Iva5 = Convert.ToDecimal(value);
				}
			}
			
			public System.String ImpIva5
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ImpIva5;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.ImpIva5 = null;
					else
						this.entity.ImpIva5 = Convert.ToDecimal(value);
				}
			}
			
			public System.String Rec5
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Rec5;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Rec5 = null;
					else
						this.entity.Rec5 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Follows the same null, empty and parse rules as the other decimal properties.
			/// Invalid text throws from Convert.ToDecimal, and the current value is left in the
			/// row.
			/// </summary>
			public System.String ImpRec5
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ImpRec5;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.ImpRec5 = null;
					else
						this.entity.ImpRec5 = Convert.ToDecimal(value);
				}
			}
			

			/// <summary>
			/// Set only by the constructor. This back-reference is what ties a view to its entity,
			/// and it is how the entity's str property and this view share the same row.
			/// </summary>
			private esErpResumenFacturas entity;
		}
	}
}

/*
 * Represents one row of the LogErpFacturasProveedor table as an abstract EntitySpaces entity, with
 * every column exposed as a nullable typed property that reads and writes the row through the
 * esEntity base getters and setters. Loading by primary key takes one of two routes, chosen by the
 * connection's SqlAccessType or by the caller: a dynamic query from GetDynamicQuery filtered on
 * Id, or the stored procedure named by es.spLoadByPrimaryKey. Name/value input from SetProperties
 * and SetProperty is sorted by runtime type. Null and string values go through the nested
 * esStrings converter, which parses text into the column's type, and other values go to the typed
 * property only when their exact type matches. InitQuery points a query's load callback at
 * OnQueryLoaded, which fills this entity and rejects any result of more than one row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	/// <summary>
	/// Holds a single record; OnQueryLoaded throws if a query brings back more. The class is
	/// serializable, but its cached esStrings helper is marked NonSerialized, so after
	/// deserialization the str property builds a new one on first use.
	/// </summary>
	[Serializable]
	abstract public class esLogErpFacturasProveedor : esEntity
	{
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		[NonSerialized]
		private esLogErpFacturasProveedor.esStrings esstrings;		
	
		/// <summary>
		/// Allows you to query the table accessed by the current business object.
		/// </summary>
		/// <returns>A populated DynamicQuery object.</returns>
		protected virtual esLogErpFacturasProveedorQuery GetDynamicQuery()
		{
			// LoadByPrimaryKeyDynamic calls Where on whatever this returns, so the dynamic load
			// path needs a subclass override that returns a real query; this base version returns
			// null.
			return null;
		}
		
		/// <summary>
		/// Creates no row. The first SetProperty call on such an instance starts one through
		/// AddNew, and a load fills it through PopulateEntity or Load.
		/// </summary>
		public esLogErpFacturasProveedor()
		{
			// For deserialization
		}

		/// <summary>
		/// Hands an existing DataRow to the base class; the typed properties below read and write
		/// their columns through base getters and setters by column name.
		/// </summary>
		public esLogErpFacturasProveedor(DataRow row) : base(row)
		{
		}
		
		/// <summary>
		/// Loads a single entity from the LogErpFacturasProveedor table.
		/// If not found, es.RowCount == 0.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// The connection's configured access type picks the route: DynamicSQL builds a query
			// filtered on Id, and any other value runs the stored procedure. The bool comes
			// straight from the chosen load, and when no row matches, es.RowCount stays at 0 as
			// the summary above says.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL) 
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
	
		/// <summary>
		/// Loads a single entity from the LogErpFacturasProveedor table.
		/// If not found, es.RowCount == 0.
		/// </summary>
		/// <param name="sqlAccessType"><a cref="EntitySpaces.Interfaces.esSqlAccessType">esSqlAccessType</a> 
		/// Enumerration that indicates whether to call a dynamic sql query or use a stored procedure for the operation.</param>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			// Same dispatch as the other overload, but the caller's value replaces the connection
			// setting for this call only. For example, passing esSqlAccessType.DynamicSQL takes
			// the query route even when the connection is set up for stored procedures.
			if(sqlAccessType == esSqlAccessType.DynamicSQL) 
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		/// <summary>
		/// Builds and runs a query for one key value. It depends on GetDynamicQuery returning a
		/// query whose load results reach this entity, which is what InitQuery arranges through
		/// OnQueryLoaded.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esLogErpFacturasProveedorQuery query = GetDynamicQuery();
			// Filters on Id alone, the only value LoadByPrimaryKey accepts. Any second match makes
			// OnQueryLoaded throw once the query is wired through InitQuery.
			query.Where(query.Id == id);
			// Returns whatever the query's load reports, so false means nothing was found, not
			// that an error occurred.
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			// The key travels as a named parameter, not as text in a query.
			esParameters parms = new esParameters();
			// The name "Id" has to match the stored procedure's parameter name exactly. Renaming
			// the key column in the database without changing this string breaks the procedure
			// route only, not the dynamic route.
			parms.Add("Id", id);
			// The procedure name is read from the entity's es settings at call time. The base Load
			// with esQueryType.StoredProcedure runs it and fills this entity with the result.
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#region IDynamicXml Members
		/// <summary>
		/// Applies the entries in the dictionary's enumeration order. The foreach casts each key to
		/// string, so a non-string key throws InvalidCastException. A name that SetProperty cannot
		/// place throws too, and entries applied before it stay written, which leaves a partial
		/// update.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			// Looks each key up in the dictionary again instead of enumerating entries. A null
			// value is passed on as null, and SetProperty treats that as clearing the column.
			foreach (string propertyName in values.Keys)
			{									
				this.SetProperty(propertyName, values[propertyName]);
			}			
		}
		
		/// <summary>
		/// Sets one value by property name and picks a path for it. Mapped properties get a
		/// string-parsing path or a typed path. Unmapped names that still exist as DataTable
		/// columns get raw assignment. Any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// A fresh entity has no row, so AddNew creates one first; otherwise the assignments
			// below would have nothing to write into. As a result, calling SetProperty on an
			// unloaded entity starts a new record and does not load an existing one.
			if (this.Row == null) this.AddNew();
		
			// The lookup uses property names, not column names, so "FechaRegistroLog" is found
			// here and "Fecha_Registro_log" is not. A name that fails here gets a second chance
			// below as a raw DataTable column.
			esColumnMetadata colMetadata = this.Meta.Columns.FindByPropertyName(name);
			if (colMetadata != null)
			{
				// Null and string values always take this branch, whatever the column type. For
				// example, SetProperty("Ejercicio", "15") goes to str.Ejercicio, which calls
				// Convert.ToInt32 and stores 15, while SetProperty("Ejercicio", null) clears the
				// column. The check uses exact type names, so it matches only System.String
				// itself.
				if(value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// Every mapped property has a case here, including the numeric, date and
						// boolean ones, because their text still has to be parsed. Parse errors
						// from the esStrings setters, such as FormatException for "abc", propagate
						// to the caller of SetProperty.
						case "Id":		str.Id = (string)value; break;									
						// The case labels are property names. The esStrings member on the right
						// converts the text and writes it through the matching typed property, and
						// so through the column named in that property's getter.
						case "FechaRegistroLog":		str.FechaRegistroLog = (string)value; break;									
						case "Operacion":		str.Operacion = (string)value; break;									
						case "IdFactura":		str.IdFactura = (string)value; break;									
						case "Registro":		str.Registro = (string)value; break;									
						case "Fecha":		str.Fecha = (string)value; break;									
						case "Ejercicio":		str.Ejercicio = (string)value; break;									
						case "Proveedor":		str.Proveedor = (string)value; break;									
						case "Concepto":		str.Concepto = (string)value; break;									
						// Decimal text is parsed with the current culture, so "12,5" and "12.5"
						// give different results depending on the machine's settings.
						case "Base1":		str.Base1 = (string)value; break;									
						case "Iva1":		str.Iva1 = (string)value; break;									
						case "Rec1":		str.Rec1 = (string)value; break;									
						case "ImpIva1":		str.ImpIva1 = (string)value; break;									
						case "ImpRec1":		str.ImpRec1 = (string)value; break;									
						case "Pagado":		str.Pagado = (string)value; break;									
						case "Total":		str.Total = (string)value; break;									
						case "Nombre":		str.Nombre = (string)value; break;									
						case "CecontaContab":		str.CecontaContab = (string)value; break;									
						// Exenta is a decimal column, not a flag, so its text must be a number, as
						// with the Base and Iva amounts.
						case "Exenta":		str.Exenta = (string)value; break;									
						case "Cif":		str.Cif = (string)value; break;									
						case "Base2":		str.Base2 = (string)value; break;									
						case "Iva2":		str.Iva2 = (string)value; break;									
						case "ImpIva2":		str.ImpIva2 = (string)value; break;									
						case "Rec2":		str.Rec2 = (string)value; break;									
						case "ImpRec2":		str.ImpRec2 = (string)value; break;									
						case "Base3":		str.Base3 = (string)value; break;									
						case "Iva3":		str.Iva3 = (string)value; break;									
						case "ImpIva3":		str.ImpIva3 = (string)value; break;									
						case "Rec3":		str.Rec3 = (string)value; break;									
						case "ImpRec3":		str.ImpRec3 = (string)value; break;									
						case "NumRegFra":		str.NumRegFra = (string)value; break;									
						case "Conforme":		str.Conforme = (string)value; break;									
						case "Comentario":		str.Comentario = (string)value; break;									
						case "Centro":		str.Centro = (string)value; break;									
						case "TipoFra":		str.TipoFra = (string)value; break;									
						case "FPago":		str.FPago = (string)value; break;									
						case "PorcentRet":		str.PorcentRet = (string)value; break;									
						case "ImportRet":		str.ImportRet = (string)value; break;									
						case "ConcFra":		str.ConcFra = (string)value; break;									
						case "CodPoblacionProv":		str.CodPoblacionProv = (string)value; break;									
						case "NomPoblacionProv":		str.NomPoblacionProv = (string)value; break;									
						case "CodProvinciaProv":		str.CodProvinciaProv = (string)value; break;									
						case "NomProvinciaProv":		str.NomProvinciaProv = (string)value; break;									
						case "BancoEmpresaFk":		str.BancoEmpresaFk = (string)value; break;									
						case "BancoProveedorFk":		str.BancoProveedorFk = (string)value; break;									
						case "FinEnlace":		str.FinEnlace = (string)value; break;									
						case "EnviadoSii":		str.EnviadoSii = (string)value; break;									
						case "FechaEnvioSii":		str.FechaEnvioSii = (string)value; break;									
						case "IdDepartamento":		str.IdDepartamento = (string)value; break;									
						case "BaseRetencion":		str.BaseRetencion = (string)value; break;									
						case "TotalCobrar":		str.TotalCobrar = (string)value; break;									
						case "FechaRegistro":		str.FechaRegistro = (string)value; break;									
						case "IdObra":		str.IdObra = (string)value; break;									
						case "IdDependiente":		str.IdDependiente = (string)value; break;									
						case "TipoCreaVencimiento":		str.TipoCreaVencimiento = (string)value; break;									
						case "IdCeges":		str.IdCeges = (string)value; break;									
						case "EnviadoCeGes":		str.EnviadoCeGes = (string)value; break;									
						case "FechaEnvioCeGes":		str.FechaEnvioCeGes = (string)value; break;									
						case "InputarGastoObra":		str.InputarGastoObra = (string)value; break;									
						case "FechaSistema":		str.FechaSistema = (string)value; break;									
						case "ApartadoFk":		str.ApartadoFk = (string)value; break;									
						case "TipoOpera":		str.TipoOpera = (string)value; break;									
						case "TIpoFac":		str.TIpoFac = (string)value; break;									
						case "IdLiquidacion":		str.IdLiquidacion = (string)value; break;									
						case "MultiDepart":		str.MultiDepart = (string)value; break;									
						case "ContratoFk":		str.ContratoFk = (string)value; break;												
						// If the metadata knows a property that has no case in this switch, its
						// value is dropped without error.
						default: break;
					}
				}
				else
				{
					// Non-string values reach this switch and are written only when their runtime
					// type is exactly the property's type. For example, a boxed Int64 or Int16
					// sent for an Int32 column, or a Double for a Decimal one, fails the type-name
					// check and leaves the column unchanged without any error.
					switch (name)
					{
						// String-typed properties such as Operacion, Proveedor, Cif or Comentario
						// have no case in this switch. Any string value for them has already been
						// handled above, so a non-string value for them lands in the default case
						// and is dropped.
						case "Id":
						
							// The key column accepts only a boxed System.Int32 on this path. A key
							// that comes in as text has already gone through str.Id and
							// Convert.ToInt32.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							
							break;						
						case "FechaRegistroLog":
						
							// Date columns need a boxed System.DateTime here. A date given as text
							// takes the string branch and is parsed with the current culture.
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaRegistroLog = (System.DateTime?)value;
							
							break;						
						case "IdFactura":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdFactura = (System.Int32?)value;
							
							break;						
						case "Registro":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Registro = (System.Int32?)value;
							
							break;						
						case "Fecha":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.DateTime?)value;
							
							break;						
						case "Ejercicio":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Ejercicio = (System.Int32?)value;
							
							break;						
						// Each of the three Base, Iva, Rec and Imp amount groups needs a boxed
						// System.Decimal. A double such as 21.0 fails the check and the column
						// keeps its old value, while the string "21" would be parsed and stored.
						case "Base1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Base1 = (System.Decimal?)value;
							
							break;						
						case "Iva1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Iva1 = (System.Decimal?)value;
							
							break;						
						case "Rec1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Rec1 = (System.Decimal?)value;
							
							break;						
						case "ImpIva1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpIva1 = (System.Decimal?)value;
							
							break;						
						case "ImpRec1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpRec1 = (System.Decimal?)value;
							
							break;						
						case "Pagado":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Pagado = (System.Decimal?)value;
							
							break;						
						case "Total":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Total = (System.Decimal?)value;
							
							break;						
						// Boolean columns need a boxed System.Boolean. Integers such as 0 or 1 are
						// not converted here and are dropped.
						case "CecontaContab":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.CecontaContab = (System.Boolean?)value;
							
							break;						
						// Exenta expects System.Decimal like the amount columns, so a boolean sent
						// for it is dropped.
						case "Exenta":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Exenta = (System.Decimal?)value;
							
							break;						
						case "Base2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Base2 = (System.Decimal?)value;
							
							break;						
						case "Iva2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Iva2 = (System.Decimal?)value;
							
							break;						
						case "ImpIva2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpIva2 = (System.Decimal?)value;
							
							break;						
						case "Rec2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Rec2 = (System.Decimal?)value;
							
							break;						
						case "ImpRec2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpRec2 = (System.Decimal?)value;
							
							break;						
						case "Base3":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Base3 = (System.Decimal?)value;
							
							break;						
						case "Iva3":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Iva3 = (System.Decimal?)value;
							
							break;						
						case "ImpIva3":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpIva3 = (System.Decimal?)value;
							
							break;						
						case "Rec3":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Rec3 = (System.Decimal?)value;
							
							break;						
						case "ImpRec3":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpRec3 = (System.Decimal?)value;
							
							break;						
						case "NumRegFra":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.NumRegFra = (System.Int32?)value;
							
							break;						
						case "Conforme":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Conforme = (System.Boolean?)value;
							
							break;						
						// FPago is an Int32 column, so a code passed as text, such as "2", goes
						// through the string branch instead.
						case "FPago":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FPago = (System.Int32?)value;
							
							break;						
						case "PorcentRet":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PorcentRet = (System.Decimal?)value;
							
							break;						
						case "ImportRet":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImportRet = (System.Decimal?)value;
							
							break;						
						case "ConcFra":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ConcFra = (System.Int32?)value;
							
							break;						
						case "BancoEmpresaFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.BancoEmpresaFk = (System.Int32?)value;
							
							break;						
						case "BancoProveedorFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.BancoProveedorFk = (System.Int32?)value;
							
							break;						
						case "FinEnlace":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.FinEnlace = (System.Boolean?)value;
							
							break;						
						case "EnviadoSii":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EnviadoSii = (System.Boolean?)value;
							
							break;						
						case "FechaEnvioSii":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaEnvioSii = (System.DateTime?)value;
							
							break;						
						case "IdDepartamento":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDepartamento = (System.Int32?)value;
							
							break;						
						case "BaseRetencion":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.BaseRetencion = (System.Decimal?)value;
							
							break;						
						case "TotalCobrar":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotalCobrar = (System.Decimal?)value;
							
							break;						
						case "FechaRegistro":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaRegistro = (System.DateTime?)value;
							
							break;						
						case "IdObra":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdObra = (System.Int32?)value;
							
							break;						
						case "IdDependiente":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDependiente = (System.Int32?)value;
							
							break;						
						case "TipoCreaVencimiento":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoCreaVencimiento = (System.Int32?)value;
							
							break;						
						case "IdCeges":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdCeges = (System.Int32?)value;
							
							break;						
						case "EnviadoCeGes":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EnviadoCeGes = (System.Boolean?)value;
							
							break;						
						case "FechaEnvioCeGes":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaEnvioCeGes = (System.DateTime?)value;
							
							break;						
						case "InputarGastoObra":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.InputarGastoObra = (System.Boolean?)value;
							
							break;						
						case "FechaSistema":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaSistema = (System.DateTime?)value;
							
							break;						
						case "ApartadoFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ApartadoFk = (System.Int32?)value;
							
							break;						
						case "TipoOpera":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoOpera = (System.Int32?)value;
							
							break;						
						// As in the string switch, only the exact spelling "TIpoFac" reaches this
						// case.
						case "TIpoFac":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TIpoFac = (System.Int32?)value;
							
							break;						
						case "IdLiquidacion":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdLiquidacion = (System.Int32?)value;
							
							break;						
						case "MultiDepart":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.MultiDepart = (System.Boolean?)value;
							
							break;						
						case "ContratoFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContratoFk = (System.Int32?)value;
							
							break;
						// This default is reached by string-typed property names given a
						// non-string value, for example Operacion set to an integer; nothing is
						// written in that case.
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
				// Neither a mapped property nor a column: a plain Exception carries the name, for
				// example "SetProperty Error: 'Foo' not found". When called from SetProperties,
				// this ends the loop.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		
		
		/// <summary>
		/// Key column read by both LoadByPrimaryKey routes. Like every property below, it passes a
		/// literal column name to the base class's typed getter and setter, and null stands for "no
		/// value", which str shows as an empty string.
		/// </summary>
		public virtual System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32("Id");
			}
			
			set
			{
				base.SetSystemInt32("Id", value);
			}
		}		
		
		/// <summary>
		/// The property drops the underscores and lowercase tail of the column
		/// "Fecha_Registro_log". SetProperty and str use the property spelling, while anything that
		/// works on the DataRow directly needs the column spelling.
		/// </summary>
		public virtual System.DateTime? FechaRegistroLog
		{
			get
			{
				return base.GetSystemDateTime("Fecha_Registro_log");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha_Registro_log", value);
			}
		}		
		
		/// <summary>
		/// First plain string column. Its str wrapper only maps null to "" and "" back to null,
		/// with no parsing.
		/// </summary>
		public virtual System.String Operacion
		{
			get
			{
				return base.GetSystemString("Operacion");
			}
			
			set
			{
				base.SetSystemString("Operacion", value);
			}
		}		
		
		/// <summary>
		/// IdFactura and the key Id are separate Int32 columns; LoadByPrimaryKey filters on Id
		/// only.
		/// </summary>
		public virtual System.Int32? IdFactura
		{
			get
			{
				return base.GetSystemInt32("IdFactura");
			}
			
			set
			{
				base.SetSystemInt32("IdFactura", value);
			}
		}		
		
		public virtual System.Int32? Registro
		{
			get
			{
				return base.GetSystemInt32("Registro");
			}
			
			set
			{
				base.SetSystemInt32("Registro", value);
			}
		}		
		
		/// <summary>
		/// Fecha and FechaRegistro map to different columns, "Fecha" and "fecha_registro", and
		/// neither is the same as FechaRegistroLog.
		/// </summary>
		public virtual System.DateTime? Fecha
		{
			get
			{
				return base.GetSystemDateTime("Fecha");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha", value);
			}
		}		
		
		public virtual System.Int32? Ejercicio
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
		
		public virtual System.String Proveedor
		{
			get
			{
				return base.GetSystemString("Proveedor");
			}
			
			set
			{
				base.SetSystemString("Proveedor", value);
			}
		}		
		
		public virtual System.String Concepto
		{
			get
			{
				return base.GetSystemString("Concepto");
			}
			
			set
			{
				base.SetSystemString("Concepto", value);
			}
		}		
		
		/// <summary>
		/// Opens the first of three parallel amount groups, each made of Base, Iva, Rec and the
		/// Imp_ amounts. Nothing in this class derives one from another, so each value is only what
		/// the caller or the database put there.
		/// </summary>
		public virtual System.Decimal? Base1
		{
			get
			{
				return base.GetSystemDecimal("Base1");
			}
			
			set
			{
				base.SetSystemDecimal("Base1", value);
			}
		}		
		
		public virtual System.Decimal? Iva1
		{
			get
			{
				return base.GetSystemDecimal("Iva1");
			}
			
			set
			{
				base.SetSystemDecimal("Iva1", value);
			}
		}		
		
		public virtual System.Decimal? Rec1
		{
			get
			{
				return base.GetSystemDecimal("Rec1");
			}
			
			set
			{
				base.SetSystemDecimal("Rec1", value);
			}
		}		
		
		/// <summary>
		/// The property name drops the underscore of the column "Imp_Iva1"; the other Imp amounts
		/// follow the same pattern.
		/// </summary>
		public virtual System.Decimal? ImpIva1
		{
			get
			{
				return base.GetSystemDecimal("Imp_Iva1");
			}
			
			set
			{
				base.SetSystemDecimal("Imp_Iva1", value);
			}
		}		
		
		public virtual System.Decimal? ImpRec1
		{
			get
			{
				return base.GetSystemDecimal("Imp_Rec1");
			}
			
			set
			{
				base.SetSystemDecimal("Imp_Rec1", value);
			}
		}		
		
		public virtual System.Decimal? Pagado
		{
			get
			{
				return base.GetSystemDecimal("Pagado");
			}
			
			set
			{
				base.SetSystemDecimal("Pagado", value);
			}
		}		
		
		/// <summary>
		/// Total is stored on its own; this class never sums the Base, ImpIva or ImpRec amounts
		/// into it.
		/// </summary>
		public virtual System.Decimal? Total
		{
			get
			{
				return base.GetSystemDecimal("Total");
			}
			
			set
			{
				base.SetSystemDecimal("Total", value);
			}
		}		
		
		public virtual System.String Nombre
		{
			get
			{
				return base.GetSystemString("Nombre");
			}
			
			set
			{
				base.SetSystemString("Nombre", value);
			}
		}		
		
		/// <summary>
		/// Boolean column whose database name is "Ceconta_Contab". A null value here means unset,
		/// distinct from false, and str renders it as "".
		/// </summary>
		public virtual System.Boolean? CecontaContab
		{
			get
			{
				return base.GetSystemBoolean("Ceconta_Contab");
			}
			
			set
			{
				base.SetSystemBoolean("Ceconta_Contab", value);
			}
		}		
		
		/// <summary>
		/// Stored as a decimal amount, not a boolean, so typed assignment through SetProperty needs
		/// a System.Decimal.
		/// </summary>
		public virtual System.Decimal? Exenta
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
		
		/// <summary>
		/// The column is spelled "CIF" in capitals while the property is "Cif". The SetProperty
		/// switches match only "Cif".
		/// </summary>
		public virtual System.String Cif
		{
			get
			{
				return base.GetSystemString("CIF");
			}
			
			set
			{
				base.SetSystemString("CIF", value);
			}
		}		
		
		public virtual System.Decimal? Base2
		{
			get
			{
				return base.GetSystemDecimal("Base2");
			}
			
			set
			{
				base.SetSystemDecimal("Base2", value);
			}
		}		
		
		public virtual System.Decimal? Iva2
		{
			get
			{
				return base.GetSystemDecimal("Iva2");
			}
			
			set
			{
				base.SetSystemDecimal("Iva2", value);
			}
		}		
		
		public virtual System.Decimal? ImpIva2
		{
			get
			{
				return base.GetSystemDecimal("Imp_Iva2");
			}
			
			set
			{
				base.SetSystemDecimal("Imp_Iva2", value);
			}
		}		
		
		public virtual System.Decimal? Rec2
		{
			get
			{
				return base.GetSystemDecimal("Rec2");
			}
			
			set
			{
				base.SetSystemDecimal("Rec2", value);
			}
		}		
		
		public virtual System.Decimal? ImpRec2
		{
			get
			{
				return base.GetSystemDecimal("Imp_Rec2");
			}
			
			set
			{
				base.SetSystemDecimal("Imp_Rec2", value);
			}
		}		
		
		public virtual System.Decimal? Base3
		{
			get
			{
				return base.GetSystemDecimal("Base3");
			}
			
			set
			{
				base.SetSystemDecimal("Base3", value);
			}
		}		
		
		public virtual System.Decimal? Iva3
		{
			get
			{
				return base.GetSystemDecimal("Iva3");
			}
			
			set
			{
				base.SetSystemDecimal("Iva3", value);
			}
		}		
		
		public virtual System.Decimal? ImpIva3
		{
			get
			{
				return base.GetSystemDecimal("Imp_Iva3");
			}
			
			set
			{
				base.SetSystemDecimal("Imp_Iva3", value);
			}
		}		
		
		public virtual System.Decimal? Rec3
		{
			get
			{
				return base.GetSystemDecimal("Rec3");
			}
			
			set
			{
				base.SetSystemDecimal("Rec3", value);
			}
		}		
		
		public virtual System.Decimal? ImpRec3
		{
			get
			{
				return base.GetSystemDecimal("Imp_Rec3");
			}
			
			set
			{
				base.SetSystemDecimal("Imp_Rec3", value);
			}
		}		
		
		public virtual System.Int32? NumRegFra
		{
			get
			{
				return base.GetSystemInt32("NumRegFra");
			}
			
			set
			{
				base.SetSystemInt32("NumRegFra", value);
			}
		}		
		
		/// <summary>
		/// Nullable boolean, so a row can hold true, false or no value, and str renders these as
		/// "True", "False" and "".
		/// </summary>
		public virtual System.Boolean? Conforme
		{
			get
			{
				return base.GetSystemBoolean("Conforme");
			}
			
			set
			{
				base.SetSystemBoolean("Conforme", value);
			}
		}		
		
		public virtual System.String Comentario
		{
			get
			{
				return base.GetSystemString("Comentario");
			}
			
			set
			{
				base.SetSystemString("Comentario", value);
			}
		}		
		
		public virtual System.String Centro
		{
			get
			{
				return base.GetSystemString("Centro");
			}
			
			set
			{
				base.SetSystemString("Centro", value);
			}
		}		
		
		public virtual System.String TipoFra
		{
			get
			{
				return base.GetSystemString("TipoFra");
			}
			
			set
			{
				base.SetSystemString("TipoFra", value);
			}
		}		
		
		public virtual System.Int32? FPago
		{
			get
			{
				return base.GetSystemInt32("FPago");
			}
			
			set
			{
				base.SetSystemInt32("FPago", value);
			}
		}		
		
		/// <summary>
		/// Decimal read from the column "Porcent_Ret". Like ImportRet, it is kept separately and
		/// not computed here from BaseRetencion.
		/// </summary>
		public virtual System.Decimal? PorcentRet
		{
			get
			{
				return base.GetSystemDecimal("Porcent_Ret");
			}
			
			set
			{
				base.SetSystemDecimal("Porcent_Ret", value);
			}
		}		
		
		public virtual System.Decimal? ImportRet
		{
			get
			{
				return base.GetSystemDecimal("Import_Ret");
			}
			
			set
			{
				base.SetSystemDecimal("Import_Ret", value);
			}
		}		
		
		public virtual System.Int32? ConcFra
		{
			get
			{
				return base.GetSystemInt32("ConcFra");
			}
			
			set
			{
				base.SetSystemInt32("ConcFra", value);
			}
		}		
		
		/// <summary>
		/// The column names of this group end in a lowercase "prov", such as "Cod_Poblacion_prov",
		/// unlike the property names.
		/// </summary>
		public virtual System.String CodPoblacionProv
		{
			get
			{
				return base.GetSystemString("Cod_Poblacion_prov");
			}
			
			set
			{
				base.SetSystemString("Cod_Poblacion_prov", value);
			}
		}		
		
		public virtual System.String NomPoblacionProv
		{
			get
			{
				return base.GetSystemString("Nom_Poblacion_prov");
			}
			
			set
			{
				base.SetSystemString("Nom_Poblacion_prov", value);
			}
		}		
		
		public virtual System.String CodProvinciaProv
		{
			get
			{
				return base.GetSystemString("Cod_Provincia_prov");
			}
			
			set
			{
				base.SetSystemString("Cod_Provincia_prov", value);
			}
		}		
		
		public virtual System.String NomProvinciaProv
		{
			get
			{
				return base.GetSystemString("Nom_Provincia_prov");
			}
			
			set
			{
				base.SetSystemString("Nom_Provincia_prov", value);
			}
		}		
		
		/// <summary>
		/// This column and the ones below it use all-lowercase snake_case names such as
		/// "banco_empresa_fk", while the properties use PascalCase.
		/// </summary>
		public virtual System.Int32? BancoEmpresaFk
		{
			get
			{
				return base.GetSystemInt32("banco_empresa_fk");
			}
			
			set
			{
				base.SetSystemInt32("banco_empresa_fk", value);
			}
		}		
		
		public virtual System.Int32? BancoProveedorFk
		{
			get
			{
				return base.GetSystemInt32("banco_proveedor_fk");
			}
			
			set
			{
				base.SetSystemInt32("banco_proveedor_fk", value);
			}
		}		
		
		public virtual System.Boolean? FinEnlace
		{
			get
			{
				return base.GetSystemBoolean("fin_enlace");
			}
			
			set
			{
				base.SetSystemBoolean("fin_enlace", value);
			}
		}		
		
		/// <summary>
		/// Boolean read from "Enviado_Sii", stored next to its date column FechaEnvioSii. This
		/// class does not keep the two in step; setting one leaves the other as it was.
		/// </summary>
		public virtual System.Boolean? EnviadoSii
		{
			get
			{
				return base.GetSystemBoolean("Enviado_Sii");
			}
			
			set
			{
				base.SetSystemBoolean("Enviado_Sii", value);
			}
		}		
		
		public virtual System.DateTime? FechaEnvioSii
		{
			get
			{
				return base.GetSystemDateTime("Fecha_Envio_Sii");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha_Envio_Sii", value);
			}
		}		
		
		public virtual System.Int32? IdDepartamento
		{
			get
			{
				return base.GetSystemInt32("id_departamento");
			}
			
			set
			{
				base.SetSystemInt32("id_departamento", value);
			}
		}		
		
		public virtual System.Decimal? BaseRetencion
		{
			get
			{
				return base.GetSystemDecimal("base_retencion");
			}
			
			set
			{
				base.SetSystemDecimal("base_retencion", value);
			}
		}		
		
		public virtual System.Decimal? TotalCobrar
		{
			get
			{
				return base.GetSystemDecimal("total_cobrar");
			}
			
			set
			{
				base.SetSystemDecimal("total_cobrar", value);
			}
		}		
		
		/// <summary>
		/// Maps to "fecha_registro", a different column from FechaRegistroLog's
		/// "Fecha_Registro_log" despite the similar names.
		/// </summary>
		public virtual System.DateTime? FechaRegistro
		{
			get
			{
				return base.GetSystemDateTime("fecha_registro");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_registro", value);
			}
		}		
		
		public virtual System.Int32? IdObra
		{
			get
			{
				return base.GetSystemInt32("id_obra");
			}
			
			set
			{
				base.SetSystemInt32("id_obra", value);
			}
		}		
		
		public virtual System.Int32? IdDependiente
		{
			get
			{
				return base.GetSystemInt32("id_dependiente");
			}
			
			set
			{
				base.SetSystemInt32("id_dependiente", value);
			}
		}		
		
		public virtual System.Int32? TipoCreaVencimiento
		{
			get
			{
				return base.GetSystemInt32("tipo_crea_vencimiento");
			}
			
			set
			{
				base.SetSystemInt32("tipo_crea_vencimiento", value);
			}
		}		
		
		public virtual System.Int32? IdCeges
		{
			get
			{
				return base.GetSystemInt32("id_ceges");
			}
			
			set
			{
				base.SetSystemInt32("id_ceges", value);
			}
		}		
		
		/// <summary>
		/// Same pairing as EnviadoSii and FechaEnvioSii: a boolean and a date held in separate
		/// columns with nothing here linking them.
		/// </summary>
		public virtual System.Boolean? EnviadoCeGes
		{
			get
			{
				return base.GetSystemBoolean("Enviado_CeGes");
			}
			
			set
			{
				base.SetSystemBoolean("Enviado_CeGes", value);
			}
		}		
		
		public virtual System.DateTime? FechaEnvioCeGes
		{
			get
			{
				return base.GetSystemDateTime("Fecha_Envio_CeGes");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha_Envio_CeGes", value);
			}
		}		
		
		public virtual System.Boolean? InputarGastoObra
		{
			get
			{
				return base.GetSystemBoolean("inputar_gasto_obra");
			}
			
			set
			{
				base.SetSystemBoolean("inputar_gasto_obra", value);
			}
		}		
		
		public virtual System.DateTime? FechaSistema
		{
			get
			{
				return base.GetSystemDateTime("fecha_sistema");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_sistema", value);
			}
		}		
		
		public virtual System.Int32? ApartadoFk
		{
			get
			{
				return base.GetSystemInt32("apartado_fk");
			}
			
			set
			{
				base.SetSystemInt32("apartado_fk", value);
			}
		}		
		
		public virtual System.Int32? TipoOpera
		{
			get
			{
				return base.GetSystemInt32("Tipo_Opera");
			}
			
			set
			{
				base.SetSystemInt32("Tipo_Opera", value);
			}
		}		
		
		/// <summary>
		/// Property and column keep the capital I, "TIpoFac" and "TIpo_Fac". Every string lookup in
		/// this class, such as the SetProperty switch cases, must use that exact spelling.
		/// </summary>
		public virtual System.Int32? TIpoFac
		{
			get
			{
				return base.GetSystemInt32("TIpo_Fac");
			}
			
			set
			{
				base.SetSystemInt32("TIpo_Fac", value);
			}
		}		
		
		public virtual System.Int32? IdLiquidacion
		{
			get
			{
				return base.GetSystemInt32("Id_Liquidacion");
			}
			
			set
			{
				base.SetSystemInt32("Id_Liquidacion", value);
			}
		}		
		
		public virtual System.Boolean? MultiDepart
		{
			get
			{
				return base.GetSystemBoolean("Multi_Depart");
			}
			
			set
			{
				base.SetSystemBoolean("Multi_Depart", value);
			}
		}		
		
		/// <summary>
		/// Last mapped column. A new column needs a property like this, a case in both SetProperty
		/// switches when it is not a string, and a matching esStrings member.
		/// </summary>
		public virtual System.Int32? ContratoFk
		{
			get
			{
				return base.GetSystemInt32("contrato_fk");
			}
			
			set
			{
				base.SetSystemInt32("contrato_fk", value);
			}
		}		
	
		/// <summary>
		/// Provides strongly typed access to all values in the current loaded row
		/// as strings.
		/// </summary>		
		[BrowsableAttribute( false )]
		public esLogErpFacturasProveedor.esStrings str
		{
			get
			{
				// The helper is created on first use and then reused. Because the field is
				// NonSerialized, a deserialized entity starts with null here and gets a fresh
				// helper bound to itself.
				if (esstrings == null)
				{
					esstrings = new esLogErpFacturasProveedor.esStrings(this);
				}
		
				return esstrings;
			}
		}		
		

		/// <summary>
		/// Text view over the owning entity that keeps no data of its own. Each getter returns ""
		/// for null and otherwise formats the typed value with Convert.ToString in the current
		/// culture. Each setter turns null or "" into null and otherwise parses the text with the
		/// matching Convert method, so parse errors surface as FormatException or
		/// OverflowException.
		/// </summary>
		[System.Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Binds the view to one entity; SetProperty's string branch and the str property both
			/// go through an instance made this way.
			/// </summary>
			public esStrings(esLogErpFacturasProveedor entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// An Int32 is formatted as plain digits, for example 42 becomes "42".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Only null and "" clear the key. Whitespace such as " " is not treated as
					// empty and makes Convert.ToInt32 throw FormatException, while " 7 " is
					// accepted and stores 7.
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = System.Convert.ToInt32(value);
				}
			}
			
			public System.String FechaRegistroLog
			{
				get
				{
					System.DateTime? data = entity.FechaRegistroLog;
					// Dates are formatted in the current culture's general pattern, so a value
					// read here and written back under another culture may parse differently or
					// throw.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDateTime reads the text in the current culture, so "03/04" can
					// mean different days on different machines.
					if(value == null || value.Length == 0) 
						entity.FechaRegistroLog = null;
					else
						entity.FechaRegistroLog = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String Operacion
			{
				get
				{
					System.String data = entity.Operacion;
					// For string columns Convert.ToString returns the same text. A column that
					// holds an empty string reads back as "", and writing that "" back stores null
					// instead.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Empty text always becomes null, so an empty string can never be saved
					// through this view.
					if(value == null || value.Length == 0) 
						entity.Operacion = null;
					else
						entity.Operacion = System.Convert.ToString(value);
				}
			}
			
			public System.String IdFactura
			{
				get
				{
					System.Int32? data = entity.IdFactura;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdFactura = null;
					else
						entity.IdFactura = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Registro
			{
				get
				{
					System.Int32? data = entity.Registro;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Registro = null;
					else
						entity.Registro = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Fecha = null;
					else
						entity.Fecha = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String Ejercicio
			{
				get
				{
					// Same digit formatting as Id; the getter cannot fail, because a null value
					// never reaches Convert.
					System.Int32? data = entity.Ejercicio;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Ejercicio = null;
					else
						entity.Ejercicio = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Proveedor
			{
				get
				{
					System.String data = entity.Proveedor;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Proveedor = null;
					else
						entity.Proveedor = System.Convert.ToString(value);
				}
			}
			
			public System.String Concepto
			{
				get
				{
					System.String data = entity.Concepto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Concepto = null;
					else
						entity.Concepto = System.Convert.ToString(value);
				}
			}
			
			public System.String Base1
			{
				get
				{
					System.Decimal? data = entity.Base1;
					// Decimals are formatted with the current culture's separator, for example
					// 12.5 becomes "12,5" under a comma culture. The setter parses in the same
					// culture, so the text only round-trips when both sides share it.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal rejects text such as "abc" with FormatException and
					// numbers outside decimal's range with OverflowException. The column keeps its
					// old value when either is thrown.
					if(value == null || value.Length == 0) 
						entity.Base1 = null;
					else
						entity.Base1 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Iva1
			{
				get
				{
					System.Decimal? data = entity.Iva1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Iva1 = null;
					else
						entity.Iva1 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Rec1
			{
				get
				{
					System.Decimal? data = entity.Rec1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Rec1 = null;
					else
						entity.Rec1 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ImpIva1
			{
				get
				{
					System.Decimal? data = entity.ImpIva1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ImpIva1 = null;
					else
						entity.ImpIva1 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ImpRec1
			{
				get
				{
					System.Decimal? data = entity.ImpRec1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ImpRec1 = null;
					else
						entity.ImpRec1 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Pagado
			{
				get
				{
					System.Decimal? data = entity.Pagado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Pagado = null;
					else
						entity.Pagado = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Total
			{
				get
				{
					System.Decimal? data = entity.Total;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Total = null;
					else
						entity.Total = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Nombre = null;
					else
						entity.Nombre = System.Convert.ToString(value);
				}
			}
			
			public System.String CecontaContab
			{
				get
				{
					System.Boolean? data = entity.CecontaContab;
					// Booleans are formatted as "True" or "False".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "False" in any letter case, with
					// surrounding whitespace, and "1", "0" or "yes" throw FormatException. Code
					// that sends numeric flags must convert them to bool itself.
					if(value == null || value.Length == 0) 
						entity.CecontaContab = null;
					else
						entity.CecontaContab = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String Exenta
			{
				get
				{
					System.Decimal? data = entity.Exenta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Exenta = null;
					else
						entity.Exenta = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Cif
			{
				get
				{
					System.String data = entity.Cif;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Cif = null;
					else
						entity.Cif = System.Convert.ToString(value);
				}
			}
			
			public System.String Base2
			{
				get
				{
					System.Decimal? data = entity.Base2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Base2 = null;
					else
						entity.Base2 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Iva2
			{
				get
				{
					System.Decimal? data = entity.Iva2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Iva2 = null;
					else
						entity.Iva2 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ImpIva2
			{
				get
				{
					System.Decimal? data = entity.ImpIva2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ImpIva2 = null;
					else
						entity.ImpIva2 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Rec2
			{
				get
				{
					System.Decimal? data = entity.Rec2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Rec2 = null;
					else
						entity.Rec2 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ImpRec2
			{
				get
				{
					System.Decimal? data = entity.ImpRec2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ImpRec2 = null;
					else
						entity.ImpRec2 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Base3
			{
				get
				{
					System.Decimal? data = entity.Base3;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Base3 = null;
					else
						entity.Base3 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Iva3
			{
				get
				{
					System.Decimal? data = entity.Iva3;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Iva3 = null;
					else
						entity.Iva3 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ImpIva3
			{
				get
				{
					System.Decimal? data = entity.ImpIva3;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ImpIva3 = null;
					else
						entity.ImpIva3 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Rec3
			{
				get
				{
					System.Decimal? data = entity.Rec3;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Rec3 = null;
					else
						entity.Rec3 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ImpRec3
			{
				get
				{
					System.Decimal? data = entity.ImpRec3;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ImpRec3 = null;
					else
						entity.ImpRec3 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String NumRegFra
			{
				get
				{
					System.Int32? data = entity.NumRegFra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 accepts an optional sign and surrounding whitespace, so " -3
					// " gives -3. It rejects "3.0" with FormatException and "3000000000" with
					// OverflowException.
					if(value == null || value.Length == 0) 
						entity.NumRegFra = null;
					else
						entity.NumRegFra = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Conforme
			{
				get
				{
					System.Boolean? data = entity.Conforme;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Conforme = null;
					else
						entity.Conforme = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String Comentario
			{
				get
				{
					System.String data = entity.Comentario;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Comentario = null;
					else
						entity.Comentario = System.Convert.ToString(value);
				}
			}
			
			public System.String Centro
			{
				get
				{
					System.String data = entity.Centro;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Centro = null;
					else
						entity.Centro = System.Convert.ToString(value);
				}
			}
			
			public System.String TipoFra
			{
				get
				{
					System.String data = entity.TipoFra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TipoFra = null;
					else
						entity.TipoFra = System.Convert.ToString(value);
				}
			}
			
			public System.String FPago
			{
				get
				{
					System.Int32? data = entity.FPago;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FPago = null;
					else
						entity.FPago = System.Convert.ToInt32(value);
				}
			}
			
			public System.String PorcentRet
			{
				get
				{
					System.Decimal? data = entity.PorcentRet;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PorcentRet = null;
					else
						entity.PorcentRet = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ImportRet
			{
				get
				{
					System.Decimal? data = entity.ImportRet;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ImportRet = null;
					else
						entity.ImportRet = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ConcFra
			{
				get
				{
					System.Int32? data = entity.ConcFra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ConcFra = null;
					else
						entity.ConcFra = System.Convert.ToInt32(value);
				}
			}
			
			public System.String CodPoblacionProv
			{
				get
				{
					System.String data = entity.CodPoblacionProv;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CodPoblacionProv = null;
					else
						entity.CodPoblacionProv = System.Convert.ToString(value);
				}
			}
			
			public System.String NomPoblacionProv
			{
				get
				{
					System.String data = entity.NomPoblacionProv;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.NomPoblacionProv = null;
					else
						entity.NomPoblacionProv = System.Convert.ToString(value);
				}
			}
			
			public System.String CodProvinciaProv
			{
				get
				{
					System.String data = entity.CodProvinciaProv;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CodProvinciaProv = null;
					else
						entity.CodProvinciaProv = System.Convert.ToString(value);
				}
			}
			
			public System.String NomProvinciaProv
			{
				get
				{
					System.String data = entity.NomProvinciaProv;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.NomProvinciaProv = null;
					else
						entity.NomProvinciaProv = System.Convert.ToString(value);
				}
			}
			
			public System.String BancoEmpresaFk
			{
				get
				{
					System.Int32? data = entity.BancoEmpresaFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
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
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.BancoProveedorFk = null;
					else
						entity.BancoProveedorFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String FinEnlace
			{
				get
				{
					System.Boolean? data = entity.FinEnlace;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FinEnlace = null;
					else
						entity.FinEnlace = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String EnviadoSii
			{
				get
				{
					System.Boolean? data = entity.EnviadoSii;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EnviadoSii = null;
					else
						entity.EnviadoSii = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String FechaEnvioSii
			{
				get
				{
					// Same culture-dependent date formatting as the other date members. Code that
					// compares these strings should compare the typed FechaEnvioSii instead.
					System.DateTime? data = entity.FechaEnvioSii;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// An unparseable date throws FormatException from Convert.ToDateTime, and the
					// column keeps its previous value.
					if(value == null || value.Length == 0) 
						entity.FechaEnvioSii = null;
					else
						entity.FechaEnvioSii = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String IdDepartamento
			{
				get
				{
					System.Int32? data = entity.IdDepartamento;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdDepartamento = null;
					else
						entity.IdDepartamento = System.Convert.ToInt32(value);
				}
			}
			
			public System.String BaseRetencion
			{
				get
				{
					System.Decimal? data = entity.BaseRetencion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.BaseRetencion = null;
					else
						entity.BaseRetencion = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String TotalCobrar
			{
				get
				{
					System.Decimal? data = entity.TotalCobrar;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TotalCobrar = null;
					else
						entity.TotalCobrar = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String FechaRegistro
			{
				get
				{
					System.DateTime? data = entity.FechaRegistro;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaRegistro = null;
					else
						entity.FechaRegistro = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String IdObra
			{
				get
				{
					System.Int32? data = entity.IdObra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdObra = null;
					else
						entity.IdObra = System.Convert.ToInt32(value);
				}
			}
			
			public System.String IdDependiente
			{
				get
				{
					System.Int32? data = entity.IdDependiente;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdDependiente = null;
					else
						entity.IdDependiente = System.Convert.ToInt32(value);
				}
			}
			
			public System.String TipoCreaVencimiento
			{
				get
				{
					System.Int32? data = entity.TipoCreaVencimiento;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TipoCreaVencimiento = null;
					else
						entity.TipoCreaVencimiento = System.Convert.ToInt32(value);
				}
			}
			
			public System.String IdCeges
			{
				get
				{
					System.Int32? data = entity.IdCeges;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdCeges = null;
					else
						entity.IdCeges = System.Convert.ToInt32(value);
				}
			}
			
			public System.String EnviadoCeGes
			{
				get
				{
					System.Boolean? data = entity.EnviadoCeGes;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EnviadoCeGes = null;
					else
						entity.EnviadoCeGes = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String FechaEnvioCeGes
			{
				get
				{
					System.DateTime? data = entity.FechaEnvioCeGes;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaEnvioCeGes = null;
					else
						entity.FechaEnvioCeGes = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String InputarGastoObra
			{
				get
				{
					System.Boolean? data = entity.InputarGastoObra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.InputarGastoObra = null;
					else
						entity.InputarGastoObra = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String FechaSistema
			{
				get
				{
					System.DateTime? data = entity.FechaSistema;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaSistema = null;
					else
						entity.FechaSistema = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String ApartadoFk
			{
				get
				{
					System.Int32? data = entity.ApartadoFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ApartadoFk = null;
					else
						entity.ApartadoFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String TipoOpera
			{
				get
				{
					System.Int32? data = entity.TipoOpera;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TipoOpera = null;
					else
						entity.TipoOpera = System.Convert.ToInt32(value);
				}
			}
			
			public System.String TIpoFac
			{
				get
				{
					// The member name repeats the entity's odd capitalisation, so callers reach it
					// only as str.TIpoFac.
					System.Int32? data = entity.TIpoFac;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TIpoFac = null;
					else
						entity.TIpoFac = System.Convert.ToInt32(value);
				}
			}
			
			public System.String IdLiquidacion
			{
				get
				{
					System.Int32? data = entity.IdLiquidacion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdLiquidacion = null;
					else
						entity.IdLiquidacion = System.Convert.ToInt32(value);
				}
			}
			
			public System.String MultiDepart
			{
				get
				{
					System.Boolean? data = entity.MultiDepart;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MultiDepart = null;
					else
						entity.MultiDepart = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String ContratoFk
			{
				get
				{
					System.Int32? data = entity.ContratoFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// As in every setter, the parsed value goes through the typed property, so it
					// lands in the column "contrato_fk".
					if(value == null || value.Length == 0) 
						entity.ContratoFk = null;
					else
						entity.ContratoFk = System.Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// Owning entity, set once by the constructor; every member reads and writes through
			/// it, so the view always shows the entity's current row.
			/// </summary>
			private esLogErpFacturasProveedor entity;
		}
		
	
		/// <summary>
		/// Query Builder convenience method keeps calling code a little cleaner.
		/// </summary>
		/// <param name="query"></param>
		protected void InitQuery(esLogErpFacturasProveedorQuery query)
		{
			
			// Routes the DataTable a query loads to OnQueryLoaded on this entity, which applies
			// the one-row rule.
			query.OnLoadDelegate = OnQueryLoaded;		
			// Gives the query the connection this entity exposes through IEntity, so a query load
			// uses the same connection as the stored-procedure Load call.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// DebuggerNonUserCode makes the debugger treat this callback as non-user code when
		/// stepping.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity fills this entity from the loaded table and reports whether data was
			// found. The row-count check comes after it, so a two-row result throws instead of
			// returning true.
			bool dataFound = this.PopulateEntity(table);
				
			if (this.RowCount > 1)
			{
				// Enforces the one-record rule for every query wired through InitQuery; a caller
				// that needs several rows must use a different type.
				throw new Exception("esLogErpFacturasProveedor can only hold one record of data");
			}

			// The flag returns to the query that invoked the delegate; false means the table held
			// no data for this entity.
			return dataFound;
		}	
	}

}

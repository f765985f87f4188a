/*
 * Maps one database row to a typed entity built on the EntitySpaces esEntity base class. Each
 * typed property reads and writes a DataRow column by name through the base class's typed
 * accessors. The nested esStrings class exposes the same columns as text, converting with
 * System.Convert. A row is loaded by its two-part key (idusuario, IdFactura), either through a
 * dynamic query that a derived class supplies by overriding GetDynamicQuery and wiring through
 * InitQuery, or through a stored procedure. SetProperty and SetProperties assign values by
 * property name, sending strings and nulls through esStrings and other values through the typed
 * properties only when the runtime type matches exactly.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract entity holding at most one row after a query load. The concrete query object comes
	/// from a derived class through GetDynamicQuery, and OnQueryLoaded throws if a load yields more
	/// than one row. Serializable, but its lazily built esStrings helper is not serialized and is
	/// rebuilt on first use.
	/// </summary>
	[Serializable]
	abstract public class esErpBorradorRecibidasVerifactu : esEntity
	{
		/// <summary>
		/// Loads the row whose two key columns both match. It chooses dynamic SQL or the stored
		/// procedure from the SqlAccessType read through es.Connection. Any access type other than
		/// DynamicSQL falls through to the stored-procedure path. Returns whatever the chosen
		/// loader returns.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 idusuario, System.Int32 idFactura)
		{
			// DynamicSQL is the only value that selects the query path; every other enum value
			// means stored procedure.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idusuario, idFactura);
			else
				return LoadByPrimaryKeyStoredProcedure(idusuario, idFactura);
		}
		
		/// <summary>
		/// Same key load, but the caller picks the access type instead of the connection's setting.
		/// This lets one call use the other path without changing the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 idusuario, System.Int32 idFactura)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idusuario, idFactura);
			else
				return LoadByPrimaryKeyStoredProcedure(idusuario, idFactura);
		}

		/// <summary>
		/// Builds a query filtered on both key columns and loads it. This path depends on a derived
		/// class overriding GetDynamicQuery, because the implementation in this class returns null
		/// and the next lines use the result without a check.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 idusuario, System.Int32 idFactura)
		{
			esErpBorradorRecibidasVerifactuQuery query = this.GetDynamicQuery();
			// Both conditions go into a single Where call, so the row must match idusuario and
			// IdFactura together. For example, (7, 120) matches only the row with user 7 and
			// invoice 120, not other invoices of user 7.
			query.Where(query.Idusuario == idusuario, query.IdFactura == idFactura);
			// If the query was set up through InitQuery, the loaded table is handed to
			// OnQueryLoaded, which fills this entity and rejects more than one row.
			return query.Load();
		}
		
		/// <summary>
		/// Stored-procedure path. It passes the two key values as named parameters and lets the
		/// base Load run the procedure whose name is read through es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idusuario, System.Int32 idFactura)
		{
			esParameters parms = new esParameters();
			// Parameter names are spelled like the column names used by the Idusuario and
			// IdFactura properties, lowercase "idusuario" and mixed-case "IdFactura". Keep them in
			// step with the procedure's parameter names.
			parms.Add("idusuario",idusuario);
			parms.Add("IdFactura",idFactura);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Applies every entry of the dictionary through SetProperty, in the dictionary's
		/// enumeration order. The foreach casts each key to string, so a non-string key throws
		/// InvalidCastException. If one entry throws, the entries already applied stay set on the
		/// row.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Assigns a value by property name. Null and string values go through the esStrings
		/// converters. Any other value is assigned to the typed property only if its runtime type
		/// is exactly the column's CLR type. A name with no metadata falls back to a raw column
		/// write, and an unknown name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates a new row first, so calling SetProperty on an empty entity starts a new
			// record instead of failing on a null Row.
			if(this.Row == null) this.AddNew();
			
			// Looks the name up as a property name, such as "ImpIva1", not as the column name
			// "Imp_Iva1". Column names only match in the fallback branch further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// The type test compares the full type name as text. Null takes this branch for
				// every property, so assigning null always clears the column through the string
				// setter, which turns null into a null column value.
				if(value == null || value.GetType().ToString() == "System.String")
				{
					// Every property, including the string-typed ones, has a case here, so a
					// string value is always parsed by the matching esStrings setter. For example,
					// "42" for Idusuario becomes the integer 42, and "" becomes null. Text that
					// cannot be parsed throws from System.Convert.
					switch (name)
					{
						// The casts below cannot fail, because this branch is reached only with
						// null or a System.String.
						case "Idusuario": this.str.Idusuario = (string)value; break;
						case "IdFactura": this.str.IdFactura = (string)value; break;
						case "Registro": this.str.Registro = (string)value; break;
						case "Fecha": this.str.Fecha = (string)value; break;
						case "Ejercicio": this.str.Ejercicio = (string)value; break;
						case "Proveedor": this.str.Proveedor = (string)value; break;
						case "Concepto": this.str.Concepto = (string)value; break;
						case "Base1": this.str.Base1 = (string)value; break;
						case "Iva1": this.str.Iva1 = (string)value; break;
						case "Rec1": this.str.Rec1 = (string)value; break;
						case "ImpIva1": this.str.ImpIva1 = (string)value; break;
						case "ImpRec1": this.str.ImpRec1 = (string)value; break;
						case "Pagado": this.str.Pagado = (string)value; break;
						case "Total": this.str.Total = (string)value; break;
						case "Nombre": this.str.Nombre = (string)value; break;
						case "CecontaContab": this.str.CecontaContab = (string)value; break;
						case "Exenta": this.str.Exenta = (string)value; break;
						case "Cif": this.str.Cif = (string)value; break;
						case "Base2": this.str.Base2 = (string)value; break;
						case "Iva2": this.str.Iva2 = (string)value; break;
						case "ImpIva2": this.str.ImpIva2 = (string)value; break;
						case "Rec2": this.str.Rec2 = (string)value; break;
						case "ImpRec2": this.str.ImpRec2 = (string)value; break;
						case "Base3": this.str.Base3 = (string)value; break;
						case "Iva3": this.str.Iva3 = (string)value; break;
						case "ImpIva3": this.str.ImpIva3 = (string)value; break;
						case "Rec3": this.str.Rec3 = (string)value; break;
						case "ImpRec3": this.str.ImpRec3 = (string)value; break;
						case "NumRegFra": this.str.NumRegFra = (string)value; break;
						case "Conforme": this.str.Conforme = (string)value; break;
						case "Comentario": this.str.Comentario = (string)value; break;
						case "Centro": this.str.Centro = (string)value; break;
						case "TipoFra": this.str.TipoFra = (string)value; break;
						case "FPago": this.str.FPago = (string)value; break;
						case "PorcentRet": this.str.PorcentRet = (string)value; break;
						case "ImportRet": this.str.ImportRet = (string)value; break;
						case "ConcFra": this.str.ConcFra = (string)value; break;
						case "CodPoblacionProv": this.str.CodPoblacionProv = (string)value; break;
						case "NomPoblacionProv": this.str.NomPoblacionProv = (string)value; break;
						case "CodProvinciaProv": this.str.CodProvinciaProv = (string)value; break;
						case "NomProvinciaProv": this.str.NomProvinciaProv = (string)value; break;
						case "BancoEmpresaFk": this.str.BancoEmpresaFk = (string)value; break;
						case "BancoProveedorFk": this.str.BancoProveedorFk = (string)value; break;
						case "FinEnlace": this.str.FinEnlace = (string)value; break;
						case "EnviadoSii": this.str.EnviadoSii = (string)value; break;
						case "FechaEnvioSii": this.str.FechaEnvioSii = (string)value; break;
						case "IdDepartamento": this.str.IdDepartamento = (string)value; break;
						case "BaseRetencion": this.str.BaseRetencion = (string)value; break;
						case "TotalCobrar": this.str.TotalCobrar = (string)value; break;
						case "FechaRegistro": this.str.FechaRegistro = (string)value; break;
						case "IdObra": this.str.IdObra = (string)value; break;
						case "IdDependiente": this.str.IdDependiente = (string)value; break;
						case "TipoCreaVencimiento": this.str.TipoCreaVencimiento = (string)value; break;
						case "IdCeges": this.str.IdCeges = (string)value; break;
						case "EnviadoCeGes": this.str.EnviadoCeGes = (string)value; break;
						case "FechaEnvioCeGes": this.str.FechaEnvioCeGes = (string)value; break;
						case "InputarGastoObra": this.str.InputarGastoObra = (string)value; break;
						case "FechaSistema": this.str.FechaSistema = (string)value; break;
						case "ApartadoFk": this.str.ApartadoFk = (string)value; break;
						case "TipoOpera": this.str.TipoOpera = (string)value; break;
						case "TIpoFac": this.str.TIpoFac = (string)value; break;
						case "IdLiquidacion": this.str.IdLiquidacion = (string)value; break;
						case "MultiDepart": this.str.MultiDepart = (string)value; break;
						case "ContratoFk": this.str.ContratoFk = (string)value; break;
						case "Iva1Repercutido": this.str.Iva1Repercutido = (string)value; break;
						case "Iva2Repercutido": this.str.Iva2Repercutido = (string)value; break;
						case "Iva3Repercutido": this.str.Iva3Repercutido = (string)value; break;
						case "Base4": this.str.Base4 = (string)value; break;
						case "Iva4": this.str.Iva4 = (string)value; break;
						case "ImpIva4": this.str.ImpIva4 = (string)value; break;
						case "Rec4": this.str.Rec4 = (string)value; break;
						case "ImpRec4": this.str.ImpRec4 = (string)value; break;
						case "Iva4Repercutido": this.str.Iva4Repercutido = (string)value; break;
						case "Base5": this.str.Base5 = (string)value; break;
						case "Iva5": this.str.Iva5 = (string)value; break;
						case "ImpIva5": this.str.ImpIva5 = (string)value; break;
						case "Rec5": this.str.Rec5 = (string)value; break;
						case "ImpRec5": this.str.ImpRec5 = (string)value; break;
						case "Iva5Repercutido": this.str.Iva5Repercutido = (string)value; break;
						case "Duplicada": this.str.Duplicada = (string)value; break;
						// Huella, like the other text columns, keeps a non-empty string unchanged,
						// while an empty string is stored as null.
						case "Huella": this.str.Huella = (string)value; break;
					}
				}
				else
				{
					// Non-string values are checked against the exact CLR type of each column. A
					// value of another type is ignored silently, with no exception and no change.
					// For example, a boxed long 5 for Idusuario or a double 1.5 for Base1 is
					// dropped, while a boxed int 5 or decimal 1.5m is stored. String-typed
					// properties such as Proveedor or Cif have no case here, so a non-string value
					// for them is also ignored.
					switch (name)
					{
						// Key column. Setting it changes the row's identity value in memory just
						// like any other integer column.
						case "Idusuario":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Idusuario = (System.Int32?)value;
							break;
						case "IdFactura":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdFactura = (System.Int32?)value;
							break;
						case "Registro":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Registro = (System.Int32?)value;
							break;
						// Only a boxed System.DateTime is accepted. A DateTimeOffset or a date
						// given as text in a non-string wrapper is ignored.
						case "Fecha":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.DateTime?)value;
							break;
						case "Ejercicio":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Ejercicio = (System.Int32?)value;
							break;
						// Decimal columns accept only System.Decimal, so numeric input from double
						// or int sources must be converted before calling SetProperty.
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
						// Boolean columns accept only System.Boolean. An integer 0 or 1 is ignored
						// here, while the strings "True" and "False" would have been parsed by the
						// string branch.
						case "CecontaContab":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.CecontaContab = (System.Boolean?)value;
							break;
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
						// Same exact-type rule for the second date column: only System.DateTime is
						// stored.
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
						// The case label uses the property's own unusual capitalisation "TIpoFac".
						// A caller passing "TipoFac" would not match the metadata lookup above and
						// would reach the column fallback or the exception instead.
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
						case "Iva1Repercutido":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Iva1Repercutido = (System.Boolean?)value;
							break;
						case "Iva2Repercutido":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Iva2Repercutido = (System.Boolean?)value;
							break;
						case "Iva3Repercutido":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Iva3Repercutido = (System.Boolean?)value;
							break;
						case "Base4":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Base4 = (System.Decimal?)value;
							break;
						case "Iva4":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Iva4 = (System.Decimal?)value;
							break;
						case "ImpIva4":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpIva4 = (System.Decimal?)value;
							break;
						case "Rec4":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Rec4 = (System.Decimal?)value;
							break;
						case "ImpRec4":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpRec4 = (System.Decimal?)value;
							break;
						case "Iva4Repercutido":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Iva4Repercutido = (System.Boolean?)value;
							break;
						case "Base5":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Base5 = (System.Decimal?)value;
							break;
						case "Iva5":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Iva5 = (System.Decimal?)value;
							break;
						case "ImpIva5":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpIva5 = (System.Decimal?)value;
							break;
						case "Rec5":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Rec5 = (System.Decimal?)value;
							break;
						case "ImpRec5":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpRec5 = (System.Decimal?)value;
							break;
						case "Iva5Repercutido":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Iva5Repercutido = (System.Boolean?)value;
							break;
						// Last typed case. A name that exists in the metadata but has no case in
						// this switch passes through with no effect.
						case "Duplicada":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Duplicada = (System.Boolean?)value;
							break;
					}
				}
			}
			else if(this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}
			else
			{
				// Names that are neither properties nor columns throw a plain Exception that
				// includes the name. SetProperties stops at the first such name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		#region Properties

		/// <summary>
		/// The typed properties each read and write one column by name through the base class
		/// accessors, so null means a database null. Column names do not always match property
		/// names; see the accessors below. Renaming a column string breaks both reading and writing
		/// of that column.
		/// </summary>
		public virtual System.Int32? Idusuario
		{
			get
			{
				// The column name is all lowercase "idusuario", unlike the property name. The
				// stored-procedure parameter uses the same spelling.
				return base.GetSystemInt32("idusuario");
			}
			set
			{
				base.SetSystemInt32("idusuario", value);
			}
		}

		/// <summary>
		/// Second half of the key. Together with Idusuario it identifies one row for
		/// LoadByPrimaryKey.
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
		/// Nullable date read straight from the column. The esStrings view formats it with the
		/// current culture.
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

		/// <summary>
		/// String columns return null for a database null. Only the esStrings view turns that into
		/// an empty string.
		/// </summary>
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
		/// Base, Iva, Rec, ImpIva and ImpRec come in five numbered groups (1 to 5), each group
		/// backed by its own set of decimal columns. Groups 4 and 5 also have a matching
		/// Repercutido flag, like groups 1 to 3.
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
		/// The property ImpIva1 maps to the column "Imp_Iva1". The Imp* amounts in all five groups
		/// use this underscore form of the column name.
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
		/// The property CecontaContab maps to the column "Ceconta_Contab".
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
		/// The property Cif maps to the uppercase column "CIF". SetProperty still expects the
		/// property name "Cif".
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
		/// The property PorcentRet maps to the column "Porcent_Ret", and ImportRet below to
		/// "Import_Ret".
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
		/// The column names keep a lowercase suffix, "Cod_Poblacion_prov". The next three
		/// properties follow the same pattern.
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
		/// Snake-case column "banco_empresa_fk". The later *Fk and id_* properties also map to
		/// lowercase snake-case columns.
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
		/// The property EnviadoSii maps to the column "Enviado_Sii". The flag and its date column
		/// FechaEnvioSii are separate nullable columns; nothing in this class keeps them
		/// consistent.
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
		/// Mixed-case column "Enviado_CeGes". The date column "Fecha_Envio_CeGes" follows the same
		/// spelling.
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
		/// Both the property and the column keep the capitalisation "TIpo"/"TIpo_Fac". Renaming
		/// either one breaks the column mapping or the SetProperty cases.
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
		/// Lowercase column "iva1_repercutido". The flags for groups 2 to 5 follow the same
		/// pattern.
		/// </summary>
		public virtual System.Boolean? Iva1Repercutido
		{
			get
			{
				return base.GetSystemBoolean("iva1_repercutido");
			}
			set
			{
				base.SetSystemBoolean("iva1_repercutido", value);
			}
		}

		public virtual System.Boolean? Iva2Repercutido
		{
			get
			{
				return base.GetSystemBoolean("iva2_repercutido");
			}
			set
			{
				base.SetSystemBoolean("iva2_repercutido", value);
			}
		}

		public virtual System.Boolean? Iva3Repercutido
		{
			get
			{
				return base.GetSystemBoolean("iva3_repercutido");
			}
			set
			{
				base.SetSystemBoolean("iva3_repercutido", value);
			}
		}

		public virtual System.Decimal? Base4
		{
			get
			{
				return base.GetSystemDecimal("Base4");
			}
			set
			{
				base.SetSystemDecimal("Base4", value);
			}
		}

		public virtual System.Decimal? Iva4
		{
			get
			{
				return base.GetSystemDecimal("Iva4");
			}
			set
			{
				base.SetSystemDecimal("Iva4", value);
			}
		}

		public virtual System.Decimal? ImpIva4
		{
			get
			{
				return base.GetSystemDecimal("Imp_Iva4");
			}
			set
			{
				base.SetSystemDecimal("Imp_Iva4", value);
			}
		}

		public virtual System.Decimal? Rec4
		{
			get
			{
				return base.GetSystemDecimal("Rec4");
			}
			set
			{
				base.SetSystemDecimal("Rec4", value);
			}
		}

		public virtual System.Decimal? ImpRec4
		{
			get
			{
				return base.GetSystemDecimal("Imp_Rec4");
			}
			set
			{
				base.SetSystemDecimal("Imp_Rec4", value);
			}
		}

		public virtual System.Boolean? Iva4Repercutido
		{
			get
			{
				return base.GetSystemBoolean("iva4_repercutido");
			}
			set
			{
				base.SetSystemBoolean("iva4_repercutido", value);
			}
		}

		public virtual System.Decimal? Base5
		{
			get
			{
				return base.GetSystemDecimal("Base5");
			}
			set
			{
				base.SetSystemDecimal("Base5", value);
			}
		}

		public virtual System.Decimal? Iva5
		{
			get
			{
				return base.GetSystemDecimal("Iva5");
			}
			set
			{
				base.SetSystemDecimal("Iva5", value);
			}
		}

		public virtual System.Decimal? ImpIva5
		{
			get
			{
				return base.GetSystemDecimal("Imp_Iva5");
			}
			set
			{
				base.SetSystemDecimal("Imp_Iva5", value);
			}
		}

		public virtual System.Decimal? Rec5
		{
			get
			{
				return base.GetSystemDecimal("Rec5");
			}
			set
			{
				base.SetSystemDecimal("Rec5", value);
			}
		}

		public virtual System.Decimal? ImpRec5
		{
			get
			{
				return base.GetSystemDecimal("Imp_Rec5");
			}
			set
			{
				base.SetSystemDecimal("Imp_Rec5", value);
			}
		}

		public virtual System.Boolean? Iva5Repercutido
		{
			get
			{
				return base.GetSystemBoolean("iva5_repercutido");
			}
			set
			{
				base.SetSystemBoolean("iva5_repercutido", value);
			}
		}

		/// <summary>
		/// The column name is lowercase "duplicada", while the property and the SetProperty case
		/// use "Duplicada".
		/// </summary>
		public virtual System.Boolean? Duplicada
		{
			get
			{
				return base.GetSystemBoolean("duplicada");
			}
			set
			{
				base.SetSystemBoolean("duplicada", value);
			}
		}

		/// <summary>
		/// Text column, the last column mapped by this class. SetProperty accepts it only as a
		/// string or null, because the typed switch has no case for it.
		/// </summary>
		public virtual System.String Huella
		{
			get
			{
				return base.GetSystemString("Huella");
			}
			set
			{
				base.SetSystemString("Huella", value);
			}
		}


		#endregion

		#region String Properties

		/// <summary>
		/// Gives each column as text through a single esStrings instance created on first access
		/// and then reused. Hidden from designers and property grids by Browsable(false).
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Lazy creation also covers deserialization, because the backing field is not
				// serialized and is null again afterwards.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		#endregion

		/// <summary>
		/// Excluded from serialization. The str getter rebuilds it from the current entity when
		/// needed.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;


		/// <summary>
		/// Returns null in this class. A derived class must override it to return a query
		/// initialised through InitQuery before LoadByPrimaryKeyDynamic can run.
		/// </summary>
		protected virtual esErpBorradorRecibidasVerifactuQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Creates an empty entity with no row. SetProperty or a load supplies the row later.
		/// </summary>
		public esErpBorradorRecibidasVerifactu()
		{

		}

		/// <summary>
		/// Wraps an existing DataRow, for example one taken from a collection's table, so the
		/// properties read and write that row directly.
		/// </summary>
		public esErpBorradorRecibidasVerifactu(DataRow row)
			: base(row)
		{

		}

		/// <summary>
		/// Wires a query back to this entity. After this, the query's load result is handed to
		/// OnQueryLoaded, and the query runs on this entity's connection instead of its own
		/// default.
		/// </summary>
		protected void InitQuery(esErpBorradorRecibidasVerifactuQuery query)
		{
			// Without this delegate, loading the query would not populate this entity, so
			// LoadByPrimaryKeyDynamic would return a result with nothing filled in.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Shares the connection, so the query uses the same connection settings as the entity
			// and its stored-procedure path.
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// Callback that receives the loaded table. The entity is populated first and only then
		/// checked, so a two-row result leaves the entity filled before the exception is thrown.
		/// Callers that catch the exception should not trust the entity's contents.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retVal = this.PopulateEntity(table);
			
			// A primary-key load matches at most one row. A derived query with a looser filter
			// that returns, say, 2 rows ends here with an exception.
			if (this.RowCount > 1) 
			{
				throw new Exception("esErpBorradorRecibidasVerifactu can only hold one record of data");
			}
		
			// Passes through PopulateEntity's result, which becomes the bool returned by
			// query.Load and by LoadByPrimaryKey.
			return retVal;
		}	

		/// <summary>
		/// Text view of every column. Getters return "" for null and otherwise format with
		/// Convert.ToString using the current culture. Setters treat null and "" alike as null, and
		/// otherwise parse with System.Convert. Invalid text throws FormatException, and integers
		/// outside Int32 range, such as "3000000000", throw OverflowException.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Keeps a reference to the owning entity. Every getter and setter reads or writes that
			/// entity's current row.
			/// </summary>
			public esStrings(esErpBorradorRecibidasVerifactu entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// Integer text, for example "15" sets 15 and "" sets null. "15.0" or " " throw from
			/// Convert.ToInt32, because only null and zero-length strings are treated as empty.
			/// </summary>
			public System.String Idusuario
			{
				get
				{
					System.Int32? data = entity.Idusuario;
					// Convert.ToString on the boxed value gives plain digits, so 42 becomes "42".
					// Reading back what was written round-trips for integers.
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Idusuario = null;
					else
						this.entity.Idusuario = Convert.ToInt32(value);
				}
			}
				
			public System.String IdFactura
			{
				get
				{
					System.Int32? data = entity.IdFactura;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.IdFactura = null;
					else
						this.entity.IdFactura = Convert.ToInt32(value);
				}
			}
				
			public System.String Registro
			{
				get
				{
					System.Int32? data = entity.Registro;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Registro = null;
					else
						this.entity.Registro = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Date text depends on the current culture both ways. "01/02/2024" can parse as 1
			/// February or 2 January, and the getter formats with the same culture.
			/// </summary>
			public System.String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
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
				
			public System.String Ejercicio
			{
				get
				{
					System.Int32? data = entity.Ejercicio;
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
			/// Text columns pass through unchanged, except that "" is stored as null. Reading then
			/// returns "", so an empty string and a database null cannot be told apart through this
			/// view.
			/// </summary>
			public System.String Proveedor
			{
				get
				{
					System.String data = entity.Proveedor;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Proveedor = null;
					else
						this.entity.Proveedor = Convert.ToString(value);
				}
			}
				
			public System.String Concepto
			{
				get
				{
					System.String data = entity.Concepto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Concepto = null;
					else
						this.entity.Concepto = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Decimal text is parsed with the current culture's separators. "1,5" is 1.5 under a
			/// comma-decimal culture but may parse differently or fail under an invariant or
			/// English culture.
			/// </summary>
			public System.String Base1
			{
				get
				{
					System.Decimal? data = entity.Base1;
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
				
			public System.String Iva1
			{
				get
				{
					System.Decimal? data = entity.Iva1;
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
				
			public System.String Rec1
			{
				get
				{
					System.Decimal? data = entity.Rec1;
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
				
			public System.String ImpIva1
			{
				get
				{
					System.Decimal? data = entity.ImpIva1;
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
				
			public System.String ImpRec1
			{
				get
				{
					System.Decimal? data = entity.ImpRec1;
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
				
			public System.String Pagado
			{
				get
				{
					System.Decimal? data = entity.Pagado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Pagado = null;
					else
						this.entity.Pagado = Convert.ToDecimal(value);
				}
			}
				
			public System.String Total
			{
				get
				{
					System.Decimal? data = entity.Total;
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
				
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Nombre = null;
					else
						this.entity.Nombre = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Boolean text accepts only "True" or "False", in any letter case and with surrounding
			/// spaces allowed. "1", "0", "si" or "yes" throw FormatException. The getter returns
			/// "True" or "False".
			/// </summary>
			public System.String CecontaContab
			{
				get
				{
					System.Boolean? data = entity.CecontaContab;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.CecontaContab = null;
					else
						this.entity.CecontaContab = Convert.ToBoolean(value);
				}
			}
				
			public System.String Exenta
			{
				get
				{
					System.Decimal? data = entity.Exenta;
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
				
			public System.String Cif
			{
				get
				{
					System.String data = entity.Cif;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Cif = null;
					else
						this.entity.Cif = Convert.ToString(value);
				}
			}
				
			public System.String Base2
			{
				get
				{
					System.Decimal? data = entity.Base2;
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
				
			public System.String Iva2
			{
				get
				{
					System.Decimal? data = entity.Iva2;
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
				
			public System.String ImpIva2
			{
				get
				{
					System.Decimal? data = entity.ImpIva2;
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
				
			public System.String Rec2
			{
				get
				{
					System.Decimal? data = entity.Rec2;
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
				
			public System.String ImpRec2
			{
				get
				{
					System.Decimal? data = entity.ImpRec2;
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
				
			public System.String Base3
			{
				get
				{
					System.Decimal? data = entity.Base3;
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
				
			public System.String Iva3
			{
				get
				{
					System.Decimal? data = entity.Iva3;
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
				
			public System.String ImpIva3
			{
				get
				{
					System.Decimal? data = entity.ImpIva3;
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
				
			public System.String Rec3
			{
				get
				{
					System.Decimal? data = entity.Rec3;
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
				
			public System.String ImpRec3
			{
				get
				{
					System.Decimal? data = entity.ImpRec3;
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
				
			/// <summary>
			/// Integer column with the same rules as Idusuario: "" clears it, and non-numeric text
			/// throws.
			/// </summary>
			public System.String NumRegFra
			{
				get
				{
					System.Int32? data = entity.NumRegFra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.NumRegFra = null;
					else
						this.entity.NumRegFra = Convert.ToInt32(value);
				}
			}
				
			public System.String Conforme
			{
				get
				{
					System.Boolean? data = entity.Conforme;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Conforme = null;
					else
						this.entity.Conforme = Convert.ToBoolean(value);
				}
			}
				
			public System.String Comentario
			{
				get
				{
					System.String data = entity.Comentario;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Comentario = null;
					else
						this.entity.Comentario = Convert.ToString(value);
				}
			}
				
			public System.String Centro
			{
				get
				{
					System.String data = entity.Centro;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Centro = null;
					else
						this.entity.Centro = Convert.ToString(value);
				}
			}
				
			public System.String TipoFra
			{
				get
				{
					System.String data = entity.TipoFra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.TipoFra = null;
					else
						this.entity.TipoFra = Convert.ToString(value);
				}
			}
				
			public System.String FPago
			{
				get
				{
					System.Int32? data = entity.FPago;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.FPago = null;
					else
						this.entity.FPago = Convert.ToInt32(value);
				}
			}
				
			public System.String PorcentRet
			{
				get
				{
					System.Decimal? data = entity.PorcentRet;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.PorcentRet = null;
					else
						this.entity.PorcentRet = Convert.ToDecimal(value);
				}
			}
				
			public System.String ImportRet
			{
				get
				{
					System.Decimal? data = entity.ImportRet;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.ImportRet = null;
					else
						this.entity.ImportRet = Convert.ToDecimal(value);
				}
			}
				
			public System.String ConcFra
			{
				get
				{
					System.Int32? data = entity.ConcFra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.ConcFra = null;
					else
						this.entity.ConcFra = Convert.ToInt32(value);
				}
			}
				
			public System.String CodPoblacionProv
			{
				get
				{
					System.String data = entity.CodPoblacionProv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.CodPoblacionProv = null;
					else
						this.entity.CodPoblacionProv = Convert.ToString(value);
				}
			}
				
			public System.String NomPoblacionProv
			{
				get
				{
					System.String data = entity.NomPoblacionProv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.NomPoblacionProv = null;
					else
						this.entity.NomPoblacionProv = Convert.ToString(value);
				}
			}
				
			public System.String CodProvinciaProv
			{
				get
				{
					System.String data = entity.CodProvinciaProv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.CodProvinciaProv = null;
					else
						this.entity.CodProvinciaProv = Convert.ToString(value);
				}
			}
				
			public System.String NomProvinciaProv
			{
				get
				{
					System.String data = entity.NomProvinciaProv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.NomProvinciaProv = null;
					else
						this.entity.NomProvinciaProv = Convert.ToString(value);
				}
			}
				
			public System.String BancoEmpresaFk
			{
				get
				{
					System.Int32? data = entity.BancoEmpresaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.BancoEmpresaFk = null;
					else
						this.entity.BancoEmpresaFk = Convert.ToInt32(value);
				}
			}
				
			public System.String BancoProveedorFk
			{
				get
				{
					System.Int32? data = entity.BancoProveedorFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.BancoProveedorFk = null;
					else
						this.entity.BancoProveedorFk = Convert.ToInt32(value);
				}
			}
				
			public System.String FinEnlace
			{
				get
				{
					System.Boolean? data = entity.FinEnlace;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.FinEnlace = null;
					else
						this.entity.FinEnlace = Convert.ToBoolean(value);
				}
			}
				
			public System.String EnviadoSii
			{
				get
				{
					System.Boolean? data = entity.EnviadoSii;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.EnviadoSii = null;
					else
						this.entity.EnviadoSii = Convert.ToBoolean(value);
				}
			}
				
			/// <summary>
			/// Same culture-dependent date handling as Fecha. Writing a string produced by the
			/// getter under a different culture can shift day and month or fail.
			/// </summary>
			public System.String FechaEnvioSii
			{
				get
				{
					System.DateTime? data = entity.FechaEnvioSii;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.FechaEnvioSii = null;
					else
						this.entity.FechaEnvioSii = Convert.ToDateTime(value);
				}
			}
				
			public System.String IdDepartamento
			{
				get
				{
					System.Int32? data = entity.IdDepartamento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.IdDepartamento = null;
					else
						this.entity.IdDepartamento = Convert.ToInt32(value);
				}
			}
				
			public System.String BaseRetencion
			{
				get
				{
					System.Decimal? data = entity.BaseRetencion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.BaseRetencion = null;
					else
						this.entity.BaseRetencion = Convert.ToDecimal(value);
				}
			}
				
			public System.String TotalCobrar
			{
				get
				{
					System.Decimal? data = entity.TotalCobrar;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.TotalCobrar = null;
					else
						this.entity.TotalCobrar = Convert.ToDecimal(value);
				}
			}
				
			public System.String FechaRegistro
			{
				get
				{
					System.DateTime? data = entity.FechaRegistro;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.FechaRegistro = null;
					else
						this.entity.FechaRegistro = Convert.ToDateTime(value);
				}
			}
				
			public System.String IdObra
			{
				get
				{
					System.Int32? data = entity.IdObra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.IdObra = null;
					else
						this.entity.IdObra = Convert.ToInt32(value);
				}
			}
				
			public System.String IdDependiente
			{
				get
				{
					System.Int32? data = entity.IdDependiente;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.IdDependiente = null;
					else
						this.entity.IdDependiente = Convert.ToInt32(value);
				}
			}
				
			public System.String TipoCreaVencimiento
			{
				get
				{
					System.Int32? data = entity.TipoCreaVencimiento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.TipoCreaVencimiento = null;
					else
						this.entity.TipoCreaVencimiento = Convert.ToInt32(value);
				}
			}
				
			public System.String IdCeges
			{
				get
				{
					System.Int32? data = entity.IdCeges;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.IdCeges = null;
					else
						this.entity.IdCeges = Convert.ToInt32(value);
				}
			}
				
			public System.String EnviadoCeGes
			{
				get
				{
					System.Boolean? data = entity.EnviadoCeGes;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.EnviadoCeGes = null;
					else
						this.entity.EnviadoCeGes = Convert.ToBoolean(value);
				}
			}
				
			public System.String FechaEnvioCeGes
			{
				get
				{
					System.DateTime? data = entity.FechaEnvioCeGes;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.FechaEnvioCeGes = null;
					else
						this.entity.FechaEnvioCeGes = Convert.ToDateTime(value);
				}
			}
				
			public System.String InputarGastoObra
			{
				get
				{
					System.Boolean? data = entity.InputarGastoObra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.InputarGastoObra = null;
					else
						this.entity.InputarGastoObra = Convert.ToBoolean(value);
				}
			}
				
			public System.String FechaSistema
			{
				get
				{
					System.DateTime? data = entity.FechaSistema;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.FechaSistema = null;
					else
						this.entity.FechaSistema = Convert.ToDateTime(value);
				}
			}
				
			public System.String ApartadoFk
			{
				get
				{
					System.Int32? data = entity.ApartadoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.ApartadoFk = null;
					else
						this.entity.ApartadoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String TipoOpera
			{
				get
				{
					System.Int32? data = entity.TipoOpera;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.TipoOpera = null;
					else
						this.entity.TipoOpera = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// The text view keeps the property's "TIpo" capitalisation, so str.TIpoFac and
			/// SetProperty("TIpoFac", ...) must use this exact spelling.
			/// </summary>
			public System.String TIpoFac
			{
				get
				{
					System.Int32? data = entity.TIpoFac;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.TIpoFac = null;
					else
						this.entity.TIpoFac = Convert.ToInt32(value);
				}
			}
				
			public System.String IdLiquidacion
			{
				get
				{
					System.Int32? data = entity.IdLiquidacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.IdLiquidacion = null;
					else
						this.entity.IdLiquidacion = Convert.ToInt32(value);
				}
			}
				
			public System.String MultiDepart
			{
				get
				{
					System.Boolean? data = entity.MultiDepart;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.MultiDepart = null;
					else
						this.entity.MultiDepart = Convert.ToBoolean(value);
				}
			}
				
			public System.String ContratoFk
			{
				get
				{
					System.Int32? data = entity.ContratoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.ContratoFk = null;
					else
						this.entity.ContratoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String Iva1Repercutido
			{
				get
				{
					System.Boolean? data = entity.Iva1Repercutido;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Iva1Repercutido = null;
					else
						this.entity.Iva1Repercutido = Convert.ToBoolean(value);
				}
			}
				
			public System.String Iva2Repercutido
			{
				get
				{
					System.Boolean? data = entity.Iva2Repercutido;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Iva2Repercutido = null;
					else
						this.entity.Iva2Repercutido = Convert.ToBoolean(value);
				}
			}
				
			public System.String Iva3Repercutido
			{
				get
				{
					System.Boolean? data = entity.Iva3Repercutido;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Iva3Repercutido = null;
					else
						this.entity.Iva3Repercutido = Convert.ToBoolean(value);
				}
			}
				
			public System.String Base4
			{
				get
				{
					System.Decimal? data = entity.Base4;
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
					System.Decimal? data = entity.Iva4;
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
					System.Decimal? data = entity.ImpIva4;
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
					System.Decimal? data = entity.Rec4;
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
					System.Decimal? data = entity.ImpRec4;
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
				
			/// <summary>
			/// Boolean flag for group 4, with the same "True"/"False" parsing as the other flags.
			/// </summary>
			public System.String Iva4Repercutido
			{
				get
				{
					System.Boolean? data = entity.Iva4Repercutido;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Iva4Repercutido = null;
					else
						this.entity.Iva4Repercutido = Convert.ToBoolean(value);
				}
			}
				
			public System.String Base5
			{
				get
				{
					System.Decimal? data = entity.Base5;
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
					System.Decimal? data = entity.Iva5;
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
					System.Decimal? data = entity.ImpIva5;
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
					System.Decimal? data = entity.Rec5;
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
				
			public System.String ImpRec5
			{
				get
				{
					System.Decimal? data = entity.ImpRec5;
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
				
			public System.String Iva5Repercutido
			{
				get
				{
					System.Boolean? data = entity.Iva5Repercutido;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Iva5Repercutido = null;
					else
						this.entity.Iva5Repercutido = Convert.ToBoolean(value);
				}
			}
				
			/// <summary>
			/// Boolean text as above. An empty string clears the flag to null instead of false.
			/// </summary>
			public System.String Duplicada
			{
				get
				{
					System.Boolean? data = entity.Duplicada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Duplicada = null;
					else
						this.entity.Duplicada = Convert.ToBoolean(value);
				}
			}
				
			/// <summary>
			/// Last text column. A non-empty value is stored verbatim and the getter returns it
			/// verbatim, with no trimming or length check in this class.
			/// </summary>
			public System.String Huella
			{
				get
				{
					System.String data = entity.Huella;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Huella = null;
					else
						this.entity.Huella = Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// Owning entity, set once by the constructor. Not marked NonSerialized here, so
			/// serializing an esStrings also serializes its entity.
			/// </summary>
			private esErpBorradorRecibidasVerifactu entity;
		}
	}
}

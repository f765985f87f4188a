/*
 * Maps one record of a wide database table onto a strongly typed entity built on the EntitySpaces
 * esEntity base class. Each typed property reads and writes its column through the base GetSystemX
 * and SetSystemX helpers, keyed by a ColumnNames constant. The nested esStrings wrapper, reached
 * through str, exposes the same columns as text and converts in both directions. SetProperty and
 * SetProperties take name-value pairs and route strings and nulls into str, values of the exact
 * CLR type into the typed properties, and unknown names to the raw row or an exception.
 * LoadByPrimaryKey fetches one record by Id through either a dynamic query, whose result comes
 * back through the delegate InitQuery installs into OnQueryLoaded, or a stored procedure.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so instances exist only through a derived type. Marked Serializable, so every
	/// field not flagged NonSerialized is part of a serialized instance, including the three cached
	/// related entities declared next. The str wrapper is excluded and rebuilt on demand after
	/// deserialization.
	/// </summary>
	[Serializable]
	abstract public class esErpObrMaestroEmpleados : EntitySpaces.Core.esEntity
	{
		/// <summary>
		/// Cache for the related entity reached through DepartamentoFk. The DepartamentoFk setter
		/// sets this to null whenever SetSystemInt32 returns true, so the cached object no longer
		/// stands for the old key. CLSCompliant(false) is needed because a visible member whose
		/// name begins with an underscore is not CLS-compliant, and the compiler would warn
		/// otherwise.
		/// </summary>
		[ System.CLSCompliant( false ) ]
		protected internal ErpDepartamentos _UpToErpDepartamentosByDepartamentoFk;
		/// <summary>
		/// Cache for the related entity reached through DependienteFk. It is cleared the same way
		/// by the DependienteFk setter, either when the property is assigned directly or when it is
		/// assigned through str or SetProperty, since both of those paths end in that setter.
		/// </summary>
		[ System.CLSCompliant( false ) ]
		protected internal ErpDependientes _UpToErpDependientesByDependienteFk;
		/// <summary>
		/// Cache for the related entity reached through NumAfiliacionSsEmpresaFk, cleared by that
		/// property's setter when SetSystemInt32 returns true. NumAfiliacionSs, the text column
		/// with a similar name, has no cache and no effect on this field.
		/// </summary>
		[ System.CLSCompliant( false ) ]
		protected internal ErpEmpresaAfiliacionSs _UpToErpEmpresaAfiliacionSsByNumAfiliacionSsEmpresaFk;

		/// <summary>
		/// Supplies the query object that LoadByPrimaryKeyDynamic filters and loads. It is virtual,
		/// so a derived entity can return its own query. This base version returns null.
		/// </summary>
		protected virtual esErpObrMaestroEmpleadosQuery GetDynamicQuery()
		{
			return null;
		}
	
		/// <summary>
		/// Creates an entity with no row attached. The first SetProperty call creates one through
		/// AddNew, because SetProperty checks Row for null before writing anything.
		/// </summary>
		public esErpObrMaestroEmpleados() : base()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow, for example one from a table filled elsewhere, and hands it
		/// to the base constructor. After that, every typed property reads and writes that row.
		/// </summary>
		public esErpObrMaestroEmpleados(DataRow row) : base(row)
		{
		}
		
		/// <summary>
		/// Loads the record whose Id column equals id. The connection's configured SqlAccessType
		/// picks the mechanism, and the method returns the bool the chosen loader returns.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{
			// Only DynamicSQL selects the query path. Any other access type, not just
			// StoredProcedure, falls through to the stored procedure path.
			if( this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL )
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same dispatch as the overload above, but the caller picks the access type for this one
		/// call instead of reading it from the connection. One load can therefore use a stored
		/// procedure while the connection is set for dynamic SQL, or the reverse.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id) 
		{ 
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id); 
			else
				return this.LoadByPrimaryKeyStoredProcedure(id); 
		}

		/// <summary>
		/// Builds an Id = id condition on the query from GetDynamicQuery and runs it. The loaded
		/// table reaches this entity through the OnLoadDelegate that InitQuery assigns, so
		/// OnQueryLoaded throws if more than one row matches.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esErpObrMaestroEmpleadosQuery query = this.GetDynamicQuery();
			// query.Id == id is not a C# comparison evaluated here. It builds a condition from the
			// query's Id column and the value, and Where attaches it to the query before anything
			// is sent to the database.
			query.Where(query.Id == id);
			// Load runs the query and its bool is returned unchanged. The rows themselves land in
			// this entity through OnQueryLoaded, not through this return value.
			return query.Load();
		}

		/// <summary>
		/// Calls the stored procedure named by es.spLoadByPrimaryKey. The parameter list holds
		/// exactly one entry, the key, and the base Load fills this entity from the result.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			// The key is sent under the parameter name Id. The dynamic path instead filters on the
			// query's Id column, so the two paths name the key in separate places, and a rename
			// has to be made in both.
			parms.Add("Id",id);
			// base.Load receives the query type StoredProcedure explicitly. Unlike the dynamic
			// path, no OnQueryLoaded step runs here, so the more-than-one-row check in
			// OnQueryLoaded does not apply to this path.
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Applies each dictionary entry through SetProperty, in the dictionary's own enumeration
		/// order. Nothing is rolled back if a later entry throws, so entries applied before the
		/// failing one stay in the row.
		/// </summary>
		override public void SetProperties(System.Collections.IDictionary values)
		{
			// The foreach casts each key to string. A non-string key, for example an int, throws
			// InvalidCastException before SetProperty is reached for it.
			foreach(string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets one column by property name from an untyped value. Strings and nulls go through
		/// str, which parses text into the column's type. Other values are assigned only when their
		/// runtime type is exactly the column's CLR type. Names with no metadata but present in the
		/// row's table are written raw, and any other name throws.
		/// </summary>
		override public void SetProperty(string name, object value)
		{
			// Makes sure a row exists before any write. On an entity built with the parameterless
			// constructor, the first call creates the row through AddNew.
			if(this.Row == null) this.AddNew();

			// The lookup is by property name. A name that matches no property in the metadata
			// gives null here and falls through to the raw-row check further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			// With metadata found, the value goes through one of the two switches below. Neither
			// switch has a default case, so a name missing from the switch it lands in is ignored
			// without error.
			if (col != null)
			{
				// Null takes this branch for every name listed in the switch below, so
				// SetProperty(name, null) reaches the str setter, which stores null. The test
				// compares the full type name, so only System.String qualifies; a char or a
				// StringBuilder goes to the typed switch instead.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// Example: SetProperty("Id", "42") assigns str.Id, which converts "42" to
						// 42 and stores it through the Id property. SetProperty("Id", "") stores
						// null. SetProperty("Id", "x") throws FormatException from
						// Convert.ToInt32, leaving Id as it was.
						case "Id": this.str.Id = (string)value; break;
						case "Codigo": this.str.Codigo = (string)value; break;
						// For text columns such as Nombre, the str setter turns an empty string
						// into null. A blank value therefore clears the column instead of storing
						// an empty string, and a null value casts to a null string and clears it
						// the same way.
						case "Nombre": this.str.Nombre = (string)value; break;
						case "Categoria": this.str.Categoria = (string)value; break;
						case "Domicilio": this.str.Domicilio = (string)value; break;
						case "Poblacion": this.str.Poblacion = (string)value; break;
						case "Provincia": this.str.Provincia = (string)value; break;
						// Fecha text is parsed by Convert.ToDateTime under the current culture.
						// The order of day and month in the text must match the culture's pattern,
						// and text it cannot parse throws FormatException.
						case "Fecha": this.str.Fecha = (string)value; break;
						case "Dni": this.str.Dni = (string)value; break;
						case "Telefono": this.str.Telefono = (string)value; break;
						case "Unidad": this.str.Unidad = (string)value; break;
						case "Cuenta": this.str.Cuenta = (string)value; break;
						case "CodPrv": this.str.CodPrv = (string)value; break;
						case "CodPbl": this.str.CodPbl = (string)value; break;
						// Decimal columns such as Valor0 parse their text with Convert.ToDecimal
						// under the current culture. The decimal separator expected is the
						// culture's, so text produced under one regional setting may not read back
						// the same under another.
						case "Valor0": this.str.Valor0 = (string)value; break;
						case "Valor1": this.str.Valor1 = (string)value; break;
						case "Valor2": this.str.Valor2 = (string)value; break;
						case "Valor3": this.str.Valor3 = (string)value; break;
						case "Valor4": this.str.Valor4 = (string)value; break;
						case "Valor5": this.str.Valor5 = (string)value; break;
						case "Valor6": this.str.Valor6 = (string)value; break;
						case "Valor7": this.str.Valor7 = (string)value; break;
						case "Valor8": this.str.Valor8 = (string)value; break;
						case "Valor9": this.str.Valor9 = (string)value; break;
						// TotU0 through TotU9, TotV0 through TotV9 and Costo0 through Costo9
						// follow the same rule as Valor0: the text is converted to Decimal by str,
						// an empty string gives null, and text that is not a number throws.
						case "TotU0": this.str.TotU0 = (string)value; break;
						case "TotU1": this.str.TotU1 = (string)value; break;
						case "TotU2": this.str.TotU2 = (string)value; break;
						case "TotU3": this.str.TotU3 = (string)value; break;
						case "TotU4": this.str.TotU4 = (string)value; break;
						case "TotU5": this.str.TotU5 = (string)value; break;
						case "TotU6": this.str.TotU6 = (string)value; break;
						case "TotU7": this.str.TotU7 = (string)value; break;
						case "TotU8": this.str.TotU8 = (string)value; break;
						case "TotU9": this.str.TotU9 = (string)value; break;
						case "TotV0": this.str.TotV0 = (string)value; break;
						case "TotV1": this.str.TotV1 = (string)value; break;
						case "TotV2": this.str.TotV2 = (string)value; break;
						case "TotV3": this.str.TotV3 = (string)value; break;
						case "TotV4": this.str.TotV4 = (string)value; break;
						case "TotV5": this.str.TotV5 = (string)value; break;
						case "TotV6": this.str.TotV6 = (string)value; break;
						case "TotV7": this.str.TotV7 = (string)value; break;
						case "TotV8": this.str.TotV8 = (string)value; break;
						case "TotV9": this.str.TotV9 = (string)value; break;
						case "Costo0": this.str.Costo0 = (string)value; break;
						case "Costo1": this.str.Costo1 = (string)value; break;
						case "Costo2": this.str.Costo2 = (string)value; break;
						case "Costo3": this.str.Costo3 = (string)value; break;
						case "Costo4": this.str.Costo4 = (string)value; break;
						case "Costo5": this.str.Costo5 = (string)value; break;
						case "Costo6": this.str.Costo6 = (string)value; break;
						case "Costo7": this.str.Costo7 = (string)value; break;
						case "Costo8": this.str.Costo8 = (string)value; break;
						case "Costo9": this.str.Costo9 = (string)value; break;
						case "Nota": this.str.Nota = (string)value; break;
						// DependienteFk text converts to Int32 and then goes through the
						// DependienteFk property. A successful set there also drops the cached
						// related entity held in _UpToErpDependientesByDependienteFk.
						case "DependienteFk": this.str.DependienteFk = (string)value; break;
						// Boolean columns parse with Convert.ToBoolean, which accepts only "True"
						// or "False" in any letter case, with surrounding white space allowed.
						// Text such as "1" or "yes" throws FormatException.
						case "EmpEsDependiente": this.str.EmpEsDependiente = (string)value; break;
						case "EmpEsUsuario": this.str.EmpEsUsuario = (string)value; break;
						case "CodigoContable": this.str.CodigoContable = (string)value; break;
						case "LoginAgenda": this.str.LoginAgenda = (string)value; break;
						case "PassAgenda": this.str.PassAgenda = (string)value; break;
						case "EmailPersonal": this.str.EmailPersonal = (string)value; break;
						case "EmailEmpresa": this.str.EmailEmpresa = (string)value; break;
						// NumAfiliacionSs is a text column and is stored as given, while
						// NumAfiliacionSsEmpresaFk on the next case is converted to Int32 and
						// clears a cached entity. The two differ in both type and side effect.
						case "NumAfiliacionSs": this.str.NumAfiliacionSs = (string)value; break;
						case "NumAfiliacionSsEmpresaFk": this.str.NumAfiliacionSsEmpresaFk = (string)value; break;
						case "DepartamentoFk": this.str.DepartamentoFk = (string)value; break;
						// NumHorasReales converts to Int32 while NumHorasTotales converts to
						// Decimal. The text "2.5" therefore throws for NumHorasReales but is
						// accepted for NumHorasTotales.
						case "NumHorasReales": this.str.NumHorasReales = (string)value; break;
						case "NumHorasTotales": this.str.NumHorasTotales = (string)value; break;
						case "FechaBajaContrato": this.str.FechaBajaContrato = (string)value; break;
						case "FormapagoFk": this.str.FormapagoFk = (string)value; break;
						case "TipoMovimientoFk": this.str.TipoMovimientoFk = (string)value; break;
						case "EmailCopia": this.str.EmailCopia = (string)value; break;
						case "ObraFk": this.str.ObraFk = (string)value; break;
						case "ApartadoFk": this.str.ApartadoFk = (string)value; break;
						case "EsSupervisor": this.str.EsSupervisor = (string)value; break;
						case "AlertasInicio": this.str.AlertasInicio = (string)value; break;
						case "AlertaBajoMinimo": this.str.AlertaBajoMinimo = (string)value; break;
						case "AlertaAvisos": this.str.AlertaAvisos = (string)value; break;
						case "DefectoAlerta": this.str.DefectoAlerta = (string)value; break;
						case "BrutoDpto": this.str.BrutoDpto = (string)value; break;
						case "IndenDpto": this.str.IndenDpto = (string)value; break;
						case "SsDpto": this.str.SsDpto = (string)value; break;
						case "Valor10": this.str.Valor10 = (string)value; break;
						case "Valor11": this.str.Valor11 = (string)value; break;
						case "Costo10": this.str.Costo10 = (string)value; break;
						case "Costo11": this.str.Costo11 = (string)value; break;
						case "TotV10": this.str.TotV10 = (string)value; break;
						case "TotU10": this.str.TotU10 = (string)value; break;
						case "TotV11": this.str.TotV11 = (string)value; break;
						case "TotU11": this.str.TotU11 = (string)value; break;
						case "PasswordCorreo": this.str.PasswordCorreo = (string)value; break;
						case "DemonioAsincrono": this.str.DemonioAsincrono = (string)value; break;
						case "DemonioCentralita": this.str.DemonioCentralita = (string)value; break;
						case "ExtintoresTotalUsuario": this.str.ExtintoresTotalUsuario = (string)value; break;
						// CodAlmacen is a text column and keeps any text as given. CodArea on the
						// next case converts to Int32, so its text must be a whole number within
						// Int32 range.
						case "CodAlmacen": this.str.CodAlmacen = (string)value; break;
						case "CodArea": this.str.CodArea = (string)value; break;
						case "Turno": this.str.Turno = (string)value; break;
						case "DispositivoFirma": this.str.DispositivoFirma = (string)value; break;
						case "EmailSecundario": this.str.EmailSecundario = (string)value; break;
						case "PassemailSecundario": this.str.PassemailSecundario = (string)value; break;
						case "DesactivaApp": this.str.DesactivaApp = (string)value; break;
						case "EsResponsableAreaTrabajo": this.str.EsResponsableAreaTrabajo = (string)value; break;
						case "DemonioChat": this.str.DemonioChat = (string)value; break;
						// PinMovil converts to Int32. Text such as "0042" is stored as 42 and
						// reads back through str as "42", so leading zeros in the input are not
						// kept.
						case "PinMovil": this.str.PinMovil = (string)value; break;
						case "ControlHorarioMovil": this.str.ControlHorarioMovil = (string)value; break;
						case "UidTarjetaNfc": this.str.UidTarjetaNfc = (string)value; break;
						case "CodLocalidad": this.str.CodLocalidad = (string)value; break;
						case "AlertaNotificacion": this.str.AlertaNotificacion = (string)value; break;
						case "AlertaTime": this.str.AlertaTime = (string)value; break;
					}
				}
				else
				{
					// Non-string values: each case assigns only when the runtime type name matches
					// the column's type exactly; otherwise the value is dropped with no error.
					// Example: SetProperty("Codigo", 5L) passes a System.Int64, fails the
					// System.Int32 test and leaves Codigo unchanged, while SetProperty("Codigo",
					// 5) sets it.
					switch (name)
					{
						// The null half of each test in this switch never succeeds. Null always
						// took the string branch above, so only the type-name comparison decides
						// whether a case assigns.
						case "Id":
							// A boxed int? arrives as a boxed Int32, or as null. A value read from
							// another entity's Int32? property therefore passes this test when it
							// has a value.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "Codigo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Codigo = (System.Int32?)value;
							break;
						
						// Only a System.DateTime value is accepted. A DateTimeOffset fails the
						// test and is ignored, and a date given as text never reaches this case
						// because it went to the first switch.
						case "Fecha":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.DateTime?)value;
							break;
						
						// Decimal columns accept only System.Decimal. A double 1.5 or an int 1
						// fails the test and is ignored, so callers pass a decimal such as 1.5m or
						// hand over the number as text for str to parse.
						case "Valor0":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Valor0 = (System.Decimal?)value;
							break;
						
						case "Valor1":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Valor1 = (System.Decimal?)value;
							break;
						
						case "Valor2":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Valor2 = (System.Decimal?)value;
							break;
						
						case "Valor3":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Valor3 = (System.Decimal?)value;
							break;
						
						case "Valor4":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Valor4 = (System.Decimal?)value;
							break;
						
						case "Valor5":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Valor5 = (System.Decimal?)value;
							break;
						
						case "Valor6":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Valor6 = (System.Decimal?)value;
							break;
						
						case "Valor7":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Valor7 = (System.Decimal?)value;
							break;
						
						case "Valor8":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Valor8 = (System.Decimal?)value;
							break;
						
						case "Valor9":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Valor9 = (System.Decimal?)value;
							break;
						
						case "TotU0":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotU0 = (System.Decimal?)value;
							break;
						
						case "TotU1":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotU1 = (System.Decimal?)value;
							break;
						
						case "TotU2":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotU2 = (System.Decimal?)value;
							break;
						
						case "TotU3":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotU3 = (System.Decimal?)value;
							break;
						
						case "TotU4":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotU4 = (System.Decimal?)value;
							break;
						
						case "TotU5":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotU5 = (System.Decimal?)value;
							break;
						
						case "TotU6":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotU6 = (System.Decimal?)value;
							break;
						
						case "TotU7":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotU7 = (System.Decimal?)value;
							break;
						
						case "TotU8":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotU8 = (System.Decimal?)value;
							break;
						
						case "TotU9":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotU9 = (System.Decimal?)value;
							break;
						
						case "TotV0":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotV0 = (System.Decimal?)value;
							break;
						
						case "TotV1":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotV1 = (System.Decimal?)value;
							break;
						
						case "TotV2":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotV2 = (System.Decimal?)value;
							break;
						
						case "TotV3":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotV3 = (System.Decimal?)value;
							break;
						
						case "TotV4":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotV4 = (System.Decimal?)value;
							break;
						
						case "TotV5":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotV5 = (System.Decimal?)value;
							break;
						
						case "TotV6":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotV6 = (System.Decimal?)value;
							break;
						
						case "TotV7":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotV7 = (System.Decimal?)value;
							break;
						
						case "TotV8":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotV8 = (System.Decimal?)value;
							break;
						
						case "TotV9":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotV9 = (System.Decimal?)value;
							break;
						
						case "Costo0":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Costo0 = (System.Decimal?)value;
							break;
						
						case "Costo1":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Costo1 = (System.Decimal?)value;
							break;
						
						case "Costo2":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Costo2 = (System.Decimal?)value;
							break;
						
						case "Costo3":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Costo3 = (System.Decimal?)value;
							break;
						
						case "Costo4":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Costo4 = (System.Decimal?)value;
							break;
						
						case "Costo5":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Costo5 = (System.Decimal?)value;
							break;
						
						case "Costo6":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Costo6 = (System.Decimal?)value;
							break;
						
						case "Costo7":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Costo7 = (System.Decimal?)value;
							break;
						
						case "Costo8":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Costo8 = (System.Decimal?)value;
							break;
						
						case "Costo9":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Costo9 = (System.Decimal?)value;
							break;
						
						// Assigning through the DependienteFk property, rather than writing the
						// row, keeps the cache rule: when SetSystemInt32 returns true, the cached
						// related entity is dropped.
						case "DependienteFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DependienteFk = (System.Int32?)value;
							break;
						
						// A bool passes this test. An int 1 fails it and is ignored, and the text
						// "true" went to the first switch, where str parses it.
						case "EmpEsDependiente":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EmpEsDependiente = (System.Boolean?)value;
							break;
						
						case "EmpEsUsuario":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EmpEsUsuario = (System.Boolean?)value;
							break;
						
						// Like DependienteFk, this goes through its property so that
						// _UpToErpEmpresaAfiliacionSsByNumAfiliacionSsEmpresaFk is dropped when
						// SetSystemInt32 returns true.
						case "NumAfiliacionSsEmpresaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.NumAfiliacionSsEmpresaFk = (System.Int32?)value;
							break;
						
						// Through the DepartamentoFk property, so
						// _UpToErpDepartamentosByDepartamentoFk is dropped when SetSystemInt32
						// returns true.
						case "DepartamentoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DepartamentoFk = (System.Int32?)value;
							break;
						
						case "NumHorasReales":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.NumHorasReales = (System.Int32?)value;
							break;
						
						// NumHorasTotales is the hours column held as Decimal. The NumHorasReales
						// case just above requires an Int32 instead, so a decimal for it is
						// ignored.
						case "NumHorasTotales":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.NumHorasTotales = (System.Decimal?)value;
							break;
						
						// A second DateTime column with the same rule as Fecha: a DateTime value
						// is assigned, null reached the first switch, and anything else is
						// ignored.
						case "FechaBajaContrato":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaBajaContrato = (System.DateTime?)value;
							break;
						
						case "FormapagoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FormapagoFk = (System.Int32?)value;
							break;
						
						case "TipoMovimientoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoMovimientoFk = (System.Int32?)value;
							break;
						
						case "ObraFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraFk = (System.Int32?)value;
							break;
						
						case "ApartadoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ApartadoFk = (System.Int32?)value;
							break;
						
						case "EsSupervisor":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EsSupervisor = (System.Boolean?)value;
							break;
						
						case "AlertasInicio":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlertasInicio = (System.Boolean?)value;
							break;
						
						case "AlertaBajoMinimo":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlertaBajoMinimo = (System.Boolean?)value;
							break;
						
						case "AlertaAvisos":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlertaAvisos = (System.Boolean?)value;
							break;
						
						case "DefectoAlerta":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DefectoAlerta = (System.Int32?)value;
							break;
						
						case "BrutoDpto":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.BrutoDpto = (System.Int32?)value;
							break;
						
						case "IndenDpto":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IndenDpto = (System.Int32?)value;
							break;
						
						case "SsDpto":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.SsDpto = (System.Int32?)value;
							break;
						
						case "Valor10":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Valor10 = (System.Decimal?)value;
							break;
						
						case "Valor11":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Valor11 = (System.Decimal?)value;
							break;
						
						case "Costo10":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Costo10 = (System.Decimal?)value;
							break;
						
						case "Costo11":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Costo11 = (System.Decimal?)value;
							break;
						
						case "TotV10":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotV10 = (System.Decimal?)value;
							break;
						
						case "TotU10":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotU10 = (System.Decimal?)value;
							break;
						
						case "TotV11":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotV11 = (System.Decimal?)value;
							break;
						
						case "TotU11":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotU11 = (System.Decimal?)value;
							break;
						
						case "DemonioAsincrono":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.DemonioAsincrono = (System.Boolean?)value;
							break;
						
						case "DemonioCentralita":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.DemonioCentralita = (System.Boolean?)value;
							break;
						
						case "ExtintoresTotalUsuario":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ExtintoresTotalUsuario = (System.Boolean?)value;
							break;
						
						// Text columns such as Nombre, Dni or CodAlmacen have no case in this
						// switch. A string for them went to the first switch, so a non-string
						// value, for example an int 5 for Nombre, is ignored here without error.
						case "CodArea":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CodArea = (System.Int32?)value;
							break;
						
						case "Turno":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Turno = (System.Int32?)value;
							break;
						
						case "DispositivoFirma":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DispositivoFirma = (System.Int32?)value;
							break;
						
						case "DesactivaApp":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.DesactivaApp = (System.Boolean?)value;
							break;
						
						case "EsResponsableAreaTrabajo":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EsResponsableAreaTrabajo = (System.Boolean?)value;
							break;
						
						case "DemonioChat":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.DemonioChat = (System.Boolean?)value;
							break;
						
						case "PinMovil":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PinMovil = (System.Int32?)value;
							break;
						
						case "ControlHorarioMovil":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ControlHorarioMovil = (System.Boolean?)value;
							break;
						
						case "AlertaNotificacion":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlertaNotificacion = (System.Boolean?)value;
							break;
						
						// This is the last typed case. A column with metadata but no case here
						// ignores non-string values, so a column added to this entity needs a case
						// in both switches, plus its property and its str member, to take values
						// through SetProperty.
						case "AlertaTime":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlertaTime = (System.Int32?)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Writes straight into the DataRow, bypassing the typed setters and str. No
				// related-entity cache is touched on this path.
				this.Row[name] = value;
			}
			else
			{
				// An unknown name throws a plain System.Exception whose message carries the name.
				// When called from SetProperties, the exception propagates after any earlier
				// entries have already been applied.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
	
		
		/// <summary>
		/// Typed access to the Id column, the key LoadByPrimaryKeyDynamic filters on. Reads and
		/// writes go through the base helpers with the column name constant, so the getter reports
		/// whatever the current row holds.
		/// </summary>
		public virtual System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.Id);
			}
			
			set
			{
				// The bool that SetSystemInt32 returns is ignored here. Only the three foreign key
				// setters further down use it, to drop a cached related entity.
				base.SetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// An Int32 column distinct from Id. Through str, text such as "007" is stored as 7 and
		/// reads back as "7".
		/// </summary>
		public virtual System.Int32? Codigo
		{
			get
			{
				return base.GetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.Codigo);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.Codigo, value);
			}
		}
		
		/// <summary>
		/// Text columns use GetSystemString and SetSystemString. This setter stores an empty string
		/// as given; only the str wrapper turns "" into null.
		/// </summary>
		public virtual System.String Nombre
		{
			get
			{
				return base.GetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.Nombre);
			}
			
			set
			{
				base.SetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.Nombre, value);
			}
		}
		
		public virtual System.String Categoria
		{
			get
			{
				return base.GetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.Categoria);
			}
			
			set
			{
				base.SetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.Categoria, value);
			}
		}
		
		public virtual System.String Domicilio
		{
			get
			{
				return base.GetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.Domicilio);
			}
			
			set
			{
				base.SetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.Domicilio, value);
			}
		}
		
		public virtual System.String Poblacion
		{
			get
			{
				return base.GetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.Poblacion);
			}
			
			set
			{
				base.SetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.Poblacion, value);
			}
		}
		
		public virtual System.String Provincia
		{
			get
			{
				return base.GetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.Provincia);
			}
			
			set
			{
				base.SetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.Provincia, value);
			}
		}
		
		/// <summary>
		/// A nullable DateTime column. Its text form through str is produced by Convert.ToString,
		/// so the string depends on the current culture.
		/// </summary>
		public virtual System.DateTime? Fecha
		{
			get
			{
				return base.GetSystemDateTime(ErpObrMaestroEmpleadosMetadata.ColumnNames.Fecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpObrMaestroEmpleadosMetadata.ColumnNames.Fecha, value);
			}
		}
		
		/// <summary>
		/// Held as plain text. Neither this property nor str checks its format, so any string,
		/// including one with spaces, is stored unchanged.
		/// </summary>
		public virtual System.String Dni
		{
			get
			{
				return base.GetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.Dni);
			}
			
			set
			{
				base.SetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.Dni, value);
			}
		}
		
		public virtual System.String Telefono
		{
			get
			{
				return base.GetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.Telefono);
			}
			
			set
			{
				base.SetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.Telefono, value);
			}
		}
		
		public virtual System.String Unidad
		{
			get
			{
				return base.GetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.Unidad);
			}
			
			set
			{
				base.SetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.Unidad, value);
			}
		}
		
		public virtual System.String Cuenta
		{
			get
			{
				return base.GetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.Cuenta);
			}
			
			set
			{
				base.SetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.Cuenta, value);
			}
		}
		
		public virtual System.String CodPrv
		{
			get
			{
				return base.GetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.CodPrv);
			}
			
			set
			{
				base.SetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.CodPrv, value);
			}
		}
		
		public virtual System.String CodPbl
		{
			get
			{
				return base.GetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.CodPbl);
			}
			
			set
			{
				base.SetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.CodPbl, value);
			}
		}
		
		/// <summary>
		/// Valor0 starts a run of Decimal columns: Valor0–Valor9, TotU0–TotU9, TotV0–TotV9 and
		/// Costo0–Costo9, with Valor10, Valor11, Costo10, Costo11, TotV10, TotU10, TotV11 and
		/// TotU11 further down. Each uses the same GetSystemDecimal and SetSystemDecimal pattern.
		/// </summary>
		public virtual System.Decimal? Valor0
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor0);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor0, value);
			}
		}
		
		public virtual System.Decimal? Valor1
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor1);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor1, value);
			}
		}
		
		public virtual System.Decimal? Valor2
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor2);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor2, value);
			}
		}
		
		public virtual System.Decimal? Valor3
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor3);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor3, value);
			}
		}
		
		public virtual System.Decimal? Valor4
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor4);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor4, value);
			}
		}
		
		public virtual System.Decimal? Valor5
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor5);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor5, value);
			}
		}
		
		public virtual System.Decimal? Valor6
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor6);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor6, value);
			}
		}
		
		public virtual System.Decimal? Valor7
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor7);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor7, value);
			}
		}
		
		public virtual System.Decimal? Valor8
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor8);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor8, value);
			}
		}
		
		public virtual System.Decimal? Valor9
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor9);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor9, value);
			}
		}
		
		public virtual System.Decimal? TotU0
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU0);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU0, value);
			}
		}
		
		public virtual System.Decimal? TotU1
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU1);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU1, value);
			}
		}
		
		public virtual System.Decimal? TotU2
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU2);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU2, value);
			}
		}
		
		public virtual System.Decimal? TotU3
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU3);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU3, value);
			}
		}
		
		public virtual System.Decimal? TotU4
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU4);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU4, value);
			}
		}
		
		public virtual System.Decimal? TotU5
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU5);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU5, value);
			}
		}
		
		public virtual System.Decimal? TotU6
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU6);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU6, value);
			}
		}
		
		public virtual System.Decimal? TotU7
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU7);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU7, value);
			}
		}
		
		public virtual System.Decimal? TotU8
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU8);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU8, value);
			}
		}
		
		public virtual System.Decimal? TotU9
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU9);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU9, value);
			}
		}
		
		public virtual System.Decimal? TotV0
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV0);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV0, value);
			}
		}
		
		public virtual System.Decimal? TotV1
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV1);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV1, value);
			}
		}
		
		public virtual System.Decimal? TotV2
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV2);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV2, value);
			}
		}
		
		public virtual System.Decimal? TotV3
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV3);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV3, value);
			}
		}
		
		public virtual System.Decimal? TotV4
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV4);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV4, value);
			}
		}
		
		public virtual System.Decimal? TotV5
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV5);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV5, value);
			}
		}
		
		public virtual System.Decimal? TotV6
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV6);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV6, value);
			}
		}
		
		public virtual System.Decimal? TotV7
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV7);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV7, value);
			}
		}
		
		public virtual System.Decimal? TotV8
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV8);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV8, value);
			}
		}
		
		public virtual System.Decimal? TotV9
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV9);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV9, value);
			}
		}
		
		public virtual System.Decimal? Costo0
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo0);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo0, value);
			}
		}
		
		public virtual System.Decimal? Costo1
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo1);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo1, value);
			}
		}
		
		public virtual System.Decimal? Costo2
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo2);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo2, value);
			}
		}
		
		public virtual System.Decimal? Costo3
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo3);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo3, value);
			}
		}
		
		public virtual System.Decimal? Costo4
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo4);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo4, value);
			}
		}
		
		public virtual System.Decimal? Costo5
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo5);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo5, value);
			}
		}
		
		public virtual System.Decimal? Costo6
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo6);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo6, value);
			}
		}
		
		public virtual System.Decimal? Costo7
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo7);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo7, value);
			}
		}
		
		public virtual System.Decimal? Costo8
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo8);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo8, value);
			}
		}
		
		public virtual System.Decimal? Costo9
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo9);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo9, value);
			}
		}
		
		/// <summary>
		/// A free-text column. It follows the text pattern of Nombre, so an empty string stays
		/// empty when set here and becomes null only when set through str.
		/// </summary>
		public virtual System.String Nota
		{
			get
			{
				return base.GetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.Nota);
			}
			
			set
			{
				base.SetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.Nota, value);
			}
		}
		
		/// <summary>
		/// Foreign key column paired with the cached _UpToErpDependientesByDependienteFk field. The
		/// getter reads only the key and never touches the cache.
		/// </summary>
		public virtual System.Int32? DependienteFk
		{
			get
			{
				return base.GetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.DependienteFk);
			}
			
			set
			{
				// The cached entity is dropped only when SetSystemInt32 returns true. When it
				// returns false, the cached object is kept.
				if(base.SetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.DependienteFk, value))
					this._UpToErpDependientesByDependienteFk = null;
			}
		}
		
		public virtual System.Boolean? EmpEsDependiente
		{
			get
			{
				return base.GetSystemBoolean(ErpObrMaestroEmpleadosMetadata.ColumnNames.EmpEsDependiente);
			}
			
			set
			{
				base.SetSystemBoolean(ErpObrMaestroEmpleadosMetadata.ColumnNames.EmpEsDependiente, value);
			}
		}
		
		public virtual System.Boolean? EmpEsUsuario
		{
			get
			{
				return base.GetSystemBoolean(ErpObrMaestroEmpleadosMetadata.ColumnNames.EmpEsUsuario);
			}
			
			set
			{
				base.SetSystemBoolean(ErpObrMaestroEmpleadosMetadata.ColumnNames.EmpEsUsuario, value);
			}
		}
		
		public virtual System.String CodigoContable
		{
			get
			{
				return base.GetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.CodigoContable);
			}
			
			set
			{
				base.SetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.CodigoContable, value);
			}
		}
		
		public virtual System.String LoginAgenda
		{
			get
			{
				return base.GetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.LoginAgenda);
			}
			
			set
			{
				base.SetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.LoginAgenda, value);
			}
		}
		
		public virtual System.String PassAgenda
		{
			get
			{
				return base.GetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.PassAgenda);
			}
			
			set
			{
				base.SetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.PassAgenda, value);
			}
		}
		
		public virtual System.String EmailPersonal
		{
			get
			{
				return base.GetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.EmailPersonal);
			}
			
			set
			{
				base.SetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.EmailPersonal, value);
			}
		}
		
		public virtual System.String EmailEmpresa
		{
			get
			{
				return base.GetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.EmailEmpresa);
			}
			
			set
			{
				base.SetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.EmailEmpresa, value);
			}
		}
		
		public virtual System.String NumAfiliacionSs
		{
			get
			{
				return base.GetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.NumAfiliacionSs);
			}
			
			set
			{
				base.SetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.NumAfiliacionSs, value);
			}
		}
		
		/// <summary>
		/// Foreign key column paired with _UpToErpEmpresaAfiliacionSsByNumAfiliacionSsEmpresaFk,
		/// following the same pattern as DependienteFk.
		/// </summary>
		public virtual System.Int32? NumAfiliacionSsEmpresaFk
		{
			get
			{
				return base.GetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.NumAfiliacionSsEmpresaFk);
			}
			
			set
			{
				// Same rule as the DependienteFk setter: only a true result from SetSystemInt32
				// drops the cached related entity.
				if(base.SetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.NumAfiliacionSsEmpresaFk, value))
					this._UpToErpEmpresaAfiliacionSsByNumAfiliacionSsEmpresaFk = null;
			}
		}
		
		/// <summary>
		/// Foreign key column paired with _UpToErpDepartamentosByDepartamentoFk.
		/// </summary>
		public virtual System.Int32? DepartamentoFk
		{
			get
			{
				return base.GetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.DepartamentoFk);
			}
			
			set
			{
				// Only a true result from SetSystemInt32 clears the cached department entity. A
				// false result leaves the cache as it was.
				if(base.SetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.DepartamentoFk, value))
					this._UpToErpDepartamentosByDepartamentoFk = null;
			}
		}
		
		/// <summary>
		/// An Int32 column, whereas NumHorasTotales below is a Decimal. A fractional value fits
		/// only the latter.
		/// </summary>
		public virtual System.Int32? NumHorasReales
		{
			get
			{
				return base.GetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.NumHorasReales);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.NumHorasReales, value);
			}
		}
		
		public virtual System.Decimal? NumHorasTotales
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.NumHorasTotales);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.NumHorasTotales, value);
			}
		}
		
		public virtual System.DateTime? FechaBajaContrato
		{
			get
			{
				return base.GetSystemDateTime(ErpObrMaestroEmpleadosMetadata.ColumnNames.FechaBajaContrato);
			}
			
			set
			{
				base.SetSystemDateTime(ErpObrMaestroEmpleadosMetadata.ColumnNames.FechaBajaContrato, value);
			}
		}
		
		/// <summary>
		/// FormapagoFk, TipoMovimientoFk, ObraFk and ApartadoFk are plain Int32 columns in this
		/// class. Their setters ignore the result of SetSystemInt32, and no related-entity cache is
		/// kept for them here.
		/// </summary>
		public virtual System.Int32? FormapagoFk
		{
			get
			{
				return base.GetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.FormapagoFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.FormapagoFk, value);
			}
		}
		
		public virtual System.Int32? TipoMovimientoFk
		{
			get
			{
				return base.GetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.TipoMovimientoFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.TipoMovimientoFk, value);
			}
		}
		
		public virtual System.String EmailCopia
		{
			get
			{
				return base.GetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.EmailCopia);
			}
			
			set
			{
				base.SetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.EmailCopia, value);
			}
		}
		
		public virtual System.Int32? ObraFk
		{
			get
			{
				return base.GetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.ObraFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.ObraFk, value);
			}
		}
		
		public virtual System.Int32? ApartadoFk
		{
			get
			{
				return base.GetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.ApartadoFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.ApartadoFk, value);
			}
		}
		
		public virtual System.Boolean? EsSupervisor
		{
			get
			{
				return base.GetSystemBoolean(ErpObrMaestroEmpleadosMetadata.ColumnNames.EsSupervisor);
			}
			
			set
			{
				base.SetSystemBoolean(ErpObrMaestroEmpleadosMetadata.ColumnNames.EsSupervisor, value);
			}
		}
		
		public virtual System.Boolean? AlertasInicio
		{
			get
			{
				return base.GetSystemBoolean(ErpObrMaestroEmpleadosMetadata.ColumnNames.AlertasInicio);
			}
			
			set
			{
				base.SetSystemBoolean(ErpObrMaestroEmpleadosMetadata.ColumnNames.AlertasInicio, value);
			}
		}
		
		public virtual System.Boolean? AlertaBajoMinimo
		{
			get
			{
				return base.GetSystemBoolean(ErpObrMaestroEmpleadosMetadata.ColumnNames.AlertaBajoMinimo);
			}
			
			set
			{
				base.SetSystemBoolean(ErpObrMaestroEmpleadosMetadata.ColumnNames.AlertaBajoMinimo, value);
			}
		}
		
		public virtual System.Boolean? AlertaAvisos
		{
			get
			{
				return base.GetSystemBoolean(ErpObrMaestroEmpleadosMetadata.ColumnNames.AlertaAvisos);
			}
			
			set
			{
				base.SetSystemBoolean(ErpObrMaestroEmpleadosMetadata.ColumnNames.AlertaAvisos, value);
			}
		}
		
		public virtual System.Int32? DefectoAlerta
		{
			get
			{
				return base.GetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.DefectoAlerta);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.DefectoAlerta, value);
			}
		}
		
		/// <summary>
		/// BrutoDpto, IndenDpto and SsDpto are Int32 columns. Through SetProperty they accept only
		/// a System.Int32 value or text that Convert.ToInt32 can parse.
		/// </summary>
		public virtual System.Int32? BrutoDpto
		{
			get
			{
				return base.GetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.BrutoDpto);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.BrutoDpto, value);
			}
		}
		
		public virtual System.Int32? IndenDpto
		{
			get
			{
				return base.GetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.IndenDpto);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.IndenDpto, value);
			}
		}
		
		public virtual System.Int32? SsDpto
		{
			get
			{
				return base.GetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.SsDpto);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.SsDpto, value);
			}
		}
		
		public virtual System.Decimal? Valor10
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor10);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor10, value);
			}
		}
		
		public virtual System.Decimal? Valor11
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor11);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor11, value);
			}
		}
		
		public virtual System.Decimal? Costo10
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo10);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo10, value);
			}
		}
		
		public virtual System.Decimal? Costo11
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo11);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo11, value);
			}
		}
		
		public virtual System.Decimal? TotV10
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV10);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV10, value);
			}
		}
		
		public virtual System.Decimal? TotU10
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU10);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU10, value);
			}
		}
		
		public virtual System.Decimal? TotV11
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV11);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV11, value);
			}
		}
		
		public virtual System.Decimal? TotU11
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU11);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU11, value);
			}
		}
		
		public virtual System.String PasswordCorreo
		{
			get
			{
				return base.GetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.PasswordCorreo);
			}
			
			set
			{
				base.SetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.PasswordCorreo, value);
			}
		}
		
		public virtual System.Boolean? DemonioAsincrono
		{
			get
			{
				return base.GetSystemBoolean(ErpObrMaestroEmpleadosMetadata.ColumnNames.DemonioAsincrono);
			}
			
			set
			{
				base.SetSystemBoolean(ErpObrMaestroEmpleadosMetadata.ColumnNames.DemonioAsincrono, value);
			}
		}
		
		public virtual System.Boolean? DemonioCentralita
		{
			get
			{
				return base.GetSystemBoolean(ErpObrMaestroEmpleadosMetadata.ColumnNames.DemonioCentralita);
			}
			
			set
			{
				base.SetSystemBoolean(ErpObrMaestroEmpleadosMetadata.ColumnNames.DemonioCentralita, value);
			}
		}
		
		public virtual System.Boolean? ExtintoresTotalUsuario
		{
			get
			{
				return base.GetSystemBoolean(ErpObrMaestroEmpleadosMetadata.ColumnNames.ExtintoresTotalUsuario);
			}
			
			set
			{
				base.SetSystemBoolean(ErpObrMaestroEmpleadosMetadata.ColumnNames.ExtintoresTotalUsuario, value);
			}
		}
		
		/// <summary>
		/// A text column, unlike CodArea just below, which is an Int32. Code values here keep any
		/// characters and leading zeros.
		/// </summary>
		public virtual System.String CodAlmacen
		{
			get
			{
				return base.GetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.CodAlmacen);
			}
			
			set
			{
				base.SetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.CodAlmacen, value);
			}
		}
		
		public virtual System.Int32? CodArea
		{
			get
			{
				return base.GetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.CodArea);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.CodArea, value);
			}
		}
		
		public virtual System.Int32? Turno
		{
			get
			{
				return base.GetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.Turno);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.Turno, value);
			}
		}
		
		public virtual System.Int32? DispositivoFirma
		{
			get
			{
				return base.GetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.DispositivoFirma);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.DispositivoFirma, value);
			}
		}
		
		public virtual System.String EmailSecundario
		{
			get
			{
				return base.GetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.EmailSecundario);
			}
			
			set
			{
				base.SetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.EmailSecundario, value);
			}
		}
		
		public virtual System.String PassemailSecundario
		{
			get
			{
				return base.GetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.PassemailSecundario);
			}
			
			set
			{
				base.SetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.PassemailSecundario, value);
			}
		}
		
		public virtual System.Boolean? DesactivaApp
		{
			get
			{
				return base.GetSystemBoolean(ErpObrMaestroEmpleadosMetadata.ColumnNames.DesactivaApp);
			}
			
			set
			{
				base.SetSystemBoolean(ErpObrMaestroEmpleadosMetadata.ColumnNames.DesactivaApp, value);
			}
		}
		
		public virtual System.Boolean? EsResponsableAreaTrabajo
		{
			get
			{
				return base.GetSystemBoolean(ErpObrMaestroEmpleadosMetadata.ColumnNames.EsResponsableAreaTrabajo);
			}
			
			set
			{
				base.SetSystemBoolean(ErpObrMaestroEmpleadosMetadata.ColumnNames.EsResponsableAreaTrabajo, value);
			}
		}
		
		public virtual System.Boolean? DemonioChat
		{
			get
			{
				return base.GetSystemBoolean(ErpObrMaestroEmpleadosMetadata.ColumnNames.DemonioChat);
			}
			
			set
			{
				base.SetSystemBoolean(ErpObrMaestroEmpleadosMetadata.ColumnNames.DemonioChat, value);
			}
		}
		
		/// <summary>
		/// Held as Int32, so any leading zeros are not kept, and values beyond Int32 range cannot
		/// be stored.
		/// </summary>
		public virtual System.Int32? PinMovil
		{
			get
			{
				return base.GetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.PinMovil);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.PinMovil, value);
			}
		}
		
		public virtual System.Boolean? ControlHorarioMovil
		{
			get
			{
				return base.GetSystemBoolean(ErpObrMaestroEmpleadosMetadata.ColumnNames.ControlHorarioMovil);
			}
			
			set
			{
				base.SetSystemBoolean(ErpObrMaestroEmpleadosMetadata.ColumnNames.ControlHorarioMovil, value);
			}
		}
		
		public virtual System.String UidTarjetaNfc
		{
			get
			{
				return base.GetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.UidTarjetaNfc);
			}
			
			set
			{
				base.SetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.UidTarjetaNfc, value);
			}
		}
		
		public virtual System.String CodLocalidad
		{
			get
			{
				return base.GetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.CodLocalidad);
			}
			
			set
			{
				base.SetSystemString(ErpObrMaestroEmpleadosMetadata.ColumnNames.CodLocalidad, value);
			}
		}
		
		public virtual System.Boolean? AlertaNotificacion
		{
			get
			{
				return base.GetSystemBoolean(ErpObrMaestroEmpleadosMetadata.ColumnNames.AlertaNotificacion);
			}
			
			set
			{
				base.SetSystemBoolean(ErpObrMaestroEmpleadosMetadata.ColumnNames.AlertaNotificacion, value);
			}
		}
		
		/// <summary>
		/// Last typed property. Like every other column property, it reads and writes only through
		/// the base helpers and holds no field of its own.
		/// </summary>
		public virtual System.Int32? AlertaTime
		{
			get
			{
				return base.GetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.AlertaTime);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrMaestroEmpleadosMetadata.ColumnNames.AlertaTime, value);
			}
		}

		/// <summary>
		/// Lazily created text view over this entity's columns. Browsable(false) hides it from
		/// designers and property grids, so a grid bound to the entity shows the typed properties
		/// rather than this wrapper.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created on first access. Because esstrings is NonSerialized, it is null again
				// after deserialization, and this check rebuilds it pointing at the deserialized
				// entity.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}

				return esstrings;
			}
		}

		/// <summary>
		/// Not serialized. The wrapper holds only a reference back to the entity, which the getter
		/// above recreates on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// Reads and writes each column of the owning entity as text. Getters return String.Empty
		/// for null and otherwise Convert.ToString of the value. Setters map null or "" to null,
		/// otherwise convert with Convert.ToXxx into the column's type and let FormatException or
		/// OverflowException propagate. It keeps no column data of its own.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// The entity reference is stored, not copied. The str of one entity therefore reflects
			/// that entity's current row and writes back into it.
			/// </summary>
			public esStrings(esErpObrMaestroEmpleados entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// Example: an Id of 42 reads as "42" and a null Id reads as "". For a numeric
					// column, an empty result always means null.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException for "abc" and OverflowException for
					// "3000000000", which exceeds Int32.MaxValue (2147483647). In both cases the
					// entity is left unchanged, because the exception comes before the assignment.
					if(value == null || value.Length == 0)
						this.entity.Id = null;
					else
						this.entity.Id = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Codigo
			{
				get
				{
					System.Int32? data = entity.Codigo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Same rule as Id: "" or null clears Codigo, and "007" stores 7. Text with a
					// decimal point, such as "7.0", throws FormatException, because
					// Convert.ToInt32 on a string accepts only an integer.
					if(value == null || value.Length == 0)
						this.entity.Codigo = null;
					else
						this.entity.Codigo = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					// For text columns, Convert.ToString of a string returns that same string, so
					// the getter only replaces null with "". A stored empty string and a null both
					// read as "".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Empty input clears the column to null instead of storing "". A single space
					// is non-empty and is stored as " ".
					if(value == null || value.Length == 0)
						this.entity.Nombre = null;
					else
						this.entity.Nombre = System.Convert.ToString(value);
				}
			}
			
			public System.String Categoria
			{
				get
				{
					System.String data = entity.Categoria;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Categoria = null;
					else
						this.entity.Categoria = System.Convert.ToString(value);
				}
			}
			
			public System.String Domicilio
			{
				get
				{
					System.String data = entity.Domicilio;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Domicilio = null;
					else
						this.entity.Domicilio = System.Convert.ToString(value);
				}
			}
			
			public System.String Poblacion
			{
				get
				{
					System.String data = entity.Poblacion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Poblacion = null;
					else
						this.entity.Poblacion = System.Convert.ToString(value);
				}
			}
			
			public System.String Provincia
			{
				get
				{
					System.String data = entity.Provincia;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Provincia = null;
					else
						this.entity.Provincia = System.Convert.ToString(value);
				}
			}
			
			public System.String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
					// Convert.ToString of a DateTime uses the current culture's general format,
					// short date plus long time, without fractional seconds. Reading a value here
					// and writing it back through the setter therefore drops any milliseconds.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDateTime parses under the current culture. Text it cannot parse
					// throws FormatException and leaves Fecha unchanged.
					if(value == null || value.Length == 0)
						this.entity.Fecha = null;
					else
						this.entity.Fecha = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String Dni
			{
				get
				{
					System.String data = entity.Dni;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Dni = null;
					else
						this.entity.Dni = System.Convert.ToString(value);
				}
			}
			
			public System.String Telefono
			{
				get
				{
					System.String data = entity.Telefono;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Telefono = null;
					else
						this.entity.Telefono = System.Convert.ToString(value);
				}
			}
			
			public System.String Unidad
			{
				get
				{
					System.String data = entity.Unidad;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Unidad = null;
					else
						this.entity.Unidad = System.Convert.ToString(value);
				}
			}
			
			public System.String Cuenta
			{
				get
				{
					System.String data = entity.Cuenta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Cuenta = null;
					else
						this.entity.Cuenta = System.Convert.ToString(value);
				}
			}
			
			public System.String CodPrv
			{
				get
				{
					System.String data = entity.CodPrv;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.CodPrv = null;
					else
						this.entity.CodPrv = System.Convert.ToString(value);
				}
			}
			
			public System.String CodPbl
			{
				get
				{
					System.String data = entity.CodPbl;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.CodPbl = null;
					else
						this.entity.CodPbl = System.Convert.ToString(value);
				}
			}
			
			public System.String Valor0
			{
				get
				{
					System.Decimal? data = entity.Valor0;
					// Convert.ToString of a decimal keeps its scale, so 1.50m reads as "1.50", not
					// "1.5", written with the current culture's decimal separator.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal parses under the current culture. Text that is not a
					// number throws FormatException, and a value beyond the Decimal range throws
					// OverflowException.
					if(value == null || value.Length == 0)
						this.entity.Valor0 = null;
					else
						this.entity.Valor0 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Valor1
			{
				get
				{
					System.Decimal? data = entity.Valor1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Valor1 = null;
					else
						this.entity.Valor1 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Valor2
			{
				get
				{
					System.Decimal? data = entity.Valor2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Valor2 = null;
					else
						this.entity.Valor2 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Valor3
			{
				get
				{
					System.Decimal? data = entity.Valor3;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Valor3 = null;
					else
						this.entity.Valor3 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Valor4
			{
				get
				{
					System.Decimal? data = entity.Valor4;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Valor4 = null;
					else
						this.entity.Valor4 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Valor5
			{
				get
				{
					System.Decimal? data = entity.Valor5;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Valor5 = null;
					else
						this.entity.Valor5 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Valor6
			{
				get
				{
					System.Decimal? data = entity.Valor6;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Valor6 = null;
					else
						this.entity.Valor6 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Valor7
			{
				get
				{
					System.Decimal? data = entity.Valor7;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Valor7 = null;
					else
						this.entity.Valor7 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Valor8
			{
				get
				{
					System.Decimal? data = entity.Valor8;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Valor8 = null;
					else
						this.entity.Valor8 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Valor9
			{
				get
				{
					System.Decimal? data = entity.Valor9;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Valor9 = null;
					else
						this.entity.Valor9 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String TotU0
			{
				get
				{
					// TotU, TotV and Costo members repeat the Valor0 logic exactly; only the
					// column they touch changes.
					System.Decimal? data = entity.TotU0;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.TotU0 = null;
					else
						this.entity.TotU0 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String TotU1
			{
				get
				{
					System.Decimal? data = entity.TotU1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.TotU1 = null;
					else
						this.entity.TotU1 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String TotU2
			{
				get
				{
					System.Decimal? data = entity.TotU2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.TotU2 = null;
					else
						this.entity.TotU2 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String TotU3
			{
				get
				{
					System.Decimal? data = entity.TotU3;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.TotU3 = null;
					else
						this.entity.TotU3 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String TotU4
			{
				get
				{
					System.Decimal? data = entity.TotU4;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.TotU4 = null;
					else
						this.entity.TotU4 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String TotU5
			{
				get
				{
					System.Decimal? data = entity.TotU5;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.TotU5 = null;
					else
						this.entity.TotU5 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String TotU6
			{
				get
				{
					System.Decimal? data = entity.TotU6;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.TotU6 = null;
					else
						this.entity.TotU6 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String TotU7
			{
				get
				{
					System.Decimal? data = entity.TotU7;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.TotU7 = null;
					else
						this.entity.TotU7 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String TotU8
			{
				get
				{
					System.Decimal? data = entity.TotU8;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.TotU8 = null;
					else
						this.entity.TotU8 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String TotU9
			{
				get
				{
					System.Decimal? data = entity.TotU9;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.TotU9 = null;
					else
						this.entity.TotU9 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String TotV0
			{
				get
				{
					System.Decimal? data = entity.TotV0;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.TotV0 = null;
					else
						this.entity.TotV0 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String TotV1
			{
				get
				{
					System.Decimal? data = entity.TotV1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.TotV1 = null;
					else
						this.entity.TotV1 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String TotV2
			{
				get
				{
					System.Decimal? data = entity.TotV2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.TotV2 = null;
					else
						this.entity.TotV2 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String TotV3
			{
				get
				{
					System.Decimal? data = entity.TotV3;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.TotV3 = null;
					else
						this.entity.TotV3 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String TotV4
			{
				get
				{
					System.Decimal? data = entity.TotV4;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.TotV4 = null;
					else
						this.entity.TotV4 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String TotV5
			{
				get
				{
					System.Decimal? data = entity.TotV5;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.TotV5 = null;
					else
						this.entity.TotV5 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String TotV6
			{
				get
				{
					System.Decimal? data = entity.TotV6;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.TotV6 = null;
					else
						this.entity.TotV6 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String TotV7
			{
				get
				{
					System.Decimal? data = entity.TotV7;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.TotV7 = null;
					else
						this.entity.TotV7 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String TotV8
			{
				get
				{
					System.Decimal? data = entity.TotV8;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.TotV8 = null;
					else
						this.entity.TotV8 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String TotV9
			{
				get
				{
					System.Decimal? data = entity.TotV9;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.TotV9 = null;
					else
						this.entity.TotV9 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Costo0
			{
				get
				{
					System.Decimal? data = entity.Costo0;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Costo0 = null;
					else
						this.entity.Costo0 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Costo1
			{
				get
				{
					System.Decimal? data = entity.Costo1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Costo1 = null;
					else
						this.entity.Costo1 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Costo2
			{
				get
				{
					System.Decimal? data = entity.Costo2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Costo2 = null;
					else
						this.entity.Costo2 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Costo3
			{
				get
				{
					System.Decimal? data = entity.Costo3;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Costo3 = null;
					else
						this.entity.Costo3 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Costo4
			{
				get
				{
					System.Decimal? data = entity.Costo4;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Costo4 = null;
					else
						this.entity.Costo4 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Costo5
			{
				get
				{
					System.Decimal? data = entity.Costo5;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Costo5 = null;
					else
						this.entity.Costo5 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Costo6
			{
				get
				{
					System.Decimal? data = entity.Costo6;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Costo6 = null;
					else
						this.entity.Costo6 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Costo7
			{
				get
				{
					System.Decimal? data = entity.Costo7;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Costo7 = null;
					else
						this.entity.Costo7 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Costo8
			{
				get
				{
					System.Decimal? data = entity.Costo8;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Costo8 = null;
					else
						this.entity.Costo8 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Costo9
			{
				get
				{
					System.Decimal? data = entity.Costo9;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Costo9 = null;
					else
						this.entity.Costo9 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Nota
			{
				get
				{
					System.String data = entity.Nota;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Nota = null;
					else
						this.entity.Nota = System.Convert.ToString(value);
				}
			}
			
			public System.String DependienteFk
			{
				get
				{
					System.Int32? data = entity.DependienteFk;
					// The key reads as its decimal digits, or "" when null, using the same Int32
					// text rules as Id.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Setting DependienteFk here goes through the entity's DependienteFk property,
					// so the cached related entity is dropped just as it would be by a direct
					// assignment.
					if(value == null || value.Length == 0)
						this.entity.DependienteFk = null;
					else
						this.entity.DependienteFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String EmpEsDependiente
			{
				get
				{
					System.Boolean? data = entity.EmpEsDependiente;
					// Convert.ToString of a bool gives "True" or "False", which Convert.ToBoolean
					// accepts back, so the text form round-trips.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Only "True" or "False" in any letter case parse, optionally with surrounding
					// white space. Any other text throws FormatException and the flag keeps its
					// old value.
					if(value == null || value.Length == 0)
						this.entity.EmpEsDependiente = null;
					else
						this.entity.EmpEsDependiente = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String EmpEsUsuario
			{
				get
				{
					System.Boolean? data = entity.EmpEsUsuario;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.EmpEsUsuario = null;
					else
						this.entity.EmpEsUsuario = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String CodigoContable
			{
				get
				{
					System.String data = entity.CodigoContable;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.CodigoContable = null;
					else
						this.entity.CodigoContable = System.Convert.ToString(value);
				}
			}
			
			public System.String LoginAgenda
			{
				get
				{
					System.String data = entity.LoginAgenda;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.LoginAgenda = null;
					else
						this.entity.LoginAgenda = System.Convert.ToString(value);
				}
			}
			
			public System.String PassAgenda
			{
				get
				{
					System.String data = entity.PassAgenda;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.PassAgenda = null;
					else
						this.entity.PassAgenda = System.Convert.ToString(value);
				}
			}
			
			public System.String EmailPersonal
			{
				get
				{
					System.String data = entity.EmailPersonal;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.EmailPersonal = null;
					else
						this.entity.EmailPersonal = System.Convert.ToString(value);
				}
			}
			
			public System.String EmailEmpresa
			{
				get
				{
					System.String data = entity.EmailEmpresa;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.EmailEmpresa = null;
					else
						this.entity.EmailEmpresa = System.Convert.ToString(value);
				}
			}
			
			public System.String NumAfiliacionSs
			{
				get
				{
					System.String data = entity.NumAfiliacionSs;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.NumAfiliacionSs = null;
					else
						this.entity.NumAfiliacionSs = System.Convert.ToString(value);
				}
			}
			
			public System.String NumAfiliacionSsEmpresaFk
			{
				get
				{
					System.Int32? data = entity.NumAfiliacionSsEmpresaFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Goes through the NumAfiliacionSsEmpresaFk property, so a successful change
					// drops the cached related entity as well.
					if(value == null || value.Length == 0)
						this.entity.NumAfiliacionSsEmpresaFk = null;
					else
						this.entity.NumAfiliacionSsEmpresaFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String DepartamentoFk
			{
				get
				{
					System.Int32? data = entity.DepartamentoFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Goes through the DepartamentoFk property, so the cached department entity is
					// dropped when SetSystemInt32 returns true.
					if(value == null || value.Length == 0)
						this.entity.DepartamentoFk = null;
					else
						this.entity.DepartamentoFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String NumHorasReales
			{
				get
				{
					System.Int32? data = entity.NumHorasReales;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// An Int32 conversion, so "8" is accepted and "7.5" throws. The fractional
					// form belongs to NumHorasTotales below.
					if(value == null || value.Length == 0)
						this.entity.NumHorasReales = null;
					else
						this.entity.NumHorasReales = System.Convert.ToInt32(value);
				}
			}
			
			public System.String NumHorasTotales
			{
				get
				{
					System.Decimal? data = entity.NumHorasTotales;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// A Decimal conversion under the current culture, following the same rules as
					// Valor0.
					if(value == null || value.Length == 0)
						this.entity.NumHorasTotales = null;
					else
						this.entity.NumHorasTotales = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String FechaBajaContrato
			{
				get
				{
					System.DateTime? data = entity.FechaBajaContrato;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Parsed the same way as Fecha. The text read from the getter omits fractional
					// seconds, so a round trip drops them.
					if(value == null || value.Length == 0)
						this.entity.FechaBajaContrato = null;
					else
						this.entity.FechaBajaContrato = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String FormapagoFk
			{
				get
				{
					System.Int32? data = entity.FormapagoFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.FormapagoFk = null;
					else
						this.entity.FormapagoFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String TipoMovimientoFk
			{
				get
				{
					System.Int32? data = entity.TipoMovimientoFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.TipoMovimientoFk = null;
					else
						this.entity.TipoMovimientoFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String EmailCopia
			{
				get
				{
					System.String data = entity.EmailCopia;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.EmailCopia = null;
					else
						this.entity.EmailCopia = System.Convert.ToString(value);
				}
			}
			
			public System.String ObraFk
			{
				get
				{
					System.Int32? data = entity.ObraFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ObraFk = null;
					else
						this.entity.ObraFk = System.Convert.ToInt32(value);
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
						this.entity.ApartadoFk = null;
					else
						this.entity.ApartadoFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String EsSupervisor
			{
				get
				{
					System.Boolean? data = entity.EsSupervisor;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.EsSupervisor = null;
					else
						this.entity.EsSupervisor = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String AlertasInicio
			{
				get
				{
					System.Boolean? data = entity.AlertasInicio;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.AlertasInicio = null;
					else
						this.entity.AlertasInicio = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String AlertaBajoMinimo
			{
				get
				{
					System.Boolean? data = entity.AlertaBajoMinimo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.AlertaBajoMinimo = null;
					else
						this.entity.AlertaBajoMinimo = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String AlertaAvisos
			{
				get
				{
					System.Boolean? data = entity.AlertaAvisos;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.AlertaAvisos = null;
					else
						this.entity.AlertaAvisos = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String DefectoAlerta
			{
				get
				{
					System.Int32? data = entity.DefectoAlerta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.DefectoAlerta = null;
					else
						this.entity.DefectoAlerta = System.Convert.ToInt32(value);
				}
			}
			
			public System.String BrutoDpto
			{
				get
				{
					System.Int32? data = entity.BrutoDpto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.BrutoDpto = null;
					else
						this.entity.BrutoDpto = System.Convert.ToInt32(value);
				}
			}
			
			public System.String IndenDpto
			{
				get
				{
					System.Int32? data = entity.IndenDpto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.IndenDpto = null;
					else
						this.entity.IndenDpto = System.Convert.ToInt32(value);
				}
			}
			
			public System.String SsDpto
			{
				get
				{
					System.Int32? data = entity.SsDpto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.SsDpto = null;
					else
						this.entity.SsDpto = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Valor10
			{
				get
				{
					System.Decimal? data = entity.Valor10;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Valor10 = null;
					else
						this.entity.Valor10 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Valor11
			{
				get
				{
					System.Decimal? data = entity.Valor11;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Valor11 = null;
					else
						this.entity.Valor11 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Costo10
			{
				get
				{
					System.Decimal? data = entity.Costo10;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Costo10 = null;
					else
						this.entity.Costo10 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Costo11
			{
				get
				{
					System.Decimal? data = entity.Costo11;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Costo11 = null;
					else
						this.entity.Costo11 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String TotV10
			{
				get
				{
					System.Decimal? data = entity.TotV10;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.TotV10 = null;
					else
						this.entity.TotV10 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String TotU10
			{
				get
				{
					System.Decimal? data = entity.TotU10;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.TotU10 = null;
					else
						this.entity.TotU10 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String TotV11
			{
				get
				{
					System.Decimal? data = entity.TotV11;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.TotV11 = null;
					else
						this.entity.TotV11 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String TotU11
			{
				get
				{
					System.Decimal? data = entity.TotU11;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.TotU11 = null;
					else
						this.entity.TotU11 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PasswordCorreo
			{
				get
				{
					System.String data = entity.PasswordCorreo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.PasswordCorreo = null;
					else
						this.entity.PasswordCorreo = System.Convert.ToString(value);
				}
			}
			
			public System.String DemonioAsincrono
			{
				get
				{
					System.Boolean? data = entity.DemonioAsincrono;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.DemonioAsincrono = null;
					else
						this.entity.DemonioAsincrono = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String DemonioCentralita
			{
				get
				{
					System.Boolean? data = entity.DemonioCentralita;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.DemonioCentralita = null;
					else
						this.entity.DemonioCentralita = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String ExtintoresTotalUsuario
			{
				get
				{
					System.Boolean? data = entity.ExtintoresTotalUsuario;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ExtintoresTotalUsuario = null;
					else
						this.entity.ExtintoresTotalUsuario = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String CodAlmacen
			{
				get
				{
					System.String data = entity.CodAlmacen;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.CodAlmacen = null;
					else
						this.entity.CodAlmacen = System.Convert.ToString(value);
				}
			}
			
			public System.String CodArea
			{
				get
				{
					System.Int32? data = entity.CodArea;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.CodArea = null;
					else
						this.entity.CodArea = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Turno
			{
				get
				{
					System.Int32? data = entity.Turno;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Turno = null;
					else
						this.entity.Turno = System.Convert.ToInt32(value);
				}
			}
			
			public System.String DispositivoFirma
			{
				get
				{
					System.Int32? data = entity.DispositivoFirma;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.DispositivoFirma = null;
					else
						this.entity.DispositivoFirma = System.Convert.ToInt32(value);
				}
			}
			
			public System.String EmailSecundario
			{
				get
				{
					System.String data = entity.EmailSecundario;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.EmailSecundario = null;
					else
						this.entity.EmailSecundario = System.Convert.ToString(value);
				}
			}
			
			public System.String PassemailSecundario
			{
				get
				{
					System.String data = entity.PassemailSecundario;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.PassemailSecundario = null;
					else
						this.entity.PassemailSecundario = System.Convert.ToString(value);
				}
			}
			
			public System.String DesactivaApp
			{
				get
				{
					System.Boolean? data = entity.DesactivaApp;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.DesactivaApp = null;
					else
						this.entity.DesactivaApp = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String EsResponsableAreaTrabajo
			{
				get
				{
					System.Boolean? data = entity.EsResponsableAreaTrabajo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.EsResponsableAreaTrabajo = null;
					else
						this.entity.EsResponsableAreaTrabajo = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String DemonioChat
			{
				get
				{
					System.Boolean? data = entity.DemonioChat;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.DemonioChat = null;
					else
						this.entity.DemonioChat = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String PinMovil
			{
				get
				{
					System.Int32? data = entity.PinMovil;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Text with leading zeros, such as "0042", is stored as 42 and reads back as
					// "42".
					if(value == null || value.Length == 0)
						this.entity.PinMovil = null;
					else
						this.entity.PinMovil = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ControlHorarioMovil
			{
				get
				{
					System.Boolean? data = entity.ControlHorarioMovil;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ControlHorarioMovil = null;
					else
						this.entity.ControlHorarioMovil = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String UidTarjetaNfc
			{
				get
				{
					System.String data = entity.UidTarjetaNfc;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.UidTarjetaNfc = null;
					else
						this.entity.UidTarjetaNfc = System.Convert.ToString(value);
				}
			}
			
			public System.String CodLocalidad
			{
				get
				{
					System.String data = entity.CodLocalidad;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.CodLocalidad = null;
					else
						this.entity.CodLocalidad = System.Convert.ToString(value);
				}
			}
			
			public System.String AlertaNotificacion
			{
				get
				{
					System.Boolean? data = entity.AlertaNotificacion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.AlertaNotificacion = null;
					else
						this.entity.AlertaNotificacion = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String AlertaTime
			{
				get
				{
					System.Int32? data = entity.AlertaTime;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Last str member. Its Int32 conversion follows the same rules as Id, and
					// every member of this wrapper writes only through the entity's typed
					// properties.
					if(value == null || value.Length == 0)
						this.entity.AlertaTime = null;
					else
						this.entity.AlertaTime = System.Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// Back reference to the owning entity. It is set once in the constructor and never
			/// reassigned.
			/// </summary>
			private esErpObrMaestroEmpleados entity;
		}
		

		#region Query Logic
		/// <summary>
		/// Prepares a query to load into this entity. The delegate passes the loaded DataTable to
		/// OnQueryLoaded, and the connection is copied from this entity. This must run before the
		/// query's Load for the result to reach this entity.
		/// </summary>
		protected void InitQuery(esErpObrMaestroEmpleadosQuery query)
		{
			// Without this delegate, rows loaded by the query would have no path into this
			// entity's row.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// The query takes the connection this entity exposes through IEntity, so both run with
			// the same connection settings.
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// DebuggerNonUserCode marks the method as non-user code. With the debugger's Just My Code
		/// option on, stepping passes over it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity fills the entity from the table first. Its bool becomes the value
			// that the query's Load hands back to LoadByPrimaryKeyDynamic.
			bool retVal = this.PopulateEntity(table);
			// An entity holds one record. Zero or one row passes this check. With two or more
			// rows, the exception is thrown after PopulateEntity has run, so the entity may
			// already hold the loaded data when the caller catches it.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpObrMaestroEmpleados can only hold one record of data");
			}
			return retVal;
		}		
		#endregion
		
		
	}
}

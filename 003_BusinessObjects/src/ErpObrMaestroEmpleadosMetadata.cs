/*
 * Describes one database table to the EntitySpaces framework: 109 columns, each with its ordinal,
 * .NET type, maximum length, precision and nullability, plus a provider map that ties each column
 * name to a native SQL type, the table name and five stored procedure names. The first time a
 * static field of the class is touched, the initializer on the last field calls
 * RegisterDelegateesDefault. That call builds the single instance through the protected
 * constructor and stores it for Meta(). It then registers the instance's esDefault method under
 * the key "esDefault" and calls it once, so the provider map is cached before anyone asks for it.
 * GetProviderMetadata later looks that delegate up by map name and returns the cached object. The
 * nested ColumnNames and PropertyNames classes supply the string keys used by the constructor, and
 * the type map repeats the column names as literals, so renaming a column means changing it in all
 * three places.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;


namespace BusinessObjects
{
	/// <summary>
	/// The instance that Meta() returns is shared by every caller. Its _columns collection and its
	/// "esDefault" provider map are filled during static initialization, and the members of this
	/// class only read them after that.
	/// </summary>
	[Serializable]
	public class ErpObrMaestroEmpleadosMetadata : esMetadata, IMetadata
	{
		#region Special

		/// <summary>
		/// Holds the single instance. RegisterDelegateesDefault assigns it, and Meta() returns it;
		/// both the instance and the esDefault delegate registered with it refer to this object.
		/// </summary>
		private static ErpObrMaestroEmpleadosMetadata meta;

		/// <summary>
		/// Maps a provider map name to the method that builds that map's metadata. Within this
		/// class only the "esDefault" entry is added, so any other key is absent.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Builds the column collection in ordinal order from 0 to 108. The ordinal passed to each
		/// esColumnMetadata matches its position in _columns, so a new column has to take the next
		/// free ordinal and be added in that order. The constructor is protected, so inside this
		/// class only RegisterDelegateesDefault creates an instance.
		/// </summary>
		protected ErpObrMaestroEmpleadosMetadata()
		{
			// Assigns the inherited field that the Columns property returns, so the collection
			// exists before any column is added and Columns never sees a half-built instance that
			// belongs to another object.
			_columns = new esColumnMetadataCollection();
			// One variable is reused for every column. Each block creates a new esColumnMetadata
			// before setting its properties, so earlier columns are not overwritten.
			esColumnMetadata c;
			// Ordinal 0 is the key column. Its column name and property name are the same string,
			// so ColumnNames.Id and PropertyNames.Id happen to match.
			c= new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;
			// Id is the only column marked as part of the primary key, so it is what identifies a
			// row for update and delete, and the LoadByPrimaryKey procedure is named after it.
			c.IsInPrimaryKey = true;
			// Marked auto-increment, so the database generates the value rather than the caller
			// supplying it on insert.
			c.IsAutoIncrement = true;
			// Every Int32 column uses precision 10, because the largest Int32 value, 2147483647,
			// has ten digits.
			c.NumericPrecision = 10;
			_columns.Add(c);

			// Codigo, like Id, is not given IsNullable = true. Every later column sets that flag,
			// so these two are the only columns whose nullability is left at the esColumnMetadata
			// default.
			c = new esColumnMetadata(ColumnNames.Codigo, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Codigo;
			c.NumericPrecision = 10;
			_columns.Add(c);

			// Text columns set CharacterMaxLength. Nombre, Categoria, Domicilio, Poblacion,
			// Provincia and Nota allow 250 characters, e-mail and mail password columns 150, code
			// columns 50, and Dni, Telefono, Unidad and the agenda login fields 20.
			c = new esColumnMetadata(ColumnNames.Nombre, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Nombre;
			c.CharacterMaxLength = 250;
			// Non-numeric columns set precision 0, because precision and scale only describe the
			// decimal and integer columns.
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Categoria, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Categoria;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Domicilio, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Domicilio;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Poblacion, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Poblacion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Provincia, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Provincia;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// DateTime columns set neither a length nor a scale. The provider map later ties this
			// column to the SQL datetime type.
			c = new esColumnMetadata(ColumnNames.Fecha, 7, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.Fecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The database column is "DNI" while the property is "Dni". ColumnNames and
			// PropertyNames keep the two spellings apart, and the type map uses the column
			// spelling.
			c = new esColumnMetadata(ColumnNames.Dni, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Dni;
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Telefono, 9, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Telefono;
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Unidad, 10, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Unidad;
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Cuenta, 11, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Cuenta;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Columns whose database names contain underscores, such as "Cod_Prv", get property
			// names without them, such as "CodPrv".
			c = new esColumnMetadata(ColumnNames.CodPrv, 12, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CodPrv;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.CodPbl, 13, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CodPbl;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The Valor, TotU, TotV and Costo columns are all Decimal with precision 18 and scale
			// 6. That leaves 12 digits before the point, so the widest value that fits is
			// 999999999999.999999, and an input such as 1.2345678 keeps six decimals.
			c = new esColumnMetadata(ColumnNames.Valor0, 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Valor0;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Valor1, 15, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Valor1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Valor2, 16, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Valor2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Valor3, 17, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Valor3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Valor4, 18, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Valor4;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Valor5, 19, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Valor5;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Valor6, 20, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Valor6;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Valor7, 21, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Valor7;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Valor8, 22, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Valor8;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Valor9, 23, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Valor9;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// TotU0 through TotU9 follow the same 18,6 layout at ordinals 24 to 33, directly after
			// Valor9.
			c = new esColumnMetadata(ColumnNames.TotU0, 24, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotU0;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.TotU1, 25, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotU1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.TotU2, 26, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotU2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.TotU3, 27, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotU3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.TotU4, 28, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotU4;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.TotU5, 29, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotU5;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.TotU6, 30, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotU6;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.TotU7, 31, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotU7;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.TotU8, 32, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotU8;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.TotU9, 33, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotU9;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// TotV0 through TotV9 take ordinals 34 to 43.
			c = new esColumnMetadata(ColumnNames.TotV0, 34, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotV0;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.TotV1, 35, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotV1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.TotV2, 36, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotV2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.TotV3, 37, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotV3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.TotV4, 38, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotV4;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.TotV5, 39, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotV5;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.TotV6, 40, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotV6;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.TotV7, 41, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotV7;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.TotV8, 42, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotV8;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.TotV9, 43, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotV9;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Costo0 through Costo9 take ordinals 44 to 53. The Costo10 and Costo11 columns come
			// much later, at 84 and 85.
			c = new esColumnMetadata(ColumnNames.Costo0, 44, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Costo0;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Costo1, 45, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Costo1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Costo2, 46, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Costo2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Costo3, 47, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Costo3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Costo4, 48, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Costo4;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Costo5, 49, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Costo5;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Costo6, 50, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Costo6;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Costo7, 51, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Costo7;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Costo8, 52, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Costo8;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Costo9, 53, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Costo9;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Nota, 54, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Nota;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Columns ending in Fk are nullable Int32 values with precision 10. Nothing in this
			// metadata declares which table they point to.
			c = new esColumnMetadata(ColumnNames.DependienteFk, 55, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.DependienteFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Boolean columns are nullable. The provider map ties each one to the SQL bit type, so
			// a value can be true, false or null.
			c = new esColumnMetadata(ColumnNames.EmpEsDependiente, 56, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EmpEsDependiente;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpEsUsuario, 57, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EmpEsUsuario;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.CodigoContable, 58, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CodigoContable;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.LoginAgenda, 59, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.LoginAgenda;
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PassAgenda, 60, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PassAgenda;
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmailPersonal, 61, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmailPersonal;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmailEmpresa, 62, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmailEmpresa;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.NumAfiliacionSs, 63, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.NumAfiliacionSs;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.NumAfiliacionSsEmpresaFk, 64, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.NumAfiliacionSsEmpresaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.DepartamentoFk, 65, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.DepartamentoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// NumHorasReales is an Int32, while the similarly named NumHorasTotales that follows
			// it is a decimal.
			c = new esColumnMetadata(ColumnNames.NumHorasReales, 66, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.NumHorasReales;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// NumHorasTotales is the only decimal column with scale 2 instead of 6. A value of
			// 37.5 fits, but 37.125 has more decimals than the declared scale.
			c = new esColumnMetadata(ColumnNames.NumHorasTotales, 67, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.NumHorasTotales;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.FechaBajaContrato, 68, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaBajaContrato;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.FormapagoFk, 69, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.FormapagoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.TipoMovimientoFk, 70, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.TipoMovimientoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmailCopia, 71, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmailCopia;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ObraFk, 72, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ObraFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ApartadoFk, 73, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ApartadoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EsSupervisor, 74, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EsSupervisor;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlertasInicio, 75, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlertasInicio;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlertaBajoMinimo, 76, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlertaBajoMinimo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlertaAvisos, 77, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlertaAvisos;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.DefectoAlerta, 78, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.DefectoAlerta;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.BrutoDpto, 79, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.BrutoDpto;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.IndenDpto, 80, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IndenDpto;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.SsDpto, 81, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.SsDpto;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Valor10 and Valor11 sit at ordinals 82 and 83, after SsDpto rather than beside
			// Valor0 to Valor9. Code that reads columns by ordinal therefore has to follow this
			// order, not the numbering in the names.
			c = new esColumnMetadata(ColumnNames.Valor10, 82, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Valor10;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Valor11, 83, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Valor11;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Costo10, 84, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Costo10;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Costo11, 85, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Costo11;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// From here the V and U totals alternate: TotV10 at 86, TotU10 at 87, TotV11 at 88,
			// TotU11 at 89.
			c = new esColumnMetadata(ColumnNames.TotV10, 86, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotV10;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.TotU10, 87, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotU10;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.TotV11, 88, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotV11;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.TotU11, 89, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotU11;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PasswordCorreo, 90, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PasswordCorreo;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.DemonioAsincrono, 91, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.DemonioAsincrono;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.DemonioCentralita, 92, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.DemonioCentralita;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ExtintoresTotalUsuario, 93, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ExtintoresTotalUsuario;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.CodAlmacen, 94, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CodAlmacen;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.CodArea, 95, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.CodArea;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Turno, 96, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Turno;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.DispositivoFirma, 97, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.DispositivoFirma;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmailSecundario, 98, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmailSecundario;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PassemailSecundario, 99, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PassemailSecundario;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.DesactivaApp, 100, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.DesactivaApp;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EsResponsableAreaTrabajo, 101, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EsResponsableAreaTrabajo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.DemonioChat, 102, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.DemonioChat;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PinMovil, 103, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PinMovil;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ControlHorarioMovil, 104, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ControlHorarioMovil;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.UidTarjetaNfc, 105, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.UidTarjetaNfc;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.CodLocalidad, 106, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CodLocalidad;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlertaNotificacion, 107, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlertaNotificacion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// AlertaTime, at ordinal 108, is the last column, which gives 109 columns in total. A
			// new column would take ordinal 109 and also needs entries in ColumnNames,
			// PropertyNames and the esDefault type map.
			c = new esColumnMetadata(ColumnNames.AlertaTime, 108, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlertaTime;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

		}
		
		/// <summary>
		/// Returns the shared instance. Because meta is a static field, reading it causes the
		/// static field initializers to run first, including the one that calls
		/// RegisterDelegateesDefault, so the value is already assigned by then.
		/// </summary>
		public static ErpObrMaestroEmpleadosMetadata Meta()
		{
			return meta;
		}	
		
		/// <summary>
		/// Exposes the identifier kept in the inherited _dataID field. The constructor does not set
		/// it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false, so only the single "esDefault" provider map is expected rather than one
		/// map per database provider.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the collection filled by the constructor, in ordinal order from 0 to 108.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		#endregion	

		#region ColumnNames
		/// <summary>
		/// Database column names. The constructor passes these strings to esColumnMetadata, and
		/// esDefault uses the same strings as keys in its type map.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "Id";
			public const string Codigo = "Codigo";
			public const string Nombre = "Nombre";
			public const string Categoria = "Categoria";
			public const string Domicilio = "Domicilio";
			public const string Poblacion = "Poblacion";
			public const string Provincia = "Provincia";
			public const string Fecha = "Fecha";
			/// <summary>
			/// The uppercase spelling here is the database name, which differs from
			/// PropertyNames.Dni.
			/// </summary>
			public const string Dni = "DNI";
			public const string Telefono = "Telefono";
			public const string Unidad = "Unidad";
			public const string Cuenta = "Cuenta";
			/// <summary>
			/// Names from Cod_Prv onward keep the database's underscores, and several columns
			/// further down are entirely lowercase snake case.
			/// </summary>
			public const string CodPrv = "Cod_Prv";
			public const string CodPbl = "Cod_Pbl";
			public const string Valor0 = "Valor_0";
			public const string Valor1 = "Valor_1";
			public const string Valor2 = "Valor_2";
			public const string Valor3 = "Valor_3";
			public const string Valor4 = "Valor_4";
			public const string Valor5 = "Valor_5";
			public const string Valor6 = "Valor_6";
			public const string Valor7 = "Valor_7";
			public const string Valor8 = "Valor_8";
			public const string Valor9 = "Valor_9";
			public const string TotU0 = "Tot_U0";
			public const string TotU1 = "Tot_U1";
			public const string TotU2 = "Tot_U2";
			public const string TotU3 = "Tot_U3";
			public const string TotU4 = "Tot_U4";
			public const string TotU5 = "Tot_U5";
			public const string TotU6 = "Tot_U6";
			public const string TotU7 = "Tot_U7";
			public const string TotU8 = "Tot_U8";
			public const string TotU9 = "Tot_U9";
			public const string TotV0 = "Tot_V0";
			public const string TotV1 = "Tot_V1";
			public const string TotV2 = "Tot_V2";
			public const string TotV3 = "Tot_V3";
			public const string TotV4 = "Tot_V4";
			public const string TotV5 = "Tot_V5";
			public const string TotV6 = "Tot_V6";
			public const string TotV7 = "Tot_V7";
			public const string TotV8 = "Tot_V8";
			public const string TotV9 = "Tot_V9";
			public const string Costo0 = "Costo_0";
			public const string Costo1 = "Costo_1";
			public const string Costo2 = "Costo_2";
			public const string Costo3 = "Costo_3";
			public const string Costo4 = "Costo_4";
			public const string Costo5 = "Costo_5";
			public const string Costo6 = "Costo_6";
			public const string Costo7 = "Costo_7";
			public const string Costo8 = "Costo_8";
			public const string Costo9 = "Costo_9";
			public const string Nota = "Nota";
			/// <summary>
			/// This column and most of those after it use lowercase names with underscores, in
			/// contrast to the capitalized names above.
			/// </summary>
			public const string DependienteFk = "dependiente_fk";
			public const string EmpEsDependiente = "Emp_Es_Dependiente";
			public const string EmpEsUsuario = "Emp_Es_Usuario";
			public const string CodigoContable = "codigo_contable";
			public const string LoginAgenda = "login_agenda";
			public const string PassAgenda = "pass_agenda";
			public const string EmailPersonal = "email_personal";
			public const string EmailEmpresa = "email_empresa";
			public const string NumAfiliacionSs = "num_afiliacion_ss";
			public const string NumAfiliacionSsEmpresaFk = "num_afiliacion_ss_empresa_fk";
			public const string DepartamentoFk = "departamento_fk";
			public const string NumHorasReales = "num_horas_reales";
			public const string NumHorasTotales = "num_horas_totales";
			public const string FechaBajaContrato = "fecha_baja_contrato";
			public const string FormapagoFk = "formapago_fk";
			public const string TipoMovimientoFk = "tipo_movimiento_fk";
			public const string EmailCopia = "email_copia";
			public const string ObraFk = "obra_fk";
			public const string ApartadoFk = "apartado_fk";
			public const string EsSupervisor = "es_supervisor";
			public const string AlertasInicio = "alertas_inicio";
			public const string AlertaBajoMinimo = "alerta_bajo_minimo";
			public const string AlertaAvisos = "alerta_avisos";
			public const string DefectoAlerta = "defecto_alerta";
			public const string BrutoDpto = "bruto_dpto";
			public const string IndenDpto = "inden_dpto";
			public const string SsDpto = "ss_dpto";
			public const string Valor10 = "Valor_10";
			public const string Valor11 = "Valor_11";
			public const string Costo10 = "Costo_10";
			public const string Costo11 = "Costo_11";
			public const string TotV10 = "Tot_V10";
			public const string TotU10 = "Tot_U10";
			public const string TotV11 = "Tot_V11";
			public const string TotU11 = "Tot_U11";
			public const string PasswordCorreo = "password_correo";
			public const string DemonioAsincrono = "demonio_asincrono";
			public const string DemonioCentralita = "demonio_centralita";
			public const string ExtintoresTotalUsuario = "extintores_total_usuario";
			public const string CodAlmacen = "cod_almacen";
			public const string CodArea = "cod_area";
			public const string Turno = "turno";
			public const string DispositivoFirma = "dispositivo_firma";
			public const string EmailSecundario = "email_secundario";
			public const string PassemailSecundario = "passemail_secundario";
			public const string DesactivaApp = "desactiva_app";
			public const string EsResponsableAreaTrabajo = "es_responsable_area_trabajo";
			public const string DemonioChat = "demonio_chat";
			public const string PinMovil = "pin_movil";
			public const string ControlHorarioMovil = "control_horario_movil";
			public const string UidTarjetaNfc = "uid_tarjeta_nfc";
			public const string CodLocalidad = "cod_localidad";
			public const string AlertaNotificacion = "alerta_notificacion";
			public const string AlertaTime = "alerta_time";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Property names that the constructor assigns to each column's PropertyName, all in
		/// PascalCase with no underscores. A constant with the same member name in ColumnNames
		/// holds the matching database name.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string Codigo = "Codigo";
			public const string Nombre = "Nombre";
			public const string Categoria = "Categoria";
			public const string Domicilio = "Domicilio";
			public const string Poblacion = "Poblacion";
			public const string Provincia = "Provincia";
			public const string Fecha = "Fecha";
			/// <summary>
			/// Differs only in case from ColumnNames.Dni ("DNI").
			/// </summary>
			public const string Dni = "Dni";
			public const string Telefono = "Telefono";
			public const string Unidad = "Unidad";
			public const string Cuenta = "Cuenta";
			public const string CodPrv = "CodPrv";
			public const string CodPbl = "CodPbl";
			public const string Valor0 = "Valor0";
			public const string Valor1 = "Valor1";
			public const string Valor2 = "Valor2";
			public const string Valor3 = "Valor3";
			public const string Valor4 = "Valor4";
			public const string Valor5 = "Valor5";
			public const string Valor6 = "Valor6";
			public const string Valor7 = "Valor7";
			public const string Valor8 = "Valor8";
			public const string Valor9 = "Valor9";
			public const string TotU0 = "TotU0";
			public const string TotU1 = "TotU1";
			public const string TotU2 = "TotU2";
			public const string TotU3 = "TotU3";
			public const string TotU4 = "TotU4";
			public const string TotU5 = "TotU5";
			public const string TotU6 = "TotU6";
			public const string TotU7 = "TotU7";
			public const string TotU8 = "TotU8";
			public const string TotU9 = "TotU9";
			public const string TotV0 = "TotV0";
			public const string TotV1 = "TotV1";
			public const string TotV2 = "TotV2";
			public const string TotV3 = "TotV3";
			public const string TotV4 = "TotV4";
			public const string TotV5 = "TotV5";
			public const string TotV6 = "TotV6";
			public const string TotV7 = "TotV7";
			public const string TotV8 = "TotV8";
			public const string TotV9 = "TotV9";
			public const string Costo0 = "Costo0";
			public const string Costo1 = "Costo1";
			public const string Costo2 = "Costo2";
			public const string Costo3 = "Costo3";
			public const string Costo4 = "Costo4";
			public const string Costo5 = "Costo5";
			public const string Costo6 = "Costo6";
			public const string Costo7 = "Costo7";
			public const string Costo8 = "Costo8";
			public const string Costo9 = "Costo9";
			public const string Nota = "Nota";
			public const string DependienteFk = "DependienteFk";
			public const string EmpEsDependiente = "EmpEsDependiente";
			public const string EmpEsUsuario = "EmpEsUsuario";
			public const string CodigoContable = "CodigoContable";
			public const string LoginAgenda = "LoginAgenda";
			public const string PassAgenda = "PassAgenda";
			public const string EmailPersonal = "EmailPersonal";
			public const string EmailEmpresa = "EmailEmpresa";
			public const string NumAfiliacionSs = "NumAfiliacionSs";
			public const string NumAfiliacionSsEmpresaFk = "NumAfiliacionSsEmpresaFk";
			public const string DepartamentoFk = "DepartamentoFk";
			public const string NumHorasReales = "NumHorasReales";
			public const string NumHorasTotales = "NumHorasTotales";
			public const string FechaBajaContrato = "FechaBajaContrato";
			public const string FormapagoFk = "FormapagoFk";
			public const string TipoMovimientoFk = "TipoMovimientoFk";
			public const string EmailCopia = "EmailCopia";
			public const string ObraFk = "ObraFk";
			public const string ApartadoFk = "ApartadoFk";
			public const string EsSupervisor = "EsSupervisor";
			public const string AlertasInicio = "AlertasInicio";
			public const string AlertaBajoMinimo = "AlertaBajoMinimo";
			public const string AlertaAvisos = "AlertaAvisos";
			public const string DefectoAlerta = "DefectoAlerta";
			public const string BrutoDpto = "BrutoDpto";
			public const string IndenDpto = "IndenDpto";
			public const string SsDpto = "SsDpto";
			public const string Valor10 = "Valor10";
			public const string Valor11 = "Valor11";
			public const string Costo10 = "Costo10";
			public const string Costo11 = "Costo11";
			public const string TotV10 = "TotV10";
			public const string TotU10 = "TotU10";
			public const string TotV11 = "TotV11";
			public const string TotU11 = "TotU11";
			public const string PasswordCorreo = "PasswordCorreo";
			public const string DemonioAsincrono = "DemonioAsincrono";
			public const string DemonioCentralita = "DemonioCentralita";
			public const string ExtintoresTotalUsuario = "ExtintoresTotalUsuario";
			public const string CodAlmacen = "CodAlmacen";
			public const string CodArea = "CodArea";
			public const string Turno = "Turno";
			public const string DispositivoFirma = "DispositivoFirma";
			public const string EmailSecundario = "EmailSecundario";
			public const string PassemailSecundario = "PassemailSecundario";
			public const string DesactivaApp = "DesactivaApp";
			public const string EsResponsableAreaTrabajo = "EsResponsableAreaTrabajo";
			public const string DemonioChat = "DemonioChat";
			public const string PinMovil = "PinMovil";
			public const string ControlHorarioMovil = "ControlHorarioMovil";
			public const string UidTarjetaNfc = "UidTarjetaNfc";
			public const string CodLocalidad = "CodLocalidad";
			public const string AlertaNotificacion = "AlertaNotificacion";
			public const string AlertaTime = "AlertaTime";
		}
		#endregion
	
		#region " Provider Properties "
		
		/// <summary>
		/// Looks up the delegate registered for mapName and returns the metadata it builds. For
		/// "esDefault" that is the object cached in _providerMetadataMaps during static
		/// initialization.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a key that was never added,
			// so any name other than "esDefault" fails here instead of returning null.
			MapToMeta mapMethod = mapDelegates[mapName];
			
			// The null branch is taken only if a key was stored with a null delegate.
			// RegisterDelegateesDefault stores a non-null delegate.
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
	
		#endregion

		#region " Private Methods "
		
		/// <summary>
		/// Runs once, from the initializer of _esDefault. It creates the dictionary and the
		/// singleton if they are missing, registers the instance's esDefault method and calls it
		/// immediately.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{

			// Locks on the Type object, so two threads cannot interleave the dictionary creation,
			// singleton creation and registration.
			lock(typeof(ErpObrMaestroEmpleadosMetadata))
			{
				// The dictionary is created only if no earlier code has already assigned one.
				if(ErpObrMaestroEmpleadosMetadata.mapDelegates == null)
				{
					ErpObrMaestroEmpleadosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}					
				
				// The protected constructor runs here, so all 109 columns are built at this point.
				if(ErpObrMaestroEmpleadosMetadata.meta == null)
				{
					ErpObrMaestroEmpleadosMetadata.meta = new ErpObrMaestroEmpleadosMetadata();
				}			
				
				// Here meta is the static field, so the delegate is bound to the singleton
				// instance. Inside esDefault the same name refers to a local variable instead.
				MapToMeta mapMethod = new MapToMeta( meta.esDefault );
				// Dictionary.Add throws ArgumentException on a duplicate key, so this registration
				// relies on the method running only once per type load.
				mapDelegates.Add("esDefault", mapMethod );
				// Calling the delegate now fills _providerMetadataMaps, so later
				// GetProviderMetadata calls return the cached object.
				mapMethod( "esDefault" );
			}
			// The return value exists only so that the method can serve as a static field
			// initializer.
			return 0;
		}
		
		/// <summary>
		/// Builds the provider metadata on the first call and returns the cached copy afterwards.
		/// The check uses mapName, while the store and the return both use the literal "esDefault".
		/// The only registered caller passes "esDefault", so the second and later calls find the
		/// entry and skip the building.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// With mapName "esDefault" this is true only on the call made by
			// RegisterDelegateesDefault.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local variable shadows the static field meta for the rest of the block.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Type map keys are database column names, the values of ColumnNames, not property
				// names. Each entry pairs the native SQL type with the .NET type name, for example
				// "int" with System.Int32.
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("Codigo", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("Categoria", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("Domicilio", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("Poblacion", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("Provincia", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("Fecha", new esTypeMap("datetime", "System.DateTime"));				
				meta.AddTypeMap("DNI", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("Telefono", new esTypeMap("nvarchar", "System.String"));				
				// Unidad is the only column mapped to the fixed-length nchar type. The other text
				// columns use nvarchar.
				meta.AddTypeMap("Unidad", new esTypeMap("nchar", "System.String"));				
				meta.AddTypeMap("Cuenta", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("Cod_Prv", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("Cod_Pbl", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("Valor_0", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Valor_1", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Valor_2", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Valor_3", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Valor_4", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Valor_5", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Valor_6", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Valor_7", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Valor_8", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Valor_9", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Tot_U0", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Tot_U1", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Tot_U2", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Tot_U3", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Tot_U4", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Tot_U5", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Tot_U6", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Tot_U7", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Tot_U8", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Tot_U9", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Tot_V0", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Tot_V1", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Tot_V2", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Tot_V3", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Tot_V4", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Tot_V5", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Tot_V6", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Tot_V7", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Tot_V8", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Tot_V9", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Costo_0", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Costo_1", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Costo_2", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Costo_3", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Costo_4", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Costo_5", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Costo_6", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Costo_7", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Costo_8", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Costo_9", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Nota", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("dependiente_fk", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("Emp_Es_Dependiente", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("Emp_Es_Usuario", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("codigo_contable", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("login_agenda", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("pass_agenda", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("email_personal", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("email_empresa", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("num_afiliacion_ss", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("num_afiliacion_ss_empresa_fk", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("departamento_fk", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("num_horas_reales", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("num_horas_totales", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("fecha_baja_contrato", new esTypeMap("datetime", "System.DateTime"));				
				meta.AddTypeMap("formapago_fk", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("tipo_movimiento_fk", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("email_copia", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_fk", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("apartado_fk", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("es_supervisor", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("alertas_inicio", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("alerta_bajo_minimo", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("alerta_avisos", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("defecto_alerta", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("bruto_dpto", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("inden_dpto", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("ss_dpto", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("Valor_10", new esTypeMap("decimal", "System.Decimal"));				
				// Valor_11 is mapped to the SQL numeric type, while every other decimal column is
				// mapped to decimal. Both map to System.Decimal.
				meta.AddTypeMap("Valor_11", new esTypeMap("numeric", "System.Decimal"));				
				meta.AddTypeMap("Costo_10", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Costo_11", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Tot_V10", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Tot_U10", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Tot_V11", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("Tot_U11", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("password_correo", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("demonio_asincrono", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("demonio_centralita", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("extintores_total_usuario", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("cod_almacen", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("cod_area", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("turno", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("dispositivo_firma", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("email_secundario", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("passemail_secundario", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("desactiva_app", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("es_responsable_area_trabajo", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("demonio_chat", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("pin_movil", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("control_horario_movil", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("uid_tarjeta_nfc", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("cod_localidad", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("alerta_notificacion", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("alerta_time", new esTypeMap("int", "System.Int32"));
				// Both reading and writing use the same table name.
				meta.Source = "ERP_OBR_MAESTRO_EMPLEADOS";
				meta.Destination = "ERP_OBR_MAESTRO_EMPLEADOS";
				
				// Names of the stored procedures for insert, update, delete, loading all rows and
				// loading one row by Id.
				meta.spInsert = "proc_ERP_OBR_MAESTRO_EMPLEADOSInsert";				
				meta.spUpdate = "proc_ERP_OBR_MAESTRO_EMPLEADOSUpdate";		
				meta.spDelete = "proc_ERP_OBR_MAESTRO_EMPLEADOSDelete";
				meta.spLoadAll = "proc_ERP_OBR_MAESTRO_EMPLEADOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_OBR_MAESTRO_EMPLEADOSLoadByPrimaryKey";
				
				// Caches the map under "esDefault", which is the key that both the check above and
				// the return statement below depend on.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Returns the entry stored under "esDefault", whichever name was passed in.
			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// Triggers the whole registration during static initialization. The field itself always
		/// holds 0 and is not read elsewhere in this class. Because it is declared after meta and
		/// mapDelegates, which have no initializers of their own, RegisterDelegateesDefault's
		/// assignments to them are not overwritten afterwards.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion
	}
}

/*
 * Exposes the columns of one table's metadata as typed query items for building dynamic queries
 * against that table. Each public property builds an esQueryItem from three parts: this query
 * instance, a column name taken from ErpObrMaestroEmpleadosMetadata.ColumnNames, and an
 * esSystemType tag for the column's value type. The Meta override gives the inherited
 * esDynamicQuery the metadata from the same metadata class, so the item names and the metadata the
 * base class reads come from one source. The class declares no fields of its own. It is abstract
 * with a protected constructor, so only a derived class can be instantiated.
 */
using System;
using System.Xml.Serialization;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
namespace BusinessObjects
{	
	/// <summary>
	/// SerializableAttribute is not inherited, so a derived query class needs its own
	/// [Serializable] to be serializable as well.
	/// </summary>
	[Serializable]
	abstract public class esErpObrMaestroEmpleadosQuery : esDynamicQuery
	{
		/// <summary>
		/// Calls the static ErpObrMaestroEmpleadosMetadata.Meta() on every read instead of caching
		/// the result in a field. Whether repeated reads return one shared metadata object is
		/// decided by that method, not here.
		/// </summary>
		override protected IMetadata Meta
        {
			get
            {
				 return ErpObrMaestroEmpleadosMetadata.Meta();
			}
		}
		
        /// <summary>
        /// Each getter in this class runs new on every read. Two reads of Id therefore return two
        /// distinct esQueryItem objects, and comparing them by reference tells nothing about the
        /// column. Every getter passes this query as the first constructor argument.
        /// </summary>
        public esQueryItem Id
        {
			get
            {
				// The column name is the ColumnNames.Id member, not a literal. Changing that
				// member changes the column that every item built here names, and this line needs
				// no edit.
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// Tagged Int32, the same tag as Id. Conditions on either property are written with integer
		/// operands.
		/// </summary>
		public esQueryItem Codigo
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Codigo, esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// Nombre, Categoria, Domicilio, Poblacion and Provincia are all tagged String. So are the
		/// items from Dni through CodPbl that follow Fecha.
		/// </summary>
		public esQueryItem Nombre
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Nombre, esSystemType.String);
			}
		} 
		
		public esQueryItem Categoria
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Categoria, esSystemType.String);
			}
		} 
		
		public esQueryItem Domicilio
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Domicilio, esSystemType.String);
			}
		} 
		
		public esQueryItem Poblacion
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Poblacion, esSystemType.String);
			}
		} 
		
		public esQueryItem Provincia
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Provincia, esSystemType.String);
			}
		} 
		
		/// <summary>
		/// Tagged DateTime. FechaBajaContrato further down is the only other item in this class
		/// with that tag.
		/// </summary>
		public esQueryItem Fecha
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Fecha, esSystemType.DateTime);
			}
		} 
		
		public esQueryItem Dni
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Dni, esSystemType.String);
			}
		} 
		
		public esQueryItem Telefono
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Telefono, esSystemType.String);
			}
		} 
		
		public esQueryItem Unidad
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Unidad, esSystemType.String);
			}
		} 
		
		public esQueryItem Cuenta
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Cuenta, esSystemType.String);
			}
		} 
		
		public esQueryItem CodPrv
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.CodPrv, esSystemType.String);
			}
		} 
		
		public esQueryItem CodPbl
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.CodPbl, esSystemType.String);
			}
		} 
		
		/// <summary>
		/// Valor0 through Valor9 are tagged Decimal and declared in numeric order. The series
		/// continues with Valor10 and Valor11, which are not declared here but after SsDpto.
		/// </summary>
		public esQueryItem Valor0
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor0, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Valor1
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor1, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Valor2
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor2, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Valor3
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor3, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Valor4
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor4, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Valor5
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor5, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Valor6
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor6, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Valor7
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor7, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Valor8
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor8, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Valor9
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor9, esSystemType.Decimal);
			}
		} 
		
		/// <summary>
		/// TotU0 through TotU9 are tagged Decimal, like the Valor and Costo series. TotU10 and
		/// TotU11 are declared much later, interleaved with TotV10 and TotV11.
		/// </summary>
		public esQueryItem TotU0
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU0, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TotU1
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU1, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TotU2
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU2, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TotU3
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU3, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TotU4
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU4, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TotU5
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU5, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TotU6
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU6, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TotU7
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU7, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TotU8
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU8, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TotU9
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU9, esSystemType.Decimal);
			}
		} 
		
		/// <summary>
		/// TotV0 through TotV9 follow the same pattern: Decimal tag and consecutive suffixes. Their
		/// continuation, TotV10 and TotV11, sits near the end of the class.
		/// </summary>
		public esQueryItem TotV0
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV0, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TotV1
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV1, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TotV2
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV2, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TotV3
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV3, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TotV4
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV4, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TotV5
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV5, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TotV6
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV6, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TotV7
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV7, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TotV8
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV8, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TotV9
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV9, esSystemType.Decimal);
			}
		} 
		
		/// <summary>
		/// Costo0 through Costo9 close the first block of numbered Decimal items. Costo10 and
		/// Costo11 appear after Valor11.
		/// </summary>
		public esQueryItem Costo0
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo0, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Costo1
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo1, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Costo2
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo2, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Costo3
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo3, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Costo4
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo4, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Costo5
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo5, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Costo6
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo6, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Costo7
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo7, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Costo8
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo8, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Costo9
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo9, esSystemType.Decimal);
			}
		} 
		
		/// <summary>
		/// Nota is tagged String. It is the last String item before the run of Int32 and Boolean
		/// items that starts with DependienteFk.
		/// </summary>
		public esQueryItem Nota
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Nota, esSystemType.String);
			}
		} 
		
		/// <summary>
		/// Every property here whose name ends in Fk is tagged Int32, the same tag as Id. These are
		/// DependienteFk, NumAfiliacionSsEmpresaFk, DepartamentoFk, FormapagoFk, TipoMovimientoFk,
		/// ObraFk and ApartadoFk.
		/// </summary>
		public esQueryItem DependienteFk
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.DependienteFk, esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// EmpEsDependiente and EmpEsUsuario are tagged Boolean. EmpEsDependiente is a separate
		/// column from DependienteFk above, with a different type tag.
		/// </summary>
		public esQueryItem EmpEsDependiente
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.EmpEsDependiente, esSystemType.Boolean);
			}
		} 
		
		public esQueryItem EmpEsUsuario
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.EmpEsUsuario, esSystemType.Boolean);
			}
		} 
		
		/// <summary>
		/// CodigoContable is tagged String, while Codigo near the top is tagged Int32. The shared
		/// prefix does not mean a shared type.
		/// </summary>
		public esQueryItem CodigoContable
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.CodigoContable, esSystemType.String);
			}
		} 
		
		public esQueryItem LoginAgenda
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.LoginAgenda, esSystemType.String);
			}
		} 
		
		/// <summary>
		/// Handled like every other String item. The constructor receives only a column name and a
		/// type tag, so no column value passes through this class.
		/// </summary>
		public esQueryItem PassAgenda
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.PassAgenda, esSystemType.String);
			}
		} 
		
		public esQueryItem EmailPersonal
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.EmailPersonal, esSystemType.String);
			}
		} 
		
		public esQueryItem EmailEmpresa
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.EmailEmpresa, esSystemType.String);
			}
		} 
		
		public esQueryItem NumAfiliacionSs
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.NumAfiliacionSs, esSystemType.String);
			}
		} 
		
		/// <summary>
		/// Tagged Int32, while NumAfiliacionSs just above is tagged String. The two similarly named
		/// items take operands of different types.
		/// </summary>
		public esQueryItem NumAfiliacionSsEmpresaFk
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.NumAfiliacionSsEmpresaFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem DepartamentoFk
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.DepartamentoFk, esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// Tagged Int32, while NumHorasTotales just below is tagged Decimal. Check each tag before
		/// writing a condition or comparison that involves both.
		/// </summary>
		public esQueryItem NumHorasReales
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.NumHorasReales, esSystemType.Int32);
			}
		} 
		
		public esQueryItem NumHorasTotales
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.NumHorasTotales, esSystemType.Decimal);
			}
		} 
		
		/// <summary>
		/// Tagged DateTime, like Fecha. Conditions on it take date-time operands, not strings.
		/// </summary>
		public esQueryItem FechaBajaContrato
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.FechaBajaContrato, esSystemType.DateTime);
			}
		} 
		
		public esQueryItem FormapagoFk
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.FormapagoFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem TipoMovimientoFk
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.TipoMovimientoFk, esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// EmailCopia is tagged String, like EmailPersonal and EmailEmpresa above and
		/// EmailSecundario further down.
		/// </summary>
		public esQueryItem EmailCopia
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.EmailCopia, esSystemType.String);
			}
		} 
		
		public esQueryItem ObraFk
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.ObraFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem ApartadoFk
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.ApartadoFk, esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// EsSupervisor, AlertasInicio, AlertaBajoMinimo and AlertaAvisos form a run of Boolean
		/// items.
		/// </summary>
		public esQueryItem EsSupervisor
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.EsSupervisor, esSystemType.Boolean);
			}
		} 
		
		public esQueryItem AlertasInicio
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.AlertasInicio, esSystemType.Boolean);
			}
		} 
		
		public esQueryItem AlertaBajoMinimo
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.AlertaBajoMinimo, esSystemType.Boolean);
			}
		} 
		
		public esQueryItem AlertaAvisos
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.AlertaAvisos, esSystemType.Boolean);
			}
		} 
		
		/// <summary>
		/// Tagged Int32, even though it sits among Boolean alert items. Conditions on it take
		/// integer operands.
		/// </summary>
		public esQueryItem DefectoAlerta
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.DefectoAlerta, esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// BrutoDpto, IndenDpto and SsDpto are all tagged Int32, not Decimal like the numbered
		/// value series.
		/// </summary>
		public esQueryItem BrutoDpto
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.BrutoDpto, esSystemType.Int32);
			}
		} 
		
		public esQueryItem IndenDpto
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.IndenDpto, esSystemType.Int32);
			}
		} 
		
		public esQueryItem SsDpto
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.SsDpto, esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// Valor10 and Valor11 continue the Valor0–Valor9 series with the same Decimal tag. They
		/// are declared here, away from the rest of that series.
		/// </summary>
		public esQueryItem Valor10
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor10, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Valor11
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Valor11, esSystemType.Decimal);
			}
		} 
		
		/// <summary>
		/// Costo10 and Costo11 extend the Costo series with the Decimal tag. They are declared
		/// apart from Costo0–Costo9.
		/// </summary>
		public esQueryItem Costo10
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo10, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Costo11
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Costo11, esSystemType.Decimal);
			}
		} 
		
		/// <summary>
		/// Here TotV10 comes before TotU10, and TotV11 before TotU11. The earlier blocks put every
		/// TotU item before every TotV item, so find these members by name, not by position.
		/// </summary>
		public esQueryItem TotV10
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV10, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TotU10
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU10, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TotV11
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.TotV11, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TotU11
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.TotU11, esSystemType.Decimal);
			}
		} 
		
		/// <summary>
		/// Tagged String. Like every item in this class, the constructor receives only the column
		/// name and type tag.
		/// </summary>
		public esQueryItem PasswordCorreo
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.PasswordCorreo, esSystemType.String);
			}
		} 
		
		/// <summary>
		/// DemonioAsincrono, DemonioCentralita and ExtintoresTotalUsuario are all tagged Boolean.
		/// </summary>
		public esQueryItem DemonioAsincrono
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.DemonioAsincrono, esSystemType.Boolean);
			}
		} 
		
		public esQueryItem DemonioCentralita
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.DemonioCentralita, esSystemType.Boolean);
			}
		} 
		
		public esQueryItem ExtintoresTotalUsuario
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.ExtintoresTotalUsuario, esSystemType.Boolean);
			}
		} 
		
		/// <summary>
		/// CodAlmacen is tagged String, while CodArea just below is tagged Int32. CodLocalidad
		/// further down is String again. The Cod prefix does not fix a type.
		/// </summary>
		public esQueryItem CodAlmacen
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.CodAlmacen, esSystemType.String);
			}
		} 
		
		public esQueryItem CodArea
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.CodArea, esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// Turno and DispositivoFirma are tagged Int32.
		/// </summary>
		public esQueryItem Turno
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.Turno, esSystemType.Int32);
			}
		} 
		
		public esQueryItem DispositivoFirma
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.DispositivoFirma, esSystemType.Int32);
			}
		} 
		
		public esQueryItem EmailSecundario
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.EmailSecundario, esSystemType.String);
			}
		} 
		
		/// <summary>
		/// PassemailSecundario is tagged String and pairs by name with EmailSecundario just above.
		/// The two are independent items with no shared state.
		/// </summary>
		public esQueryItem PassemailSecundario
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.PassemailSecundario, esSystemType.String);
			}
		} 
		
		/// <summary>
		/// DesactivaApp, EsResponsableAreaTrabajo and DemonioChat form another run of Boolean
		/// items.
		/// </summary>
		public esQueryItem DesactivaApp
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.DesactivaApp, esSystemType.Boolean);
			}
		} 
		
		public esQueryItem EsResponsableAreaTrabajo
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.EsResponsableAreaTrabajo, esSystemType.Boolean);
			}
		} 
		
		public esQueryItem DemonioChat
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.DemonioChat, esSystemType.Boolean);
			}
		} 
		
		/// <summary>
		/// Tagged Int32, not String. Conditions on this item are built with integer operands.
		/// </summary>
		public esQueryItem PinMovil
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.PinMovil, esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// ControlHorarioMovil is tagged Boolean, like the other flag items.
		/// </summary>
		public esQueryItem ControlHorarioMovil
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.ControlHorarioMovil, esSystemType.Boolean);
			}
		} 
		
		/// <summary>
		/// UidTarjetaNfc is tagged String.
		/// </summary>
		public esQueryItem UidTarjetaNfc
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.UidTarjetaNfc, esSystemType.String);
			}
		} 
		
		public esQueryItem CodLocalidad
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.CodLocalidad, esSystemType.String);
			}
		} 
		
		/// <summary>
		/// AlertaNotificacion is tagged Boolean, while AlertaTime just below is tagged Int32. They
		/// differ in tag despite the shared Alerta prefix.
		/// </summary>
		public esQueryItem AlertaNotificacion
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.AlertaNotificacion, esSystemType.Boolean);
			}
		} 
		
		/// <summary>
		/// AlertaTime is the last column item in the class. A property added for a new column
		/// follows the same pattern: a getter that returns a new esQueryItem built from this query,
		/// a ColumnNames member and an esSystemType tag.
		/// </summary>
		public esQueryItem AlertaTime
        {
			get
            {
				return new esQueryItem(this, ErpObrMaestroEmpleadosMetadata.ColumnNames.AlertaTime, esSystemType.Int32);
			}
		} 
		
		#region Protected Members
		
		/// <summary>
		/// The constructor is protected and empty. Constructing a derived class runs
		/// esDynamicQuery's parameterless constructor through this one, and nothing else is set up
		/// here.
		/// </summary>
		protected esErpObrMaestroEmpleadosQuery()
        {
		}
		
		#endregion		
		
	}
}

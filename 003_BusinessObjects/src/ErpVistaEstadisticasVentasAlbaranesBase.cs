/*
 * Describes, for the EntitySpaces framework, the ERP_VISTA_ESTADISTICAS_VENTAS_ALBARANES source: a
 * query base whose properties hand out typed column handles, and a metadata class that lists 26
 * nullable columns with their database names, property names, ordinals, lengths and precisions.
 * The metadata is a process-wide singleton built by the static field initializer at the end of the
 * class, which creates the instance, registers the "esDefault" provider map delegate and calls it
 * at once. That builds the provider-specific type map, the source and destination name and the
 * stored procedure names, and caches them in the instance. Queries reach this data through Meta,
 * which returns the same singleton. The column name strings, the esSystemType given to each query
 * item and the type maps in esDefault have to stay in step for a column to be read and filtered
 * consistently.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;
namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_VISTA_ESTADISTICAS_VENTAS_ALBARANES' table
	/// </summary>

	[Serializable]
	abstract public class esErpVistaEstadisticasVentasAlbaranesQuery : esDynamicQuery
	{
		/// <summary>
		/// Gives the framework the shared metadata. The call reads a static field, so the type's
		/// static initializer, which creates the instance, has already run and the value is not
		/// null.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpVistaEstadisticasVentasAlbaranesMetadata.Meta(); }
		}

		/// <summary>
		/// Each query-item property builds a new esQueryItem on every access, tying this query to
		/// the database column name from ColumnNames and to an esSystemType. That type must match
		/// the one registered for the column in the metadata constructor, here DateTime at ordinal
		/// 0.
		/// </summary>
		public esQueryItem AlbaranClienteFecha
		{
			get { return new esQueryItem(this, ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.AlbaranClienteFecha, esSystemType.DateTime); }
		}

		public esQueryItem AlbaranClienteSerie
		{
			get { return new esQueryItem(this, ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.AlbaranClienteSerie, esSystemType.String); }
		}

		public esQueryItem AlbaranClienteStatusFacturado
		{
			// Int32 here matches the int type map and the precision of 10 set for this column in
			// the metadata.
			get { return new esQueryItem(this, ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.AlbaranClienteStatusFacturado, esSystemType.Int32); }
		}

		public esQueryItem AlbaranClienteNum
		{
			get { return new esQueryItem(this, ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.AlbaranClienteNum, esSystemType.Int32); }
		}

		public esQueryItem AlbaranClienteEjercicio
		{
			get { return new esQueryItem(this, ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.AlbaranClienteEjercicio, esSystemType.String); }
		}

		public esQueryItem AlbaranClientePeriodo
		{
			get { return new esQueryItem(this, ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.AlbaranClientePeriodo, esSystemType.String); }
		}

		public esQueryItem AlbaranClienteCodCliente
		{
			get { return new esQueryItem(this, ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.AlbaranClienteCodCliente, esSystemType.String); }
		}

		public esQueryItem AlbaranClienteCaja
		{
			get { return new esQueryItem(this, ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.AlbaranClienteCaja, esSystemType.Int32); }
		}

		public esQueryItem AlbCliLineaCodArticulo
		{
			get { return new esQueryItem(this, ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.AlbCliLineaCodArticulo, esSystemType.String); }
		}

		public esQueryItem AlbCliLineaCantidad
		{
			// Decimal columns such as this one use precision and scale from the metadata
			// constructor when values are bound; for this column that is 18 digits with 6 after
			// the point.
			get { return new esQueryItem(this, ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.AlbCliLineaCantidad, esSystemType.Decimal); }
		}

		public esQueryItem AlbCliLineaTotal
		{
			get { return new esQueryItem(this, ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.AlbCliLineaTotal, esSystemType.Decimal); }
		}

		public esQueryItem AlbCliLineaCodAlmacen
		{
			get { return new esQueryItem(this, ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.AlbCliLineaCodAlmacen, esSystemType.String); }
		}

		public esQueryItem AlbCliLineaCapitulo
		{
			get { return new esQueryItem(this, ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.AlbCliLineaCapitulo, esSystemType.String); }
		}

		public esQueryItem PrecioCompraValoracion
		{
			get { return new esQueryItem(this, ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.PrecioCompraValoracion, esSystemType.Decimal); }
		}

		public esQueryItem AFamilia
		{
			get { return new esQueryItem(this, ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.AFamilia, esSystemType.String); }
		}

		public esQueryItem ASubFamilia
		{
			get { return new esQueryItem(this, ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.ASubFamilia, esSystemType.String); }
		}

		public esQueryItem ACosteVentas
		{
			get { return new esQueryItem(this, ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.ACosteVentas, esSystemType.Decimal); }
		}

		public esQueryItem ABeneficioBruto
		{
			get { return new esQueryItem(this, ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.ABeneficioBruto, esSystemType.Decimal); }
		}

		public esQueryItem APorcentajeBeneficioSV
		{
			get { return new esQueryItem(this, ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.APorcentajeBeneficioSV, esSystemType.Decimal); }
		}

		public esQueryItem ANombreFamilia
		{
			get { return new esQueryItem(this, ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.ANombreFamilia, esSystemType.String); }
		}

		public esQueryItem ANombreSubFamilia
		{
			get { return new esQueryItem(this, ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.ANombreSubFamilia, esSystemType.String); }
		}

		public esQueryItem ProductoDescripcion
		{
			get { return new esQueryItem(this, ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.ProductoDescripcion, esSystemType.String); }
		}

		public esQueryItem ClienteRazonSocial
		{
			get { return new esQueryItem(this, ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.ClienteRazonSocial, esSystemType.String); }
		}

		/// <summary>
		/// The columns ending in Fk are plain Int32 values in this source; no relation to another
		/// entity is declared here.
		/// </summary>
		public esQueryItem ClienteZonaFk
		{
			get { return new esQueryItem(this, ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.ClienteZonaFk, esSystemType.Int32); }
		}

		public esQueryItem ClienteAgente1Fk
		{
			get { return new esQueryItem(this, ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.ClienteAgente1Fk, esSystemType.Int32); }
		}

		public esQueryItem ProductoCodproveedor
		{
			// Last of the 26 handles, ordinal 25 in the metadata; each handle here has a matching
			// constant in both ColumnNames and PropertyNames.
			get { return new esQueryItem(this, ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.ProductoCodproveedor, esSystemType.String); }
		}
	}



	/// <summary>
	/// Column and provider metadata for the source, held as one shared instance created by
	/// RegisterDelegateesDefault.
	/// </summary>
	[Serializable]
	public class ErpVistaEstadisticasVentasAlbaranesMetadata : esMetadata, IMetadata
	{
		#region ColumnNames
		/// <summary>
		/// Column names exactly as the database spells them, with their mixed case and underscores.
		/// esDefault repeats the same spellings as literal keys in its type map, so a rename has to
		/// be made in both places.
		/// </summary>
		public class ColumnNames
		{
			 public const string AlbaranClienteFecha = "albaranCliente_Fecha";
			 public const string AlbaranClienteSerie = "albaranCliente_Serie";
			 public const string AlbaranClienteStatusFacturado = "albaranCliente_statusFacturado";
			 public const string AlbaranClienteNum = "albaranCliente_Num";
			 public const string AlbaranClienteEjercicio = "albaranCliente_Ejercicio";
			 public const string AlbaranClientePeriodo = "albaranCliente_Periodo";
			 public const string AlbaranClienteCodCliente = "albaranCliente_CodCliente";
			 public const string AlbaranClienteCaja = "albaranCliente_Caja";
			 public const string AlbCliLineaCodArticulo = "AlbCliLinea_CodArticulo";
			 public const string AlbCliLineaCantidad = "AlbCliLinea_Cantidad";
			 public const string AlbCliLineaTotal = "AlbCliLinea_Total";
			 public const string AlbCliLineaCodAlmacen = "AlbCliLinea_CodAlmacen";
			 public const string AlbCliLineaCapitulo = "AlbCliLinea_capitulo";
			 public const string PrecioCompraValoracion = "PrecioCompraValoracion";
			 public const string AFamilia = "aFamilia";
			 public const string ASubFamilia = "aSubFamilia";
			 public const string ACosteVentas = "aCosteVentas";
			 public const string ABeneficioBruto = "aBeneficioBruto";
			 public const string APorcentajeBeneficioSV = "aPorcentajeBeneficioSV";
			 public const string ANombreFamilia = "aNombreFamilia";
			 public const string ANombreSubFamilia = "aNombreSubFamilia";
			 public const string ProductoDescripcion = "producto_descripcion";
			 public const string ClienteRazonSocial = "cliente_razonSocial";
			 public const string ClienteZonaFk = "cliente_Zona_fk";
			 public const string ClienteAgente1Fk = "cliente_agente1_fk";
			 public const string ProductoCodproveedor = "producto_codproveedor";
		}
		#endregion	

		#region PropertyNames
		/// <summary>
		/// .NET property names; the constructor links each one to its column through PropertyName,
		/// so the two constant sets must stay paired by member.
		/// </summary>
		public class PropertyNames
		{
			 public const string AlbaranClienteFecha = "AlbaranClienteFecha";
			 public const string AlbaranClienteSerie = "AlbaranClienteSerie";
			 public const string AlbaranClienteStatusFacturado = "AlbaranClienteStatusFacturado";
			 public const string AlbaranClienteNum = "AlbaranClienteNum";
			 public const string AlbaranClienteEjercicio = "AlbaranClienteEjercicio";
			 public const string AlbaranClientePeriodo = "AlbaranClientePeriodo";
			 public const string AlbaranClienteCodCliente = "AlbaranClienteCodCliente";
			 public const string AlbaranClienteCaja = "AlbaranClienteCaja";
			 public const string AlbCliLineaCodArticulo = "AlbCliLineaCodArticulo";
			 public const string AlbCliLineaCantidad = "AlbCliLineaCantidad";
			 public const string AlbCliLineaTotal = "AlbCliLineaTotal";
			 public const string AlbCliLineaCodAlmacen = "AlbCliLineaCodAlmacen";
			 public const string AlbCliLineaCapitulo = "AlbCliLineaCapitulo";
			 public const string PrecioCompraValoracion = "PrecioCompraValoracion";
			 public const string AFamilia = "AFamilia";
			 public const string ASubFamilia = "ASubFamilia";
			 public const string ACosteVentas = "ACosteVentas";
			 public const string ABeneficioBruto = "ABeneficioBruto";
			 public const string APorcentajeBeneficioSV = "APorcentajeBeneficioSV";
			 public const string ANombreFamilia = "ANombreFamilia";
			 public const string ANombreSubFamilia = "ANombreSubFamilia";
			 public const string ProductoDescripcion = "ProductoDescripcion";
			 public const string ClienteRazonSocial = "ClienteRazonSocial";
			 public const string ClienteZonaFk = "ClienteZonaFk";
			 public const string ClienteAgente1Fk = "ClienteAgente1Fk";
			 public const string ProductoCodproveedor = "ProductoCodproveedor";
		}
		#endregion	
	
		/// <summary>
		/// Protected, so outside subclasses the only instance is the one RegisterDelegateesDefault
		/// creates. Columns are added in ordinal order 0 to 25, and every one is marked nullable,
		/// so any loaded value may be absent.
		/// </summary>
		protected ErpVistaEstadisticasVentasAlbaranesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// The second argument is the column's ordinal position; here the date column is
			// position 0.
			c = new esColumnMetadata(ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.AlbaranClienteFecha, 0, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaEstadisticasVentasAlbaranesMetadata.PropertyNames.AlbaranClienteFecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.AlbaranClienteSerie, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaEstadisticasVentasAlbaranesMetadata.PropertyNames.AlbaranClienteSerie;
			// CharacterMaxLength is the largest string length the column accepts; 50 is the usual
			// size for the code and series columns.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.AlbaranClienteStatusFacturado, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaEstadisticasVentasAlbaranesMetadata.PropertyNames.AlbaranClienteStatusFacturado;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.AlbaranClienteNum, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaEstadisticasVentasAlbaranesMetadata.PropertyNames.AlbaranClienteNum;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.AlbaranClienteEjercicio, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaEstadisticasVentasAlbaranesMetadata.PropertyNames.AlbaranClienteEjercicio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.AlbaranClientePeriodo, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaEstadisticasVentasAlbaranesMetadata.PropertyNames.AlbaranClientePeriodo;
			// At 4000 characters this column is far wider than the other code columns.
			c.CharacterMaxLength = 4000;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.AlbaranClienteCodCliente, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaEstadisticasVentasAlbaranesMetadata.PropertyNames.AlbaranClienteCodCliente;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.AlbaranClienteCaja, 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaEstadisticasVentasAlbaranesMetadata.PropertyNames.AlbaranClienteCaja;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.AlbCliLineaCodArticulo, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaEstadisticasVentasAlbaranesMetadata.PropertyNames.AlbCliLineaCodArticulo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.AlbCliLineaCantidad, 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaEstadisticasVentasAlbaranesMetadata.PropertyNames.AlbCliLineaCantidad;
			// Precision 18 with scale 6 leaves 12 digits before the point, so the largest value is
			// 999999999999.999999.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.AlbCliLineaTotal, 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaEstadisticasVentasAlbaranesMetadata.PropertyNames.AlbCliLineaTotal;
			// Scale 2 keeps two decimals: 18 digits in all, with 16 before the point.
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.AlbCliLineaCodAlmacen, 11, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaEstadisticasVentasAlbaranesMetadata.PropertyNames.AlbCliLineaCodAlmacen;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.AlbCliLineaCapitulo, 12, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaEstadisticasVentasAlbaranesMetadata.PropertyNames.AlbCliLineaCapitulo;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.PrecioCompraValoracion, 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaEstadisticasVentasAlbaranesMetadata.PropertyNames.PrecioCompraValoracion;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.AFamilia, 14, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaEstadisticasVentasAlbaranesMetadata.PropertyNames.AFamilia;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.ASubFamilia, 15, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaEstadisticasVentasAlbaranesMetadata.PropertyNames.ASubFamilia;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.ACosteVentas, 16, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaEstadisticasVentasAlbaranesMetadata.PropertyNames.ACosteVentas;
			// Precision 37 with scale 12 leaves 25 digits before the point for this computed cost.
			c.NumericPrecision = 37;
			c.NumericScale = 12;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.ABeneficioBruto, 17, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaEstadisticasVentasAlbaranesMetadata.PropertyNames.ABeneficioBruto;
			// 38 is the maximum SQL Server decimal precision; with scale 12 it leaves 26 integer
			// digits.
			c.NumericPrecision = 38;
			c.NumericScale = 12;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.APorcentajeBeneficioSV, 18, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaEstadisticasVentasAlbaranesMetadata.PropertyNames.APorcentajeBeneficioSV;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.ANombreFamilia, 19, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaEstadisticasVentasAlbaranesMetadata.PropertyNames.ANombreFamilia;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.ANombreSubFamilia, 20, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaEstadisticasVentasAlbaranesMetadata.PropertyNames.ANombreSubFamilia;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.ProductoDescripcion, 21, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaEstadisticasVentasAlbaranesMetadata.PropertyNames.ProductoDescripcion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.ClienteRazonSocial, 22, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaEstadisticasVentasAlbaranesMetadata.PropertyNames.ClienteRazonSocial;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.ClienteZonaFk, 23, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaEstadisticasVentasAlbaranesMetadata.PropertyNames.ClienteZonaFk;
			// Precision 10 is the digit count of Int32, whose largest value, 2147483647, has 10
			// digits.
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.ClienteAgente1Fk, 24, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaEstadisticasVentasAlbaranesMetadata.PropertyNames.ClienteAgente1Fk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaEstadisticasVentasAlbaranesMetadata.ColumnNames.ProductoCodproveedor, 25, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaEstadisticasVentasAlbaranesMetadata.PropertyNames.ProductoCodproveedor;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}

		/// <summary>
		/// Returns the collection the constructor filled, not a new one built per call.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{
			
				return _columns;
			}
		}
		
		#region Singleton
		/// <summary>
		/// The single shared instance, set once inside the lock in RegisterDelegateesDefault.
		/// </summary>
		private static ErpVistaEstadisticasVentasAlbaranesMetadata meta;
		/// <summary>
		/// Maps a provider map name to the delegate that builds its metadata; only "esDefault" is
		/// added.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
		
		/// <summary>
		/// Does no lazy creation itself; it depends on the _esDefault static initializer having
		/// already filled meta.
		/// </summary>
		public static ErpVistaEstadisticasVentasAlbaranesMetadata Meta()
		{
			return meta;
		}
	
		/// <summary>
		/// Returns _dataID, a field this class does not declare or set.
		/// </summary>
		public Guid DataID
		{	
			get 
			{ 
				return _dataID; 
			}
		}
		
		/// <summary>
		/// Always false: only the single "esDefault" provider map is registered.
		/// </summary>
		public bool MultiProviderMode
		{
			get 
			{ 
				return false; 
			}
		}
		#endregion
		
		/// <summary>
		/// Looks the delegate up with the Dictionary indexer, so an unregistered map name throws
		/// KeyNotFoundException instead of returning null. The null branch is taken only when a
		/// null delegate has been stored under that name.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		/// <summary>
		/// Runs once, from the static initializer of _esDefault. It locks on the type object while
		/// it creates the delegate dictionary and the singleton if they are missing, then registers
		/// and invokes the default map. Calling it a second time would make Dictionary.Add throw
		/// because "esDefault" would already be a key.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			lock (typeof(ErpVistaEstadisticasVentasAlbaranesMetadata))
			{
				if(ErpVistaEstadisticasVentasAlbaranesMetadata.mapDelegates == null)
				{
					ErpVistaEstadisticasVentasAlbaranesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpVistaEstadisticasVentasAlbaranesMetadata.meta == null)
				{
					ErpVistaEstadisticasVentasAlbaranesMetadata.meta = new ErpVistaEstadisticasVentasAlbaranesMetadata();
				}
				
				// The delegate is bound to the singleton instance, so the map it builds goes into
				// that instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate now builds and caches the provider map during type
				// initialization, before any query asks for it.
				mapMethod("esDefault");
			}
			return 0;
		}				
		
		/// <summary>
		/// Builds the provider metadata the first time and returns the cached copy after that. The
		/// presence check uses mapName, while storing and returning use the literal key
		/// "esDefault"; the only registered caller passes "esDefault", so both refer to the same
		/// entry.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
								// Each type map pairs a column name with its native SQL type and
								// its .NET type. The keys are the same strings as the ColumnNames
								// constants.
								meta.AddTypeMap("albaranCliente_Fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albaranCliente_Serie", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_statusFacturado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_Num", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_Ejercicio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_Periodo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_CodCliente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_Caja", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbCliLinea_CodArticulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_Cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_Total", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_CodAlmacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_capitulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PrecioCompraValoracion", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("aFamilia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("aSubFamilia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("aCosteVentas", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("aBeneficioBruto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("aPorcentajeBeneficioSV", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("aNombreFamilia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("aNombreSubFamilia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_razonSocial", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_Zona_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_agente1_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_codproveedor", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// Source and Destination are the same name, so reads and writes address the same
				// database object.
				meta.Source = "ERP_VISTA_ESTADISTICAS_VENTAS_ALBARANES";
				meta.Destination = "ERP_VISTA_ESTADISTICAS_VENTAS_ALBARANES";
				
				// Names of the stored procedures the provider metadata holds for insert, update,
				// delete, load-all and load-by-key operations.
				meta.spInsert = "proc_ERP_VISTA_ESTADISTICAS_VENTAS_ALBARANESInsert";				
				meta.spUpdate = "proc_ERP_VISTA_ESTADISTICAS_VENTAS_ALBARANESUpdate";		
				meta.spDelete = "proc_ERP_VISTA_ESTADISTICAS_VENTAS_ALBARANESDelete";
				meta.spLoadAll = "proc_ERP_VISTA_ESTADISTICAS_VENTAS_ALBARANESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_ESTADISTICAS_VENTAS_ALBARANESLoadByPrimaryKey";
								
				// Caching under "esDefault" means every later call skips the build and returns
				// this object.
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// This initializer triggers the one-time registration when the type is initialized; the
		/// stored value, always 0, is never read.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}

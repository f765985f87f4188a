/*
 * Gives EntitySpaces dynamic queries over CONT_CUENTA_CONTABLE one typed entry point per column.
 * Each property builds an esQueryItem from this query, the column's database name in
 * ContCuentaContableMetadata.ColumnNames and its esSystemType. The Meta override hands the query
 * the shared metadata instance. The class is abstract, so queries are made through a derived type.
 */
using System;
using System.Data.SqlClient;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable and abstract; the 31 column properties follow the ordinal order used in the
	/// metadata constructor.
	/// </summary>
	[Serializable]
	abstract public class esContCuentaContableQuery : esDynamicQuery
	{
		/// <summary>
		/// Returns the shared ContCuentaContableMetadata singleton rather than a new object, so
		/// every query of this type reads the same column list and provider map.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ContCuentaContableMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Each getter builds a new esQueryItem on every read, so two reads of Id give two distinct
		/// objects bound to the same query and column; the esSystemType passed matches the column's
		/// type in the metadata, Int32 here.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ContCuentaContableMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		}
		
		public esQueryItem Numero
		{
			get
			{
				// String items use esSystemType.String whether the esDefault type map lists the
				// column as varchar or as nvarchar.
				return new esQueryItem(this, ContCuentaContableMetadata.ColumnNames.Numero, esSystemType.String);
			}
		}
		
		public esQueryItem Documento
		{
			get
			{
				return new esQueryItem(this, ContCuentaContableMetadata.ColumnNames.Documento, esSystemType.String);
			}
		}
		
		public esQueryItem Nombre
		{
			get
			{
				return new esQueryItem(this, ContCuentaContableMetadata.ColumnNames.Nombre, esSystemType.String);
			}
		}
		
		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, ContCuentaContableMetadata.ColumnNames.Descripcion, esSystemType.String);
			}
		}
		
		public esQueryItem Pais
		{
			get
			{
				return new esQueryItem(this, ContCuentaContableMetadata.ColumnNames.Pais, esSystemType.String);
			}
		}
		
		public esQueryItem Provincia
		{
			get
			{
				return new esQueryItem(this, ContCuentaContableMetadata.ColumnNames.Provincia, esSystemType.String);
			}
		}
		
		public esQueryItem Ciudad
		{
			get
			{
				return new esQueryItem(this, ContCuentaContableMetadata.ColumnNames.Ciudad, esSystemType.String);
			}
		}
		
		public esQueryItem CodigoPostal
		{
			get
			{
				return new esQueryItem(this, ContCuentaContableMetadata.ColumnNames.CodigoPostal, esSystemType.String);
			}
		}
		
		public esQueryItem Direccion
		{
			get
			{
				return new esQueryItem(this, ContCuentaContableMetadata.ColumnNames.Direccion, esSystemType.String);
			}
		}
		
		public esQueryItem TipoOperacion
		{
			get
			{
				return new esQueryItem(this, ContCuentaContableMetadata.ColumnNames.TipoOperacion, esSystemType.String);
			}
		}
		
		public esQueryItem CuentaAmortizacion
		{
			get
			{
				return new esQueryItem(this, ContCuentaContableMetadata.ColumnNames.CuentaAmortizacion, esSystemType.String);
			}
		}
		
		public esQueryItem CuentaBaseExenta
		{
			get
			{
				return new esQueryItem(this, ContCuentaContableMetadata.ColumnNames.CuentaBaseExenta, esSystemType.String);
			}
		}
		
		/// <summary>
		/// The amortization and saldo columns are queried as Int32, matching their int type map, so
		/// values compared against them are whole numbers.
		/// </summary>
		public esQueryItem PorcentajeAmortizacion
		{
			get
			{
				return new esQueryItem(this, ContCuentaContableMetadata.ColumnNames.PorcentajeAmortizacion, esSystemType.Int32);
			}
		}
		
		public esQueryItem SaldoCuentaAmortizacion
		{
			get
			{
				return new esQueryItem(this, ContCuentaContableMetadata.ColumnNames.SaldoCuentaAmortizacion, esSystemType.Int32);
			}
		}
		
		public esQueryItem PeriodoAmortizacion
		{
			get
			{
				return new esQueryItem(this, ContCuentaContableMetadata.ColumnNames.PeriodoAmortizacion, esSystemType.Int32);
			}
		}
		
		/// <summary>
		/// Queried as DateTime; esDefault maps this column to the SQL date type.
		/// </summary>
		public esQueryItem FechaAdquisicion
		{
			get
			{
				return new esQueryItem(this, ContCuentaContableMetadata.ColumnNames.FechaAdquisicion, esSystemType.DateTime);
			}
		}
		
		public esQueryItem CuentaDotacion
		{
			get
			{
				return new esQueryItem(this, ContCuentaContableMetadata.ColumnNames.CuentaDotacion, esSystemType.String);
			}
		}
		
		public esQueryItem SaldoCuentaDotacion
		{
			get
			{
				return new esQueryItem(this, ContCuentaContableMetadata.ColumnNames.SaldoCuentaDotacion, esSystemType.Int32);
			}
		}
		
		public esQueryItem CuentaVencimientos
		{
			get
			{
				return new esQueryItem(this, ContCuentaContableMetadata.ColumnNames.CuentaVencimientos, esSystemType.String);
			}
		}
		
		public esQueryItem CuentaBanco
		{
			get
			{
				return new esQueryItem(this, ContCuentaContableMetadata.ColumnNames.CuentaBanco, esSystemType.String);
			}
		}
		
		public esQueryItem CuentaCorrienteBanco
		{
			get
			{
				return new esQueryItem(this, ContCuentaContableMetadata.ColumnNames.CuentaCorrienteBanco, esSystemType.String);
			}
		}
		
		public esQueryItem Bic
		{
			get
			{
				return new esQueryItem(this, ContCuentaContableMetadata.ColumnNames.Bic, esSystemType.String);
			}
		}
		
		public esQueryItem IbanPais
		{
			get
			{
				return new esQueryItem(this, ContCuentaContableMetadata.ColumnNames.IbanPais, esSystemType.String);
			}
		}
		
		/// <summary>
		/// The five Boolean items, EnlaceIva through OperacionesTerceros, point at nullable bit
		/// columns, so a row can hold null as well as true or false.
		/// </summary>
		public esQueryItem EnlaceIva
		{
			get
			{
				return new esQueryItem(this, ContCuentaContableMetadata.ColumnNames.EnlaceIva, esSystemType.Boolean);
			}
		}
		
		public esQueryItem IvaDeducible
		{
			get
			{
				return new esQueryItem(this, ContCuentaContableMetadata.ColumnNames.IvaDeducible, esSystemType.Boolean);
			}
		}
		
		public esQueryItem VentasContado
		{
			get
			{
				return new esQueryItem(this, ContCuentaContableMetadata.ColumnNames.VentasContado, esSystemType.Boolean);
			}
		}
		
		public esQueryItem CriterioCaja
		{
			get
			{
				return new esQueryItem(this, ContCuentaContableMetadata.ColumnNames.CriterioCaja, esSystemType.Boolean);
			}
		}
		
		public esQueryItem OperacionesTerceros
		{
			get
			{
				return new esQueryItem(this, ContCuentaContableMetadata.ColumnNames.OperacionesTerceros, esSystemType.Boolean);
			}
		}
		
		/// <summary>
		/// FormaPagoFk and TablaIvaFk are plain Int32 items; nothing in this class joins them to
		/// other tables.
		/// </summary>
		public esQueryItem FormaPagoFk
		{
			get
			{
				return new esQueryItem(this, ContCuentaContableMetadata.ColumnNames.FormaPagoFk, esSystemType.Int32);
			}
		}
		
		public esQueryItem TablaIvaFk
		{
			get
			{
				return new esQueryItem(this, ContCuentaContableMetadata.ColumnNames.TablaIvaFk, esSystemType.Int32);
			}
		}
		
	}
}

/*
 * Query classes for the department configuration table; each column is exposed as an esQueryItem
 * bound to this query, with its column name and type taken from the metadata. Conditions are
 * written as expressions such as query.DepartConfigId == id inside Where, which the entity and
 * collection code use to filter loads. The concrete class adds a constructor that sets a join
 * alias.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpConfiguracionDepartamentosQuery : esDynamicQuery
	{
		/// <summary>
		/// Column and provider details come from the shared metadata instance.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpConfiguracionDepartamentosMetadata.Meta(); }
		}
		
		#region esQueryItem Properties
	
		/// <summary>
		/// Every access creates a new esQueryItem for the column, with its type set to match the
		/// metadata.
		/// </summary>
		public esQueryItem DepartConfigId
		{
			get { return new esQueryItem(this, ErpConfiguracionDepartamentosMetadata.ColumnNames.DepartConfigId, esSystemType.Int32); }
		}
	
		public esQueryItem DepartNegocio
		{
			get { return new esQueryItem(this, ErpConfiguracionDepartamentosMetadata.ColumnNames.DepartNegocio, esSystemType.Int32); }
		}
	
		public esQueryItem DepartCuentaIngreso
		{
			get { return new esQueryItem(this, ErpConfiguracionDepartamentosMetadata.ColumnNames.DepartCuentaIngreso, esSystemType.String); }
		}
	
		public esQueryItem DepartCuentaCompra
		{
			get { return new esQueryItem(this, ErpConfiguracionDepartamentosMetadata.ColumnNames.DepartCuentaCompra, esSystemType.String); }
		}
	
		public esQueryItem DepartCuentaExistencia
		{
			get { return new esQueryItem(this, ErpConfiguracionDepartamentosMetadata.ColumnNames.DepartCuentaExistencia, esSystemType.String); }
		}
	
		public esQueryItem DepartGastoRegularizacion
		{
			get { return new esQueryItem(this, ErpConfiguracionDepartamentosMetadata.ColumnNames.DepartGastoRegularizacion, esSystemType.String); }
		}
	
		public esQueryItem DepartIngresoRegularizacion
		{
			get { return new esQueryItem(this, ErpConfiguracionDepartamentosMetadata.ColumnNames.DepartIngresoRegularizacion, esSystemType.String); }
		}
	
		public esQueryItem DepartIngresoRebu
		{
			get { return new esQueryItem(this, ErpConfiguracionDepartamentosMetadata.ColumnNames.DepartIngresoRebu, esSystemType.String); }
		}
	
		public esQueryItem DepartGastoRebu
		{
			get { return new esQueryItem(this, ErpConfiguracionDepartamentosMetadata.ColumnNames.DepartGastoRebu, esSystemType.String); }
		}
		
		#endregion
		
		protected esErpConfiguracionDepartamentosQuery()
		{
		}
	}

	[Serializable]
	public class ErpConfiguracionDepartamentosQuery : esErpConfiguracionDepartamentosQuery
	{
		public ErpConfiguracionDepartamentosQuery()
		{
		}

		/// <summary>
		/// The alias names this query when it takes part in a join with other queries.
		/// </summary>
		public ErpConfiguracionDepartamentosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}

/*
 * Query classes for ERP_DATOS_ECONOMICOS_DEPARTAMENTALES. The abstract base exposes one
 * esQueryItem per column, so callers can write filters such as query.Id == id. It reads its
 * metadata from the shared singleton. The concrete class can also carry a join alias.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDatosEconomicosDepartamentalesQuery : esDynamicQuery
	{
		#region Data Properties
		protected override IMetadata Meta
		{
			get { return ErpDatosEconomicosDepartamentalesMetadata.Meta(); }
		}
		#endregion
	
		#region esQueryItem Properties

		/// <summary>
		/// Each access creates a new item bound to this query, with the column name and type, so
		/// expressions built from it refer to this query's column.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpDatosEconomicosDepartamentalesMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem Titulo
		{
			get { return new esQueryItem(this, ErpDatosEconomicosDepartamentalesMetadata.ColumnNames.Titulo, esSystemType.String); }
		} 
		
		public esQueryItem Orden
		{
			get { return new esQueryItem(this, ErpDatosEconomicosDepartamentalesMetadata.ColumnNames.Orden, esSystemType.Int32); }
		} 
		
		public esQueryItem FormulaImporte
		{
			get { return new esQueryItem(this, ErpDatosEconomicosDepartamentalesMetadata.ColumnNames.FormulaImporte, esSystemType.String); }
		} 
		
		public esQueryItem FormulaPorcentaje
		{
			get { return new esQueryItem(this, ErpDatosEconomicosDepartamentalesMetadata.ColumnNames.FormulaPorcentaje, esSystemType.String); }
		} 
		
		#endregion
		
		protected esErpDatosEconomicosDepartamentalesQuery()
		{
		}
	}

	[Serializable]
	public class ErpDatosEconomicosDepartamentalesQuery : esErpDatosEconomicosDepartamentalesQuery
	{
		public ErpDatosEconomicosDepartamentalesQuery()
		{
		}

		/// <summary>
		/// Sets es.JoinAlias so this query can be told apart from other queries when they are
		/// joined.
		/// </summary>
		public ErpDatosEconomicosDepartamentalesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}

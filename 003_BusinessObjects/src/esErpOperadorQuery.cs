/*
 * Query base for ERP_OPERADOR. It gives EntitySpaces the shared ErpOperadorMetadata and exposes
 * one query item per column, each tagged with its column name and type, for building filters such
 * as the key lookup in esErpOperador.
 */
namespace BusinessObjects
{
	using System;
	using EntitySpaces.Interfaces;

	[Serializable]
	abstract public class esErpOperadorQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				// Returns the singleton built during ErpOperadorMetadata's type initialization.
				return ErpOperadorMetadata.Meta();
			}
		}
	
        #region QueryItems

		public esQueryItem OperadorCodigo
		{
			get
			{
				// Each access creates a new item bound to this query, carrying operador_codigo and
				// the Int32 type.
				return new esQueryItem(this, ErpOperadorMetadata.ColumnNames.OperadorCodigo, esSystemType.Int32);
			}
		}
		
		public esQueryItem OperadorNombre
		{
			get
			{
				return new esQueryItem(this, ErpOperadorMetadata.ColumnNames.OperadorNombre, esSystemType.String);
			}
		}
		
		public esQueryItem OperadorActivo
		{
			get
			{
				return new esQueryItem(this, ErpOperadorMetadata.ColumnNames.OperadorActivo, esSystemType.Boolean);
			}
		}
		
		public esQueryItem Clavedepaso
		{
			get
			{
				return new esQueryItem(this, ErpOperadorMetadata.ColumnNames.Clavedepaso, esSystemType.String);
			}
		}
		
		public esQueryItem OperadorGrupo
		{
			get
			{
				return new esQueryItem(this, ErpOperadorMetadata.ColumnNames.OperadorGrupo, esSystemType.String);
			}
		}
		
		public esQueryItem OperadorCodigoBarras
		{
			get
			{
				return new esQueryItem(this, ErpOperadorMetadata.ColumnNames.OperadorCodigoBarras, esSystemType.String);
			}
		}
		
		public esQueryItem Numero1
		{
			get
			{
				return new esQueryItem(this, ErpOperadorMetadata.ColumnNames.Numero1, esSystemType.Int32);
			}
		}
		
		public esQueryItem OperadorDni
		{
			get
			{
				return new esQueryItem(this, ErpOperadorMetadata.ColumnNames.OperadorDni, esSystemType.String);
			}
		}
		
		#endregion
		
	}
}

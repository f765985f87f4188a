/*
 * Typed query base for ERP_CUADROS_MANDOS_PARAM, with one query item per column for building
 * clauses such as query.Where(query.Id == id). Column names and types come from
 * ErpCuadrosMandosParamMetadata, whose shared instance Meta returns.
 */
#region Using directives

using System;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

#endregion

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCuadrosMandosParamQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get 
			{
				return ErpCuadrosMandosParamMetadata.Meta();
			}
		}	

		public esQueryItem Id
		{ 
			// A new item bound to this query is made on every read; none is cached.
			get { return new esQueryItem(this, ErpCuadrosMandosParamMetadata.ColumnNames.Id, esSystemType.Int32); } 
		} 
		
		public esQueryItem IdFormatoFk
		{ 
			get { return new esQueryItem(this, ErpCuadrosMandosParamMetadata.ColumnNames.IdFormatoFk, esSystemType.Int32); } 
		} 
		
		public esQueryItem NombreParam
		{ 
			get { return new esQueryItem(this, ErpCuadrosMandosParamMetadata.ColumnNames.NombreParam, esSystemType.String); } 
		} 
		
		public esQueryItem TipoParam
		{ 
			get { return new esQueryItem(this, ErpCuadrosMandosParamMetadata.ColumnNames.TipoParam, esSystemType.Int32); } 
		} 
		
		public esQueryItem ValorDefecto
		{ 
			get { return new esQueryItem(this, ErpCuadrosMandosParamMetadata.ColumnNames.ValorDefecto, esSystemType.String); } 
		}

		protected esErpCuadrosMandosParamQuery()
		{
		}
    }
}

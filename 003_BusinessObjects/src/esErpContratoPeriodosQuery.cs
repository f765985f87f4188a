/*
 * Base for typed queries over the contract-period table. Each column property returns a new
 * esQueryItem bound to this query, carrying the column's database name and system type, for use in
 * Where conditions such as ContfactId == id. Column information comes from the shared
 * ErpContratoPeriodosMetadata instance.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpContratoPeriodosQuery : esDynamicQuery
	{
		/// <summary>
		/// Tells the dynamic query engine which table, columns and provider map to use when it
		/// builds SQL.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpContratoPeriodosMetadata.Meta();
			}
		}	
		
		public esQueryItem ContfactId
		{
			get
			{
				// A new item is created on each access. It carries the column name and type that
				// the engine uses to build comparisons and parameters.
				return new esQueryItem(this, ErpContratoPeriodosMetadata.ColumnNames.ContfactId, esSystemType.Int32);
			}
		} 
		
		public esQueryItem ContfactFecha
		{
			get
			{
				return new esQueryItem(this, ErpContratoPeriodosMetadata.ColumnNames.ContfactFecha, esSystemType.DateTime);
			}
		} 
		
		public esQueryItem ContfactAlbarannum
		{
			get
			{
				return new esQueryItem(this, ErpContratoPeriodosMetadata.ColumnNames.ContfactAlbarannum, esSystemType.Int32);
			}
		} 
		
		public esQueryItem ContfactAlbaranserie
		{
			get
			{
				return new esQueryItem(this, ErpContratoPeriodosMetadata.ColumnNames.ContfactAlbaranserie, esSystemType.String);
			}
		} 
		
		public esQueryItem ContfactAlbaranejercicio
		{
			get
			{
				return new esQueryItem(this, ErpContratoPeriodosMetadata.ColumnNames.ContfactAlbaranejercicio, esSystemType.String);
			}
		} 
		
		public esQueryItem ContfactFactnum
		{
			get
			{
				return new esQueryItem(this, ErpContratoPeriodosMetadata.ColumnNames.ContfactFactnum, esSystemType.Int32);
			}
		} 
		
		public esQueryItem ContfactFactserie
		{
			get
			{
				return new esQueryItem(this, ErpContratoPeriodosMetadata.ColumnNames.ContfactFactserie, esSystemType.String);
			}
		} 
		
		public esQueryItem ContfactFactejercicio
		{
			get
			{
				return new esQueryItem(this, ErpContratoPeriodosMetadata.ColumnNames.ContfactFactejercicio, esSystemType.String);
			}
		} 
		
		public esQueryItem ContfactContratoFk
		{
			get
			{
				return new esQueryItem(this, ErpContratoPeriodosMetadata.ColumnNames.ContfactContratoFk, esSystemType.Int32);
			}
		} 
		
	}
}

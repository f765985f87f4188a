/*
 * Base query for ERP_PROCESOS_OT with one esQueryItem per column for building clauses. Each getter
 * returns a new item bound to this query, carrying the column name and type from
 * ErpProcesosOtMetadata. Meta ties the query to that shared metadata instance.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProcesosOtQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpProcesosOtMetadata.Meta();
			}
		}	
		
		#region QueryItem Properties
		
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpProcesosOtMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Codigo
		{
			get
			{
				return new esQueryItem(this, ErpProcesosOtMetadata.ColumnNames.Codigo, esSystemType.String);
			}
		} 
		
		public esQueryItem Nombre
		{
			get
			{
				return new esQueryItem(this, ErpProcesosOtMetadata.ColumnNames.Nombre, esSystemType.String);
			}
		} 
		
		public esQueryItem CrearAuto
		{
			get
			{
				// Boolean-typed item, so comparisons use crear_auto as a bit column value.
				return new esQueryItem(this, ErpProcesosOtMetadata.ColumnNames.CrearAuto, esSystemType.Boolean);
			}
		} 
		
		#endregion
		
	}
}

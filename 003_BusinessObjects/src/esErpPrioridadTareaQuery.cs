/*
 * Base query for ERP_PRIORIDAD_TAREA. It exposes one esQueryItem per column for building clauses.
 * Each getter creates a new item bound to this query, with the column's database name and type.
 * Meta points the query at the shared ErpPrioridadTareaMetadata instance.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPrioridadTareaQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpPrioridadTareaMetadata.Meta();
			}
		}	
		
		#region QueryItem Properties
		
		public esQueryItem PrioridadTareaId
		{
			get
			{
				return new esQueryItem(this, ErpPrioridadTareaMetadata.ColumnNames.PrioridadTareaId, esSystemType.Int32);
			}
		} 
		
		public esQueryItem PrioridadTareaNombre
		{
			get
			{
				return new esQueryItem(this, ErpPrioridadTareaMetadata.ColumnNames.PrioridadTareaNombre, esSystemType.String);
			}
		} 
		
		public esQueryItem PrioridadTareaImagen
		{
			get
			{
				return new esQueryItem(this, ErpPrioridadTareaMetadata.ColumnNames.PrioridadTareaImagen, esSystemType.ByteArray);
			}
		} 
		
		#endregion
		
	}
}

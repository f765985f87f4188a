/*
 * Abstract query type for ErpVistaBonoTotal data; each property returns a new esQueryItem with a
 * column name from ErpVistaBonoTotalMetadata and that column's system type, for use in conditions
 * and selections.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaBonoTotalQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaBonoTotalMetadata.Meta();
			}
		}	
		
		#region ClienteId
		
		public esQueryItem ClienteId
		{
			get
			{
				return new esQueryItem(this, ErpVistaBonoTotalMetadata.ColumnNames.ClienteId, esSystemType.Int32);
			}
		} 
		
		#endregion
		
		#region TotalBono
		
		public esQueryItem TotalBono
		{
			get
			{
				return new esQueryItem(this, ErpVistaBonoTotalMetadata.ColumnNames.TotalBono, esSystemType.Decimal);
			}
		} 
		
		#endregion
		
	}
}

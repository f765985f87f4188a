/*
 * Base query for ERP_CARACTERISTICAS. Its column properties build query items from the shared
 * metadata's database column names, and Meta points the query at that same metadata instance.
 */
using System;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCaracteristicasQuery : EntitySpaces.Interfaces.esDynamicQuery
	{
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get { return ErpCaracteristicasMetadata.Meta(); }
		}
	
		#region Counters and Properties
		
		/// <summary>
		/// Each access makes a new item bound to this query and the database column name. Comparing
		/// it, as in query.IdCaracteristica == 5, gives the condition that Where takes.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem IdCaracteristica
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpCaracteristicasMetadata.ColumnNames.IdCaracteristica, EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Nombre
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpCaracteristicasMetadata.ColumnNames.Nombre, EntitySpaces.Interfaces.esSystemType.String); }
		} 		
        #endregion	
		
		
	}
}

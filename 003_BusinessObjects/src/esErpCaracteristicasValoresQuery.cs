/*
 * Base query for ERP_CARACTERISTICAS_VALORES. Its column properties build query items from the
 * shared metadata's lower-case database column names, and Meta points the query at that same
 * metadata instance. The two key items are used together when a record is loaded by key.
 */
using System;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCaracteristicasValoresQuery : EntitySpaces.Interfaces.esDynamicQuery
	{
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get { return ErpCaracteristicasValoresMetadata.Meta(); }
		}
	
		#region Counters and Properties
		
		/// <summary>
		/// Each access makes a new item bound to this query and the column id_caracteristica.
		/// Comparing it, as in query.IdCaracteristica == 3, gives the condition that Where takes.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem IdCaracteristica
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpCaracteristicasValoresMetadata.ColumnNames.IdCaracteristica, EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		/// <summary>
		/// The second key column, id_valor. A key lookup pairs it with IdCaracteristica, for
		/// example IdValor == 7.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem IdValor
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpCaracteristicasValoresMetadata.ColumnNames.IdValor, EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Nombre
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpCaracteristicasValoresMetadata.ColumnNames.Nombre, EntitySpaces.Interfaces.esSystemType.String); }
		} 		
        #endregion	
		
		
	}
}

/*
 * Defines the column handles for querying notification rows. Each property returns a new
 * esQueryItem bound to this query, naming the column through the metadata's ColumnNames constants
 * and giving its system type, so conditions such as NotificaParteFk == 5 can be built. Being
 * abstract, it is used through ErpParteNotificacionQuery.
 */
using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpParteNotificacionQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpParteNotificacionMetadata.Meta(); }
		}
		
		public esQueryItem NotificaId
		{
			get { return new esQueryItem(this, ErpParteNotificacionMetadata.ColumnNames.NotificaId, esSystemType.Int32); }
		}
		
		public esQueryItem NotificaCodEmp
		{
			get { return new esQueryItem(this, ErpParteNotificacionMetadata.ColumnNames.NotificaCodEmp, esSystemType.Int32); }
		}
		
		public esQueryItem NotificaNomEmp
		{
			get { return new esQueryItem(this, ErpParteNotificacionMetadata.ColumnNames.NotificaNomEmp, esSystemType.String); }
		}
		
		public esQueryItem NotificaParteFk
		{
			get { return new esQueryItem(this, ErpParteNotificacionMetadata.ColumnNames.NotificaParteFk, esSystemType.Int32); }
		}
		
		public esQueryItem NotificaSuplente
		{
			get { return new esQueryItem(this, ErpParteNotificacionMetadata.ColumnNames.NotificaSuplente, esSystemType.Boolean); }
		}
		
		public esQueryItem NotificaOrden
		{
			get { return new esQueryItem(this, ErpParteNotificacionMetadata.ColumnNames.NotificaOrden, esSystemType.Int32); }
		}
		
	}
}

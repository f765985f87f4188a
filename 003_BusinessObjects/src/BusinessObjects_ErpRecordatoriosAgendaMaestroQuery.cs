/*
 * Defines the typed query for the master agenda table. It supplies the table metadata, one column
 * item per field for building Where conditions, and an optional join alias.
 */
using System;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{		
	[Serializable]
	abstract public class esErpRecordatoriosAgendaMaestroQuery : esDynamicQuery
	{	
		override protected IMetadata Meta
		{
			get 
			{
				return ErpRecordatoriosAgendaMaestroMetadata.Meta();
			}
		}
		
		public esQueryItem Id
		{
			// A new item is built on each read, bound to this query and to the column name with
			// its Int32 type.
			get { return new esQueryItem(this, ErpRecordatoriosAgendaMaestroMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, ErpRecordatoriosAgendaMaestroMetadata.ColumnNames.Descripcion, esSystemType.String); }
		} 

		protected esErpRecordatoriosAgendaMaestroQuery()
		{
		}
	}

	[Serializable]
	public class ErpRecordatoriosAgendaMaestroQuery : esErpRecordatoriosAgendaMaestroQuery
	{
		public ErpRecordatoriosAgendaMaestroQuery()
		{
		}

		public ErpRecordatoriosAgendaMaestroQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}

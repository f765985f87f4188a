/*
 * Query base for ERP_AGENDA. Each column property returns a new esQueryItem bound to this query,
 * the ErpAgendaMetadata column name and its es type. Expressions such as query.AgendaID == id then
 * compose a WHERE clause, as LoadByPrimaryKeyDynamic does. Meta points the query at the shared
 * metadata instance, which supplies the table's columns and provider mapping.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAgendaQuery : esDynamicQuery
	{
		/// <summary>
		/// Returns the singleton from ErpAgendaMetadata, so every query shares one metadata object.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpAgendaMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// Creates a new item on each access. Its column name and es type must agree with the
		/// matching column entry in the metadata.
		/// </summary>
		public esQueryItem AgendaID
		{
			get
			{
				return new esQueryItem(this, ErpAgendaMetadata.ColumnNames.AgendaID, esSystemType.Int32);
			}
		} 
		
		public esQueryItem AgendaPropiedades
		{
			get
			{
				return new esQueryItem(this, ErpAgendaMetadata.ColumnNames.AgendaPropiedades, esSystemType.ByteArray);
			}
		} 
		
		public esQueryItem AgendaInicio
		{
			get
			{
				return new esQueryItem(this, ErpAgendaMetadata.ColumnNames.AgendaInicio, esSystemType.DateTime);
			}
		} 
		
		public esQueryItem AgendaFin
		{
			get
			{
				return new esQueryItem(this, ErpAgendaMetadata.ColumnNames.AgendaFin, esSystemType.DateTime);
			}
		} 
		
		public esQueryItem AgendaAsunto
		{
			get
			{
				return new esQueryItem(this, ErpAgendaMetadata.ColumnNames.AgendaAsunto, esSystemType.String);
			}
		} 
		
		public esQueryItem AgendaTodoslosdias
		{
			get
			{
				return new esQueryItem(this, ErpAgendaMetadata.ColumnNames.AgendaTodoslosdias, esSystemType.Boolean);
			}
		} 
		
		public esQueryItem AgendaIdUsuario
		{
			get
			{
				return new esQueryItem(this, ErpAgendaMetadata.ColumnNames.AgendaIdUsuario, esSystemType.Int32);
			}
		} 
		
		public esQueryItem AgendaIdEmpresa
		{
			get
			{
				return new esQueryItem(this, ErpAgendaMetadata.ColumnNames.AgendaIdEmpresa, esSystemType.Int32);
			}
		} 
		
		public esQueryItem AgendaIdGrupo
		{
			get
			{
				return new esQueryItem(this, ErpAgendaMetadata.ColumnNames.AgendaIdGrupo, esSystemType.Int32);
			}
		} 
		
		public esQueryItem AgendaTipoaviso
		{
			get
			{
				return new esQueryItem(this, ErpAgendaMetadata.ColumnNames.AgendaTipoaviso, esSystemType.Int32);
			}
		} 
		
		public esQueryItem AgendaUsuario
		{
			get
			{
				return new esQueryItem(this, ErpAgendaMetadata.ColumnNames.AgendaUsuario, esSystemType.String);
			}
		} 

		/// <summary>
		/// Protected, so only a concrete subclass can create a query.
		/// </summary>
		protected esErpAgendaQuery()
		{
		}
		
	}
}

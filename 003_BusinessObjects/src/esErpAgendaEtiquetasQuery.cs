/*
 * Abstract query base for ERP_AGENDA_ETIQUETAS that exposes each column as a query item for
 * building filters and selections, such as query.Id == id in the entity's dynamic key load. Its
 * metadata comes from the shared ErpAgendaEtiquetasMetadata instance.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
	
	
/// <summary>
/// Encapsulates the 'ERP_AGENDA_ETIQUETAS' table
/// </summary>
	
namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpAgendaEtiquetasQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return BusinessObjects.ErpAgendaEtiquetasMetadata.Meta(); }
		}
		
		public esQueryItem Id
		{
			// Each access returns a new esQueryItem bound to this query, carrying the database
			// column name and its esSystemType.
			get { return new esQueryItem(this, ErpAgendaEtiquetasMetadata.ColumnNames.Id, esSystemType.Int32); }
		}
		
		public esQueryItem Codigo
		{
			get { return new esQueryItem(this, ErpAgendaEtiquetasMetadata.ColumnNames.Codigo, esSystemType.Int32); }
		}
		
		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, ErpAgendaEtiquetasMetadata.ColumnNames.Descripcion, esSystemType.String); }
		}
		
		public esQueryItem Color
		{
			get { return new esQueryItem(this, ErpAgendaEtiquetasMetadata.ColumnNames.Color, esSystemType.Int32); }
		}
		
		public esQueryItem Defecto
		{
			// Uses the lowercase column name defecto taken from ColumnNames.
			get { return new esQueryItem(this, ErpAgendaEtiquetasMetadata.ColumnNames.Defecto, esSystemType.Boolean); }
		}
		
		public esQueryItem AsigDestino
		{
			get { return new esQueryItem(this, ErpAgendaEtiquetasMetadata.ColumnNames.AsigDestino, esSystemType.Boolean); }
		}
		
		public esQueryItem TipoDestino
		{
			get { return new esQueryItem(this, ErpAgendaEtiquetasMetadata.ColumnNames.TipoDestino, esSystemType.Int32); }
		}
		
	}

}

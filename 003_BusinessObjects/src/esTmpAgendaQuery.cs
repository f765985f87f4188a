/*
 * Exposes each TmpAgenda column as a query item for building dynamic query conditions. Every
 * property creates a new esQueryItem on each access. Each item is bound to this query, to the
 * database column name from TmpAgendaMetadata.ColumnNames, and to the system type the metadata
 * constructor gives that column. Meta returns the shared TmpAgendaMetadata instance, so queries
 * and collections read the same column definitions.
 */
using System;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esTmpAgendaQuery : esDynamicQuery
	{
		override protected IMetadata Meta { get { return TmpAgendaMetadata.Meta(); } }

		/// <summary>
		/// Because each access returns a fresh item, an expression such as query.Id == 5 builds a
		/// condition on the Id column.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, TmpAgendaMetadata.ColumnNames.Id, esSystemType.Int32); }
		}

		public esQueryItem Usuario
		{
			get { return new esQueryItem(this, TmpAgendaMetadata.ColumnNames.Usuario, esSystemType.Int32); }
		}

		public esQueryItem Tododia
		{
			get { return new esQueryItem(this, TmpAgendaMetadata.ColumnNames.Tododia, esSystemType.Int32); }
		}

		public esQueryItem Tipo
		{
			get { return new esQueryItem(this, TmpAgendaMetadata.ColumnNames.Tipo, esSystemType.Int32); }
		}

		public esQueryItem Estado
		{
			get { return new esQueryItem(this, TmpAgendaMetadata.ColumnNames.Estado, esSystemType.Int32); }
		}

		public esQueryItem Label
		{
			get { return new esQueryItem(this, TmpAgendaMetadata.ColumnNames.Label, esSystemType.Int32); }
		}

		/// <summary>
		/// Descripcion, ResourceIds and Asunto are the string items, and StartDate and EndDate are
		/// the date items. A new column needs matching entries here, in ColumnNames and in the
		/// metadata constructor.
		/// </summary>
		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, TmpAgendaMetadata.ColumnNames.Descripcion, esSystemType.String); }
		}

		public esQueryItem StartDate
		{
			get { return new esQueryItem(this, TmpAgendaMetadata.ColumnNames.StartDate, esSystemType.DateTime); }
		}

		public esQueryItem EndDate
		{
			get { return new esQueryItem(this, TmpAgendaMetadata.ColumnNames.EndDate, esSystemType.DateTime); }
		}

		public esQueryItem ResourceId
		{
			get { return new esQueryItem(this, TmpAgendaMetadata.ColumnNames.ResourceId, esSystemType.Int32); }
		}

		public esQueryItem ResourceIds
		{
			get { return new esQueryItem(this, TmpAgendaMetadata.ColumnNames.ResourceIds, esSystemType.String); }
		}

		public esQueryItem Asunto
		{
			get { return new esQueryItem(this, TmpAgendaMetadata.ColumnNames.Asunto, esSystemType.String); }
		}

		public esQueryItem IdPed
		{
			get { return new esQueryItem(this, TmpAgendaMetadata.ColumnNames.IdPed, esSystemType.Int32); }
		}

		public esQueryItem IdLineaPed
		{
			get { return new esQueryItem(this, TmpAgendaMetadata.ColumnNames.IdLineaPed, esSystemType.Int32); }
		}

		public esQueryItem IdAlbaran
		{
			get { return new esQueryItem(this, TmpAgendaMetadata.ColumnNames.IdAlbaran, esSystemType.Int32); }
		}
	}
}

/*
 * Exposes each column as a typed query item for building conditions, as in query.Where(query.Id ==
 * id). Every read of a property creates a new esQueryItem bound to this query, with its column
 * name and type taken from the metadata.
 */
using System;

using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpInterventoresTareaQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpInterventoresTareaMetadata.Meta(); }
		}
		
		#region Query Items

		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpInterventoresTareaMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		}
		
		public esQueryItem TareaFk
		{
			get
			{
				return new esQueryItem(this, ErpInterventoresTareaMetadata.ColumnNames.TareaFk, esSystemType.Int32);
			}
		}
		
		public esQueryItem EmpleadoFk
		{
			get
			{
				return new esQueryItem(this, ErpInterventoresTareaMetadata.ColumnNames.EmpleadoFk, esSystemType.Int32);
			}
		}
		
		public esQueryItem Finalizado
		{
			get
			{
				return new esQueryItem(this, ErpInterventoresTareaMetadata.ColumnNames.Finalizado, esSystemType.Boolean);
			}
		}
		
		#endregion
		
		protected esErpInterventoresTareaQuery()
		{
		}
	}
}

/*
 * Exposes each ERP_ESCANDALLO_FASES column as a query item, bound to this query, for building
 * filters such as query.EscandallofaseCodigo == value.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEscandalloFasesQuery : esDynamicQuery
	{		
		/// <summary>
		/// Takes column metadata from the shared instance built during ErpEscandalloFasesMetadata's
		/// type initialization.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpEscandalloFasesMetadata.Meta();
			}
		}	

		#region QueryItems

		/// <summary>
		/// Each read creates a new item tagged with the column name and its system type, so items
		/// are never reused between expressions.
		/// </summary>
		public esQueryItem EscandallofaseCodigo
		{
			get
			{
				return new esQueryItem(this, ErpEscandalloFasesMetadata.ColumnNames.EscandallofaseCodigo, esSystemType.String);
			}
		}
		
		public esQueryItem EscandallofaseDescripcion
		{
			get
			{
				return new esQueryItem(this, ErpEscandalloFasesMetadata.ColumnNames.EscandallofaseDescripcion, esSystemType.String);
			}
		}
		
		public esQueryItem EscandallofasePasiva
		{
			get
			{
				return new esQueryItem(this, ErpEscandalloFasesMetadata.ColumnNames.EscandallofasePasiva, esSystemType.Boolean);
			}
		}
		
		public esQueryItem EscandallofaseCostehora
		{
			get
			{
				return new esQueryItem(this, ErpEscandalloFasesMetadata.ColumnNames.EscandallofaseCostehora, esSystemType.Decimal);
			}
		}
		
		public esQueryItem EscandallofaseDeCrecimiento
		{
			get
			{
				return new esQueryItem(this, ErpEscandalloFasesMetadata.ColumnNames.EscandallofaseDeCrecimiento, esSystemType.Boolean);
			}
		}
		
		#endregion
		
	}
}

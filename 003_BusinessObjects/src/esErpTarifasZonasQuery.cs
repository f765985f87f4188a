/*
 * Abstract dynamic query over ERP_TARIFAS_ZONAS whose properties each return a fresh esQueryItem
 * naming one column and its type. This lets expressions like query.TarifaZonaId == tarifaZonaId in
 * esErpTarifasZonas become filter conditions. Meta ties the query to the shared
 * ErpTarifasZonasMetadata instance.
 */
#region Using directives

using System;
using System.Data.Common;



using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using esSqlAccessType = EntitySpaces.Interfaces.esSqlAccessType;
using esQueryType = EntitySpaces.Interfaces.esQueryType;

#endregion

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTarifasZonasQuery : esDynamicQuery
	{
		protected esErpTarifasZonasQuery()
		{

		}

		override protected IMetadata Meta
		{
			get
			{
				// Reading the singleton triggers ErpTarifasZonasMetadata's static initialization,
				// so the metadata is registered before the query uses it.
				return ErpTarifasZonasMetadata.Meta();
			}
		}		
		
		#region TarifaZonaId
		
		/// <remarks>
		///		AutoIncrementing Primary Key
		/// </remarks>
		public esQueryItem TarifaZonaId
		{
			get
			{
				// A new item is built on each access, bound to this query, the key column name and
				// Int32.
				return new esQueryItem(this, ErpTarifasZonasMetadata.ColumnNames.TarifaZonaId, esSystemType.Int32);
			}
		} 
		#endregion
		
		#region TarifaZonaNombre
		
		public esQueryItem TarifaZonaNombre
		{
			get
			{
				return new esQueryItem(this, ErpTarifasZonasMetadata.ColumnNames.TarifaZonaNombre, esSystemType.String);
			}
		} 
		#endregion
		
		#region TarifaZonaTarifaFk
		
		public esQueryItem TarifaZonaTarifaFk
		{
			get
			{
				return new esQueryItem(this, ErpTarifasZonasMetadata.ColumnNames.TarifaZonaTarifaFk, esSystemType.String);
			}
		} 
		#endregion
		
		#region TarifaZonaCodigo
		
		public esQueryItem TarifaZonaCodigo
		{
			get
			{
				return new esQueryItem(this, ErpTarifasZonasMetadata.ColumnNames.TarifaZonaCodigo, esSystemType.String);
			}
		} 
		#endregion

	}
	
}

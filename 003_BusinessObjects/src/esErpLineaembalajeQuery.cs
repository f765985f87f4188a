/*
 * Base dynamic query over ERP_LINEAEMBALAJE. Meta returns the shared ErpLineaembalajeMetadata
 * instance, so the query and the entities use one column description. Each property returns a
 * query item tied to this query, with the column name and system type. Callers build conditions
 * from these items, such as query.LineaembalajeId == id in LoadByPrimaryKeyDynamic.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpLineaembalajeQuery : esDynamicQuery
	{		
		protected esErpLineaembalajeQuery()
		{
		}

		/// <summary>
		/// Returns the shared metadata instead of a copy; the same object is returned on every
		/// call.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpLineaembalajeMetadata.Meta();
			}
		}	

		#region QueryItem Members

		public esQueryItem LineaembalajeId
		{
			get
			{
				// A new item is created on each access and nothing is cached; its system type
				// matches the column's entry in the metadata.
				return new esQueryItem(this, ErpLineaembalajeMetadata.ColumnNames.LineaembalajeId, esSystemType.Int32);
			}
		}
		
		public esQueryItem LineaembalajeEmbalajeCodigo
		{
			get
			{
				return new esQueryItem(this, ErpLineaembalajeMetadata.ColumnNames.LineaembalajeEmbalajeCodigo, esSystemType.Int32);
			}
		}
		
		public esQueryItem LineaembalajeNombre
		{
			get
			{
				return new esQueryItem(this, ErpLineaembalajeMetadata.ColumnNames.LineaembalajeNombre, esSystemType.String);
			}
		}
		
		public esQueryItem LineaembalajeSeleccionado
		{
			get
			{
				return new esQueryItem(this, ErpLineaembalajeMetadata.ColumnNames.LineaembalajeSeleccionado, esSystemType.Boolean);
			}
		}
		
		public esQueryItem LineaembalajeBloqueado
		{
			get
			{
				return new esQueryItem(this, ErpLineaembalajeMetadata.ColumnNames.LineaembalajeBloqueado, esSystemType.Boolean);
			}
		}
		
		public esQueryItem LineaembalajeCantidad
		{
			get
			{
				return new esQueryItem(this, ErpLineaembalajeMetadata.ColumnNames.LineaembalajeCantidad, esSystemType.Decimal);
			}
		}
		
		public esQueryItem LineaembalajeTipodoc
		{
			get
			{
				return new esQueryItem(this, ErpLineaembalajeMetadata.ColumnNames.LineaembalajeTipodoc, esSystemType.Int32);
			}
		}
		
		public esQueryItem LineaembalajeDocSerEjer
		{
			get
			{
				return new esQueryItem(this, ErpLineaembalajeMetadata.ColumnNames.LineaembalajeDocSerEjer, esSystemType.String);
			}
		}
		
		#endregion
		
	}
}

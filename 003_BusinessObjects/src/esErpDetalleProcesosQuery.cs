/*
 * Base query for ERP_DETALLE_PROCESOS that gives typed access to each column for building filters.
 * Each property returns a new esQueryItem tied to this query, with the column name from
 * ErpDetalleProcesosMetadata.ColumnNames and its system type. Expressions such as
 * Query.DetalleProcesoFk == value or Query.Id == value, as used in the entity, are built from
 * these items.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDetalleProcesosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpDetalleProcesosMetadata.Meta(); }
		}	
		
		#region QueryItem
		public esQueryItem IdDetalle
		{
			// A new item is created on every access. The same column can appear more than once in
			// a condition without sharing state.
			get { return new esQueryItem(this, ErpDetalleProcesosMetadata.ColumnNames.IdDetalle, esSystemType.Int32); }
		}

		public esQueryItem ProcesoFk
		{
			get { return new esQueryItem(this, ErpDetalleProcesosMetadata.ColumnNames.ProcesoFk, esSystemType.Int32); }
		}

		public esQueryItem OrdenFk
		{
			get { return new esQueryItem(this, ErpDetalleProcesosMetadata.ColumnNames.OrdenFk, esSystemType.Int32); }
		}

		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, ErpDetalleProcesosMetadata.ColumnNames.Descripcion, esSystemType.String); }
		}

		public esQueryItem Operario
		{
			get { return new esQueryItem(this, ErpDetalleProcesosMetadata.ColumnNames.Operario, esSystemType.Int32); }
		}

		public esQueryItem Estado
		{
			get { return new esQueryItem(this, ErpDetalleProcesosMetadata.ColumnNames.Estado, esSystemType.Int32); }
		}
		#endregion
		
		protected esErpDetalleProcesosQuery()
		{
		}
	}
}

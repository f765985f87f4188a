/*
 * Abstract query over the ErpVistaDetalleProcesos columns. Meta returns the shared metadata
 * singleton. Each column property builds a new esQueryItem on every access from the database
 * column name in ColumnNames and a system type, so the items refer to names such as "proceso_fk"
 * rather than the property names.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaDetalleProcesosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaDetalleProcesosMetadata.Meta();
			}
		}
		
        public esQueryItem IdDetalle
		{
			get { return new esQueryItem(this, ErpVistaDetalleProcesosMetadata.ColumnNames.IdDetalle, esSystemType.Int32); }
		}
	
        public esQueryItem ProcesoFk
		{
			get { return new esQueryItem(this, ErpVistaDetalleProcesosMetadata.ColumnNames.ProcesoFk, esSystemType.Int32); }
		}
	
        public esQueryItem OrdenFk
		{
			get { return new esQueryItem(this, ErpVistaDetalleProcesosMetadata.ColumnNames.OrdenFk, esSystemType.Int32); }
		}
	
        public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, ErpVistaDetalleProcesosMetadata.ColumnNames.Descripcion, esSystemType.String); }
		}
	
        public esQueryItem Operario
		{
			get { return new esQueryItem(this, ErpVistaDetalleProcesosMetadata.ColumnNames.Operario, esSystemType.Int32); }
		}
	
        public esQueryItem Estado
		{
			get { return new esQueryItem(this, ErpVistaDetalleProcesosMetadata.ColumnNames.Estado, esSystemType.Int32); }
		}
	
        public esQueryItem Nombre
		{
			get { return new esQueryItem(this, ErpVistaDetalleProcesosMetadata.ColumnNames.Nombre, esSystemType.String); }
		}
	
        public esQueryItem Tiempo
		{
			// Tiempo is queried as Double even though the entity property is Decimal, so
			// comparison values are typed as Double.
			get { return new esQueryItem(this, ErpVistaDetalleProcesosMetadata.ColumnNames.Tiempo, esSystemType.Double); }
		}
	}
}

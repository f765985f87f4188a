/*
 * Abstract query over the ErpVistaDetalleConsumo columns. It reports the shared metadata and
 * exposes one query item per column. Each getter builds a new esQueryItem from the column name and
 * system type, so every access returns a fresh item bound to this query.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaDetalleConsumoQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaDetalleConsumoMetadata.Meta();
			}
		}
		
        public esQueryItem Piezas
		{
			get { return new esQueryItem(this, ErpVistaDetalleConsumoMetadata.ColumnNames.Piezas, esSystemType.Int32); }
		}
	
        public esQueryItem Variable
		{
			get { return new esQueryItem(this, ErpVistaDetalleConsumoMetadata.ColumnNames.Variable, esSystemType.Int32); }
		}
	
        public esQueryItem Paquete
		{
			get { return new esQueryItem(this, ErpVistaDetalleConsumoMetadata.ColumnNames.Paquete, esSystemType.String); }
		}
	
        public esQueryItem Destino
		{
			get { return new esQueryItem(this, ErpVistaDetalleConsumoMetadata.ColumnNames.Destino, esSystemType.String); }
		}
	}
}

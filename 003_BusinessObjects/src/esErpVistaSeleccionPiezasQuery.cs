/*
 * Abstract query base for ERP_VISTA_SELECCION_PIEZAS. Each of its three getters returns a new
 * Int32 esQueryItem bound to this query and named from
 * ErpVistaSeleccionPiezasMetadata.ColumnNames. Meta points the query at that class's shared
 * metadata instance.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaSeleccionPiezasQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpVistaSeleccionPiezasMetadata.Meta(); }
		}
		
		public esQueryItem Piezas
		{
			get { return new esQueryItem(this, ErpVistaSeleccionPiezasMetadata.ColumnNames.Piezas, esSystemType.Int32); }
		} 
		
		public esQueryItem Variable
		{
			get { return new esQueryItem(this, ErpVistaSeleccionPiezasMetadata.ColumnNames.Variable, esSystemType.Int32); }
		} 
		
		public esQueryItem SinStock
		{
			get { return new esQueryItem(this, ErpVistaSeleccionPiezasMetadata.ColumnNames.SinStock, esSystemType.Int32); }
		} 	
	}
}

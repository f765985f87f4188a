/*
 * Abstract query base for ERP_PIEZAS_PETICION_LINEAS. It points the framework at the shared
 * metadata and exposes one esQueryItem per column for building conditions such as
 * query.IdRegulaPet == 5. Each getter creates a new item bound to this query with the column's
 * database name and type, so items from different queries stay separate. The protected constructor
 * limits creation to derived types such as ErpPiezasPeticionLineasQuery.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{

	[Serializable]
	abstract public class esErpPiezasPeticionLineasQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpPiezasPeticionLineasMetadata.Meta();
			}
		}	
			
		public esQueryItem IdRegulaPet
		{
            get { return new esQueryItem(this, ErpPiezasPeticionLineasMetadata.ColumnNames.IdRegulaPet, esSystemType.Int32); }
		}
		
		public esQueryItem LineaPeticionFk
		{
            get { return new esQueryItem(this, ErpPiezasPeticionLineasMetadata.ColumnNames.LineaPeticionFk, esSystemType.Int32); }
		}
		
		public esQueryItem Medida
		{
            get { return new esQueryItem(this, ErpPiezasPeticionLineasMetadata.ColumnNames.Medida, esSystemType.Int32); }
		}
		
		public esQueryItem Cantidad
		{
            get { return new esQueryItem(this, ErpPiezasPeticionLineasMetadata.ColumnNames.Cantidad, esSystemType.Int32); }
		}
		
		public esQueryItem Paquete
		{
            get { return new esQueryItem(this, ErpPiezasPeticionLineasMetadata.ColumnNames.Paquete, esSystemType.Int32); }
		}
		
		public esQueryItem NomPaquete
		{
            get { return new esQueryItem(this, ErpPiezasPeticionLineasMetadata.ColumnNames.NomPaquete, esSystemType.String); }
		}
		
		protected esErpPiezasPeticionLineasQuery()
		{
		}
	}
}

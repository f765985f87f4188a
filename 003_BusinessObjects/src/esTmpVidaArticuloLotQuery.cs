/*
 * Base query for TmpVidaArticuloLot: each property returns an esQueryItem naming one column and
 * its type, for building conditions such as query.Id == id.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esTmpVidaArticuloLotQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return TmpVidaArticuloLotMetadata.Meta();
			}
		}	
		
		
		
		public esQueryItem Id
		{
			get
			{
				// A new item is created on every read, so each use builds its own condition.
				return new esQueryItem(this, "id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem IdLineaFk
		{
			get
			{
				return new esQueryItem(this, "id_linea_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem TipoDoc
		{
			get
			{
				return new esQueryItem(this, "tipo_doc", esSystemType.String);
			}
		} 
		
		public esQueryItem Lote
		{
			get
			{
				return new esQueryItem(this, "lote", esSystemType.String);
			}
		} 
		
		public esQueryItem Cantidad
		{
			get
			{
				return new esQueryItem(this, "cantidad", esSystemType.Decimal);
			}
		} 		
	}
}

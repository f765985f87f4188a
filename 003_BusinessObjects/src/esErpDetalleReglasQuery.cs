/*
 * Query columns for the detail rules table. Each property returns a new esQueryItem bound to this
 * query with the column's database name and type, and callers combine these into conditions such
 * as query.Id == id. The metadata comes from ErpDetalleReglasMetadata.Meta().
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDetalleReglasQuery : esDynamicQuery
	{
		protected override IMetadata Meta
		{
			get{ return ErpDetalleReglasMetadata.Meta(); }
		}

		public esQueryItem Id
		{
			get { return new esQueryItem(this, "id", esSystemType.Int32); }
		}
		
		public esQueryItem IdCabecera
		{
			get { return new esQueryItem(this, "id_Cabecera", esSystemType.Int32); }
		}		
		
		public esQueryItem Tarifa
		{
			get { return new esQueryItem(this, "Tarifa", esSystemType.Int32); }
		}		
		
		public esQueryItem Opcion
		{
			get { return new esQueryItem(this, "Opcion", esSystemType.Int32); }
		}		
		
		public esQueryItem Formula
		{
			get { return new esQueryItem(this, "Formula", esSystemType.String); }
		}
		
		public esQueryItem Orden
		{
			get { return new esQueryItem(this, "Orden", esSystemType.Decimal); }
		}		
	}
}

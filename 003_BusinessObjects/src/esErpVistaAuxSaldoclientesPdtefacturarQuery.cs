/*
 * Query base that exposes the two columns as esQueryItem values for building conditions.
 * AlbaranClienteCodCliente targets column albaranCliente_CodCliente, and each property access
 * returns a new item.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaAuxSaldoclientesPdtefacturarQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpVistaAuxSaldoclientesPdtefacturarMetadata.Meta(); }
		}	
		
		public esQueryItem Importe
		{
			get { return new esQueryItem(this, "Importe", esSystemType.Decimal); }
		}
				
		public esQueryItem AlbaranClienteCodCliente
		{
			get { return new esQueryItem(this, "albaranCliente_CodCliente", esSystemType.String); }
		}
		
		protected esErpVistaAuxSaldoclientesPdtefacturarQuery()
		{
		}
	}
}

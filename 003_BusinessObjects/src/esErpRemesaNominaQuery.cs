/*
 * Query base for ERP_REMESA_NOMINA. Each property returns a new esQueryItem tied to this query,
 * carrying one column name and its system type, for building conditions such as
 * query.IdRemesaNomina == id. Meta points to the shared ErpRemesaNominaMetadata instance.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpRemesaNominaQuery : esDynamicQuery
	{
		protected override IMetadata Meta
		{
			get
			{
				return ErpRemesaNominaMetadata.Meta();
			}
		}

		
		
		public esQueryItem IdRemesaNomina
		{
			get
			{
				// Every read builds a fresh item, so two reads of the same property give distinct
				// objects. The column name comes from ColumnNames and so matches the metadata.
				return new esQueryItem(this, ErpRemesaNominaMetadata.ColumnNames.IdRemesaNomina, esSystemType.Int32);
			}
		}
		
		public esQueryItem BancoEmpresaFk
		{
			get
			{
				return new esQueryItem(this, ErpRemesaNominaMetadata.ColumnNames.BancoEmpresaFk, esSystemType.Int32);
			}
		}
		
		public esQueryItem TotalPago
		{
			get
			{
				return new esQueryItem(this, ErpRemesaNominaMetadata.ColumnNames.TotalPago, esSystemType.Decimal);
			}
		}
		
		public esQueryItem Pagado
		{
			get
			{
				return new esQueryItem(this, ErpRemesaNominaMetadata.ColumnNames.Pagado, esSystemType.Boolean);
			}
		}
		
		public esQueryItem FechaRemesa
		{
			get
			{
				return new esQueryItem(this, ErpRemesaNominaMetadata.ColumnNames.FechaRemesa, esSystemType.DateTime);
			}
		}
		
		public esQueryItem FechaPago
		{
			get
			{
				return new esQueryItem(this, ErpRemesaNominaMetadata.ColumnNames.FechaPago, esSystemType.DateTime);
			}
		}
		
		public esQueryItem FechaC34
		{
			get
			{
				return new esQueryItem(this, ErpRemesaNominaMetadata.ColumnNames.FechaC34, esSystemType.DateTime);
			}
		}
		
		public esQueryItem NBanco
		{
			get
			{
				return new esQueryItem(this, ErpRemesaNominaMetadata.ColumnNames.NBanco, esSystemType.String);
			}
		}
		
		public esQueryItem CcBanco
		{
			get
			{
				return new esQueryItem(this, ErpRemesaNominaMetadata.ColumnNames.CcBanco, esSystemType.String);
			}
		}
		
	}
	

	
}

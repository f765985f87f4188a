/*
 * Abstract dynamic query over ERP_CONFI_SERIES_VERIFACTU. Each column property hands out a query
 * item bound to this query, which is used to build filters such as query.Id == id in the entity's
 * primary key load. Column details come from the shared metadata instance.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpConfiSeriesVerifactuQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpConfiSeriesVerifactuMetadata.Meta();
			}
		}

		#region QueryItems

		/// <summary>
		/// Returns a new item on each access, tagged with this query, the column name and the Int32
		/// type.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpConfiSeriesVerifactuMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		}

		public esQueryItem IdEmpresa
		{
			get
			{
				return new esQueryItem(this, ErpConfiSeriesVerifactuMetadata.ColumnNames.IdEmpresa, esSystemType.Int32);
			}
		}

		public esQueryItem Serie
		{
			get
			{
				return new esQueryItem(this, ErpConfiSeriesVerifactuMetadata.ColumnNames.Serie, esSystemType.String);
			}
		}

		public esQueryItem NombreSerie
		{
			get
			{
				return new esQueryItem(this, ErpConfiSeriesVerifactuMetadata.ColumnNames.NombreSerie, esSystemType.String);
			}
		}

		public esQueryItem Certificado
		{
			get
			{
				return new esQueryItem(this, ErpConfiSeriesVerifactuMetadata.ColumnNames.Certificado, esSystemType.String);
			}
		}

		public esQueryItem RazonSocial
		{
			get
			{
				return new esQueryItem(this, ErpConfiSeriesVerifactuMetadata.ColumnNames.RazonSocial, esSystemType.String);
			}
		}

		public esQueryItem Cif
		{
			get
			{
				return new esQueryItem(this, ErpConfiSeriesVerifactuMetadata.ColumnNames.Cif, esSystemType.String);
			}
		}

		public esQueryItem Activo
		{
			get
			{
				return new esQueryItem(this, ErpConfiSeriesVerifactuMetadata.ColumnNames.Activo, esSystemType.Boolean);
			}
		}

		#endregion

		/// <summary>
		/// Protected, so only concrete queries such as ErpConfiSeriesVerifactuQuery can be created.
		/// </summary>
		protected esErpConfiSeriesVerifactuQuery()
		{
		}
	}
}

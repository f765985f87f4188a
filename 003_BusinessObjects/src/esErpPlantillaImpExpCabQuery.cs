/*
 * Supplies ErpPlantillaImpExpCab metadata and typed query items for its Id (Int32) and Descripcion
 * (String) columns. Each property access builds a new esQueryItem tied to this query.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPlantillaImpExpCabQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpPlantillaImpExpCabMetadata.Meta();
			}
		}

		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpPlantillaImpExpCabMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		}

		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, ErpPlantillaImpExpCabMetadata.ColumnNames.Descripcion, esSystemType.String);
			}
		}

	}
}

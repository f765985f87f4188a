/*
 * Query base for ErpHojasInstalacionAnotaciones that exposes each column as a typed esQueryItem
 * bound to this query. Conditions such as HojaInstalacionFk == 3, or comparisons on the DateTime
 * column Fecha, can be built this way; every get returns a new item.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpHojasInstalacionAnotacionesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpHojasInstalacionAnotacionesMetadata.Meta();
			}
		}

		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpHojasInstalacionAnotacionesMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		}

		public esQueryItem HojaInstalacionFk
		{
			get
			{
				return new esQueryItem(this, ErpHojasInstalacionAnotacionesMetadata.ColumnNames.HojaInstalacionFk, esSystemType.Int32);
			}
		}

		public esQueryItem Fecha
		{
			get
			{
				return new esQueryItem(this, ErpHojasInstalacionAnotacionesMetadata.ColumnNames.Fecha, esSystemType.DateTime);
			}
		}

		public esQueryItem Anotacion
		{
			get
			{
				return new esQueryItem(this, ErpHojasInstalacionAnotacionesMetadata.ColumnNames.Anotacion, esSystemType.String);
			}
		}

	}
}

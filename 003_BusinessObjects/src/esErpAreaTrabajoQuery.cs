/*
 * Query base for ErpAreaTrabajo that exposes Id and NombreArea as typed esQueryItem values for
 * building conditions, each get creating a new item bound to this query.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAreaTrabajoQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpAreaTrabajoMetadata.Meta();
			}
		}

		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpAreaTrabajoMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		}

		public esQueryItem NombreArea
		{
			get
			{
				return new esQueryItem(this, ErpAreaTrabajoMetadata.ColumnNames.NombreArea, esSystemType.String);
			}
		}

	}
}

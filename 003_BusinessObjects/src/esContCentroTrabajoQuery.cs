/*
 * Abstract query base that exposes ContCentroTrabajo's Id, Codigo and Nombre as esQueryItem
 * objects. Each item is built on access from a metadata column name and type.
 * esContCentroTrabajo.LoadByPrimaryKeyDynamic uses Id from here to filter by key.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esContCentroTrabajoQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ContCentroTrabajoMetadata.Meta();
			}
		}

		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ContCentroTrabajoMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		}

		public esQueryItem Codigo
		{
			get
			{
				return new esQueryItem(this, ContCentroTrabajoMetadata.ColumnNames.Codigo, esSystemType.String);
			}
		}

		public esQueryItem Nombre
		{
			get
			{
				return new esQueryItem(this, ContCentroTrabajoMetadata.ColumnNames.Nombre, esSystemType.String);
			}
		}

	}
}

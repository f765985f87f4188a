/*
 * Query base for ContDiario that exposes each column as an esQueryItem carrying its column name
 * and type, for building filters such as Id == 5; Meta supplies the column metadata.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esContDiarioQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ContDiarioMetadata.Meta();
			}
		}

		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ContDiarioMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		}

		public esQueryItem Codigo
		{
			get
			{
				return new esQueryItem(this, ContDiarioMetadata.ColumnNames.Codigo, esSystemType.String);
			}
		}

		public esQueryItem Nombre
		{
			get
			{
				return new esQueryItem(this, ContDiarioMetadata.ColumnNames.Nombre, esSystemType.String);
			}
		}

	}
}

/*
 * Abstract query base for BC3_TMP_IMPORTA_PRE that exposes one esQueryItem per column, built on
 * each access from the column name in ColumnNames and its esSystemType. Callers combine these
 * items into conditions such as query.IdLinea == idLinea inside Where, as the entity's primary-key
 * load does. The metadata returned by Meta ties the query to the table.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esBc3TmpImportaPreQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return Bc3TmpImportaPreMetadata.Meta(); }
		}
		
		/// <summary>
		/// Each getter returns a new item bound to this query instance.
		/// </summary>
		public esQueryItem IdLinea
		{
			get { return new esQueryItem(this, Bc3TmpImportaPreMetadata.ColumnNames.IdLinea, esSystemType.Int32); }
		}
		
		public esQueryItem IdUsuario
		{
			get { return new esQueryItem(this, Bc3TmpImportaPreMetadata.ColumnNames.IdUsuario, esSystemType.Int32); }
		}
		
		public esQueryItem Codigo
		{
			get { return new esQueryItem(this, Bc3TmpImportaPreMetadata.ColumnNames.Codigo, esSystemType.String); }
		}
		
		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, Bc3TmpImportaPreMetadata.ColumnNames.Descripcion, esSystemType.String); }
		}
		
		public esQueryItem DescAmpliada
		{
			get { return new esQueryItem(this, Bc3TmpImportaPreMetadata.ColumnNames.DescAmpliada, esSystemType.String); }
		}
		
		public esQueryItem Precio
		{
			get { return new esQueryItem(this, Bc3TmpImportaPreMetadata.ColumnNames.Precio, esSystemType.Decimal); }
		}
		
		public esQueryItem Cantidad
		{
			get { return new esQueryItem(this, Bc3TmpImportaPreMetadata.ColumnNames.Cantidad, esSystemType.Decimal); }
		}
		
		public esQueryItem Total
		{
			get { return new esQueryItem(this, Bc3TmpImportaPreMetadata.ColumnNames.Total, esSystemType.Decimal); }
		}
		
		/// <summary>
		/// The boolean items carry esSystemType.Boolean, matching the bit columns in the type map.
		/// </summary>
		public esQueryItem EsCapitulo
		{
			get { return new esQueryItem(this, Bc3TmpImportaPreMetadata.ColumnNames.EsCapitulo, esSystemType.Boolean); }
		}
		
		public esQueryItem IdPadre
		{
			get { return new esQueryItem(this, Bc3TmpImportaPreMetadata.ColumnNames.IdPadre, esSystemType.Int32); }
		}
		
		public esQueryItem Nivel
		{
			get { return new esQueryItem(this, Bc3TmpImportaPreMetadata.ColumnNames.Nivel, esSystemType.Int32); }
		}
		
		public esQueryItem EsPartida
		{
			get { return new esQueryItem(this, Bc3TmpImportaPreMetadata.ColumnNames.EsPartida, esSystemType.Boolean); }
		}
		
	}
}

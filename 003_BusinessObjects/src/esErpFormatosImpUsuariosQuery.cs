/*
 * Query base for ERP_FORMATOS_IMP_USUARIOS. It ties the dynamic query to the table's metadata and
 * offers one query item per column for building where clauses.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;



namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpFormatosImpUsuariosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpFormatosImpUsuariosMetadata.Meta();
			}
		}

		/// <summary>
		/// Each access returns a new esQueryItem bound to this query, typed by column, so
		/// expressions such as query.Id == id compare against the id column as Int32.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpFormatosImpUsuariosMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		}

		public esQueryItem IdUsuario
		{
			get
			{
				return new esQueryItem(this, ErpFormatosImpUsuariosMetadata.ColumnNames.IdUsuario, esSystemType.Int32);
			}
		}

		public esQueryItem IdFormato
		{
			get
			{
				return new esQueryItem(this, ErpFormatosImpUsuariosMetadata.ColumnNames.IdFormato, esSystemType.Int32);
			}
		}

		public esQueryItem TipoFormato
		{
			get
			{
				return new esQueryItem(this, ErpFormatosImpUsuariosMetadata.ColumnNames.TipoFormato, esSystemType.String);
			}
		}

		public esQueryItem Centro
		{
			get
			{
				return new esQueryItem(this, ErpFormatosImpUsuariosMetadata.ColumnNames.Centro, esSystemType.String);
			}
		}

		/// <summary>
		/// Protected, so callers create the concrete ErpFormatosImpUsuariosQuery instead.
		/// </summary>
		protected esErpFormatosImpUsuariosQuery()
		{
		}
	}
}

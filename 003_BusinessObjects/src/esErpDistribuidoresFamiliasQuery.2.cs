/*
 * Typed column accessors for building dynamic queries over ERP_DISTRIBUIDORES_FAMILIAS. Each
 * property returns a new esQueryItem bound to this query. The item carries the column name from
 * the metadata and its system type, for expressions such as query.Where(query.Id == id).
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpDistribuidoresFamiliasQuery : esDynamicQuery
	{
		/// <summary>
		/// The metadata comes from the shared singleton, so the table and columns match those the
		/// entity uses.
		/// </summary>
		protected override IMetadata Meta
		{
			get
			{
				return ErpDistribuidoresFamiliasMetadata.Meta();
			}
		}
		
		/// <summary>
		/// A new item is built on each read, so reading a property leaves no state behind;
		/// conditions are kept only once passed to Where or similar calls.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpDistribuidoresFamiliasMetadata.ColumnNames.Id, esSystemType.Int32); }
		}

		public esQueryItem IdDistribuidor
		{
			get { return new esQueryItem(this, ErpDistribuidoresFamiliasMetadata.ColumnNames.IdDistribuidor, esSystemType.Int32); }
		}

		public esQueryItem IdFamiliaFk
		{
			get { return new esQueryItem(this, ErpDistribuidoresFamiliasMetadata.ColumnNames.IdFamiliaFk, esSystemType.Int32); }
		}

		public esQueryItem CodFamilia
		{
			get { return new esQueryItem(this, ErpDistribuidoresFamiliasMetadata.ColumnNames.CodFamilia, esSystemType.String); }
		}

		public esQueryItem NombreFamilias
		{
			get { return new esQueryItem(this, ErpDistribuidoresFamiliasMetadata.ColumnNames.NombreFamilias, esSystemType.String); }
		}

		public esQueryItem ComisionVenta
		{
			get { return new esQueryItem(this, ErpDistribuidoresFamiliasMetadata.ColumnNames.ComisionVenta, esSystemType.Decimal); }
		}

		public esQueryItem CantComisionVenta
		{
			get { return new esQueryItem(this, ErpDistribuidoresFamiliasMetadata.ColumnNames.CantComisionVenta, esSystemType.Decimal); }
		}

	}
}

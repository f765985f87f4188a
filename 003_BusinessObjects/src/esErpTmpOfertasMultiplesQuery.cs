/*
 * Column handles for building dynamic queries against ERP_TMP_OFERTAS_MULTIPLES. Each property
 * returns an esQueryItem bound to this query with the column's database name and system type. The
 * query operators turn these into conditions, such as query.Id == id in LoadByPrimaryKeyDynamic.
 * Meta returns the shared metadata singleton, which tells the query its table and column types.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTmpOfertasMultiplesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpTmpOfertasMultiplesMetadata.Meta();
			}
		}	
		
		#region Columns Collection

        /// <summary>
        /// A new item is created on every access, so reading the property again yields an
        /// equivalent handle tied to the same query.
        /// </summary>
        public esQueryItem Id
        {
            get { return new esQueryItem(this, ErpTmpOfertasMultiplesMetadata.ColumnNames.Id, esSystemType.Int32); }
        }

        public esQueryItem IdUsuario
        {
            get { return new esQueryItem(this, ErpTmpOfertasMultiplesMetadata.ColumnNames.IdUsuario, esSystemType.Int32); }
        }

        public esQueryItem CodArticulo
        {
            get { return new esQueryItem(this, ErpTmpOfertasMultiplesMetadata.ColumnNames.CodArticulo, esSystemType.String); }
        }

        public esQueryItem Descripción
        {
            get { return new esQueryItem(this, ErpTmpOfertasMultiplesMetadata.ColumnNames.Descripción, esSystemType.String); }
        }

        public esQueryItem Tipo
        {
            get { return new esQueryItem(this, ErpTmpOfertasMultiplesMetadata.ColumnNames.Tipo, esSystemType.Int32); }
        }

        public esQueryItem Porcentaje
        {
            get { return new esQueryItem(this, ErpTmpOfertasMultiplesMetadata.ColumnNames.Porcentaje, esSystemType.Decimal); }
        }

        public esQueryItem Fijo
        {
            get { return new esQueryItem(this, ErpTmpOfertasMultiplesMetadata.ColumnNames.Fijo, esSystemType.Decimal); }
        }

        public esQueryItem NoBloque
        {
            get { return new esQueryItem(this, ErpTmpOfertasMultiplesMetadata.ColumnNames.NoBloque, esSystemType.Boolean); }
        }

		#endregion
		
	}
}

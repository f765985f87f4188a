/*
 * Query types for the header table. Each column property returns an esQueryItem bound to this
 * query and typed from the metadata, for building conditions such as query.Id == 5. The concrete
 * subclass adds an optional join alias for queries joined to others.
 */
using System;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCuadrosMandosCabQuery : esDynamicQuery
	{
		protected esErpCuadrosMandosCabQuery()
		{
		}
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpCuadrosMandosCabMetadata.Meta();
			}
		}
		
        public esQueryItem Id
        {
			// A new item is created on every read, so no state carries over between uses.
			get { return new esQueryItem(this, ErpCuadrosMandosCabMetadata.ColumnNames.Id, esSystemType.Int32); }
        }
		
        public esQueryItem Descripcion
        {
			get { return new esQueryItem(this, ErpCuadrosMandosCabMetadata.ColumnNames.Descripcion, esSystemType.String); }
        }
		
        public esQueryItem Formperlinea
        {
			get { return new esQueryItem(this, ErpCuadrosMandosCabMetadata.ColumnNames.Formperlinea, esSystemType.Int32); }
        }
		
        public esQueryItem Tipo
        {
			get { return new esQueryItem(this, ErpCuadrosMandosCabMetadata.ColumnNames.Tipo, esSystemType.Int32); }
        }
		
	}
	
	[Serializable]
	public class ErpCuadrosMandosCabQuery : esErpCuadrosMandosCabQuery
	{
		public ErpCuadrosMandosCabQuery()
		{
		}
		
		public ErpCuadrosMandosCabQuery(string joinAlias)
		{
			// The alias is stored on the es settings so that joined queries can tell this table
			// apart.
			this.es.JoinAlias = joinAlias;
		}
	}
}

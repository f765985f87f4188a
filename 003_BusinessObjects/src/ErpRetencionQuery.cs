/*
 * These are column accessors for building queries on ErpRetencion. Each property returns a new
 * esQueryItem that binds this query to one metadata column with its type: Id is Int32, Nombre is
 * String and Tipo is Decimal.
 */
using System;
using System.Data.Common;

using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
    public abstract class esErpRetencionQuery : esDynamicQuery
    {
		override protected IMetadata Meta
        {
            get { return ErpRetencionMetadata.Meta(); }
        }
        
		public esQueryItem Id
        {
            get { return new esQueryItem(this, ErpRetencionMetadata.ColumnNames.Id, esSystemType.Int32); }
        }
        
		public esQueryItem Nombre
        {
            get { return new esQueryItem(this, ErpRetencionMetadata.ColumnNames.Nombre, esSystemType.String); }
        }
        
		public esQueryItem Tipo
        {
            get { return new esQueryItem(this, ErpRetencionMetadata.ColumnNames.Tipo, esSystemType.Decimal); }
        }
        
    }

    [Serializable]
    public class ErpRetencionQuery : esErpRetencionQuery
    {
		public ErpRetencionQuery()
        {
        }

		/// <summary>
		/// The given alias is stored in es.JoinAlias for use when this query takes part in a join.
		/// </summary>
		public ErpRetencionQuery(string joinAlias)
        {
			this.es.JoinAlias = joinAlias;
        }
    }

}

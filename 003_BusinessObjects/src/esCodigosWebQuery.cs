/*
 * Typed query columns for CodigosWeb: each property returns a new esQueryItem for one column name
 * and type, so query.IdWeb == idWeb forms a condition, and Meta supplies the shared
 * CodigosWebMetadata instance.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esCodigosWebQuery : esDynamicQuery
	{
        override protected IMetadata Meta
        {
            get { return CodigosWebMetadata.Meta(); }
        }
		
		public esQueryItem IdWeb
		{
			get { return new esQueryItem(this, CodigosWebMetadata.ColumnNames.IdWeb, esSystemType.Int32); }
		} 
		
		public esQueryItem CodigoPadre
		{
			get { return new esQueryItem(this, CodigosWebMetadata.ColumnNames.CodigoPadre, esSystemType.String); }
		} 
		
		public esQueryItem CodigoHijo
		{
			get { return new esQueryItem(this, CodigosWebMetadata.ColumnNames.CodigoHijo, esSystemType.String); }
		} 
		
	}
}

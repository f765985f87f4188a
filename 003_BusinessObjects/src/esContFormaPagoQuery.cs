/*
 * Abstract dynamic query over the columns named in ContFormaPagoMetadata.ColumnNames. It takes its
 * metadata from ContFormaPagoMetadata.Meta() and offers one query item per column for building
 * filters.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    [Serializable]
	abstract public class esContFormaPagoQuery : esDynamicQuery
	{
		override protected IMetadata Meta
        {
			get
			{
				return ContFormaPagoMetadata.Meta();
			}
		}
		
		
        #region QueryItems
		public esQueryItem Id
		{
			// Each access returns a new item bound to this query; Id, Numero, NPlazos, DiaFijo and
			// NDias are typed Int32, and Nombre is String.
			get { return new esQueryItem(this, ContFormaPagoMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, ContFormaPagoMetadata.ColumnNames.Nombre, esSystemType.String); }
		} 
		
		public esQueryItem Numero
		{
			get { return new esQueryItem(this, ContFormaPagoMetadata.ColumnNames.Numero, esSystemType.Int32); }
		} 
		
		public esQueryItem NPlazos
		{
			get { return new esQueryItem(this, ContFormaPagoMetadata.ColumnNames.NPlazos, esSystemType.Int32); }
		} 
		
		public esQueryItem DiaFijo
		{
			get { return new esQueryItem(this, ContFormaPagoMetadata.ColumnNames.DiaFijo, esSystemType.Int32); }
		} 
		
		public esQueryItem NDias
		{
			get { return new esQueryItem(this, ContFormaPagoMetadata.ColumnNames.NDias, esSystemType.Int32); }
		} 
		
		#endregion
		
	}
}

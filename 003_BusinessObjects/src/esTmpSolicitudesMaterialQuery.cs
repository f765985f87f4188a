/*
 * Base of the TmpSolicitudesMaterial query, exposing one typed query item per table column for
 * building conditions. Each property returns a new esQueryItem bound to this query. The item
 * carries the column name from TmpSolicitudesMaterialMetadata.ColumnNames and its system type, so
 * an expression such as query.Cantidad > 5 refers to the cantidad column. Meta hands the framework
 * the shared metadata singleton, which supplies the table and stored procedure names.
 */
using System;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
	abstract public class esTmpSolicitudesMaterialQuery : esDynamicQuery
	{		
		override protected IMetadata Meta
		{
			get { return TmpSolicitudesMaterialMetadata.Meta(); }
		}	
		
        public esQueryItem Id
        {
            // A fresh item is built on every read, so two reads of Id give distinct objects that
            // point at the same query and column.
            get { return new esQueryItem(this, TmpSolicitudesMaterialMetadata.ColumnNames.Id, esSystemType.Int32); }
        } 
        
        public esQueryItem IdUsuario
        {
            get { return new esQueryItem(this, TmpSolicitudesMaterialMetadata.ColumnNames.IdUsuario, esSystemType.Int32); }
        } 
        
        public esQueryItem IdArticulo
        {
            get { return new esQueryItem(this, TmpSolicitudesMaterialMetadata.ColumnNames.IdArticulo, esSystemType.Int32); }
        } 
        
        public esQueryItem CodArticulo
        {
            get { return new esQueryItem(this, TmpSolicitudesMaterialMetadata.ColumnNames.CodArticulo, esSystemType.String); }
        } 
        
        public esQueryItem DescArticulo
        {
            get { return new esQueryItem(this, TmpSolicitudesMaterialMetadata.ColumnNames.DescArticulo, esSystemType.String); }
        } 
        
        public esQueryItem Cantidad
        {
            get { return new esQueryItem(this, TmpSolicitudesMaterialMetadata.ColumnNames.Cantidad, esSystemType.Decimal); }
        } 
        
        public esQueryItem Almacen
        {
            get { return new esQueryItem(this, TmpSolicitudesMaterialMetadata.ColumnNames.Almacen, esSystemType.String); }
        } 
        
        public esQueryItem DescAlmacen
        {
            get { return new esQueryItem(this, TmpSolicitudesMaterialMetadata.ColumnNames.DescAlmacen, esSystemType.String); }
        } 
        
        public esQueryItem Observaciones
        {
            get { return new esQueryItem(this, TmpSolicitudesMaterialMetadata.ColumnNames.Observaciones, esSystemType.String); }
        } 
        
        public esQueryItem Seleccionado
        {
            get { return new esQueryItem(this, TmpSolicitudesMaterialMetadata.ColumnNames.Seleccionado, esSystemType.Boolean); }
        } 
        
		#region Fluent Interfaces (Query)
		#endregion		
	}
}

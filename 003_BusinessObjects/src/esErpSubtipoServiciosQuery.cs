/*
 * Typed query over ERP_SUBTIPO_SERVICIOS. Meta supplies the shared metadata singleton. Each
 * property returns a fresh esQueryItem bound to this query, which carries the database column name
 * (not the property name) and its type. As a result, an expression such as query.Id == 5 filters
 * on the column "id".
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpSubtipoServiciosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpSubtipoServiciosMetadata.Meta();
			}
		}
		
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpSubtipoServiciosMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Codigo
		{
			get
			{
				return new esQueryItem(this, ErpSubtipoServiciosMetadata.ColumnNames.Codigo, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Nombre
		{
			get
			{
				return new esQueryItem(this, ErpSubtipoServiciosMetadata.ColumnNames.Nombre, esSystemType.String);
			}
		} 
		
		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, ErpSubtipoServiciosMetadata.ColumnNames.Descripcion, esSystemType.String);
			}
		} 
		
		public esQueryItem TipoServicioFk
		{
			get
			{
				return new esQueryItem(this, ErpSubtipoServiciosMetadata.ColumnNames.TipoServicioFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem EsCefPlus
		{
			get
			{
				return new esQueryItem(this, ErpSubtipoServiciosMetadata.ColumnNames.EsCefPlus, esSystemType.Boolean);
			}
		}
	}
}

/*
 * Provides the base query for CrmEstados, taking its metadata from CrmEstadosMetadata.Meta(). It
 * exposes one column handle per table column for building conditions. Each getter returns a new
 * esQueryItem tied to this query, typed by esSystemType and named by the database column, so
 * repeated reads give separate objects.
 */
using System;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esCrmEstadosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return CrmEstadosMetadata.Meta();
			}
		}	
		
		public esQueryItem Codigo
		{
			get
			{
				return new esQueryItem(this, CrmEstadosMetadata.ColumnNames.Codigo, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, CrmEstadosMetadata.ColumnNames.Descripcion, esSystemType.String);
			}
		} 
		
		public esQueryItem Color
		{
			get
			{
				return new esQueryItem(this, CrmEstadosMetadata.ColumnNames.Color, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Defecto
		{
			get
			{
				// This uses the column name defecto, not the property name Defecto, and Final
				// below likewise uses final.
				return new esQueryItem(this, CrmEstadosMetadata.ColumnNames.Defecto, esSystemType.Boolean);
			}
		} 
		
		public esQueryItem Final
		{
			get
			{
				return new esQueryItem(this, CrmEstadosMetadata.ColumnNames.Final, esSystemType.Boolean);
			}
		} 
		
	}
}

/*
 * Exposes the columns of the ErpConfiguracionRejilla table as typed items for building
 * EntitySpaces dynamic queries. Meta hands the base query its metadata object. Each property
 * builds an item from three parts: this query, a column name from that metadata's ColumnNames, and
 * the column's system type.
 */
using System;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;



using BusinessObjects;


namespace BusinessObjects
{	
	[Serializable]
	abstract public class esErpConfiguracionRejillaQuery : esDynamicQuery
	{	
		/// <summary>
		/// Supplies the shared metadata for ErpConfiguracionRejilla, taken from the static
		/// ErpConfiguracionRejillaMetadata.Meta() call.
		/// </summary>
		override protected IMetadata Meta
		{
			get{ return ErpConfiguracionRejillaMetadata.Meta();	}	
		}	
			
		
		public esQueryItem ConfiguracionRejillaVentana
		{
			// Every read creates a new item bound to this query instance, so items are never
			// shared between query objects.
			get { return new esQueryItem(this, ErpConfiguracionRejillaMetadata.ColumnNames.ConfiguracionRejillaVentana, esSystemType.String); }
		} 
		
		public esQueryItem ConfiguracionRejillaRejilla
		{
			get { return new esQueryItem(this, ErpConfiguracionRejillaMetadata.ColumnNames.ConfiguracionRejillaRejilla, esSystemType.String); }
		} 
		
		public esQueryItem ConfiguracionRejillaUsuario
		{
			// Typed Int32, so comparisons on this column use integer values rather than strings.
			get { return new esQueryItem(this, ErpConfiguracionRejillaMetadata.ColumnNames.ConfiguracionRejillaUsuario, esSystemType.Int32); }
		} 
		
		public esQueryItem ConfiguracionRejillaDefecto
		{
			get { return new esQueryItem(this, ErpConfiguracionRejillaMetadata.ColumnNames.ConfiguracionRejillaDefecto, esSystemType.Boolean); }
		} 
		
		public esQueryItem IdConfiguracion
		{
			get { return new esQueryItem(this, ErpConfiguracionRejillaMetadata.ColumnNames.IdConfiguracion, esSystemType.Int32); }
		} 
		
		public esQueryItem ConfiguracionRejillaNombre
		{
			get { return new esQueryItem(this, ErpConfiguracionRejillaMetadata.ColumnNames.ConfiguracionRejillaNombre, esSystemType.String); }
		} 
		
		public esQueryItem ConfiguracionRejillaXml
		{
			// Typed ByteArray, so this column is treated as binary data rather than text.
			get { return new esQueryItem(this, ErpConfiguracionRejillaMetadata.ColumnNames.ConfiguracionRejillaXml, esSystemType.ByteArray); }
		} 
		
		public esQueryItem ConfiguracionRejillaRow
		{
			get { return new esQueryItem(this, ErpConfiguracionRejillaMetadata.ColumnNames.ConfiguracionRejillaRow, esSystemType.Int32); }
		} 
		
	}

}

/*
 * Base query for ERP_VISTA_HOJA_CARGA: Meta links it to the shared metadata, and each column
 * property returns a new esQueryItem bound to this query, carrying the database column name and
 * its system type.
 */
using System;
using System.Data.SqlTypes;

using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
	
namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaHojaCargaQuery : esDynamicQuery
	{	
		override protected IMetadata Meta
		{
			get { return ErpVistaHojaCargaMetadata.Meta(); }
		}
		
		public esQueryItem Id
		{
			// A new item is built on every access, so two reads of Id give distinct objects tied
			// to the same column.
			get { return new esQueryItem(this, ErpVistaHojaCargaMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem FechaCarga
		{
			get { return new esQueryItem(this, ErpVistaHojaCargaMetadata.ColumnNames.FechaCarga, esSystemType.DateTime); }
		} 
		
		public esQueryItem EmpGenera
		{
			get { return new esQueryItem(this, ErpVistaHojaCargaMetadata.ColumnNames.EmpGenera, esSystemType.String); }
		} 
		
		public esQueryItem EmpDestino
		{
			get { return new esQueryItem(this, ErpVistaHojaCargaMetadata.ColumnNames.EmpDestino, esSystemType.String); }
		} 
		
		public esQueryItem RutaFk
		{
			get { return new esQueryItem(this, ErpVistaHojaCargaMetadata.ColumnNames.RutaFk, esSystemType.Int32); }
		} 
		
		public esQueryItem Estado
		{
			get { return new esQueryItem(this, ErpVistaHojaCargaMetadata.ColumnNames.Estado, esSystemType.String); }
		} 
		
	}



}

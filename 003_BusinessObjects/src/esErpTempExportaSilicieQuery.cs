/*
 * Abstract query base that exposes one esQueryItem per column of ERP_Temp_ExportaSilicie. Each
 * item ties this query to a column name from ErpTempExportaSilicieMetadata.ColumnNames and to an
 * esSystemType. Conditions such as query.Id == id in the entity's primary-key load are built from
 * these items. Meta returns the same metadata that the entity and the collection use.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTempExportaSilicieQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpTempExportaSilicieMetadata.Meta();
			}
		}	
		
		#region QI
		/// <summary>
		/// Each read makes a new esQueryItem and none is cached, so two reads of Id give separate
		/// objects for the same column.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpTempExportaSilicieMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		} 
		
		public esQueryItem IdDep
		{
			get
			{
				return new esQueryItem(this, ErpTempExportaSilicieMetadata.ColumnNames.IdDep, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Fecha
		{
			get
			{
				// The esSystemType values match the entity's property types: Int32 for Id, IdDep
				// and TipoIdent, Decimal for Graduacion, Litros and Absolutos, DateTime for Fecha,
				// and String for the rest.
				return new esQueryItem(this, ErpTempExportaSilicieMetadata.ColumnNames.Fecha, esSystemType.DateTime);
			}
		} 
		
		public esQueryItem Clavedoc
		{
			get
			{
				return new esQueryItem(this, ErpTempExportaSilicieMetadata.ColumnNames.Clavedoc, esSystemType.String);
			}
		} 
		
		public esQueryItem TipoDoc
		{
			get
			{
				return new esQueryItem(this, ErpTempExportaSilicieMetadata.ColumnNames.TipoDoc, esSystemType.String);
			}
		} 
		
		public esQueryItem Nombre
		{
			get
			{
				return new esQueryItem(this, ErpTempExportaSilicieMetadata.ColumnNames.Nombre, esSystemType.String);
			}
		} 
		
		public esQueryItem TipoIdent
		{
			get
			{
				return new esQueryItem(this, ErpTempExportaSilicieMetadata.ColumnNames.TipoIdent, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Nif
		{
			get
			{
				return new esQueryItem(this, ErpTempExportaSilicieMetadata.ColumnNames.Nif, esSystemType.String);
			}
		} 
		
		public esQueryItem CodProd
		{
			get
			{
				return new esQueryItem(this, ErpTempExportaSilicieMetadata.ColumnNames.CodProd, esSystemType.String);
			}
		} 
		
		public esQueryItem DescProd
		{
			get
			{
				return new esQueryItem(this, ErpTempExportaSilicieMetadata.ColumnNames.DescProd, esSystemType.String);
			}
		} 
		
		public esQueryItem Graduacion
		{
			get
			{
				return new esQueryItem(this, ErpTempExportaSilicieMetadata.ColumnNames.Graduacion, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Litros
		{
			get
			{
				return new esQueryItem(this, ErpTempExportaSilicieMetadata.ColumnNames.Litros, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Absolutos
		{
			get
			{
				return new esQueryItem(this, ErpTempExportaSilicieMetadata.ColumnNames.Absolutos, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem NumDoc
		{
			get
			{
				// NumDoc maps to the column named Num_doc in ColumnNames; conditions on it compare
				// strings.
				return new esQueryItem(this, ErpTempExportaSilicieMetadata.ColumnNames.NumDoc, esSystemType.String);
			}
		} 		
		#endregion
		
	}
}

/*
 * Abstract query base for ERP_CUADROS_MANDOS_DET. Each property returns a new esQueryItem that
 * ties this query to one ColumnNames column and its esSystemType, for use in conditions,
 * selections and ordering. Meta points to the shared metadata instance, so the query resolves the
 * table and provider map from it.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCuadrosMandosDetQuery : esDynamicQuery
	{		
		#region Query Items
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpCuadrosMandosDetMetadata.Meta();
			}
		}		

		/// <summary>
		/// A new item is built on every access. For example, each use of query.Id == 5 creates a
		/// fresh condition, and nothing is cached on the query.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpCuadrosMandosDetMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem IdCabeceraFk
		{
			get { return new esQueryItem(this, ErpCuadrosMandosDetMetadata.ColumnNames.IdCabeceraFk, esSystemType.Int32); }
		} 
		
		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, ErpCuadrosMandosDetMetadata.ColumnNames.Descripcion, esSystemType.String); }
		} 
		
		public esQueryItem ConsultaSql
		{
			get { return new esQueryItem(this, ErpCuadrosMandosDetMetadata.ColumnNames.ConsultaSql, esSystemType.String); }
		} 
		
		public esQueryItem Formato
		{
			get { return new esQueryItem(this, ErpCuadrosMandosDetMetadata.ColumnNames.Formato, esSystemType.ByteArray); }
		} 
		
		public esQueryItem Visible
		{
			get { return new esQueryItem(this, ErpCuadrosMandosDetMetadata.ColumnNames.Visible, esSystemType.Boolean); }
		} 
		
		public esQueryItem FormatoXml
		{
			get { return new esQueryItem(this, ErpCuadrosMandosDetMetadata.ColumnNames.FormatoXml, esSystemType.String); }
		} 
		
		public esQueryItem ResultadoAgenda
		{
			get { return new esQueryItem(this, ErpCuadrosMandosDetMetadata.ColumnNames.ResultadoAgenda, esSystemType.ByteArray); }
		} 
		
		public esQueryItem OkAgenda
		{
			get { return new esQueryItem(this, ErpCuadrosMandosDetMetadata.ColumnNames.OkAgenda, esSystemType.Boolean); }
		} 
		
		public esQueryItem Orden
		{
			get { return new esQueryItem(this, ErpCuadrosMandosDetMetadata.ColumnNames.Orden, esSystemType.Int32); }
		} 
		
		#endregion
		
		/// <summary>
		/// Protected, so instances come from concrete subclasses such as ErpCuadrosMandosDetQuery.
		/// </summary>
		protected esErpCuadrosMandosDetQuery()
		{
		}
		
	}
}

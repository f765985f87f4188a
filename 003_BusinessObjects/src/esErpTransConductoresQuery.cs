/*
 * Provides the abstract query base for ERP_TRANS_CONDUCTORES. It exposes each column as an
 * esQueryItem typed to match the metadata, for building conditions such as query.Idconductor == 5.
 * Meta returns the same singleton metadata that the entity uses.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTransConductoresQuery : esDynamicQuery
	{
		protected override IMetadata Meta
		{
			get { return ErpTransConductoresMetadata.Meta(); }
		}	
		
		/// <summary>
		/// Each access builds a new item bound to this query, using the database column name.
		/// </summary>
		public esQueryItem Idconductor
		{
			get { return new esQueryItem(this, ErpTransConductoresMetadata.ColumnNames.Idconductor, esSystemType.Int32); }
		} 
		
		public esQueryItem Idtrans
		{
			get { return new esQueryItem(this, ErpTransConductoresMetadata.ColumnNames.Idtrans, esSystemType.Int32); }
		} 
		
		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, ErpTransConductoresMetadata.ColumnNames.Nombre, esSystemType.String); }
		} 
		
		public esQueryItem Nif
		{
			get { return new esQueryItem(this, ErpTransConductoresMetadata.ColumnNames.Nif, esSystemType.String); }
		} 

		protected esErpTransConductoresQuery()
		{

		}
	}
}

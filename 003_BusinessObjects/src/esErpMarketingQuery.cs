/*
 * Query builder for erp_marketing: each property returns a new esQueryItem naming one column and
 * its system type, and callers combine these into conditions such as query.MarketingId == 7 passed
 * to Where. Meta points the builder at the shared ErpMarketingMetadata instance, so table, column
 * and procedure details come from there.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpMarketingQuery : esDynamicQuery
	{
		#region General Query Methods
		
		/// <summary>
		/// Every query shares the single metadata instance created during ErpMarketingMetadata's
		/// type initialization.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpMarketingMetadata.Meta(); }
		}
			
				
		/// <summary>
		/// A fresh item is built on every access, so each reference in an expression is
		/// independent; the system types mirror those in the metadata constructor.
		/// </summary>
		public esQueryItem MarketingId
		{
			get { return new esQueryItem(this, ErpMarketingMetadata.ColumnNames.MarketingId, esSystemType.Int32); }
		} 
				
		public esQueryItem MarketingNombre
		{
			get { return new esQueryItem(this, ErpMarketingMetadata.ColumnNames.MarketingNombre, esSystemType.String); }
		} 
				
		public esQueryItem MarketingMedio
		{
			get { return new esQueryItem(this, ErpMarketingMetadata.ColumnNames.MarketingMedio, esSystemType.String); }
		} 
				
		public esQueryItem MarketingUrl
		{
			get { return new esQueryItem(this, ErpMarketingMetadata.ColumnNames.MarketingUrl, esSystemType.String); }
		} 
				
		public esQueryItem MarketingComentarios
		{
			get { return new esQueryItem(this, ErpMarketingMetadata.ColumnNames.MarketingComentarios, esSystemType.String); }
		} 
				
		public esQueryItem MarketingActivo
		{
			get { return new esQueryItem(this, ErpMarketingMetadata.ColumnNames.MarketingActivo, esSystemType.Boolean); }
		} 
				
		public esQueryItem MarketingFModificacion
		{
			get { return new esQueryItem(this, ErpMarketingMetadata.ColumnNames.MarketingFModificacion, esSystemType.DateTime); }
		} 
				
		public esQueryItem MarketingModUserFk
		{
			get { return new esQueryItem(this, ErpMarketingMetadata.ColumnNames.MarketingModUserFk, esSystemType.Int32); }
		} 
				
		public esQueryItem MarketingFcreacion
		{
			get { return new esQueryItem(this, ErpMarketingMetadata.ColumnNames.MarketingFcreacion, esSystemType.DateTime); }
		} 
				
		public esQueryItem MarketingPropietarioFk
		{
			get { return new esQueryItem(this, ErpMarketingMetadata.ColumnNames.MarketingPropietarioFk, esSystemType.Int32); }
		} 
		
		#endregion
		
	}
}

/*
 * Typed query over ERP_EMBALAJE. Meta returns the shared ErpEmbalajeMetadata instance, and each
 * property yields a column reference built from ColumnNames and its system type, for use in
 * conditions such as the Where in esErpEmbalaje.LoadByPrimaryKeyDynamic.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEmbalajeQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpEmbalajeMetadata.Meta();
			}
		}  
		
		#region QueryItem Properties
		
		/// <summary>
		/// Each access builds a new esQueryItem bound to this query, so items are never shared
		/// between queries.
		/// </summary>
		public esQueryItem EmbalajeCodigo
		{
			get
			{
				return new esQueryItem(this, ErpEmbalajeMetadata.ColumnNames.EmbalajeCodigo, esSystemType.Int32);
			}
		} 
		
		public esQueryItem EmbalajeNombre
		{
			get
			{
				return new esQueryItem(this, ErpEmbalajeMetadata.ColumnNames.EmbalajeNombre, esSystemType.String);
			}
		} 
		
		public esQueryItem EmbalajeAncho
		{
			get
			{
				return new esQueryItem(this, ErpEmbalajeMetadata.ColumnNames.EmbalajeAncho, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem EmbalajeLargo
		{
			get
			{
				return new esQueryItem(this, ErpEmbalajeMetadata.ColumnNames.EmbalajeLargo, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem EmbalajeAlto
		{
			get
			{
				return new esQueryItem(this, ErpEmbalajeMetadata.ColumnNames.EmbalajeAlto, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem EmbalajePesomax
		{
			get
			{
				return new esQueryItem(this, ErpEmbalajeMetadata.ColumnNames.EmbalajePesomax, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem EmbalajeCodigoproducto
		{
			get
			{
				return new esQueryItem(this, ErpEmbalajeMetadata.ColumnNames.EmbalajeCodigoproducto, esSystemType.String);
			}
		} 
		
		public esQueryItem EmbalajeNumeroSubdivisiones
		{
			get
			{
				return new esQueryItem(this, ErpEmbalajeMetadata.ColumnNames.EmbalajeNumeroSubdivisiones, esSystemType.Int32);
			}
		} 
		
		#endregion
		
	}
}

/*
 * Abstract dynamic query over the ERP_MENU_INICIO_DET metadata. It exposes one query item per
 * column so callers can build conditions such as query.Id == id, which esErpMenuInicioDet uses
 * when loading by primary key.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpMenuInicioDetQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpMenuInicioDetMetadata.Meta();
			}
		}	
		
		#region QueryItem Members
		
		/// <summary>
		/// Each access creates a new esQueryItem bound to this query. The item carries the database
		/// column name and its system type, which together build the filter expressions.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpMenuInicioDetMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Idcab
		{
			get
			{
				return new esQueryItem(this, ErpMenuInicioDetMetadata.ColumnNames.Idcab, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Texto1
		{
			get
			{
				return new esQueryItem(this, ErpMenuInicioDetMetadata.ColumnNames.Texto1, esSystemType.String);
			}
		} 
		
		public esQueryItem Texto2
		{
			get
			{
				return new esQueryItem(this, ErpMenuInicioDetMetadata.ColumnNames.Texto2, esSystemType.String);
			}
		} 
		
		public esQueryItem CarpetaRecurso
		{
			get
			{
				return new esQueryItem(this, ErpMenuInicioDetMetadata.ColumnNames.CarpetaRecurso, esSystemType.String);
			}
		} 
		
		public esQueryItem NombreRecurso
		{
			get
			{
				return new esQueryItem(this, ErpMenuInicioDetMetadata.ColumnNames.NombreRecurso, esSystemType.String);
			}
		} 
		
		public esQueryItem NombreBoton
		{
			get
			{
				return new esQueryItem(this, ErpMenuInicioDetMetadata.ColumnNames.NombreBoton, esSystemType.String);
			}
		} 
		
		public esQueryItem Orden
		{
			get
			{
				return new esQueryItem(this, ErpMenuInicioDetMetadata.ColumnNames.Orden, esSystemType.Int32);
			}
		} 
		
		#endregion
		
	}
}

/*
 * Defines the query columns for ERP_LOGERROR. Each property returns a new esQueryItem bound to
 * this query with its database column name and type. These items build conditions such as query.Id
 * == id in the entity's primary-key load, and Meta ties the query to the shared
 * ErpLogerrorMetadata.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract partial class esErpLogerrorQuery : esDynamicQuery
	{
		#region Parameters		
		protected override IMetadata Meta
		{
			get
			{
				return ErpLogerrorMetadata.Meta();
			}
		}
		#endregion

		
		#region esQueryItem
		
		/// <summary>
		/// A new item is made on every access, so nothing is kept between uses. FechaHora, for
		/// example, targets column Fecha_Hora.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpLogerrorMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		} 
		
		public esQueryItem FechaHora
		{
			get
			{
				return new esQueryItem(this, ErpLogerrorMetadata.ColumnNames.FechaHora, esSystemType.DateTime);
			}
		} 
		
		public esQueryItem Usuario
		{
			get
			{
				return new esQueryItem(this, ErpLogerrorMetadata.ColumnNames.Usuario, esSystemType.Int32);
			}
		} 
		
		public esQueryItem NUsuario
		{
			get
			{
				return new esQueryItem(this, ErpLogerrorMetadata.ColumnNames.NUsuario, esSystemType.String);
			}
		} 
		
		public esQueryItem Error
		{
			get
			{
				return new esQueryItem(this, ErpLogerrorMetadata.ColumnNames.Error, esSystemType.String);
			}
		} 
		
		public esQueryItem FuncionError
		{
			get
			{
				return new esQueryItem(this, ErpLogerrorMetadata.ColumnNames.FuncionError, esSystemType.String);
			}
		} 
		
		public esQueryItem PilaError
		{
			get
			{
				return new esQueryItem(this, ErpLogerrorMetadata.ColumnNames.PilaError, esSystemType.String);
			}
		} 
		
		#endregion

	}
}

/*
 * Query columns for ERP_TIPO_SESION. Each property returns a new esQueryItem bound to this query
 * and a column name from the metadata, used in conditions such as query.Id == id.
 */
using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	[Serializable]
	abstract public partial class esErpTipoSesionQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpTipoSesionMetadata.Meta();
			}
		}
		
		#region Convenience Properties
		
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpTipoSesionMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem Codigo
		{
			get { return new esQueryItem(this, ErpTipoSesionMetadata.ColumnNames.Codigo, esSystemType.Int32); }
		} 
		
		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, ErpTipoSesionMetadata.ColumnNames.Nombre, esSystemType.String); }
		} 
		
		#endregion
		
		/// <summary>
		/// Protected, so instances come only from a derived type such as ErpTipoSesionQuery.
		/// </summary>
		protected esErpTipoSesionQuery()
		{
		}
	}
}

/*
 * Exposes the options-buttons columns as query items for building conditions. Names and types come
 * from ErpOpcionesBotonesMetadata.ColumnNames and esSystemType.
 */
using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpOpcionesBotonesQuery : esDynamicQuery
	{
		protected override IMetadata Meta
		{
			get { return ErpOpcionesBotonesMetadata.Meta(); }
		}
		
		#region QueryItem Members
		
		/// <summary>
		/// Each access creates a new esQueryItem tied to this query. Habilitado is typed Boolean,
		/// and the Id columns are typed Int32.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpOpcionesBotonesMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem IdUsuario
		{
			get { return new esQueryItem(this, ErpOpcionesBotonesMetadata.ColumnNames.IdUsuario, esSystemType.Int32); }
		} 
		
		public esQueryItem Formulario
		{
			get { return new esQueryItem(this, ErpOpcionesBotonesMetadata.ColumnNames.Formulario, esSystemType.String); }
		} 
		
		public esQueryItem NombreBoton
		{
			get { return new esQueryItem(this, ErpOpcionesBotonesMetadata.ColumnNames.NombreBoton, esSystemType.String); }
		} 
		
		public esQueryItem Habilitado
		{
			get { return new esQueryItem(this, ErpOpcionesBotonesMetadata.ColumnNames.Habilitado, esSystemType.Boolean); }
		} 
		
		#endregion
		
	}
	
	
	
}

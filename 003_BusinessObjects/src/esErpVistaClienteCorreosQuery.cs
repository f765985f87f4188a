/*
 * Query base for ERP_VISTA_CLIENTE_CORREOS that reads its metadata from the view's singleton and
 * exposes one query item per column. Each property get builds a new esQueryItem bound to this
 * query, carrying the database column name and its system type, for use in conditions and
 * ordering.
 */
using System;
using System.Data.SqlClient;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpVistaClienteCorreosQuery : esDynamicQuery
	{
		override protected IMetadata		Meta		{ get { return	ErpVistaClienteCorreosMetadata.Meta(); } }
		
		/// <summary>
		/// Refers to the column by its database name CIF, not the property name.
		/// </summary>
		public esQueryItem	Cif		{ get { return new esQueryItem(this, ErpVistaClienteCorreosMetadata.ColumnNames.Cif, esSystemType.String); } } 
		public esQueryItem	Correo		{ get { return new esQueryItem(this, ErpVistaClienteCorreosMetadata.ColumnNames.Correo, esSystemType.String); } } 
		public esQueryItem	Defecto		{ get { return new esQueryItem(this, ErpVistaClienteCorreosMetadata.ColumnNames.Defecto, esSystemType.Int32); } } 
		public esQueryItem	Orden		{ get { return new esQueryItem(this, ErpVistaClienteCorreosMetadata.ColumnNames.Orden, esSystemType.Int32); } } 
		public esQueryItem	Tipo		{ get { return new esQueryItem(this, ErpVistaClienteCorreosMetadata.ColumnNames.Tipo, esSystemType.Int32); } } 
	
	}
}

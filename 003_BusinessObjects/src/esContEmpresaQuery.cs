/*
 * Abstract dynamic query over CONT_EMPRESA. It takes its column and provider information from the
 * shared ContEmpresaMetadata instance and exposes one query item per column for building filters,
 * as in query.Where(query.Id == id) in esContEmpresa.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    [Serializable]
	abstract public class esContEmpresaQuery : esDynamicQuery
	{
		override protected IMetadata Meta
        {
			get
			{
				// Returns the single instance built when ContEmpresaMetadata initializes.
				return ContEmpresaMetadata.Meta();
			}
		}
		
		
        #region QueryItems
		/// <summary>
		/// Each access creates a new item bound to this query, naming the database column and its
		/// type; Id is the only Int32 item and the rest are String.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ContEmpresaMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, ContEmpresaMetadata.ColumnNames.Nombre, esSystemType.String); }
		} 
		
		public esQueryItem Telefono
		{
			get { return new esQueryItem(this, ContEmpresaMetadata.ColumnNames.Telefono, esSystemType.String); }
		} 
		
		public esQueryItem Direccion
		{
			get { return new esQueryItem(this, ContEmpresaMetadata.ColumnNames.Direccion, esSystemType.String); }
		} 
		
		public esQueryItem Email
		{
			get { return new esQueryItem(this, ContEmpresaMetadata.ColumnNames.Email, esSystemType.String); }
		} 
		
		public esQueryItem Pais
		{
			get { return new esQueryItem(this, ContEmpresaMetadata.ColumnNames.Pais, esSystemType.String); }
		} 
		
		public esQueryItem Provincia
		{
			get { return new esQueryItem(this, ContEmpresaMetadata.ColumnNames.Provincia, esSystemType.String); }
		} 
		
		public esQueryItem Ciudad
		{
			get { return new esQueryItem(this, ContEmpresaMetadata.ColumnNames.Ciudad, esSystemType.String); }
		} 
		
		#endregion
		
	}
}

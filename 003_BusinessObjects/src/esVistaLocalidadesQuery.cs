/*
 * Query base for VISTA_LOCALIDADES that reads the shared VistaLocalidadesMetadata instance. Each
 * column property returns an esQueryItem bound to this query, the database column name and its
 * system type, for building conditions.
 */
using System;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esVistaLocalidadesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return VistaLocalidadesMetadata.Meta();
			}
		}	
		
		
		
		/// <summary>
		/// A new item is created on every access, so nothing is cached between uses.
		/// </summary>
		public esQueryItem LocalidadCodigo
		{
			get
			{
				return new esQueryItem(this, VistaLocalidadesMetadata.ColumnNames.LocalidadCodigo, esSystemType.String);
			}
		} 
		
		public esQueryItem LocalidadNombre
		{
			get
			{
				return new esQueryItem(this, VistaLocalidadesMetadata.ColumnNames.LocalidadNombre, esSystemType.String);
			}
		} 
		
		public esQueryItem Provincia
		{
			get
			{
				return new esQueryItem(this, VistaLocalidadesMetadata.ColumnNames.Provincia, esSystemType.String);
			}
		} 
		
		public esQueryItem Pais
		{
			get
			{
				return new esQueryItem(this, VistaLocalidadesMetadata.ColumnNames.Pais, esSystemType.Int32);
			}
		} 
		
	}
}

/*
 * Query base for CRM_GRUPO_CLIENTE. Meta points the dynamic query at the shared metadata instance.
 * Each column property returns a new esQueryItem tied to this query, its column name and its type,
 * to be used in conditions such as query.IdGrupo == idGrupo.
 */
namespace BusinessObjects
{
	using System;
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
	using EntitySpaces.DynamicQuery;

	[Serializable]
	abstract public class esCrmGrupoClienteQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{ 
			get { return CrmGrupoClienteMetadata.Meta(); }
		}	
		public esQueryItem IdGrupo
		{
			// Column names come from CrmGrupoClienteMetadata.ColumnNames, which keeps the query
			// and the metadata in step.
			get { return new esQueryItem(this, CrmGrupoClienteMetadata.ColumnNames.IdGrupo, esSystemType.Int32); }
		} 
		                
		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, CrmGrupoClienteMetadata.ColumnNames.Nombre, esSystemType.String); }
		} 
		                
		public esQueryItem Observaciones
		{
			get { return new esQueryItem(this, CrmGrupoClienteMetadata.ColumnNames.Observaciones, esSystemType.String); }
		} 
		                
		public esQueryItem Activo
		{
			get { return new esQueryItem(this, CrmGrupoClienteMetadata.ColumnNames.Activo, esSystemType.Boolean); }
		} 
	}
}

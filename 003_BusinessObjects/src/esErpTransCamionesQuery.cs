/*
 * esErpTransCamionesQuery exposes one query item per ERP_TRANS_CAMIONES column, which callers
 * combine into conditions such as query.IdCamion == idCamion. Its metadata comes from the shared
 * ErpTransCamionesMetadata instance.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTransCamionesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpTransCamionesMetadata.Meta();
			}	
		}	
		
		public EntitySpaces.Interfaces.esQueryItem IdCamion
		{
			get
			{
				// Each read builds a new esQueryItem bound to this query with the column name and
				// type, so items carry no state between uses.
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpTransCamionesMetadata.ColumnNames.IdCamion, esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem IdTrans
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpTransCamionesMetadata.ColumnNames.IdTrans, esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Descripcion
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpTransCamionesMetadata.ColumnNames.Descripcion, esSystemType.String);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Matricula
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpTransCamionesMetadata.ColumnNames.Matricula, esSystemType.String);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Conductordef
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpTransCamionesMetadata.ColumnNames.Conductordef, esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem MatriculaRemolque
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpTransCamionesMetadata.ColumnNames.MatriculaRemolque, esSystemType.String);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Remolquedef
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpTransCamionesMetadata.ColumnNames.Remolquedef, esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// Protected on an abstract class, so usable instances come from ErpTransCamionesQuery.
		/// </summary>
		protected esErpTransCamionesQuery()
		{
		}
	}
}

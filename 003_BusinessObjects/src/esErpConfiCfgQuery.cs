/*
 * Abstract query over ERP_CONFI_CFG that takes the table details from ErpConfiCfgMetadata and
 * offers one property per column for building conditions.
 */
using System;
using System.Data.Common;

using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpConfiCfgQuery : esDynamicQuery
	{		
		protected esErpConfiCfgQuery()
		{
		}

		override protected IMetadata Meta
		{
			get { return ErpConfiCfgMetadata.Meta(); }
		}
		
		#region QueryItem Members
		
		/// <summary>
		/// Each access creates a new esQueryItem bound to this query and the Id column, and
		/// operators such as == turn that item into a condition.
		/// </summary>
		public esQueryItem Id
		{
		    get
		    {
		        return new esQueryItem(this, ErpConfiCfgMetadata.ColumnNames.Id, esSystemType.Int32);		    
		    }
		} 
		
		public esQueryItem NombreCfg
		{
		    get
		    {
		        return new esQueryItem(this, ErpConfiCfgMetadata.ColumnNames.NombreCfg, esSystemType.String);		    
		    }
		} 
		
		public esQueryItem Descripcion
		{
		    get
		    {
		        return new esQueryItem(this, ErpConfiCfgMetadata.ColumnNames.Descripcion, esSystemType.String);		    
		    }
		} 
		
		public esQueryItem Activado
		{
		    get
		    {
		        return new esQueryItem(this, ErpConfiCfgMetadata.ColumnNames.Activado, esSystemType.Boolean);		    
		    }
		} 
		
		public esQueryItem Contenido
		{
		    get
		    {
		        return new esQueryItem(this, ErpConfiCfgMetadata.ColumnNames.Contenido, esSystemType.String);		    
		    }
		}
		
		#endregion
		
	}
}

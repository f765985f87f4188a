/*
 * Abstract dynamic query over ERP_ETIQ_TERMI that takes its metadata from
 * ErpEtiqTermiMetadata.Meta().
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEtiqTermiQuery : esDynamicQuery
	{
		#region Protected - ORM Plumbing
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpEtiqTermiMetadata.Meta();
			}
		}

		#endregion
		
		#region Query Logic
		
		#region Fields Collection
		
		/// <summary>
		/// Each access builds a new esQueryItem that carries the column name and type. Expressions
		/// such as query.Id == id in LoadByPrimaryKeyDynamic are built from it.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpEtiqTermiMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		}    
		
		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, ErpEtiqTermiMetadata.ColumnNames.Descripcion, esSystemType.String);
			}
		}    
		
		public esQueryItem Etiqueta
		{
			get
			{
				return new esQueryItem(this, ErpEtiqTermiMetadata.ColumnNames.Etiqueta, esSystemType.String);
			}
		}    		
		#endregion
		   	
		#endregion		

		/// <summary>
		/// Protected, so instances come only from derived queries such as ErpEtiqTermiQuery.
		/// </summary>
		protected esErpEtiqTermiQuery()
		{
		}
	}
}

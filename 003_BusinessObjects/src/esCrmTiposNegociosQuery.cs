/*
 * Base dynamic query for CRM_TIPOS_NEGOCIOS. It exposes one query item per column for building
 * conditions, bound to the shared metadata from CrmTiposNegociosMetadata.Meta().
 */
using System;
using System.Data.OleDb;
using System.Data.Common;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esCrmTiposNegociosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return CrmTiposNegociosMetadata.Meta(); }
		}
			
		
		#region Columns
		
        /// <summary>
        /// Each access returns a new item tied to this query, a column name and a type; Codigo uses
        /// the lowercase column name from ColumnNames.
        /// </summary>
        public esQueryItem Id
        {
            get { return new esQueryItem(this, CrmTiposNegociosMetadata.ColumnNames.Id, esSystemType.Int32); }
        }
		
        public esQueryItem Codigo
        {
            get { return new esQueryItem(this, CrmTiposNegociosMetadata.ColumnNames.Codigo, esSystemType.Int32); }
        }
		
        public esQueryItem Nombre
        {
            get { return new esQueryItem(this, CrmTiposNegociosMetadata.ColumnNames.Nombre, esSystemType.String); }
        }
		#endregion	
	}
}

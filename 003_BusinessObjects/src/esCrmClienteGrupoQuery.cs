/*
 * An abstract dynamic-query base for CRM_CLIENTE_GRUPO. Meta ties it to the shared metadata, and
 * each property returns a column item for building filters such as the entity's primary-key Where.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esCrmClienteGrupoQuery : esDynamicQuery
	{	
		protected esCrmClienteGrupoQuery()
		{
		}

		override protected IMetadata Meta
		{
			get { return CrmClienteGrupoMetadata.Meta(); }
		}
		
		#region QueryItemFromName
		
		public esQueryItem IdGrupo
		{
			// A new item is returned on every get, typed Int32 to match the column metadata.
			get { return new esQueryItem(this, CrmClienteGrupoMetadata.ColumnNames.IdGrupo, esSystemType.Int32); }
		} 
		
		public esQueryItem IdCliente
		{
			get { return new esQueryItem(this, CrmClienteGrupoMetadata.ColumnNames.IdCliente, esSystemType.Int32); }
		} 
		
		#endregion
		
	}
}

/*
 * Abstract query over the DetUsuarios table. It takes its metadata from the
 * ErpCuadrosMandosDetUsuariosMetadata singleton and exposes each of the three columns as a query
 * item for building conditions.
 */
using System;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCuadrosMandosDetUsuariosQuery : esDynamicQuery
	{
		protected esErpCuadrosMandosDetUsuariosQuery()
		{

		}
		
		#region Custom Attribute Hookup	
		protected override IMetadata Meta
		{
			get { return ErpCuadrosMandosDetUsuariosMetadata.Meta(); }
		}
		#endregion	
			
		#region Explicit Query Columns (1)

		/// <summary>
		/// Each access builds a new item bound to this query with the column name and Int32 type,
		/// so expressions such as query.Id == id become conditions on this query.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpCuadrosMandosDetUsuariosMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 	
			
		public esQueryItem IdCuadro
		{
			get { return new esQueryItem(this, ErpCuadrosMandosDetUsuariosMetadata.ColumnNames.IdCuadro, esSystemType.Int32); }
		} 	
					
		public esQueryItem CodUsuario
		{
			get { return new esQueryItem(this, ErpCuadrosMandosDetUsuariosMetadata.ColumnNames.CodUsuario, esSystemType.Int32); }
		} 	

		#endregion
		
	}
}

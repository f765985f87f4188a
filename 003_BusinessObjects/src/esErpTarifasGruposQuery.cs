/*
 * Builds dynamic query conditions for ERP_TARIFAS_GRUPOS, taking column metadata from the shared
 * ErpTarifasGruposMetadata instance.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTarifasGruposQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpTarifasGruposMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// Each access creates a new query item for the column, so an expression such as
		/// TarifaGrupoId == 5 gets its own item.
		/// </summary>
		public esQueryItem TarifaGrupoId
		{
			get
			{
				return new esQueryItem(this, ErpTarifasGruposMetadata.ColumnNames.TarifaGrupoId, esSystemType.Int32);
			}
		} 
		
		public esQueryItem TarifaGrupoNombre
		{
			get
			{
				return new esQueryItem(this, ErpTarifasGruposMetadata.ColumnNames.TarifaGrupoNombre, esSystemType.String);
			}
		} 
		
		public esQueryItem TarifaGrupoTarifaFk
		{
			get
			{
				return new esQueryItem(this, ErpTarifasGruposMetadata.ColumnNames.TarifaGrupoTarifaFk, esSystemType.String);
			}
		} 		
		
	}
}

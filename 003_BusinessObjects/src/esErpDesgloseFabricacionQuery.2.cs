/*
 * Abstract query base for ERP_DESGLOSE_FABRICACION that exposes one query item per column, typed
 * Int32 or DateTime to match the entity properties. Where clauses are built from these items, as
 * LoadByPrimaryKeyDynamic does with FabricacionId.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDesgloseFabricacionQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpDesgloseFabricacionMetadata.Meta();
			}
		}	
		
		public esQueryItem FabricacionId
		{
			get
			{
				// Each access builds a new item bound to this query, the column name and its type,
				// so items are never shared between queries.
				return new esQueryItem(this, ErpDesgloseFabricacionMetadata.ColumnNames.FabricacionId, esSystemType.Int32);
			}
		} 
		
		public esQueryItem FabricacionFechaSistema
		{
			get
			{
				return new esQueryItem(this, ErpDesgloseFabricacionMetadata.ColumnNames.FabricacionFechaSistema, esSystemType.DateTime);
			}
		} 
		
		public esQueryItem FabricacionFecha
		{
			get
			{
				return new esQueryItem(this, ErpDesgloseFabricacionMetadata.ColumnNames.FabricacionFecha, esSystemType.DateTime);
			}
		} 
		
		public esQueryItem FabricacionObra
		{
			get
			{
				return new esQueryItem(this, ErpDesgloseFabricacionMetadata.ColumnNames.FabricacionObra, esSystemType.Int32);
			}
		} 
		
		public esQueryItem FabricacionCargo
		{
			get
			{
				return new esQueryItem(this, ErpDesgloseFabricacionMetadata.ColumnNames.FabricacionCargo, esSystemType.Int32);
			}
		} 
		
		public esQueryItem FabricacionParte
		{
			get
			{
				return new esQueryItem(this, ErpDesgloseFabricacionMetadata.ColumnNames.FabricacionParte, esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// Protected, so instances come only from subclasses such as ErpDesgloseFabricacionQuery.
		/// </summary>
		protected esErpDesgloseFabricacionQuery()
		{
		}
	}
}

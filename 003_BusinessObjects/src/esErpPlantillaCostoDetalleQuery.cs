/*
 * An abstract query base that exposes one esQueryItem per column, named after the entity
 * properties. Each item is built from the column name and its esSystemType, and can be used in
 * filters such as query.Where(query.PcostoDetalleId == 5). Each property read creates a new item.
 * Meta points to the shared detail metadata, so column information comes from one place. The
 * constructor is protected, so only derived query types can be created.
 */
using System;
using System.Xml.Serialization;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPlantillaCostoDetalleQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpPlantillaCostoDetalleMetadata.Meta();
			}
		}	

		#region QueryItem Properties
		
		public esQueryItem PcostoDetalleId
		{
			get
			{
				// A new item is returned on every read. It is bound to this query instance, so
				// conditions built from it apply to this query.
				return new esQueryItem(this, ErpPlantillaCostoDetalleMetadata.ColumnNames.PcostoDetalleId, esSystemType.Int32);
			}
		} 
		
		public esQueryItem PcostoDetallePorc
		{
			get
			{
				return new esQueryItem(this, ErpPlantillaCostoDetalleMetadata.ColumnNames.PcostoDetallePorc, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem PcostoDetalleUnidad
		{
			get
			{
				return new esQueryItem(this, ErpPlantillaCostoDetalleMetadata.ColumnNames.PcostoDetalleUnidad, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem PcostoDetalleDescripcion
		{
			get
			{
				return new esQueryItem(this, ErpPlantillaCostoDetalleMetadata.ColumnNames.PcostoDetalleDescripcion, esSystemType.String);
			}
		} 
		
		public esQueryItem PcostoDetalleIdlineaFk
		{
			get
			{
				return new esQueryItem(this, ErpPlantillaCostoDetalleMetadata.ColumnNames.PcostoDetalleIdlineaFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem PcostoDetalleNumcert
		{
			get
			{
				return new esQueryItem(this, ErpPlantillaCostoDetalleMetadata.ColumnNames.PcostoDetalleNumcert, esSystemType.Int32);
			}
		} 
		
		public esQueryItem PcostoDetalleTotal
		{
			get
			{
				return new esQueryItem(this, ErpPlantillaCostoDetalleMetadata.ColumnNames.PcostoDetalleTotal, esSystemType.Decimal);
			}
		} 
		#endregion
		
		protected esErpPlantillaCostoDetalleQuery()
		{

		}
	}
}

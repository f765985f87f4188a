/*
 * Abstract dynamic query base for the ERP_MODULO table, taking its metadata from the shared
 * ErpModuloMetadata instance. Each column property returns a query item bound to this query,
 * carrying the database column name and the column's system type. Comparisons on these items, such
 * as query.ModuloId == moduloId in esErpModulo, become WHERE conditions.
 */
using System;
using System.Data.SqlClient;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpModuloQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				// Returns the shared instance rather than a new one, so every query uses the same
				// column and provider maps.
				return ErpModuloMetadata.Meta();
			}
		}
	
		#region QueryItem Members
		public EntitySpaces.Interfaces.esQueryItem ModuloId
		{

			get
			{
				// A new esQueryItem is built on each access, so reading the property twice gives
				// two separate items for the same column.
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpModuloMetadata.ColumnNames.ModuloId, esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ModuloCodigo
		{

			get
			{
				// The esSystemType here repeats the one in the ErpModuloMetadata column; changing
				// a column's type means changing both.
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpModuloMetadata.ColumnNames.ModuloCodigo, esSystemType.String);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ModuloDesc
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpModuloMetadata.ColumnNames.ModuloDesc, esSystemType.String);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ModuloTitulo
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpModuloMetadata.ColumnNames.ModuloTitulo, esSystemType.String);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ModuloBaseImp
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpModuloMetadata.ColumnNames.ModuloBaseImp, esSystemType.Decimal);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ModuloIVA
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpModuloMetadata.ColumnNames.ModuloIVA, esSystemType.Decimal);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ModuloImporte
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpModuloMetadata.ColumnNames.ModuloImporte, esSystemType.Decimal);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ModuloObservaciones
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpModuloMetadata.ColumnNames.ModuloObservaciones, esSystemType.String);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ModuloTotalMaterial
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpModuloMetadata.ColumnNames.ModuloTotalMaterial, esSystemType.Decimal);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ModuloTotalInmaterial
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpModuloMetadata.ColumnNames.ModuloTotalInmaterial, esSystemType.Decimal);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ModuloPorcIVA
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpModuloMetadata.ColumnNames.ModuloPorcIVA, esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ModuloMargen
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpModuloMetadata.ColumnNames.ModuloMargen, esSystemType.Decimal);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ModuloPrecio
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpModuloMetadata.ColumnNames.ModuloPrecio, esSystemType.Decimal);
			}
		} 
	
		#endregion
		
	}
}

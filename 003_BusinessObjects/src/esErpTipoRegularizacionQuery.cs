/*
 * Abstract query base for ErpTipoRegularizacion. It exposes one typed accessor for each column
 * named in ErpTipoRegularizacionMetadata.ColumnNames, and Meta returns the same metadata singleton
 * the entity and collection use. Each getter builds an esQueryItem from this query, the column's
 * database name and its esSystemType. Callers use these items to build Where conditions on the
 * query, which the entity or collection then loads.
 */
using System;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTipoRegularizacionQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpTipoRegularizacionMetadata.Meta();
			}
		}	
				
		/// <summary>
		/// A new esQueryItem is built on every access, so separate conditions never share one item
		/// instance.
		/// </summary>
		public esQueryItem TipoRegularizacionId
		{
			get 
			{ 
				return new esQueryItem(this, ErpTipoRegularizacionMetadata.ColumnNames.TipoRegularizacionId, esSystemType.Int32); 
			}
		} 
				
		public esQueryItem TipoRegularizacionNombre
		{
			get 
			{ 
				return new esQueryItem(this, ErpTipoRegularizacionMetadata.ColumnNames.TipoRegularizacionNombre, esSystemType.String); 
			}
		} 
				
		public esQueryItem TipoRegularizacionCuentaContable
		{
			get 
			{ 
				return new esQueryItem(this, ErpTipoRegularizacionMetadata.ColumnNames.TipoRegularizacionCuentaContable, esSystemType.String); 
			}
		} 
				
		public esQueryItem TipoRegularizacionInventario
		{
			get 
			{ 
				return new esQueryItem(this, ErpTipoRegularizacionMetadata.ColumnNames.TipoRegularizacionInventario, esSystemType.Boolean); 
			}
		} 
				
		public esQueryItem TipoRegularizacionCodigo
		{
			get 
			{ 
				return new esQueryItem(this, ErpTipoRegularizacionMetadata.ColumnNames.TipoRegularizacionCodigo, esSystemType.String); 
			}
		} 
				
		/// <summary>
		/// Typed as Int32, matching the int type map for this column in the metadata.
		/// </summary>
		public esQueryItem TipoRegularizacionMov
		{
			get 
			{ 
				return new esQueryItem(this, ErpTipoRegularizacionMetadata.ColumnNames.TipoRegularizacionMov, esSystemType.Int32); 
			}
		} 
				
		public esQueryItem TipoRegularizacionIngreso
		{
			get 
			{ 
				return new esQueryItem(this, ErpTipoRegularizacionMetadata.ColumnNames.TipoRegularizacionIngreso, esSystemType.String); 
			}
		} 
				
		public esQueryItem TipoRegularizacionApertura
		{
			get 
			{ 
				return new esQueryItem(this, ErpTipoRegularizacionMetadata.ColumnNames.TipoRegularizacionApertura, esSystemType.Boolean); 
			}
		} 
				
		public esQueryItem TipoRegularizacionGasto
		{
			get 
			{ 
				return new esQueryItem(this, ErpTipoRegularizacionMetadata.ColumnNames.TipoRegularizacionGasto, esSystemType.String); 
			}
		} 
				
		public esQueryItem TipoRegularizacionEntradaAuto
		{
			get 
			{ 
				return new esQueryItem(this, ErpTipoRegularizacionMetadata.ColumnNames.TipoRegularizacionEntradaAuto, esSystemType.Boolean); 
			}
		} 
				
		public esQueryItem TipoRegularizacionSalidaAuto
		{
			get 
			{ 
				return new esQueryItem(this, ErpTipoRegularizacionMetadata.ColumnNames.TipoRegularizacionSalidaAuto, esSystemType.Boolean); 
			}
		} 

		/// <summary>
		/// Protected, so only subclasses such as ErpTipoRegularizacionQuery can be instantiated.
		/// </summary>
		protected esErpTipoRegularizacionQuery()
		{

		}
				
	}
}

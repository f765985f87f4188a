/*
 * Typed query surface for the ERP_ALMACEN table. Each property returns a new esQueryItem bound to
 * this query, naming one column from ErpAlmacenMetadata.ColumnNames with the same esSystemType
 * that the metadata constructor declares for it. The class is abstract and leaves the concrete
 * query to a subclass. Meta hands the esDynamicQuery base the shared ErpAlmacenMetadata instance,
 * and reading it forces that class's static registration to have run.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_ALMACEN' table
	/// </summary>

	[Serializable]
	public abstract class esErpAlmacenQuery : esDynamicQuery
	{
		/// <summary>
		/// Returns the singleton rather than a new metadata object, so all these queries share one
		/// column list and one provider map.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpAlmacenMetadata.Meta();
			}
		}
		
		/// <summary>
		/// A fresh esQueryItem is built on every access, so two reads of AlmacenId give distinct
		/// objects that refer to the same column; nothing is cached on the query.
		/// </summary>
		public esQueryItem AlmacenId
		{
			get
			{
				return new esQueryItem(this, ErpAlmacenMetadata.ColumnNames.AlmacenId, esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlmacenCodigo
		{
			get
			{
				return new esQueryItem(this, ErpAlmacenMetadata.ColumnNames.AlmacenCodigo, esSystemType.String);
			}
		} 
		
		public esQueryItem AlmacenNombre
		{
			get
			{
				return new esQueryItem(this, ErpAlmacenMetadata.ColumnNames.AlmacenNombre, esSystemType.String);
			}
		} 
		
		/// <summary>
		/// ByteArray matches the byte[] row-version column that the metadata flags for concurrency.
		/// </summary>
		public esQueryItem AlmacenRowVersion
		{
			get
			{
				return new esQueryItem(this, ErpAlmacenMetadata.ColumnNames.AlmacenRowVersion, esSystemType.ByteArray);
			}
		} 
		
		public esQueryItem AlmacenEncargado
		{
			get
			{
				return new esQueryItem(this, ErpAlmacenMetadata.ColumnNames.AlmacenEncargado, esSystemType.String);
			}
		} 
		
		public esQueryItem AlmacenDireccion
		{
			get
			{
				return new esQueryItem(this, ErpAlmacenMetadata.ColumnNames.AlmacenDireccion, esSystemType.String);
			}
		} 
		
		public esQueryItem AlmacenLocalidad
		{
			get
			{
				return new esQueryItem(this, ErpAlmacenMetadata.ColumnNames.AlmacenLocalidad, esSystemType.String);
			}
		} 
		
		public esQueryItem AlmacenProvincia
		{
			get
			{
				return new esQueryItem(this, ErpAlmacenMetadata.ColumnNames.AlmacenProvincia, esSystemType.String);
			}
		} 
		
		public esQueryItem AlmacenPais
		{
			get
			{
				return new esQueryItem(this, ErpAlmacenMetadata.ColumnNames.AlmacenPais, esSystemType.String);
			}
		} 
		
		/// <summary>
		/// Typed String like the other text columns, although the database column is fixed-length
		/// nchar of 10, so stored values may carry trailing spaces.
		/// </summary>
		public esQueryItem AlmacenTelefono
		{
			get
			{
				return new esQueryItem(this, ErpAlmacenMetadata.ColumnNames.AlmacenTelefono, esSystemType.String);
			}
		} 
		
		public esQueryItem AlmacenTelefono2
		{
			get
			{
				return new esQueryItem(this, ErpAlmacenMetadata.ColumnNames.AlmacenTelefono2, esSystemType.String);
			}
		} 
		
		public esQueryItem AlmacenFax
		{
			get
			{
				return new esQueryItem(this, ErpAlmacenMetadata.ColumnNames.AlmacenFax, esSystemType.String);
			}
		} 
		
		public esQueryItem AlmacenMovil
		{
			get
			{
				return new esQueryItem(this, ErpAlmacenMetadata.ColumnNames.AlmacenMovil, esSystemType.String);
			}
		} 
		
		public esQueryItem AlmacenObservacion
		{
			get
			{
				return new esQueryItem(this, ErpAlmacenMetadata.ColumnNames.AlmacenObservacion, esSystemType.String);
			}
		} 
		
		/// <summary>
		/// Boolean items correspond to the bit columns in the provider map.
		/// </summary>
		public esQueryItem AlmacenPredeterminado
		{
			get
			{
				return new esQueryItem(this, ErpAlmacenMetadata.ColumnNames.AlmacenPredeterminado, esSystemType.Boolean);
			}
		} 
		
		public esQueryItem AlmacenPra
		{
			get
			{
				return new esQueryItem(this, ErpAlmacenMetadata.ColumnNames.AlmacenPra, esSystemType.Boolean);
			}
		} 
		
		public esQueryItem AlmacenPraOrden
		{
			get
			{
				return new esQueryItem(this, ErpAlmacenMetadata.ColumnNames.AlmacenPraOrden, esSystemType.String);
			}
		} 
		
		/// <summary>
		/// Int32 items correspond to the int columns; all of them except AlmacenId are nullable in
		/// the metadata.
		/// </summary>
		public esQueryItem AlmacenTipoRegularizacionFk
		{
			get
			{
				return new esQueryItem(this, ErpAlmacenMetadata.ColumnNames.AlmacenTipoRegularizacionFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlmacenEsVirtual
		{
			get
			{
				return new esQueryItem(this, ErpAlmacenMetadata.ColumnNames.AlmacenEsVirtual, esSystemType.Boolean);
			}
		} 
		
		public esQueryItem AlmacenEmpVirtual
		{
			get
			{
				return new esQueryItem(this, ErpAlmacenMetadata.ColumnNames.AlmacenEmpVirtual, esSystemType.String);
			}
		} 
		
		public esQueryItem AlmacenVirtCentReal
		{
			get
			{
				return new esQueryItem(this, ErpAlmacenMetadata.ColumnNames.AlmacenVirtCentReal, esSystemType.String);
			}
		} 
		
		public esQueryItem AlmacenVirtBusca
		{
			get
			{
				return new esQueryItem(this, ErpAlmacenMetadata.ColumnNames.AlmacenVirtBusca, esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlmacenSeriePedcli
		{
			get
			{
				return new esQueryItem(this, ErpAlmacenMetadata.ColumnNames.AlmacenSeriePedcli, esSystemType.String);
			}
		} 
		
		public esQueryItem AlmacenClientePedcli
		{
			get
			{
				return new esQueryItem(this, ErpAlmacenMetadata.ColumnNames.AlmacenClientePedcli, esSystemType.String);
			}
		} 
		
		public esQueryItem AlmacenSeriePedpro
		{
			get
			{
				return new esQueryItem(this, ErpAlmacenMetadata.ColumnNames.AlmacenSeriePedpro, esSystemType.String);
			}
		} 
		
		public esQueryItem AlmacenProvPedpro
		{
			get
			{
				return new esQueryItem(this, ErpAlmacenMetadata.ColumnNames.AlmacenProvPedpro, esSystemType.String);
			}
		} 
		
		public esQueryItem AlmacenTarifa
		{
			get
			{
				return new esQueryItem(this, ErpAlmacenMetadata.ColumnNames.AlmacenTarifa, esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlmacenAlmPedclipro
		{
			get
			{
				return new esQueryItem(this, ErpAlmacenMetadata.ColumnNames.AlmacenAlmPedclipro, esSystemType.String);
			}
		} 
		
		/// <summary>
		/// Last of the 29 items, one per constant in ColumnNames and in the same order.
		/// </summary>
		public esQueryItem AlmacenUnidadNegocio
		{
			get
			{
				return new esQueryItem(this, ErpAlmacenMetadata.ColumnNames.AlmacenUnidadNegocio, esSystemType.Int32);
			}
		} 
		
	}
}

/*
 * Query base for CRM_MOVIMIENTO_TARJETA. Each property returns a new esQueryItem bound to this
 * query, a database column name and that column's type, used to build conditions such as the key
 * filter in LoadByPrimaryKeyDynamic. Meta supplies the shared CrmMovimientoTarjetaMetadata
 * instance.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esCrmMovimientoTarjetaQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return CrmMovimientoTarjetaMetadata.Meta();
			}
		}
		
		public esQueryItem ClienteCRMId
		{
			get
			{
				return new esQueryItem(this, "ClienteCRM_id", esSystemType.Int32);
			}
		}
		
		public esQueryItem AlbaranClienteFk
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_fk", esSystemType.Int32);
			}
		}
		
		public esQueryItem ImporteCompra
		{
			get
			{
				return new esQueryItem(this, "importeCompra", esSystemType.Decimal);
			}
		}
		
		public esQueryItem Puntos
		{
			get
			{
				return new esQueryItem(this, "puntos", esSystemType.Decimal);
			}
		}
		
		public esQueryItem TarjetaNum
		{
			get
			{
				return new esQueryItem(this, "tarjetaNum", esSystemType.String);
			}
		}
		
	}
}

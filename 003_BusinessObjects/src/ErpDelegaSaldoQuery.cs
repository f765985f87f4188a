/*
 * Exposes the ERP_DELEGA_SALDO columns as typed query items for building dynamic queries.
 * ErpDelegaSaldoQuery is the concrete class, and it can carry an alias for joins.
 */
using System;
using BusinessObjects;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpDelegaSaldoQuery : EntitySpaces.Interfaces.esDynamicQuery
	{
		override protected EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return ErpDelegaSaldoMetadata.Meta();
			}
		}
		
		
		
		
		public EntitySpaces.Interfaces.esQueryItem DelegaSaldoId
		{
			get
			{
				// Each access creates a new item bound to this query. The item pairs the column
				// name from the metadata with its type, and Where expressions such as
				// DelegaSaldoId == 5 are built from it.
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpDelegaSaldoMetadata.ColumnNames.DelegaSaldoId, EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem DelegaSaldoDelegaFk
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpDelegaSaldoMetadata.ColumnNames.DelegaSaldoDelegaFk, EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem DelegaSaldoImporte
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpDelegaSaldoMetadata.ColumnNames.DelegaSaldoImporte, EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem DelegaSaldoEjercicio
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpDelegaSaldoMetadata.ColumnNames.DelegaSaldoEjercicio, EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		protected esErpDelegaSaldoQuery()
		{
		}
	}

	[Serializable]
	public class ErpDelegaSaldoQuery : esErpDelegaSaldoQuery
	{
		public ErpDelegaSaldoQuery()
		{
		}

		/// <summary>
		/// The alias identifies this query when it is joined with others.
		/// </summary>
		public ErpDelegaSaldoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}

/*
 * Builds typed column references for dynamic queries against the bank-account table, each pairing
 * a column name from ErpClienteBancoMetadata with its EntitySpaces system type. The entity's
 * LoadByPrimaryKeyDynamic compares the BancoClienteId item to form its WHERE condition. Meta
 * supplies the column metadata the framework uses to build the SQL.
 */
using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so a subclass supplies the concrete query; the entity's InitQuery attaches the
	/// load callback and the connection.
	/// </summary>
	[Serializable]
	abstract public class esErpClienteBancoQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpClienteBancoMetadata.Meta();
			}
		}	

		/// <summary>
		/// Each access creates a new esQueryItem bound to this query, so no item is shared between
		/// queries. The Int32 type declared here matches the entity's nullable Int32 property.
		/// </summary>
		public esQueryItem BancoClienteId
		{
			get
			{
				return new esQueryItem(this, ErpClienteBancoMetadata.ColumnNames.BancoClienteId, esSystemType.Int32);
			}
		} 
		
		public esQueryItem BancoClienteClienteFk
		{
			get
			{
				return new esQueryItem(this, ErpClienteBancoMetadata.ColumnNames.BancoClienteClienteFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem BancoclienteCodigo
		{
			get
			{
				return new esQueryItem(this, ErpClienteBancoMetadata.ColumnNames.BancoclienteCodigo, esSystemType.String);
			}
		} 
		
		public esQueryItem BancoClienteOficina
		{
			get
			{
				return new esQueryItem(this, ErpClienteBancoMetadata.ColumnNames.BancoClienteOficina, esSystemType.String);
			}
		} 
		
		public esQueryItem BancoClienteDC
		{
			get
			{
				return new esQueryItem(this, ErpClienteBancoMetadata.ColumnNames.BancoClienteDC, esSystemType.String);
			}
		} 
		
		public esQueryItem BancoClienteCuenta
		{
			get
			{
				return new esQueryItem(this, ErpClienteBancoMetadata.ColumnNames.BancoClienteCuenta, esSystemType.String);
			}
		} 
		
		public esQueryItem BancoClienteObservacion
		{
			get
			{
				return new esQueryItem(this, ErpClienteBancoMetadata.ColumnNames.BancoClienteObservacion, esSystemType.String);
			}
		} 
		
		/// <summary>
		/// Boolean columns are declared as esSystemType.Boolean, matching the nullable bool
		/// properties on the entity.
		/// </summary>
		public esQueryItem BancoClienteDefecto
		{
			get
			{
				return new esQueryItem(this, ErpClienteBancoMetadata.ColumnNames.BancoClienteDefecto, esSystemType.Boolean);
			}
		} 
		
		public esQueryItem BancoClienteDefectoSv
		{
			get
			{
				return new esQueryItem(this, ErpClienteBancoMetadata.ColumnNames.BancoClienteDefectoSv, esSystemType.Boolean);
			}
		} 
		
		public esQueryItem BancoclienteIban
		{
			get
			{
				return new esQueryItem(this, ErpClienteBancoMetadata.ColumnNames.BancoclienteIban, esSystemType.String);
			}
		} 
		
		public esQueryItem BancoclienteNombre
		{
			get
			{
				return new esQueryItem(this, ErpClienteBancoMetadata.ColumnNames.BancoclienteNombre, esSystemType.String);
			}
		} 
		
		public esQueryItem BancoclienteSepa
		{
			get
			{
				return new esQueryItem(this, ErpClienteBancoMetadata.ColumnNames.BancoclienteSepa, esSystemType.Boolean);
			}
		} 
		
		public esQueryItem BancoclienteInactivo
		{
			get
			{
				return new esQueryItem(this, ErpClienteBancoMetadata.ColumnNames.BancoclienteInactivo, esSystemType.Boolean);
			}
		} 
		
	}
}

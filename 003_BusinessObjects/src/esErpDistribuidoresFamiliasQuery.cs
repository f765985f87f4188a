/*
 * Base query for the distributor-family table: Meta points EntitySpaces at the shared metadata,
 * and each column property builds an esQueryItem bound to this query. Each item carries the column
 * name and type used when expressions such as query.Id == id are turned into SQL.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDistribuidoresFamiliasQuery : esDynamicQuery
	{	
		override protected IMetadata Meta
		{
			get
			{
				return ErpDistribuidoresFamiliasMetadata.Meta();
			}
		}	
		
		#region QueryItem Members
		
		/// <summary>
		/// A new item is created on every access, so items hold no state between uses; the column
		/// name must match the metadata's ColumnNames.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpDistribuidoresFamiliasMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		} 
		
		public esQueryItem IdDistribuidor
		{
			get
			{
				return new esQueryItem(this, ErpDistribuidoresFamiliasMetadata.ColumnNames.IdDistribuidor, esSystemType.Int32);
			}
		} 
		
		public esQueryItem IdFamiliaFk
		{
			get
			{
				return new esQueryItem(this, ErpDistribuidoresFamiliasMetadata.ColumnNames.IdFamiliaFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem CodFamilia
		{
			get
			{
				return new esQueryItem(this, ErpDistribuidoresFamiliasMetadata.ColumnNames.CodFamilia, esSystemType.String);
			}
		} 
		
		public esQueryItem NombreFamilias
		{
			get
			{
				return new esQueryItem(this, ErpDistribuidoresFamiliasMetadata.ColumnNames.NombreFamilias, esSystemType.String);
			}
		} 
		
		public esQueryItem ComisionVenta
		{
			get
			{
				return new esQueryItem(this, ErpDistribuidoresFamiliasMetadata.ColumnNames.ComisionVenta, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem CantComisionVenta
		{
			get
			{
				return new esQueryItem(this, ErpDistribuidoresFamiliasMetadata.ColumnNames.CantComisionVenta, esSystemType.Decimal);
			}
		} 
		
		#endregion
		
	}
}

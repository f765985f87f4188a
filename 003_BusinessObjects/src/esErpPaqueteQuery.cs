/*
 * Query base for packages. Each property returns an esQueryItem that names one package column and
 * its type. These items build conditions such as query.IdPaquete == 5, the form
 * LoadByPrimaryKeyDynamic uses for key lookups. Column names and metadata come from
 * ErpPaqueteMetadata.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPaqueteQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return BusinessObjects.ErpPaqueteMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// A new item is built on every access, so reading the same property twice gives two
		/// separate objects for one column.
		/// </summary>
		public esQueryItem IdPaquete
		{
			get
			{
				return new esQueryItem(this, ErpPaqueteMetadata.ColumnNames.IdPaquete, esSystemType.Int32);
			}
		}
		
		public esQueryItem FechaPaquete
		{
			get
			{
				return new esQueryItem(this, ErpPaqueteMetadata.ColumnNames.FechaPaquete, esSystemType.DateTime);
			}
		}
		
		public esQueryItem DescripcionPaquete
		{
			get
			{
				return new esQueryItem(this, ErpPaqueteMetadata.ColumnNames.DescripcionPaquete, esSystemType.String);
			}
		}
		
		public esQueryItem LotePaquete
		{
			get
			{
				return new esQueryItem(this, ErpPaqueteMetadata.ColumnNames.LotePaquete, esSystemType.String);
			}
		}
		
		public esQueryItem Estado
		{
			get
			{
				return new esQueryItem(this, ErpPaqueteMetadata.ColumnNames.Estado, esSystemType.Int32);
			}
		}
		
		public esQueryItem FechaApertura
		{
			get
			{
				return new esQueryItem(this, ErpPaqueteMetadata.ColumnNames.FechaApertura, esSystemType.DateTime);
			}
		}
		
	}
}

/*
 * Supplies typed column references for building dynamic queries against ERP_DEMONACT, and takes
 * its metadata from the shared ErpDemonactMetadata instance.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_DEMONACT' Query object
	/// </summary>
	[Serializable]
	public abstract class esErpDemonactQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpDemonactMetadata.Meta();
			}
		}

		/// <summary>
		/// Each getter returns a new esQueryItem bound to this query and to a name from
		/// ColumnNames. This lets an expression such as query.Id == id in esErpDemonact compare
		/// against that column.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpDemonactMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		}
		
		public esQueryItem IdOpcion
		{
			get
			{
				return new esQueryItem(this, ErpDemonactMetadata.ColumnNames.IdOpcion, esSystemType.Int32);
			}
		}
		
		public esQueryItem Parametros
		{
			get
			{
				return new esQueryItem(this, ErpDemonactMetadata.ColumnNames.Parametros, esSystemType.String);
			}
		}		
		
		public esQueryItem FechaHoraInsercion
		{
			get
			{
				return new esQueryItem(this, ErpDemonactMetadata.ColumnNames.FechaHoraInsercion, esSystemType.DateTime);
			}
		}		
		
		public esQueryItem FechaHoraProcesado
		{
			get
			{
				return new esQueryItem(this, ErpDemonactMetadata.ColumnNames.FechaHoraProcesado, esSystemType.DateTime);
			}
		}		
		
		public esQueryItem Procesado
		{
			get
			{
				return new esQueryItem(this, ErpDemonactMetadata.ColumnNames.Procesado, esSystemType.Boolean);
			}
		}	
	}
}

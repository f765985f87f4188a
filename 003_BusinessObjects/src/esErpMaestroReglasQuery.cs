/*
 * Query base for ERP_MAESTRO_REGLAS that reads the shared metadata. Each property builds a new
 * esQueryItem bound to this query and to a column name and type. An expression like query.Id ==
 * id, as used by LoadByPrimaryKeyDynamic, therefore becomes a condition on this query.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;
		
namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_MAESTRO_REGLAS' table
	/// </summary>

	[Serializable]
	public abstract class esErpMaestroReglasQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpMaestroReglasMetadata.Meta();
			}	
		}
	
		#region QueryItemFromName
		public esQueryItem Id
		{
            get { return new esQueryItem(this, ErpMaestroReglasMetadata.ColumnNames.Id, esSystemType.Int32); }
		}

		public esQueryItem NombreRegla
		{
            get { return new esQueryItem(this, ErpMaestroReglasMetadata.ColumnNames.NombreRegla, esSystemType.String); }
		}

		public esQueryItem RecalcularRegla
		{
            get { return new esQueryItem(this, ErpMaestroReglasMetadata.ColumnNames.RecalcularRegla, esSystemType.Boolean); }
		}

		public esQueryItem NoAutomatica
		{
            get { return new esQueryItem(this, ErpMaestroReglasMetadata.ColumnNames.NoAutomatica, esSystemType.Boolean); }
		}
		#endregion
		
	}
}

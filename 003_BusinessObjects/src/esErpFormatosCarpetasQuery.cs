/*
 * Query types for ERP_FORMATOS_CARPETAS: the abstract base exposes each column as a fresh
 * esQueryItem for building filters, and the concrete class can be created with a join alias.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
				
		
namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_FORMATOS_CARPETAS' table
	/// </summary>

	[Serializable]
	public abstract class esErpFormatosCarpetasQuery : esDynamicQuery
	{
		protected override IMetadata Meta
		{
			get
			{
				return ErpFormatosCarpetasMetadata.Meta();
			}
		}
		
		#region QueryItem Members
		
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "Id", esSystemType.Int32); }
		}
		
		public esQueryItem NombreCarpeta
		{
			get { return new esQueryItem(this, "NombreCarpeta", esSystemType.String); }
		}
		
		public esQueryItem IdPadre
		{
			// The property is named IdPadre but the column is Id_Padre, matching the entity's
			// mapping.
			get { return new esQueryItem(this, "Id_Padre", esSystemType.Int32); }
		}
		
		#endregion
		
	}

	[Serializable]
	public class ErpFormatosCarpetasQuery : esErpFormatosCarpetasQuery
	{
		public ErpFormatosCarpetasQuery()
		{
		}

		/// <summary>
		/// The alias names this table's occurrence in a join, so the same table can appear twice in
		/// one query.
		/// </summary>
		public ErpFormatosCarpetasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}

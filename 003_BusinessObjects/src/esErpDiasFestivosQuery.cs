/*
 * Abstract query over ERP_DIAS_FESTIVOS. Each column property returns a new typed item bound to
 * this query, so conditions read like query.Id == id. The database names match
 * ErpDiasFestivosMetadata.ColumnNames.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDiasFestivosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return BusinessObjects.ErpDiasFestivosMetadata.Meta();	}
		}
		
		#region Columns
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "id", esSystemType.Int32); }
		}
		public esQueryItem Fecha
		{
			get { return new esQueryItem(this, "fecha", esSystemType.DateTime); }
		}
		public esQueryItem Descripcion
		{
			// Uses the column name as stored, with its capital D.
			get { return new esQueryItem(this, "Descripcion", esSystemType.String); }
		}
		public esQueryItem CodLocalidad
		{
			get { return new esQueryItem(this, "cod_localidad", esSystemType.Int32); }
		}
		public esQueryItem NombreLocalidad
		{
			get { return new esQueryItem(this, "nombre_localidad", esSystemType.String); }
		}
		#endregion
	}
}

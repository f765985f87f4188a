/*
 * Typed dynamic query over the zone table that exposes one query item per column, using the
 * lowercase database column names written inline instead of a ColumnNames class.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	[Serializable]
	abstract public class esErpZonasQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get	{ return ErpZonasMetadata.Meta(); }
		}

		public esQueryItem ZonaId
		{
			get	{ return new esQueryItem(this, "zona_id", esSystemType.Int32); }
		}

		public esQueryItem ZonaDescripcion
		{
			get	{ return new esQueryItem(this, "zona_descripcion", esSystemType.String); }
		}

		public esQueryItem ZonaCodigo
		{
			get	{ return new esQueryItem(this, "zona_codigo", esSystemType.String); }
		}
	}
}

/*
 * An abstract query base for the work-part table, with one property per column. Each property
 * builds a new query item bound to this query, carrying the column's database name and its
 * framework type. Meta points the query at the shared metadata instance so the framework can
 * resolve table and column details. Because every getter returns a new item, conditions are
 * written as expressions such as query.Where(query.PtrabajoId == 5) rather than kept as state.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    [Serializable]
    abstract public class esErpPartesTrabajoQuery : esDynamicQuery
    {
        override protected IMetadata Meta { get { return ErpPartesTrabajoMetadata.Meta(); } }
		
		/// <summary>
		/// The types given here repeat those in the metadata constructor, so a change to a column's
		/// type must be made in both places.
		/// </summary>
		public esQueryItem PtrabajoId { get { return new esQueryItem(this, ErpPartesTrabajoMetadata.ColumnNames.PtrabajoId, esSystemType.Int32); } }
		public esQueryItem PtrabajoCodobra { get { return new esQueryItem(this, ErpPartesTrabajoMetadata.ColumnNames.PtrabajoCodobra, esSystemType.String); } }
		public esQueryItem PtrabajoFecha { get { return new esQueryItem(this, ErpPartesTrabajoMetadata.ColumnNames.PtrabajoFecha, esSystemType.DateTime); } }
		public esQueryItem PtrabajoCodprod { get { return new esQueryItem(this, ErpPartesTrabajoMetadata.ColumnNames.PtrabajoCodprod, esSystemType.String); } }
		public esQueryItem PtrabajoDescripcion { get { return new esQueryItem(this, ErpPartesTrabajoMetadata.ColumnNames.PtrabajoDescripcion, esSystemType.String); } }
		public esQueryItem PtrabajoPcosto { get { return new esQueryItem(this, ErpPartesTrabajoMetadata.ColumnNames.PtrabajoPcosto, esSystemType.Decimal); } }
		public esQueryItem PtrabajoHorasn { get { return new esQueryItem(this, ErpPartesTrabajoMetadata.ColumnNames.PtrabajoHorasn, esSystemType.Decimal); } }
		public esQueryItem PtrabajoHorasextra { get { return new esQueryItem(this, ErpPartesTrabajoMetadata.ColumnNames.PtrabajoHorasextra, esSystemType.Decimal); } }
		public esQueryItem PtrabajoTotal { get { return new esQueryItem(this, ErpPartesTrabajoMetadata.ColumnNames.PtrabajoTotal, esSystemType.Decimal); } }
		public esQueryItem PtrabajoPcostoe { get { return new esQueryItem(this, ErpPartesTrabajoMetadata.ColumnNames.PtrabajoPcostoe, esSystemType.Decimal); } }
		/// <summary>
		/// The dieta item is typed Decimal like the other amount columns.
		/// </summary>
		public esQueryItem PtrabajoDieta { get { return new esQueryItem(this, ErpPartesTrabajoMetadata.ColumnNames.PtrabajoDieta, esSystemType.Decimal); } }
		
    }
}

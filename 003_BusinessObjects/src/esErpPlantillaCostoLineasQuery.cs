/*
 * Defines an abstract, serializable EntitySpaces dynamic-query base for the
 * 'erp_plantilla_costo_lineas' table, which concrete query classes derive from to build filters,
 * selections and sort orders over that table. Each public property creates a new esQueryItem bound
 * to this query instance and carries a literal column name and an esSystemType. That type tells
 * EntitySpaces how to treat values compared against or read from the column. The class declares no
 * fields, so every property read creates a new item and any query state lives in the
 * esDynamicQuery base. Table-level details come from the metadata object returned by the Meta
 * override.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Data.SqlClient;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'erp_plantilla_costo_lineas' table
	/// </summary>

	[Serializable]
	public abstract class esErpPlantillaCostoLineasQuery : esDynamicQuery
	{	
		/// <summary>
		/// Hands EntitySpaces the metadata for this table by returning
		/// ErpPlantillaCostoLineasMetadata.Meta(), so the query base can resolve the columns named
		/// by the items below; derived query classes inherit this without overriding it.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpPlantillaCostoLineasMetadata.Meta(); }
		}

		#region QueryItems

		/// <summary>
		/// Every item in this region passes 'this' as its owner, so the column is tied to the query
		/// instance it was read from. In a query that joins two instances, the instance the
		/// property is read on decides which table occurrence the column refers to.
		/// </summary>
		public esQueryItem PcostoDetId
		{
			// The string literal must match the column name exactly as written; renaming the
			// column in the table means changing this literal and the matching metadata together,
			// or the item will point at a column that does not exist.
			get { return new esQueryItem(this, "pcosto_det_id", esSystemType.Int32); } 
		}

		/// <summary>
		/// Typed Int32 like PcostoDetId, so both integer columns can be compared with integer
		/// values in a join or filter condition.
		/// </summary>
		public esQueryItem PcostoPcostoFk
		{
			get { return new esQueryItem(this, "pcosto_pcosto_fk", esSystemType.Int32); } 
		}

		/// <summary>
		/// The two String items here are the only text columns besides PcostoCapitulo; the
		/// remaining items are numeric or Boolean.
		/// </summary>
		public esQueryItem PcostoDetCodart
		{
			get { return new esQueryItem(this, "pcosto_det_codart", esSystemType.String); } 
		}

		public esQueryItem PcostoDetDescripcion
		{
			get { return new esQueryItem(this, "pcosto_det_descripcion", esSystemType.String); } 
		}

		/// <summary>
		/// Quantity, time and total columns from here on are Double. Comparisons against them are
		/// floating-point, so equality tests on computed values may not match as expected.
		/// </summary>
		public esQueryItem PcostoDetCant
		{
			get { return new esQueryItem(this, "pcosto_det_cant", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetCantreal
		{
			get { return new esQueryItem(this, "pcosto_det_cantreal", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetTiempo
		{
			get { return new esQueryItem(this, "pcosto_det_tiempo", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetTotal
		{
			get { return new esQueryItem(this, "pcosto_det_total", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetPcostoMO
		{
			// Column names mix case here ("pcostoMO"); the literal keeps that spelling, and other
			// literals below do the same.
			get { return new esQueryItem(this, "pcosto_det_pcostoMO", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetPcostoMT
		{
			get { return new esQueryItem(this, "pcosto_det_pcostoMT", esSystemType.Double); } 
		}

		/// <summary>
		/// Starts a run of twenty-five Double items, C1 through C25. Each one differs only in the
		/// numeric suffix of its property name and of its column literal, so adding or removing one
		/// means editing both together.
		/// </summary>
		public esQueryItem PcostoDetC1
		{
			get { return new esQueryItem(this, "pcosto_det_c1", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetC2
		{
			get { return new esQueryItem(this, "pcosto_det_c2", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetC3
		{
			get { return new esQueryItem(this, "pcosto_det_c3", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetC4
		{
			get { return new esQueryItem(this, "pcosto_det_c4", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetC5
		{
			get { return new esQueryItem(this, "pcosto_det_c5", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetC6
		{
			get { return new esQueryItem(this, "pcosto_det_c6", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetC7
		{
			get { return new esQueryItem(this, "pcosto_det_c7", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetC8
		{
			get { return new esQueryItem(this, "pcosto_det_c8", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetC9
		{
			get { return new esQueryItem(this, "pcosto_det_c9", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetC10
		{
			get { return new esQueryItem(this, "pcosto_det_c10", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetC11
		{
			get { return new esQueryItem(this, "pcosto_det_c11", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetC12
		{
			get { return new esQueryItem(this, "pcosto_det_c12", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetC13
		{
			get { return new esQueryItem(this, "pcosto_det_c13", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetC14
		{
			get { return new esQueryItem(this, "pcosto_det_c14", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetC15
		{
			get { return new esQueryItem(this, "pcosto_det_c15", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetC16
		{
			get { return new esQueryItem(this, "pcosto_det_c16", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetC17
		{
			get { return new esQueryItem(this, "pcosto_det_c17", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetC18
		{
			get { return new esQueryItem(this, "pcosto_det_c18", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetC19
		{
			get { return new esQueryItem(this, "pcosto_det_c19", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetC20
		{
			get { return new esQueryItem(this, "pcosto_det_c20", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetC21
		{
			get { return new esQueryItem(this, "pcosto_det_c21", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetC22
		{
			get { return new esQueryItem(this, "pcosto_det_c22", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetC23
		{
			get { return new esQueryItem(this, "pcosto_det_c23", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetC24
		{
			get { return new esQueryItem(this, "pcosto_det_c24", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetC25
		{
			get { return new esQueryItem(this, "pcosto_det_c25", esSystemType.Double); } 
		}

		/// <summary>
		/// Boolean item placed between the C and U runs; values compared against it are true or
		/// false rather than numbers.
		/// </summary>
		public esQueryItem PcostoGasto
		{
			get { return new esQueryItem(this, "pcosto_gasto", esSystemType.Boolean); } 
		}

		/// <summary>
		/// Double column placed between the Boolean item and the U run; it has its own name and
		/// does not belong to either numbered sequence.
		/// </summary>
		public esQueryItem PcostoTotalCert
		{
			get { return new esQueryItem(this, "pcosto_total_cert", esSystemType.Double); } 
		}

		/// <summary>
		/// Starts a second run of twenty-five Double items, U1 through U25, following the same
		/// suffix pattern as C1 through C25.
		/// </summary>
		public esQueryItem PcostoDetU1
		{
			get { return new esQueryItem(this, "pcosto_det_u1", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetU2
		{
			get { return new esQueryItem(this, "pcosto_det_u2", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetU3
		{
			get { return new esQueryItem(this, "pcosto_det_u3", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetU4
		{
			get { return new esQueryItem(this, "pcosto_det_u4", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetU5
		{
			get { return new esQueryItem(this, "pcosto_det_u5", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetU6
		{
			get { return new esQueryItem(this, "pcosto_det_u6", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetU7
		{
			get { return new esQueryItem(this, "pcosto_det_u7", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetU8
		{
			get { return new esQueryItem(this, "pcosto_det_u8", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetU9
		{
			get { return new esQueryItem(this, "pcosto_det_u9", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetU10
		{
			get { return new esQueryItem(this, "pcosto_det_u10", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetU11
		{
			get { return new esQueryItem(this, "pcosto_det_u11", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetU12
		{
			get { return new esQueryItem(this, "pcosto_det_u12", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetU13
		{
			get { return new esQueryItem(this, "pcosto_det_u13", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetU14
		{
			get { return new esQueryItem(this, "pcosto_det_u14", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetU15
		{
			get { return new esQueryItem(this, "pcosto_det_u15", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetU16
		{
			get { return new esQueryItem(this, "pcosto_det_u16", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetU17
		{
			get { return new esQueryItem(this, "pcosto_det_u17", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetU18
		{
			get { return new esQueryItem(this, "pcosto_det_u18", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetU19
		{
			get { return new esQueryItem(this, "pcosto_det_u19", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetU20
		{
			get { return new esQueryItem(this, "pcosto_det_u20", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetU21
		{
			get { return new esQueryItem(this, "pcosto_det_u21", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetU22
		{
			get { return new esQueryItem(this, "pcosto_det_u22", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetU23
		{
			get { return new esQueryItem(this, "pcosto_det_u23", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetU24
		{
			get { return new esQueryItem(this, "pcosto_det_u24", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetU25
		{
			get { return new esQueryItem(this, "pcosto_det_u25", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetUnidMont
		{
			// Mixed-case literal again ("UnidMont"); this item and the next two follow that
			// spelling.
			get { return new esQueryItem(this, "pcosto_det_UnidMont", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetUnidPorc
		{
			get { return new esQueryItem(this, "pcosto_det_UnidPorc", esSystemType.Double); } 
		}

		public esQueryItem PcostoDetEjecPorc
		{
			get { return new esQueryItem(this, "pcosto_det_EjecPorc", esSystemType.Double); } 
		}

		public esQueryItem PcostoOrden
		{
			// Typed Double rather than an integer, so ordering by this column sorts floating-point
			// values and can place rows between whole positions.
			get { return new esQueryItem(this, "pcosto_orden", esSystemType.Double); } 
		}

		public esQueryItem PcostoCapitulo
		{
			// String column; filters on it compare text rather than numbers.
			get { return new esQueryItem(this, "pcosto_capitulo", esSystemType.String); } 
		}

		public esQueryItem PcostoPVPModuloSinIVA
		{
			// Mixed-case literal ("PVPModuloSinIVA"), kept as written like the other mixed-case
			// columns.
			get { return new esQueryItem(this, "pcosto_PVPModuloSinIVA", esSystemType.Double); } 
		}

		/// <summary>
		/// Last item in the region and the second Boolean column, alongside PcostoGasto.
		/// </summary>
		public esQueryItem PcostoDesplazamiento
		{
			get { return new esQueryItem(this, "pcosto_desplazamiento", esSystemType.Boolean); } 
		}

		#endregion
		
	}
}

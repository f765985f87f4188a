/*
 * Describes each column of the escandallo table as an esQueryItem, so dynamic queries can name
 * columns in typed conditions, as LoadByPrimaryKeyDynamic does with EscandalloId == escandalloId.
 * Column metadata for the esDynamicQuery base comes from ErpEscandalloMetadata.Meta(). Every
 * property builds a fresh esQueryItem bound to this query, a column name and an esSystemType. The
 * names and types here must match the columns the entity reads.
 */
using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so a concrete derived query has to be created before these items can be used.
	/// </summary>
	[Serializable]
	abstract public class esErpEscandalloQuery : esDynamicQuery
	{
		/// <summary>
		/// Supplies the table's column metadata to the esDynamicQuery base.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpEscandalloMetadata.Meta(); }
		}
		
		#region QueryItemFromAttribute

		#region EscandalloId
		
		/// <summary>
		/// A new item is created on every access, so two reads give two distinct objects. Comparing
		/// one with an int, as in query.EscandalloId == escandalloId, yields the condition passed
		/// to Where.
		/// </summary>
		public esQueryItem EscandalloId
		{
			get { return new esQueryItem(this, "escandallo_id", EntitySpaces.Interfaces.esSystemType.Int32); }
		}

		#endregion
		
		#region EscandalloFechaAlta
		
		public esQueryItem EscandalloFechaAlta
		{
			get { return new esQueryItem(this, "escandallo_fecha_alta", EntitySpaces.Interfaces.esSystemType.DateTime); }
		}

		#endregion
		
		#region EscandalloDescripcion
		
		public esQueryItem EscandalloDescripcion
		{
			get { return new esQueryItem(this, "escandallo_descripcion", EntitySpaces.Interfaces.esSystemType.String); }
		}

		#endregion
		
		#region EscandalloCodigoProducto
		
		public esQueryItem EscandalloCodigoProducto
		{
			get { return new esQueryItem(this, "escandallo_codigo_producto", EntitySpaces.Interfaces.esSystemType.String); }
		}

		#endregion
		
		#region EscandalloDescripcionProducto
		
		public esQueryItem EscandalloDescripcionProducto
		{
			get { return new esQueryItem(this, "escandallo_descripcion_producto", EntitySpaces.Interfaces.esSystemType.String); }
		}

		#endregion
		
		#region EscandalloActivo
		
		public esQueryItem EscandalloActivo
		{
			get { return new esQueryItem(this, "escandallo_activo", EntitySpaces.Interfaces.esSystemType.Boolean); }
		}

		#endregion
		
		#region EscandalloCostefijoSino
		
		public esQueryItem EscandalloCostefijoSino
		{
			get { return new esQueryItem(this, "escandallo_costefijo_sino", EntitySpaces.Interfaces.esSystemType.Boolean); }
		}

		#endregion
		
		#region EscandalloCostefijoEuros
		
		public esQueryItem EscandalloCostefijoEuros
		{
			// Decimal, matching the entity property's System.Decimal? type.
			get { return new esQueryItem(this, "escandallo_costefijo_euros", EntitySpaces.Interfaces.esSystemType.Decimal); }
		}

		#endregion
		
		#region EscandalloCosteSobrePmcp
		
		public esQueryItem EscandalloCosteSobrePmcp
		{
			get { return new esQueryItem(this, "escandallo_coste_sobre_pmcp", EntitySpaces.Interfaces.esSystemType.Boolean); }
		}

		#endregion
		
		#region EscandalloCosteSobrePuc
		
		public esQueryItem EscandalloCosteSobrePuc
		{
			get { return new esQueryItem(this, "escandallo_coste_sobre_puc", EntitySpaces.Interfaces.esSystemType.Boolean); }
		}

		#endregion
		
		#region EscandalloDisponibilidadFija
		
		public esQueryItem EscandalloDisponibilidadFija
		{
			get { return new esQueryItem(this, "escandallo_disponibilidad_fija", EntitySpaces.Interfaces.esSystemType.Boolean); }
		}

		#endregion
		
		#region EscandalloDisponibilidadHoras
		
		public esQueryItem EscandalloDisponibilidadHoras
		{
			get { return new esQueryItem(this, "escandallo_disponibilidad_horas", EntitySpaces.Interfaces.esSystemType.Decimal); }
		}

		#endregion
		
		#region EscandalloDisponibilidadCalendarioFk
		
		public esQueryItem EscandalloDisponibilidadCalendarioFk
		{
			// String-typed like the entity's property, so conditions on this column compare text
			// values.
			get { return new esQueryItem(this, "escandallo_disponibilidad_calendario_fk", EntitySpaces.Interfaces.esSystemType.String); }
		}

		#endregion
		
		#region EscandalloPordefecto
		
		public esQueryItem EscandalloPordefecto
		{
			get { return new esQueryItem(this, "escandallo_pordefecto", EntitySpaces.Interfaces.esSystemType.Boolean); }
		}

		#endregion
		
		#region EscandalloUnidadesproducidas
		
		public esQueryItem EscandalloUnidadesproducidas
		{
			get { return new esQueryItem(this, "escandallo_unidadesproducidas", EntitySpaces.Interfaces.esSystemType.Decimal); }
		}

		#endregion
		
		#region EscandalloAddManoobra
		
		public esQueryItem EscandalloAddManoobra
		{
			// Boolean, matching the entity's System.Boolean? property.
			get { return new esQueryItem(this, "escandallo_add_manoobra", EntitySpaces.Interfaces.esSystemType.Boolean); }
		}

		#endregion
		
		#endregion
		
	}
}

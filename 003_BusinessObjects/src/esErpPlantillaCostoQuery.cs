/*
 * Lets callers build EntitySpaces dynamic queries over the plantilla costo table without typing
 * raw column names. Each public property hands back an esQueryItem tied to this query instance,
 * carrying a fixed column name and its esSystemType, for use in where, select or order clauses.
 * The Meta override supplies ErpPlantillaCostoMetadata to the esDynamicQuery base. Nothing is
 * cached: every property read builds a new item. The class is abstract with a protected
 * constructor, so only a concrete subclass can be created and used.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Marked serializable so a built query object can go through the runtime serializer; any field
	/// a subclass adds must also be serializable or marked as excluded.
	/// </summary>
	[Serializable]
	public abstract class esErpPlantillaCostoQuery : esDynamicQuery
	{
		/// <summary>
		/// Asks ErpPlantillaCostoMetadata.Meta() on every read rather than holding a reference, so
		/// this query keeps no metadata field of its own.
		/// </summary>
		protected override IMetadata Meta
		{
			get
			{
				return ErpPlantillaCostoMetadata.Meta();
			}
		}	
		        
        #region QueryItems
        /// <summary>
        /// Each getter builds a fresh item, so two reads of PcostoId give two distinct objects that
        /// both point at "pcosto_id" on this same query. The string literal, not the property name,
        /// is the column sent to the database, so renaming a property leaves the generated SQL
        /// unchanged.
        /// </summary>
        public esQueryItem PcostoId
        {
            // Typed Int32, so values compared against this item are treated as integers.
            get { return new esQueryItem(this, "pcosto_id", esSystemType.Int32); }
        }

        public esQueryItem PcostoDesc
        {
            // String column; comparisons such as Like or Equal work on text here.
            get { return new esQueryItem(this, "pcosto_desc", esSystemType.String); }
        }

        public esQueryItem PcostoPresupFk
        {
            get { return new esQueryItem(this, "pcosto_presup_fk", esSystemType.Int32); }
        }

        public esQueryItem PcostoFecha
        {
            // The only DateTime item; date range filters go through this one.
            get { return new esQueryItem(this, "pcosto_fecha", esSystemType.DateTime); }
        }

        public esQueryItem PcostoTotalgastos
        {
            // Totals and amounts from here on are exposed as Double, unlike the Int32 ids, counts
            // and day columns.
            get { return new esQueryItem(this, "pcosto_totalgastos", esSystemType.Double); }
        }

        public esQueryItem PcostoTotalmaterial
        {
            get { return new esQueryItem(this, "pcosto_totalmaterial", esSystemType.Double); }
        }

        public esQueryItem PcostoTotalgastosbanco
        {
            get { return new esQueryItem(this, "pcosto_totalgastosbanco", esSystemType.Double); }
        }

        /// <summary>
        /// Int32, while the neighbouring totals are Double.
        /// </summary>
        public esQueryItem PcostoUnidades
        {
            get { return new esQueryItem(this, "pcosto_unidades", esSystemType.Int32); }
        }

        public esQueryItem PcostoTotalmanoobra
        {
            get { return new esQueryItem(this, "pcosto_totalmanoobra", esSystemType.Double); }
        }

        public esQueryItem PcostoCosto
        {
            get { return new esQueryItem(this, "pcosto_costo", esSystemType.Double); }
        }

        public esQueryItem PcostoPreciomanoobra
        {
            get { return new esQueryItem(this, "pcosto_preciomanoobra", esSystemType.Double); }
        }

        public esQueryItem PcostoNegocCant
        {
            get { return new esQueryItem(this, "pcosto_negoc_cant", esSystemType.Double); }
        }

        /// <summary>
        /// Day counts such as this one are Int32, each paired with a Double quantity item just
        /// above it.
        /// </summary>
        public esQueryItem PcostoNegocDias
        {
            get { return new esQueryItem(this, "pcosto_negoc_dias", esSystemType.Int32); }
        }

        public esQueryItem PcostoRetencCant
        {
            get { return new esQueryItem(this, "pcosto_retenc_cant", esSystemType.Double); }
        }

        public esQueryItem PcostoRetencDias
        {
            get { return new esQueryItem(this, "pcosto_retenc_dias", esSystemType.Int32); }
        }

        public esQueryItem PcostoFianzaCant
        {
            get { return new esQueryItem(this, "pcosto_fianza_cant", esSystemType.Double); }
        }

        public esQueryItem PcostoFianzaDias
        {
            get { return new esQueryItem(this, "pcosto_fianza_dias", esSystemType.Int32); }
        }

        public esQueryItem PcostoEntre
        {
            // A String column, though it sits among the numeric amount items.
            get { return new esQueryItem(this, "pcosto_entre", esSystemType.String); }
        }

        public esQueryItem PcostoCertActual
        {
            get { return new esQueryItem(this, "pcosto_cert_actual", esSystemType.Double); }
        }

        public esQueryItem PcostoCodcliente
        {
            get { return new esQueryItem(this, "pcosto_codcliente", esSystemType.String); }
        }

        /// <summary>
        /// PcostoCodcliente, PcostoSerie, PcostoNumero and PcostoEjercicio read the same way as the
        /// other items; only PcostoNumero is numeric (Int32), the rest are String.
        /// </summary>
        public esQueryItem PcostoSerie
        {
            get { return new esQueryItem(this, "pcosto_serie", esSystemType.String); }
        }

        public esQueryItem PcostoNumero
        {
            get { return new esQueryItem(this, "pcosto_numero", esSystemType.Int32); }
        }

        public esQueryItem PcostoEjercicio
        {
            get { return new esQueryItem(this, "pcosto_ejercicio", esSystemType.String); }
        }

        /// <summary>
        /// Twenty-five numbered Double items follow, and each property's number matches its column
        /// suffix; for example, PcostoTotC10 maps to "pcosto_tot_c10". Adding a twenty-sixth needs
        /// both a new property and a matching column literal.
        /// </summary>
        public esQueryItem PcostoTotC1
        {
            get { return new esQueryItem(this, "pcosto_tot_c1", esSystemType.Double); }
        }

        public esQueryItem PcostoTotC2
        {
            get { return new esQueryItem(this, "pcosto_tot_c2", esSystemType.Double); }
        }

        public esQueryItem PcostoTotC3
        {
            get { return new esQueryItem(this, "pcosto_tot_c3", esSystemType.Double); }
        }

        public esQueryItem PcostoTotC4
        {
            get { return new esQueryItem(this, "pcosto_tot_c4", esSystemType.Double); }
        }

        public esQueryItem PcostoTotC5
        {
            get { return new esQueryItem(this, "pcosto_tot_c5", esSystemType.Double); }
        }

        public esQueryItem PcostoTotC6
        {
            get { return new esQueryItem(this, "pcosto_tot_c6", esSystemType.Double); }
        }

        public esQueryItem PcostoTotC7
        {
            get { return new esQueryItem(this, "pcosto_tot_c7", esSystemType.Double); }
        }

        public esQueryItem PcostoTotC8
        {
            get { return new esQueryItem(this, "pcosto_tot_c8", esSystemType.Double); }
        }

        public esQueryItem PcostoTotC9
        {
            get { return new esQueryItem(this, "pcosto_tot_c9", esSystemType.Double); }
        }

        public esQueryItem PcostoTotC10
        {
            get { return new esQueryItem(this, "pcosto_tot_c10", esSystemType.Double); }
        }

        public esQueryItem PcostoTotC11
        {
            get { return new esQueryItem(this, "pcosto_tot_c11", esSystemType.Double); }
        }

        public esQueryItem PcostoTotC12
        {
            get { return new esQueryItem(this, "pcosto_tot_c12", esSystemType.Double); }
        }

        public esQueryItem PcostoTotC13
        {
            get { return new esQueryItem(this, "pcosto_tot_c13", esSystemType.Double); }
        }

        public esQueryItem PcostoTotC14
        {
            get { return new esQueryItem(this, "pcosto_tot_c14", esSystemType.Double); }
        }

        public esQueryItem PcostoTotC15
        {
            get { return new esQueryItem(this, "pcosto_tot_c15", esSystemType.Double); }
        }

        public esQueryItem PcostoTotC16
        {
            get { return new esQueryItem(this, "pcosto_tot_c16", esSystemType.Double); }
        }

        public esQueryItem PcostoTotC17
        {
            get { return new esQueryItem(this, "pcosto_tot_c17", esSystemType.Double); }
        }

        public esQueryItem PcostoTotC18
        {
            get { return new esQueryItem(this, "pcosto_tot_c18", esSystemType.Double); }
        }

        public esQueryItem PcostoTotC19
        {
            get { return new esQueryItem(this, "pcosto_tot_c19", esSystemType.Double); }
        }

        public esQueryItem PcostoTotC20
        {
            get { return new esQueryItem(this, "pcosto_tot_c20", esSystemType.Double); }
        }

        public esQueryItem PcostoTotC21
        {
            get { return new esQueryItem(this, "pcosto_tot_c21", esSystemType.Double); }
        }

        public esQueryItem PcostoTotC22
        {
            get { return new esQueryItem(this, "pcosto_tot_c22", esSystemType.Double); }
        }

        public esQueryItem PcostoTotC23
        {
            get { return new esQueryItem(this, "pcosto_tot_c23", esSystemType.Double); }
        }

        public esQueryItem PcostoTotC24
        {
            get { return new esQueryItem(this, "pcosto_tot_c24", esSystemType.Double); }
        }

        public esQueryItem PcostoTotC25
        {
            get { return new esQueryItem(this, "pcosto_tot_c25", esSystemType.Double); }
        }

        /// <summary>
        /// Int32 like PcostoPresupFk; this class only names the column and its type.
        /// </summary>
        public esQueryItem PcostoObraFk
        {
            get { return new esQueryItem(this, "pcosto_obra_fk", esSystemType.Int32); }
        }

        public esQueryItem PcostoCerrada
        {
            // The only Boolean item, so filters on it compare true or false values.
            get { return new esQueryItem(this, "pcosto_cerrada", esSystemType.Boolean); }
        }

		#endregion

		/// <summary>
		/// Protected and empty: subclasses call it, the esDynamicQuery base constructor runs first,
		/// and this class adds no setup of its own.
		/// </summary>
		protected esErpPlantillaCostoQuery()
		{
		}
		
	}
}

/*
 * Exposes one row of planning data as typed properties, each of which reads and writes a named
 * column through the getter and setter helpers of the EntitySpaces esEntity base class, so values
 * live in the base class's row storage and not in fields of this class. The class is abstract and
 * partial, so it is used through a concrete subclass, and every property is virtual so that
 * subclass can replace its behaviour. It starts with an identifier, two product strings and a
 * season block holding an id, a text ejercicio value and start and end dates. After those come
 * numbered groups of nullable decimal columns named phvs, pins, pprods, pvrs and psss with a
 * numeric suffix. No accessor validates, converts or relates values; each one passes straight
 * through to its own column.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    abstract public partial class esErpPlanificacion : EntitySpaces.Core.esEntity
    {
		#region Campos

		/// <summary>
		/// Integer read from planificacion_id inside a Nullable wrapper, so it reads as null while
		/// the column holds no value; code that needs a plain int must check HasValue first,
		/// because .Value on a null Nullable throws InvalidOperationException.
		/// </summary>
		public virtual System.Nullable<System.Int32> PlanificacionId 
		{
			// The string literal is the lookup key into the base class's row storage and must
			// equal the column name exactly; renaming the property leaves the mapping intact,
			// while editing this literal points the property at a different column.
			get { return base.GetSystemInt32("planificacion_id"); }
			// Assigning null stores no number rather than zero, so null and 0 stay distinguishable
			// when the value is read back.
			set { base.SetSystemInt32("planificacion_id", value); }
		}

		/// <summary>
		/// Strings need no Nullable wrapper because System.String is a reference type; an empty
		/// column comes back as null, so call sites that use Length, Trim or comparisons on it need
		/// a null check.
		/// </summary>
		public virtual System.String PlanificacionCodigoproducto 
		{
			get { return base.GetSystemString("planificacion_codigoproducto"); }
			set { base.SetSystemString("planificacion_codigoproducto", value); }
		}

		public virtual System.String PlanificacionDescripcionproducto 
		{
			// Uses the same string helper as the code column; the two are independent columns and
			// nothing here keeps them consistent with each other.
			get { return base.GetSystemString("planificacion_descripcionproducto"); }
			set { base.SetSystemString("planificacion_descripcionproducto", value); }
		}

		/// <summary>
		/// Season id kept as its own nullable integer next to the ejercicio and date values that
		/// share the temporada prefix; setting one of these properties does not update the others.
		/// </summary>
		public virtual System.Nullable<System.Int32> PlanificacionTemporadaid 
		{
			get { return base.GetSystemInt32("planificacion_temporadaid"); }
			set { base.SetSystemInt32("planificacion_temporadaid", value); }
		}

		/// <summary>
		/// Held as text, not as a number: ordering and comparison are by characters, so "10" sorts
		/// before "9", and numeric use needs parsing such as int.TryParse.
		/// </summary>
		public virtual System.String PlanificacionTemporadaejercicio 
		{
			get { return base.GetSystemString("planificacion_temporadaejercicio"); }
			set { base.SetSystemString("planificacion_temporadaejercicio", value); }
		}

		/// <summary>
		/// Start of the season date pair; no ordering against PlanificacionTemporadafechafin is
		/// enforced here, so a start later than the end is accepted by both setters.
		/// </summary>
		public virtual System.Nullable<System.DateTime> PlanificacionTemporadafechainicio 
		{
			get { return base.GetSystemDateTime("planificacion_temporadafechainicio"); }
			// Hands the DateTime to the base helper as given, including its Kind; this accessor
			// does no conversion to or from UTC.
			set { base.SetSystemDateTime("planificacion_temporadafechainicio", value); }
		}

		public virtual System.Nullable<System.DateTime> PlanificacionTemporadafechafin 
		{
			get { return base.GetSystemDateTime("planificacion_temporadafechafin"); }
			set { base.SetSystemDateTime("planificacion_temporadafechafin", value); }
		}

		/// <summary>
		/// First of the repeating decimal groups: for each numeric suffix the columns come in the
		/// order phvs, pins, pprods, pvrs, psss, and each property name is its column name with a
		/// leading capital.
		/// </summary>
		public virtual System.Nullable<System.Decimal> Phvs1 
		{
			// C# lifted arithmetic turns any null operand into a null result, so with Phvs1 = 4
			// and Pins1 = null, Phvs1 + Pins1 is null rather than 4; use GetValueOrDefault() or ??
			// 0m where an empty column should count as zero.
			get { return base.GetSystemDecimal("phvs1"); }
			// Assigning 0m and assigning null are different writes: the first stores the number
			// zero, the second leaves the column without a value.
			set { base.SetSystemDecimal("phvs1", value); }
		}

		public virtual System.Nullable<System.Decimal> Pins1 
		{
			get { return base.GetSystemDecimal("pins1"); }
			set { base.SetSystemDecimal("pins1", value); }
		}

		public virtual System.Nullable<System.Decimal> Pprods1 
		{
			get { return base.GetSystemDecimal("pprods1"); }
			set { base.SetSystemDecimal("pprods1", value); }
		}

		public virtual System.Nullable<System.Decimal> Pvrs1 
		{
			get { return base.GetSystemDecimal("pvrs1"); }
			set { base.SetSystemDecimal("pvrs1", value); }
		}

		public virtual System.Nullable<System.Decimal> Psss1 
		{
			get { return base.GetSystemDecimal("psss1"); }
			set { base.SetSystemDecimal("psss1", value); }
		}

		/// <summary>
		/// Suffix 2 opens the second group with the same layout, so a property's group is read from
		/// its trailing digits; for example Pprods2 belongs with Phvs2, Pins2, Pvrs2 and Psss2.
		/// </summary>
		public virtual System.Nullable<System.Decimal> Phvs2 
		{
			get { return base.GetSystemDecimal("phvs2"); }
			set { base.SetSystemDecimal("phvs2", value); }
		}

		public virtual System.Nullable<System.Decimal> Pins2 
		{
			get { return base.GetSystemDecimal("pins2"); }
			set { base.SetSystemDecimal("pins2", value); }
		}

		public virtual System.Nullable<System.Decimal> Pprods2 
		{
			get { return base.GetSystemDecimal("pprods2"); }
			set { base.SetSystemDecimal("pprods2", value); }
		}

		public virtual System.Nullable<System.Decimal> Pvrs2 
		{
			get { return base.GetSystemDecimal("pvrs2"); }
			set { base.SetSystemDecimal("pvrs2", value); }
		}

		public virtual System.Nullable<System.Decimal> Psss2 
		{
			get { return base.GetSystemDecimal("psss2"); }
			set { base.SetSystemDecimal("psss2", value); }
		}

		/// <summary>
		/// There is no array or indexer over the suffixes; code that walks them must name each
		/// property in turn, or build column strings for the base helpers, such as "pins" + 3,
		/// which gives "pins3".
		/// </summary>
		public virtual System.Nullable<System.Decimal> Phvs3 
		{
			get { return base.GetSystemDecimal("phvs3"); }
			set { base.SetSystemDecimal("phvs3", value); }
		}

		public virtual System.Nullable<System.Decimal> Pins3 
		{
			get { return base.GetSystemDecimal("pins3"); }
			set { base.SetSystemDecimal("pins3", value); }
		}

		public virtual System.Nullable<System.Decimal> Pprods3 
		{
			get { return base.GetSystemDecimal("pprods3"); }
			set { base.SetSystemDecimal("pprods3", value); }
		}

		public virtual System.Nullable<System.Decimal> Pvrs3 
		{
			get { return base.GetSystemDecimal("pvrs3"); }
			set { base.SetSystemDecimal("pvrs3", value); }
		}

		public virtual System.Nullable<System.Decimal> Psss3 
		{
			get { return base.GetSystemDecimal("psss3"); }
			set { base.SetSystemDecimal("psss3", value); }
		}

		/// <summary>
		/// Groups are independent of each other and within themselves: setting Phvs4 leaves Pins4
		/// through Psss4 untouched, and no column is recomputed from the others when a value
		/// changes.
		/// </summary>
		public virtual System.Nullable<System.Decimal> Phvs4 
		{
			get { return base.GetSystemDecimal("phvs4"); }
			set { base.SetSystemDecimal("phvs4", value); }
		}

		public virtual System.Nullable<System.Decimal> Pins4 
		{
			get { return base.GetSystemDecimal("pins4"); }
			set { base.SetSystemDecimal("pins4", value); }
		}

		public virtual System.Nullable<System.Decimal> Pprods4 
		{
			get { return base.GetSystemDecimal("pprods4"); }
			set { base.SetSystemDecimal("pprods4", value); }
		}

		public virtual System.Nullable<System.Decimal> Pvrs4 
		{
			get { return base.GetSystemDecimal("pvrs4"); }
			set { base.SetSystemDecimal("pvrs4", value); }
		}

		public virtual System.Nullable<System.Decimal> Psss4 
		{
			get { return base.GetSystemDecimal("psss4"); }
			set { base.SetSystemDecimal("psss4", value); }
		}

		/// <summary>
		/// LINQ Sum over nullable decimals skips nulls, so Phvs1 to Phvs5 holding 2, null, 3, null,
		/// 1 sum to 6, and an all-null sequence sums to 0; chaining + over the same properties
		/// gives null instead.
		/// </summary>
		public virtual System.Nullable<System.Decimal> Phvs5 
		{
			get { return base.GetSystemDecimal("phvs5"); }
			set { base.SetSystemDecimal("phvs5", value); }
		}

		public virtual System.Nullable<System.Decimal> Pins5 
		{
			get { return base.GetSystemDecimal("pins5"); }
			set { base.SetSystemDecimal("pins5", value); }
		}

		public virtual System.Nullable<System.Decimal> Pprods5 
		{
			get { return base.GetSystemDecimal("pprods5"); }
			set { base.SetSystemDecimal("pprods5", value); }
		}

		public virtual System.Nullable<System.Decimal> Pvrs5 
		{
			get { return base.GetSystemDecimal("pvrs5"); }
			set { base.SetSystemDecimal("pvrs5", value); }
		}

		public virtual System.Nullable<System.Decimal> Psss5 
		{
			get { return base.GetSystemDecimal("psss5"); }
			set { base.SetSystemDecimal("psss5", value); }
		}

		/// <summary>
		/// Because the accessor is virtual, an override in a subclass changes what every caller
		/// sees, including callers holding an esErpPlanificacion reference; an override that skips
		/// base.SetSystemDecimal leaves the phvs6 column unchanged.
		/// </summary>
		public virtual System.Nullable<System.Decimal> Phvs6 
		{
			get { return base.GetSystemDecimal("phvs6"); }
			set { base.SetSystemDecimal("phvs6", value); }
		}

		public virtual System.Nullable<System.Decimal> Pins6 
		{
			get { return base.GetSystemDecimal("pins6"); }
			set { base.SetSystemDecimal("pins6", value); }
		}

		public virtual System.Nullable<System.Decimal> Pprods6 
		{
			get { return base.GetSystemDecimal("pprods6"); }
			set { base.SetSystemDecimal("pprods6", value); }
		}

		public virtual System.Nullable<System.Decimal> Pvrs6 
		{
			get { return base.GetSystemDecimal("pvrs6"); }
			set { base.SetSystemDecimal("pvrs6", value); }
		}

		public virtual System.Nullable<System.Decimal> Psss6 
		{
			get { return base.GetSystemDecimal("psss6"); }
			set { base.SetSystemDecimal("psss6", value); }
		}

		/// <summary>
		/// Column strings are plain literals with no compile-time check, so a typo inside the
		/// quotes still builds and the property then uses whatever column name the literal spells.
		/// </summary>
		public virtual System.Nullable<System.Decimal> Phvs7 
		{
			get { return base.GetSystemDecimal("phvs7"); }
			set { base.SetSystemDecimal("phvs7", value); }
		}

		public virtual System.Nullable<System.Decimal> Pins7 
		{
			get { return base.GetSystemDecimal("pins7"); }
			set { base.SetSystemDecimal("pins7", value); }
		}

		public virtual System.Nullable<System.Decimal> Pprods7 
		{
			get { return base.GetSystemDecimal("pprods7"); }
			set { base.SetSystemDecimal("pprods7", value); }
		}

		public virtual System.Nullable<System.Decimal> Pvrs7 
		{
			get { return base.GetSystemDecimal("pvrs7"); }
			set { base.SetSystemDecimal("pvrs7", value); }
		}

		public virtual System.Nullable<System.Decimal> Psss7 
		{
			get { return base.GetSystemDecimal("psss7"); }
			set { base.SetSystemDecimal("psss7", value); }
		}

		/// <summary>
		/// The setter does no rounding of its own, so a value such as 1.23456m is handed to the
		/// base helper with all five decimal places.
		/// </summary>
		public virtual System.Nullable<System.Decimal> Phvs8 
		{
			get { return base.GetSystemDecimal("phvs8"); }
			set { base.SetSystemDecimal("phvs8", value); }
		}

		public virtual System.Nullable<System.Decimal> Pins8 
		{
			get { return base.GetSystemDecimal("pins8"); }
			set { base.SetSystemDecimal("pins8", value); }
		}

		public virtual System.Nullable<System.Decimal> Pprods8 
		{
			get { return base.GetSystemDecimal("pprods8"); }
			set { base.SetSystemDecimal("pprods8", value); }
		}

		public virtual System.Nullable<System.Decimal> Pvrs8 
		{
			get { return base.GetSystemDecimal("pvrs8"); }
			set { base.SetSystemDecimal("pvrs8", value); }
		}

		public virtual System.Nullable<System.Decimal> Psss8 
		{
			get { return base.GetSystemDecimal("psss8"); }
			set { base.SetSystemDecimal("psss8", value); }
		}

		public virtual System.Nullable<System.Decimal> Phvs9 
		{
			get { return base.GetSystemDecimal("phvs9"); }
			set { base.SetSystemDecimal("phvs9", value); }
		}

		public virtual System.Nullable<System.Decimal> Pins9 
		{
			get { return base.GetSystemDecimal("pins9"); }
			set { base.SetSystemDecimal("pins9", value); }
		}

		public virtual System.Nullable<System.Decimal> Pprods9 
		{
			get { return base.GetSystemDecimal("pprods9"); }
			set { base.SetSystemDecimal("pprods9", value); }
		}

		public virtual System.Nullable<System.Decimal> Pvrs9 
		{
			get { return base.GetSystemDecimal("pvrs9"); }
			set { base.SetSystemDecimal("pvrs9", value); }
		}

		public virtual System.Nullable<System.Decimal> Psss9 
		{
			get { return base.GetSystemDecimal("psss9"); }
			set { base.SetSystemDecimal("psss9", value); }
		}

		/// <summary>
		/// Suffixes use plain digits without padding: index 10 maps to "phvs10", not "phvs010", so
		/// building column names for indices above 9 needs no number formatting.
		/// </summary>
		public virtual System.Nullable<System.Decimal> Phvs10 
		{
			get { return base.GetSystemDecimal("phvs10"); }
			set { base.SetSystemDecimal("phvs10", value); }
		}

		public virtual System.Nullable<System.Decimal> Pins10 
		{
			get { return base.GetSystemDecimal("pins10"); }
			set { base.SetSystemDecimal("pins10", value); }
		}

		public virtual System.Nullable<System.Decimal> Pprods10 
		{
			get { return base.GetSystemDecimal("pprods10"); }
			set { base.SetSystemDecimal("pprods10", value); }
		}

		public virtual System.Nullable<System.Decimal> Pvrs10 
		{
			get { return base.GetSystemDecimal("pvrs10"); }
			set { base.SetSystemDecimal("pvrs10", value); }
		}

		public virtual System.Nullable<System.Decimal> Psss10 
		{
			get { return base.GetSystemDecimal("psss10"); }
			set { base.SetSystemDecimal("psss10", value); }
		}

		public virtual System.Nullable<System.Decimal> Phvs11 
		{
			get { return base.GetSystemDecimal("phvs11"); }
			set { base.SetSystemDecimal("phvs11", value); }
		}

		public virtual System.Nullable<System.Decimal> Pins11 
		{
			get { return base.GetSystemDecimal("pins11"); }
			set { base.SetSystemDecimal("pins11", value); }
		}

		public virtual System.Nullable<System.Decimal> Pprods11 
		{
			get { return base.GetSystemDecimal("pprods11"); }
			set { base.SetSystemDecimal("pprods11", value); }
		}

		public virtual System.Nullable<System.Decimal> Pvrs11 
		{
			get { return base.GetSystemDecimal("pvrs11"); }
			set { base.SetSystemDecimal("pvrs11", value); }
		}

		public virtual System.Nullable<System.Decimal> Psss11 
		{
			get { return base.GetSystemDecimal("psss11"); }
			set { base.SetSystemDecimal("psss11", value); }
		}

		public virtual System.Nullable<System.Decimal> Phvs12 
		{
			get { return base.GetSystemDecimal("phvs12"); }
			set { base.SetSystemDecimal("phvs12", value); }
		}

		/// <summary>
		/// Getter and setter share the literal "pins12"; when editing one, edit the other to the
		/// same text, or the property will read one column and write another.
		/// </summary>
		public virtual System.Nullable<System.Decimal> Pins12 
		{
			get { return base.GetSystemDecimal("pins12"); }
			set { base.SetSystemDecimal("pins12", value); }
		}

		public virtual System.Nullable<System.Decimal> Pprods12 
		{
			get { return base.GetSystemDecimal("pprods12"); }
			set { base.SetSystemDecimal("pprods12", value); }
		}

		public virtual System.Nullable<System.Decimal> Pvrs12 
		{
			get { return base.GetSystemDecimal("pvrs12"); }
			set { base.SetSystemDecimal("pvrs12", value); }
		}

		public virtual System.Nullable<System.Decimal> Psss12 
		{
			get { return base.GetSystemDecimal("psss12"); }
			set { base.SetSystemDecimal("psss12", value); }
		}

		public virtual System.Nullable<System.Decimal> Phvs13 
		{
			get { return base.GetSystemDecimal("phvs13"); }
			set { base.SetSystemDecimal("phvs13", value); }
		}

		public virtual System.Nullable<System.Decimal> Pins13 
		{
			get { return base.GetSystemDecimal("pins13"); }
			set { base.SetSystemDecimal("pins13", value); }
		}

		public virtual System.Nullable<System.Decimal> Pprods13 
		{
			get { return base.GetSystemDecimal("pprods13"); }
			set { base.SetSystemDecimal("pprods13", value); }
		}

		public virtual System.Nullable<System.Decimal> Pvrs13 
		{
			get { return base.GetSystemDecimal("pvrs13"); }
			set { base.SetSystemDecimal("pvrs13", value); }
		}

		public virtual System.Nullable<System.Decimal> Psss13 
		{
			get { return base.GetSystemDecimal("psss13"); }
			set { base.SetSystemDecimal("psss13", value); }
		}

		/// <summary>
		/// Equality between two nullable decimals is true when both are null, so Phvs14 == Phvs15
		/// holds for two empty columns, while Phvs14 &gt; Phvs15 is false whenever either side is
		/// null.
		/// </summary>
		public virtual System.Nullable<System.Decimal> Phvs14 
		{
			get { return base.GetSystemDecimal("phvs14"); }
			set { base.SetSystemDecimal("phvs14", value); }
		}

		public virtual System.Nullable<System.Decimal> Pins14 
		{
			get { return base.GetSystemDecimal("pins14"); }
			set { base.SetSystemDecimal("pins14", value); }
		}

		public virtual System.Nullable<System.Decimal> Pprods14 
		{
			get { return base.GetSystemDecimal("pprods14"); }
			set { base.SetSystemDecimal("pprods14", value); }
		}

		public virtual System.Nullable<System.Decimal> Pvrs14 
		{
			get { return base.GetSystemDecimal("pvrs14"); }
			set { base.SetSystemDecimal("pvrs14", value); }
		}

		public virtual System.Nullable<System.Decimal> Psss14 
		{
			get { return base.GetSystemDecimal("psss14"); }
			set { base.SetSystemDecimal("psss14", value); }
		}

		public virtual System.Nullable<System.Decimal> Phvs15 
		{
			get { return base.GetSystemDecimal("phvs15"); }
			set { base.SetSystemDecimal("phvs15", value); }
		}

		public virtual System.Nullable<System.Decimal> Pins15 
		{
			get { return base.GetSystemDecimal("pins15"); }
			set { base.SetSystemDecimal("pins15", value); }
		}

		public virtual System.Nullable<System.Decimal> Pprods15 
		{
			get { return base.GetSystemDecimal("pprods15"); }
			set { base.SetSystemDecimal("pprods15", value); }
		}

		public virtual System.Nullable<System.Decimal> Pvrs15 
		{
			get { return base.GetSystemDecimal("pvrs15"); }
			set { base.SetSystemDecimal("pvrs15", value); }
		}

		public virtual System.Nullable<System.Decimal> Psss15 
		{
			get { return base.GetSystemDecimal("psss15"); }
			set { base.SetSystemDecimal("psss15", value); }
		}

		public virtual System.Nullable<System.Decimal> Phvs16 
		{
			// Casting with (decimal)Phvs16 throws InvalidOperationException when the column is
			// empty, so the cast needs a HasValue check first.
			get { return base.GetSystemDecimal("phvs16"); }
			set { base.SetSystemDecimal("phvs16", value); }
		}

		public virtual System.Nullable<System.Decimal> Pins16 
		{
			get { return base.GetSystemDecimal("pins16"); }
			set { base.SetSystemDecimal("pins16", value); }
		}

		public virtual System.Nullable<System.Decimal> Pprods16 
		{
			get { return base.GetSystemDecimal("pprods16"); }
			set { base.SetSystemDecimal("pprods16", value); }
		}

		public virtual System.Nullable<System.Decimal> Pvrs16 
		{
			get { return base.GetSystemDecimal("pvrs16"); }
			set { base.SetSystemDecimal("pvrs16", value); }
		}

		public virtual System.Nullable<System.Decimal> Psss16 
		{
			get { return base.GetSystemDecimal("psss16"); }
			set { base.SetSystemDecimal("psss16", value); }
		}

		public virtual System.Nullable<System.Decimal> Phvs17 
		{
			get { return base.GetSystemDecimal("phvs17"); }
			set { base.SetSystemDecimal("phvs17", value); }
		}

		public virtual System.Nullable<System.Decimal> Pins17 
		{
			get { return base.GetSystemDecimal("pins17"); }
			set { base.SetSystemDecimal("pins17", value); }
		}

		public virtual System.Nullable<System.Decimal> Pprods17 
		{
			get { return base.GetSystemDecimal("pprods17"); }
			set { base.SetSystemDecimal("pprods17", value); }
		}

		public virtual System.Nullable<System.Decimal> Pvrs17 
		{
			get { return base.GetSystemDecimal("pvrs17"); }
			set { base.SetSystemDecimal("pvrs17", value); }
		}

		public virtual System.Nullable<System.Decimal> Psss17 
		{
			get { return base.GetSystemDecimal("psss17"); }
			set { base.SetSystemDecimal("psss17", value); }
		}

		public virtual System.Nullable<System.Decimal> Phvs18 
		{
			get { return base.GetSystemDecimal("phvs18"); }
			set { base.SetSystemDecimal("phvs18", value); }
		}

		public virtual System.Nullable<System.Decimal> Pins18 
		{
			get { return base.GetSystemDecimal("pins18"); }
			set { base.SetSystemDecimal("pins18", value); }
		}

		/// <summary>
		/// The getter returns a Nullable&lt;decimal&gt;, which is a value type, so changing a local
		/// copy read from Pprods18 does not alter the entity until it is assigned back through the
		/// setter.
		/// </summary>
		public virtual System.Nullable<System.Decimal> Pprods18 
		{
			get { return base.GetSystemDecimal("pprods18"); }
			set { base.SetSystemDecimal("pprods18", value); }
		}

		public virtual System.Nullable<System.Decimal> Pvrs18 
		{
			get { return base.GetSystemDecimal("pvrs18"); }
			set { base.SetSystemDecimal("pvrs18", value); }
		}

		public virtual System.Nullable<System.Decimal> Psss18 
		{
			get { return base.GetSystemDecimal("psss18"); }
			set { base.SetSystemDecimal("psss18", value); }
		}

		public virtual System.Nullable<System.Decimal> Phvs19 
		{
			get { return base.GetSystemDecimal("phvs19"); }
			set { base.SetSystemDecimal("phvs19", value); }
		}

		public virtual System.Nullable<System.Decimal> Pins19 
		{
			get { return base.GetSystemDecimal("pins19"); }
			set { base.SetSystemDecimal("pins19", value); }
		}

		public virtual System.Nullable<System.Decimal> Pprods19 
		{
			get { return base.GetSystemDecimal("pprods19"); }
			set { base.SetSystemDecimal("pprods19", value); }
		}

		public virtual System.Nullable<System.Decimal> Pvrs19 
		{
			get { return base.GetSystemDecimal("pvrs19"); }
			set { base.SetSystemDecimal("pvrs19", value); }
		}

		public virtual System.Nullable<System.Decimal> Psss19 
		{
			get { return base.GetSystemDecimal("psss19"); }
			set { base.SetSystemDecimal("psss19", value); }
		}

		public virtual System.Nullable<System.Decimal> Phvs20 
		{
			get { return base.GetSystemDecimal("phvs20"); }
			// The setter forwards the value once to the base helper; this class raises no event,
			// runs no validation and makes no cross-column update on assignment.
			set { base.SetSystemDecimal("phvs20", value); }
		}

		public virtual System.Nullable<System.Decimal> Pins20 
		{
			get { return base.GetSystemDecimal("pins20"); }
			set { base.SetSystemDecimal("pins20", value); }
		}

		public virtual System.Nullable<System.Decimal> Pprods20 
		{
			get { return base.GetSystemDecimal("pprods20"); }
			set { base.SetSystemDecimal("pprods20", value); }
		}

		public virtual System.Nullable<System.Decimal> Pvrs20 
		{
			get { return base.GetSystemDecimal("pvrs20"); }
			set { base.SetSystemDecimal("pvrs20", value); }
		}

		public virtual System.Nullable<System.Decimal> Psss20 
		{
			get { return base.GetSystemDecimal("psss20"); }
			set { base.SetSystemDecimal("psss20", value); }
		}

		public virtual System.Nullable<System.Decimal> Phvs21 
		{
			get { return base.GetSystemDecimal("phvs21"); }
			set { base.SetSystemDecimal("phvs21", value); }
		}

		public virtual System.Nullable<System.Decimal> Pins21 
		{
			get { return base.GetSystemDecimal("pins21"); }
			set { base.SetSystemDecimal("pins21", value); }
		}

		public virtual System.Nullable<System.Decimal> Pprods21 
		{
			get { return base.GetSystemDecimal("pprods21"); }
			set { base.SetSystemDecimal("pprods21", value); }
		}

		public virtual System.Nullable<System.Decimal> Pvrs21 
		{
			get { return base.GetSystemDecimal("pvrs21"); }
			set { base.SetSystemDecimal("pvrs21", value); }
		}

		public virtual System.Nullable<System.Decimal> Psss21 
		{
			get { return base.GetSystemDecimal("psss21"); }
			set { base.SetSystemDecimal("psss21", value); }
		}

		/// <summary>
		/// LINQ Average also ignores nulls: Phvs20, Phvs21 and Phvs22 holding 6, null and 2 average
		/// to 4, that is 8 divided by 2, not 8 divided by 3.
		/// </summary>
		public virtual System.Nullable<System.Decimal> Phvs22 
		{
			get { return base.GetSystemDecimal("phvs22"); }
			set { base.SetSystemDecimal("phvs22", value); }
		}

		public virtual System.Nullable<System.Decimal> Pins22 
		{
			get { return base.GetSystemDecimal("pins22"); }
			set { base.SetSystemDecimal("pins22", value); }
		}

		public virtual System.Nullable<System.Decimal> Pprods22 
		{
			get { return base.GetSystemDecimal("pprods22"); }
			set { base.SetSystemDecimal("pprods22", value); }
		}

		public virtual System.Nullable<System.Decimal> Pvrs22 
		{
			get { return base.GetSystemDecimal("pvrs22"); }
			set { base.SetSystemDecimal("pvrs22", value); }
		}

		public virtual System.Nullable<System.Decimal> Psss22 
		{
			get { return base.GetSystemDecimal("psss22"); }
			set { base.SetSystemDecimal("psss22", value); }
		}

		public virtual System.Nullable<System.Decimal> Phvs23 
		{
			get { return base.GetSystemDecimal("phvs23"); }
			set { base.SetSystemDecimal("phvs23", value); }
		}

		public virtual System.Nullable<System.Decimal> Pins23 
		{
			get { return base.GetSystemDecimal("pins23"); }
			set { base.SetSystemDecimal("pins23", value); }
		}

		public virtual System.Nullable<System.Decimal> Pprods23 
		{
			get { return base.GetSystemDecimal("pprods23"); }
			set { base.SetSystemDecimal("pprods23", value); }
		}

		public virtual System.Nullable<System.Decimal> Pvrs23 
		{
			get { return base.GetSystemDecimal("pvrs23"); }
			set { base.SetSystemDecimal("pvrs23", value); }
		}

		public virtual System.Nullable<System.Decimal> Psss23 
		{
			get { return base.GetSystemDecimal("psss23"); }
			set { base.SetSystemDecimal("psss23", value); }
		}

		/// <summary>
		/// Math.Max and similar methods take decimal, not decimal?, so Math.Max(Phvs24, Pins24)
		/// does not compile until each argument uses GetValueOrDefault() or ?? with a fallback.
		/// </summary>
		public virtual System.Nullable<System.Decimal> Phvs24 
		{
			get { return base.GetSystemDecimal("phvs24"); }
			set { base.SetSystemDecimal("phvs24", value); }
		}

		public virtual System.Nullable<System.Decimal> Pins24 
		{
			get { return base.GetSystemDecimal("pins24"); }
			set { base.SetSystemDecimal("pins24", value); }
		}

		public virtual System.Nullable<System.Decimal> Pprods24 
		{
			get { return base.GetSystemDecimal("pprods24"); }
			set { base.SetSystemDecimal("pprods24", value); }
		}

		public virtual System.Nullable<System.Decimal> Pvrs24 
		{
			get { return base.GetSystemDecimal("pvrs24"); }
			set { base.SetSystemDecimal("pvrs24", value); }
		}

		public virtual System.Nullable<System.Decimal> Psss24 
		{
			get { return base.GetSystemDecimal("psss24"); }
			set { base.SetSystemDecimal("psss24", value); }
		}

		public virtual System.Nullable<System.Decimal> Phvs25 
		{
			get { return base.GetSystemDecimal("phvs25"); }
			set { base.SetSystemDecimal("phvs25", value); }
		}

		public virtual System.Nullable<System.Decimal> Pins25 
		{
			get { return base.GetSystemDecimal("pins25"); }
			set { base.SetSystemDecimal("pins25", value); }
		}

		public virtual System.Nullable<System.Decimal> Pprods25 
		{
			get { return base.GetSystemDecimal("pprods25"); }
			set { base.SetSystemDecimal("pprods25", value); }
		}

		public virtual System.Nullable<System.Decimal> Pvrs25 
		{
			get { return base.GetSystemDecimal("pvrs25"); }
			set { base.SetSystemDecimal("pvrs25", value); }
		}

		public virtual System.Nullable<System.Decimal> Psss25 
		{
			get { return base.GetSystemDecimal("psss25"); }
			set { base.SetSystemDecimal("psss25", value); }
		}

		/// <summary>
		/// Null-coalescing picks the first non-null column: Phvs26 ?? Pins26 ?? 0m returns Pins26
		/// when only Phvs26 is empty, and 0 when both are empty.
		/// </summary>
		public virtual System.Nullable<System.Decimal> Phvs26 
		{
			get { return base.GetSystemDecimal("phvs26"); }
			set { base.SetSystemDecimal("phvs26", value); }
		}

		public virtual System.Nullable<System.Decimal> Pins26 
		{
			get { return base.GetSystemDecimal("pins26"); }
			set { base.SetSystemDecimal("pins26", value); }
		}

		public virtual System.Nullable<System.Decimal> Pprods26 
		{
			get { return base.GetSystemDecimal("pprods26"); }
			set { base.SetSystemDecimal("pprods26", value); }
		}

		public virtual System.Nullable<System.Decimal> Pvrs26 
		{
			get { return base.GetSystemDecimal("pvrs26"); }
			set { base.SetSystemDecimal("pvrs26", value); }
		}

		public virtual System.Nullable<System.Decimal> Psss26 
		{
			get { return base.GetSystemDecimal("psss26"); }
			set { base.SetSystemDecimal("psss26", value); }
		}

		public virtual System.Nullable<System.Decimal> Phvs27 
		{
			get { return base.GetSystemDecimal("phvs27"); }
			set { base.SetSystemDecimal("phvs27", value); }
		}

		public virtual System.Nullable<System.Decimal> Pins27 
		{
			get { return base.GetSystemDecimal("pins27"); }
			set { base.SetSystemDecimal("pins27", value); }
		}

		public virtual System.Nullable<System.Decimal> Pprods27 
		{
			get { return base.GetSystemDecimal("pprods27"); }
			set { base.SetSystemDecimal("pprods27", value); }
		}

		public virtual System.Nullable<System.Decimal> Pvrs27 
		{
			get { return base.GetSystemDecimal("pvrs27"); }
			set { base.SetSystemDecimal("pvrs27", value); }
		}

		public virtual System.Nullable<System.Decimal> Psss27 
		{
			get { return base.GetSystemDecimal("psss27"); }
			set { base.SetSystemDecimal("psss27", value); }
		}

		public virtual System.Nullable<System.Decimal> Phvs28 
		{
			get { return base.GetSystemDecimal("phvs28"); }
			set { base.SetSystemDecimal("phvs28", value); }
		}

		public virtual System.Nullable<System.Decimal> Pins28 
		{
			get { return base.GetSystemDecimal("pins28"); }
			set { base.SetSystemDecimal("pins28", value); }
		}

		public virtual System.Nullable<System.Decimal> Pprods28 
		{
			get { return base.GetSystemDecimal("pprods28"); }
			set { base.SetSystemDecimal("pprods28", value); }
		}

		public virtual System.Nullable<System.Decimal> Pvrs28 
		{
			get { return base.GetSystemDecimal("pvrs28"); }
			set { base.SetSystemDecimal("pvrs28", value); }
		}

		/// <summary>
		/// A test such as Psss28 &gt; 0 is false when the column is empty, so a filter written that
		/// way drops empty columns together with zero and negative values.
		/// </summary>
		public virtual System.Nullable<System.Decimal> Psss28 
		{
			get { return base.GetSystemDecimal("psss28"); }
			set { base.SetSystemDecimal("psss28", value); }
		}

		public virtual System.Nullable<System.Decimal> Phvs29 
		{
			get { return base.GetSystemDecimal("phvs29"); }
			set { base.SetSystemDecimal("phvs29", value); }
		}

		public virtual System.Nullable<System.Decimal> Pins29 
		{
			get { return base.GetSystemDecimal("pins29"); }
			set { base.SetSystemDecimal("pins29", value); }
		}

		public virtual System.Nullable<System.Decimal> Pprods29 
		{
			get { return base.GetSystemDecimal("pprods29"); }
			set { base.SetSystemDecimal("pprods29", value); }
		}

		public virtual System.Nullable<System.Decimal> Pvrs29 
		{
			get { return base.GetSystemDecimal("pvrs29"); }
			set { base.SetSystemDecimal("pvrs29", value); }
		}

		public virtual System.Nullable<System.Decimal> Psss29 
		{
			get { return base.GetSystemDecimal("psss29"); }
			set { base.SetSystemDecimal("psss29", value); }
		}

		public virtual System.Nullable<System.Decimal> Phvs30 
		{
			get { return base.GetSystemDecimal("phvs30"); }
			set { base.SetSystemDecimal("phvs30", value); }
		}

		public virtual System.Nullable<System.Decimal> Pins30 
		{
			get { return base.GetSystemDecimal("pins30"); }
			set { base.SetSystemDecimal("pins30", value); }
		}

		/// <summary>
		/// Decimal equality ignores trailing zeros: 1.50m == 1.5m is true, although ToString shows
		/// 1.50 and 1.5, so equal values read from Pprods30 can still display differently.
		/// </summary>
		public virtual System.Nullable<System.Decimal> Pprods30 
		{
			get { return base.GetSystemDecimal("pprods30"); }
			set { base.SetSystemDecimal("pprods30", value); }
		}

		public virtual System.Nullable<System.Decimal> Pvrs30 
		{
			get { return base.GetSystemDecimal("pvrs30"); }
			set { base.SetSystemDecimal("pvrs30", value); }
		}

		public virtual System.Nullable<System.Decimal> Psss30 
		{
			get { return base.GetSystemDecimal("psss30"); }
			set { base.SetSystemDecimal("psss30", value); }
		}

		/// <summary>
		/// Index 31 is the highest suffix in this class; its group lists phvs, pins, pprods and
		/// pvrs columns.
		/// </summary>
		public virtual System.Nullable<System.Decimal> Phvs31 
		{
			get { return base.GetSystemDecimal("phvs31"); }
			set { base.SetSystemDecimal("phvs31", value); }
		}

		public virtual System.Nullable<System.Decimal> Pins31 
		{
			get { return base.GetSystemDecimal("pins31"); }
			set { base.SetSystemDecimal("pins31", value); }
		}

		public virtual System.Nullable<System.Decimal> Pprods31 
		{
			get { return base.GetSystemDecimal("pprods31"); }
			set { base.SetSystemDecimal("pprods31", value); }
		}

		/// <summary>
		/// Last accessor of the region; an added column follows the same form, a nullable property
		/// whose getter and setter pass one identical column string to the base helper that matches
		/// its type.
		/// </summary>
		public virtual System.Nullable<System.Decimal> Pvrs31 
		{
			get { return base.GetSystemDecimal("pvrs31"); }
			set { base.SetSystemDecimal("pvrs31", value); }
		}

		#endregion
	}
}

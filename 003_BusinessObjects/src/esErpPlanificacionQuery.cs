/*
 * Gives an EntitySpaces dynamic query over the ErpPlanificacion metadata a typed column handle for
 * every field it exposes, so callers build filters, projections and ordering through properties
 * instead of raw column strings. The abstract class derives from esDynamicQuery and supplies its
 * metadata through the Meta override, so a concrete subclass is needed before a query can be
 * created. Each property getter builds a new esQueryItem bound to this query, pairing a column
 * name from ErpPlanificacionMetadata.ColumnNames with an esSystemType. The class opens with seven
 * columns of mixed type, followed by 53 numbered groups. Each group holds the same five Double
 * columns in the same order, giving 272 handles in all.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
    /// <summary>
    /// SerializableAttribute is declared with Inherited set to false, so it marks only this class.
    /// Any concrete query derived from it needs its own Serializable attribute before its instances
    /// can go through .NET serialization.
    /// </summary>
    [Serializable]
    abstract public class esErpPlanificacionQuery : esDynamicQuery
    {
        /// <summary>
        /// esDynamicQuery reads this property to learn which table and columns the query targets.
        /// Returning ErpPlanificacionMetadata.Meta() ties every handle below to the same metadata
        /// class that owns the ColumnNames constants they use, so the two must describe the same
        /// table.
        /// </summary>
        override protected IMetadata Meta
        {
            get { return ErpPlanificacionMetadata.Meta(); }
        }
        /// <summary>
        /// Every property here follows one pattern: the getter runs on each read and constructs a
        /// new esQueryItem. Two reads therefore yield two distinct objects, and this class keeps no
        /// handle state of its own. PlanificacionId is one of the two Int32 handles in the header.
        /// </summary>
        public esQueryItem PlanificacionId { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.PlanificacionId, esSystemType.Int32); } }
        /// <summary>
        /// The esSystemType argument is written here independently of the metadata. If a column's
        /// type changes in ErpPlanificacionMetadata, this argument has to be brought in step by
        /// hand, and the same holds for every getter below.
        /// </summary>
        public esQueryItem PlanificacionCodigoproducto { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.PlanificacionCodigoproducto, esSystemType.String); } }
        public esQueryItem PlanificacionDescripcionproducto { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.PlanificacionDescripcionproducto, esSystemType.String); } }
        /// <summary>
        /// This is the second and last Int32 handle. The header types run Int32, String, String,
        /// Int32, String, DateTime, DateTime, so the seven leading handles do not share a single
        /// type the way the grouped ones do.
        /// </summary>
        public esQueryItem PlanificacionTemporadaid { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.PlanificacionTemporadaid, esSystemType.Int32); } }
        /// <summary>
        /// This handle is typed String, not numeric. If the underlying column holds character data,
        /// ordering on this item is textual, so a value of '10' sorts before '9'.
        /// </summary>
        public esQueryItem PlanificacionTemporadaejercicio { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.PlanificacionTemporadaejercicio, esSystemType.String); } }
        /// <summary>
        /// This is one of only two DateTime handles in the class, the other following immediately.
        /// Any date filtering or date ordering on this query goes through one of these two.
        /// </summary>
        public esQueryItem PlanificacionTemporadafechainicio { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.PlanificacionTemporadafechainicio, esSystemType.DateTime); } }
        public esQueryItem PlanificacionTemporadafechafin { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.PlanificacionTemporadafechafin, esSystemType.DateTime); } }
        /// <summary>
        /// This property opens the numbered groups and is declaration 8, right after the seven
        /// header handles. From here to the end every property is Double, and the numeric suffix
        /// names the group, 1 for this one.
        /// </summary>
        public esQueryItem Phvs1 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs1, esSystemType.Double); } }
        public esQueryItem Pins1 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins1, esSystemType.Double); } }
        /// <summary>
        /// This is the third member of the first group. Within every group the member order Phvs,
        /// Pins, Pprods, Pvrs, Psss stays the same, which is what makes the position arithmetic in
        /// the later comments hold.
        /// </summary>
        public esQueryItem Pprods1 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods1, esSystemType.Double); } }
        public esQueryItem Pvrs1 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs1, esSystemType.Double); } }
        /// <summary>
        /// Psss closes each group, and the next property restarts the cycle at Phvs with the suffix
        /// raised by one. So Psss1, declaration 12, is followed by Phvs2, declaration 13.
        /// </summary>
        public esQueryItem Psss1 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss1, esSystemType.Double); } }
        /// <summary>
        /// Group 2 begins here. Each getter pairs its property with the ColumnNames constant of the
        /// identical name. A slip such as Pins2 passing ColumnNames.Pins3 would still compile,
        /// because both constants exist, and would query the wrong column.
        /// </summary>
        public esQueryItem Phvs2 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs2, esSystemType.Double); } }
        public esQueryItem Pins2 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins2, esSystemType.Double); } }
        public esQueryItem Pprods2 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods2, esSystemType.Double); } }
        public esQueryItem Pvrs2 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs2, esSystemType.Double); } }
        public esQueryItem Psss2 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss2, esSystemType.Double); } }
        /// <summary>
        /// For suffix n and member m, counted 1 to 5 in group order, the property is declaration
        /// number 7 + 5(n - 1) + m. For Phvs3 that gives 7 + 10 + 1 = 18.
        /// </summary>
        public esQueryItem Phvs3 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs3, esSystemType.Double); } }
        public esQueryItem Pins3 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins3, esSystemType.Double); } }
        public esQueryItem Pprods3 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods3, esSystemType.Double); } }
        public esQueryItem Pvrs3 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs3, esSystemType.Double); } }
        public esQueryItem Psss3 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss3, esSystemType.Double); } }
        /// <summary>
        /// All members from here to the end are Double, so numeric aggregates and arithmetic
        /// comparisons can be built on any of them. The String and DateTime handles in the header
        /// are the ones that do not take numeric values.
        /// </summary>
        public esQueryItem Phvs4 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs4, esSystemType.Double); } }
        public esQueryItem Pins4 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins4, esSystemType.Double); } }
        public esQueryItem Pprods4 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods4, esSystemType.Double); } }
        public esQueryItem Pvrs4 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs4, esSystemType.Double); } }
        public esQueryItem Psss4 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss4, esSystemType.Double); } }
        /// <summary>
        /// Five groups in, 25 Double handles have been declared. The count after group n is 5n,
        /// which reaches 265 at group 53.
        /// </summary>
        public esQueryItem Phvs5 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs5, esSystemType.Double); } }
        public esQueryItem Pins5 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins5, esSystemType.Double); } }
        public esQueryItem Pprods5 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods5, esSystemType.Double); } }
        public esQueryItem Pvrs5 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs5, esSystemType.Double); } }
        public esQueryItem Psss5 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss5, esSystemType.Double); } }
        /// <summary>
        /// Each handle is constructed with this query instance as its owner, so expressions made
        /// from it refer to this instance. A handle read from a different instance of the same
        /// query type carries that other instance instead.
        /// </summary>
        public esQueryItem Phvs6 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs6, esSystemType.Double); } }
        public esQueryItem Pins6 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins6, esSystemType.Double); } }
        public esQueryItem Pprods6 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods6, esSystemType.Double); } }
        public esQueryItem Pvrs6 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs6, esSystemType.Double); } }
        public esQueryItem Psss6 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss6, esSystemType.Double); } }
        /// <summary>
        /// Adding a column to a group means adding its constant in
        /// ErpPlanificacionMetadata.ColumnNames and a matching getter here. Nothing in this class
        /// enforces the five-member shape; it holds only because every group is written out
        /// explicitly.
        /// </summary>
        public esQueryItem Phvs7 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs7, esSystemType.Double); } }
        public esQueryItem Pins7 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins7, esSystemType.Double); } }
        public esQueryItem Pprods7 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods7, esSystemType.Double); } }
        public esQueryItem Pvrs7 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs7, esSystemType.Double); } }
        public esQueryItem Psss7 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss7, esSystemType.Double); } }
        /// <summary>
        /// Because the getters allocate, reading the same property repeatedly, for example inside a
        /// loop that builds conditions, creates one esQueryItem per read. Storing the result in a
        /// local variable reuses a single object.
        /// </summary>
        public esQueryItem Phvs8 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs8, esSystemType.Double); } }
        public esQueryItem Pins8 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins8, esSystemType.Double); } }
        public esQueryItem Pprods8 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods8, esSystemType.Double); } }
        public esQueryItem Pvrs8 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs8, esSystemType.Double); } }
        public esQueryItem Psss8 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss8, esSystemType.Double); } }
        /// <summary>
        /// Suffixes run without gaps from 1 to 53. The class has no indexer, so code that picks a
        /// group by number must name the property directly, for example Pprods9.
        /// </summary>
        public esQueryItem Phvs9 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs9, esSystemType.Double); } }
        public esQueryItem Pins9 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins9, esSystemType.Double); } }
        public esQueryItem Pprods9 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods9, esSystemType.Double); } }
        public esQueryItem Pvrs9 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs9, esSystemType.Double); } }
        public esQueryItem Psss9 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss9, esSystemType.Double); } }
        /// <summary>
        /// Group 10 starts at declaration 7 + 45 + 1 = 53, so Phvs10 is the 53rd handle overall,
        /// the same number as the count of groups.
        /// </summary>
        public esQueryItem Phvs10 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs10, esSystemType.Double); } }
        public esQueryItem Pins10 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins10, esSystemType.Double); } }
        public esQueryItem Pprods10 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods10, esSystemType.Double); } }
        public esQueryItem Pvrs10 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs10, esSystemType.Double); } }
        public esQueryItem Psss10 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss10, esSystemType.Double); } }
        public esQueryItem Phvs11 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs11, esSystemType.Double); } }
        /// <summary>
        /// Pins is the second slot of every group. In group 11 it is declaration 7 + 50 + 2 = 59,
        /// which in closed form is 5n + 4.
        /// </summary>
        public esQueryItem Pins11 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins11, esSystemType.Double); } }
        public esQueryItem Pprods11 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods11, esSystemType.Double); } }
        public esQueryItem Pvrs11 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs11, esSystemType.Double); } }
        public esQueryItem Psss11 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss11, esSystemType.Double); } }
        public esQueryItem Phvs12 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs12, esSystemType.Double); } }
        public esQueryItem Pins12 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins12, esSystemType.Double); } }
        /// <summary>
        /// Pprods is the third slot of each group, at declaration 5n + 5. Pprods12 is therefore 7 +
        /// 55 + 3 = 65.
        /// </summary>
        public esQueryItem Pprods12 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods12, esSystemType.Double); } }
        public esQueryItem Pvrs12 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs12, esSystemType.Double); } }
        public esQueryItem Psss12 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss12, esSystemType.Double); } }
        public esQueryItem Phvs13 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs13, esSystemType.Double); } }
        public esQueryItem Pins13 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins13, esSystemType.Double); } }
        public esQueryItem Pprods13 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods13, esSystemType.Double); } }
        /// <summary>
        /// Pvrs is the fourth slot, at 5n + 6 in closed form, so Pvrs13 is declaration 71.
        /// </summary>
        public esQueryItem Pvrs13 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs13, esSystemType.Double); } }
        public esQueryItem Psss13 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss13, esSystemType.Double); } }
        public esQueryItem Phvs14 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs14, esSystemType.Double); } }
        public esQueryItem Pins14 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins14, esSystemType.Double); } }
        public esQueryItem Pprods14 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods14, esSystemType.Double); } }
        public esQueryItem Pvrs14 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs14, esSystemType.Double); } }
        /// <summary>
        /// Psss is the fifth and last slot, at 5n + 7. Psss14 lands at 77, and the next
        /// declaration, Phvs15 at 78, opens the following group.
        /// </summary>
        public esQueryItem Psss14 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss14, esSystemType.Double); } }
        public esQueryItem Phvs15 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs15, esSystemType.Double); } }
        public esQueryItem Pins15 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins15, esSystemType.Double); } }
        public esQueryItem Pprods15 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods15, esSystemType.Double); } }
        public esQueryItem Pvrs15 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs15, esSystemType.Double); } }
        public esQueryItem Psss15 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss15, esSystemType.Double); } }
        /// <summary>
        /// Phvs sits at 5n + 3 in closed form, so Phvs16 is declaration 83. Subtracting 3 and
        /// dividing by 5 recovers the suffix from any Phvs position, here (83 - 3) / 5 = 16.
        /// </summary>
        public esQueryItem Phvs16 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs16, esSystemType.Double); } }
        public esQueryItem Pins16 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins16, esSystemType.Double); } }
        public esQueryItem Pprods16 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods16, esSystemType.Double); } }
        public esQueryItem Pvrs16 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs16, esSystemType.Double); } }
        public esQueryItem Psss16 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss16, esSystemType.Double); } }
        /// <summary>
        /// Like all 265 group members, this handle is declared Double. The getters share no code,
        /// so if one column's type changes, only that member's own getter needs a different
        /// esSystemType.
        /// </summary>
        public esQueryItem Phvs17 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs17, esSystemType.Double); } }
        public esQueryItem Pins17 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins17, esSystemType.Double); } }
        public esQueryItem Pprods17 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods17, esSystemType.Double); } }
        public esQueryItem Pvrs17 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs17, esSystemType.Double); } }
        public esQueryItem Psss17 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss17, esSystemType.Double); } }
        public esQueryItem Phvs18 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs18, esSystemType.Double); } }
        public esQueryItem Pins18 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins18, esSystemType.Double); } }
        public esQueryItem Pprods18 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods18, esSystemType.Double); } }
        public esQueryItem Pvrs18 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs18, esSystemType.Double); } }
        public esQueryItem Psss18 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss18, esSystemType.Double); } }
        public esQueryItem Phvs19 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs19, esSystemType.Double); } }
        public esQueryItem Pins19 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins19, esSystemType.Double); } }
        public esQueryItem Pprods19 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods19, esSystemType.Double); } }
        public esQueryItem Pvrs19 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs19, esSystemType.Double); } }
        public esQueryItem Psss19 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss19, esSystemType.Double); } }
        /// <summary>
        /// Groups 1 to 20 account for 100 of the Double handles. The remaining 33 groups add 165
        /// more, for 265 in total.
        /// </summary>
        public esQueryItem Phvs20 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs20, esSystemType.Double); } }
        public esQueryItem Pins20 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins20, esSystemType.Double); } }
        public esQueryItem Pprods20 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods20, esSystemType.Double); } }
        public esQueryItem Pvrs20 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs20, esSystemType.Double); } }
        public esQueryItem Psss20 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss20, esSystemType.Double); } }
        public esQueryItem Phvs21 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs21, esSystemType.Double); } }
        public esQueryItem Pins21 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins21, esSystemType.Double); } }
        public esQueryItem Pprods21 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods21, esSystemType.Double); } }
        public esQueryItem Pvrs21 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs21, esSystemType.Double); } }
        public esQueryItem Psss21 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss21, esSystemType.Double); } }
        public esQueryItem Phvs22 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs22, esSystemType.Double); } }
        public esQueryItem Pins22 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins22, esSystemType.Double); } }
        public esQueryItem Pprods22 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods22, esSystemType.Double); } }
        public esQueryItem Pvrs22 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs22, esSystemType.Double); } }
        public esQueryItem Psss22 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss22, esSystemType.Double); } }
        /// <summary>
        /// Handles like this one are what the query's Where, OrderBy and GroupBy calls receive.
        /// Each is a column reference rather than a value, so two handles such as Phvs23 and Pins23
        /// can be combined in a single expression.
        /// </summary>
        public esQueryItem Phvs23 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs23, esSystemType.Double); } }
        public esQueryItem Pins23 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins23, esSystemType.Double); } }
        public esQueryItem Pprods23 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods23, esSystemType.Double); } }
        public esQueryItem Pvrs23 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs23, esSystemType.Double); } }
        public esQueryItem Psss23 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss23, esSystemType.Double); } }
        public esQueryItem Phvs24 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs24, esSystemType.Double); } }
        public esQueryItem Pins24 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins24, esSystemType.Double); } }
        public esQueryItem Pprods24 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods24, esSystemType.Double); } }
        public esQueryItem Pvrs24 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs24, esSystemType.Double); } }
        public esQueryItem Psss24 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss24, esSystemType.Double); } }
        public esQueryItem Phvs25 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs25, esSystemType.Double); } }
        public esQueryItem Pins25 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins25, esSystemType.Double); } }
        public esQueryItem Pprods25 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods25, esSystemType.Double); } }
        public esQueryItem Pvrs25 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs25, esSystemType.Double); } }
        public esQueryItem Psss25 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss25, esSystemType.Double); } }
        /// <summary>
        /// The midpoint of the 272 handles falls on declaration 136, which is Pvrs26 in this group.
        /// Group 26 itself spans declarations 133 to 137.
        /// </summary>
        public esQueryItem Phvs26 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs26, esSystemType.Double); } }
        public esQueryItem Pins26 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins26, esSystemType.Double); } }
        public esQueryItem Pprods26 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods26, esSystemType.Double); } }
        public esQueryItem Pvrs26 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs26, esSystemType.Double); } }
        public esQueryItem Psss26 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss26, esSystemType.Double); } }
        public esQueryItem Phvs27 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs27, esSystemType.Double); } }
        public esQueryItem Pins27 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins27, esSystemType.Double); } }
        public esQueryItem Pprods27 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods27, esSystemType.Double); } }
        public esQueryItem Pvrs27 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs27, esSystemType.Double); } }
        public esQueryItem Psss27 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss27, esSystemType.Double); } }
        public esQueryItem Phvs28 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs28, esSystemType.Double); } }
        public esQueryItem Pins28 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins28, esSystemType.Double); } }
        public esQueryItem Pprods28 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods28, esSystemType.Double); } }
        public esQueryItem Pvrs28 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs28, esSystemType.Double); } }
        public esQueryItem Psss28 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss28, esSystemType.Double); } }
        /// <summary>
        /// Renaming a property changes only the C# name that callers use. The column queried still
        /// comes from the ColumnNames constant passed in, so the handle keeps targeting the same
        /// column under a new name.
        /// </summary>
        public esQueryItem Phvs29 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs29, esSystemType.Double); } }
        public esQueryItem Pins29 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins29, esSystemType.Double); } }
        public esQueryItem Pprods29 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods29, esSystemType.Double); } }
        public esQueryItem Pvrs29 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs29, esSystemType.Double); } }
        public esQueryItem Psss29 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss29, esSystemType.Double); } }
        public esQueryItem Phvs30 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs30, esSystemType.Double); } }
        public esQueryItem Pins30 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins30, esSystemType.Double); } }
        public esQueryItem Pprods30 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods30, esSystemType.Double); } }
        public esQueryItem Pvrs30 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs30, esSystemType.Double); } }
        public esQueryItem Psss30 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss30, esSystemType.Double); } }
        public esQueryItem Phvs31 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs31, esSystemType.Double); } }
        public esQueryItem Pins31 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins31, esSystemType.Double); } }
        public esQueryItem Pprods31 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods31, esSystemType.Double); } }
        public esQueryItem Pvrs31 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs31, esSystemType.Double); } }
        public esQueryItem Psss31 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss31, esSystemType.Double); } }
        /// <summary>
        /// No getter in this class performs a check or a branch. The arguments are always this
        /// query, a constant column name and a fixed type, so reading a handle needs nothing beyond
        /// the query instance existing.
        /// </summary>
        public esQueryItem Phvs32 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs32, esSystemType.Double); } }
        public esQueryItem Pins32 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins32, esSystemType.Double); } }
        public esQueryItem Pprods32 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods32, esSystemType.Double); } }
        public esQueryItem Pvrs32 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs32, esSystemType.Double); } }
        public esQueryItem Psss32 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss32, esSystemType.Double); } }
        public esQueryItem Phvs33 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs33, esSystemType.Double); } }
        public esQueryItem Pins33 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins33, esSystemType.Double); } }
        public esQueryItem Pprods33 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods33, esSystemType.Double); } }
        public esQueryItem Pvrs33 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs33, esSystemType.Double); } }
        public esQueryItem Psss33 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss33, esSystemType.Double); } }
        public esQueryItem Phvs34 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs34, esSystemType.Double); } }
        public esQueryItem Pins34 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins34, esSystemType.Double); } }
        public esQueryItem Pprods34 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods34, esSystemType.Double); } }
        public esQueryItem Pvrs34 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs34, esSystemType.Double); } }
        public esQueryItem Psss34 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss34, esSystemType.Double); } }
        /// <summary>
        /// Group 35 starts at declaration 5 × 35 + 3 = 178, with 170 Double handles, groups 1 to
        /// 34, before it.
        /// </summary>
        public esQueryItem Phvs35 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs35, esSystemType.Double); } }
        public esQueryItem Pins35 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins35, esSystemType.Double); } }
        public esQueryItem Pprods35 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods35, esSystemType.Double); } }
        public esQueryItem Pvrs35 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs35, esSystemType.Double); } }
        public esQueryItem Psss35 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss35, esSystemType.Double); } }
        public esQueryItem Phvs36 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs36, esSystemType.Double); } }
        public esQueryItem Pins36 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins36, esSystemType.Double); } }
        public esQueryItem Pprods36 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods36, esSystemType.Double); } }
        public esQueryItem Pvrs36 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs36, esSystemType.Double); } }
        public esQueryItem Psss36 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss36, esSystemType.Double); } }
        public esQueryItem Phvs37 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs37, esSystemType.Double); } }
        public esQueryItem Pins37 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins37, esSystemType.Double); } }
        public esQueryItem Pprods37 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods37, esSystemType.Double); } }
        public esQueryItem Pvrs37 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs37, esSystemType.Double); } }
        public esQueryItem Psss37 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss37, esSystemType.Double); } }
        /// <summary>
        /// Removing a group means deleting its five getters together with their ColumnNames
        /// constants. A getter left pointing at a deleted constant stops compiling, and so does
        /// every caller still naming a deleted property.
        /// </summary>
        public esQueryItem Phvs38 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs38, esSystemType.Double); } }
        public esQueryItem Pins38 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins38, esSystemType.Double); } }
        public esQueryItem Pprods38 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods38, esSystemType.Double); } }
        public esQueryItem Pvrs38 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs38, esSystemType.Double); } }
        public esQueryItem Psss38 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss38, esSystemType.Double); } }
        public esQueryItem Phvs39 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs39, esSystemType.Double); } }
        public esQueryItem Pins39 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins39, esSystemType.Double); } }
        public esQueryItem Pprods39 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods39, esSystemType.Double); } }
        public esQueryItem Pvrs39 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs39, esSystemType.Double); } }
        public esQueryItem Psss39 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss39, esSystemType.Double); } }
        public esQueryItem Phvs40 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs40, esSystemType.Double); } }
        public esQueryItem Pins40 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins40, esSystemType.Double); } }
        public esQueryItem Pprods40 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods40, esSystemType.Double); } }
        public esQueryItem Pvrs40 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs40, esSystemType.Double); } }
        public esQueryItem Psss40 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss40, esSystemType.Double); } }
        /// <summary>
        /// Group 41 spans declarations 208 to 212, from 5n + 3 for Phvs41 through 5n + 7 for
        /// Psss41.
        /// </summary>
        public esQueryItem Phvs41 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs41, esSystemType.Double); } }
        public esQueryItem Pins41 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins41, esSystemType.Double); } }
        public esQueryItem Pprods41 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods41, esSystemType.Double); } }
        public esQueryItem Pvrs41 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs41, esSystemType.Double); } }
        public esQueryItem Psss41 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss41, esSystemType.Double); } }
        public esQueryItem Phvs42 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs42, esSystemType.Double); } }
        public esQueryItem Pins42 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins42, esSystemType.Double); } }
        public esQueryItem Pprods42 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods42, esSystemType.Double); } }
        public esQueryItem Pvrs42 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs42, esSystemType.Double); } }
        public esQueryItem Psss42 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss42, esSystemType.Double); } }
        public esQueryItem Phvs43 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs43, esSystemType.Double); } }
        public esQueryItem Pins43 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins43, esSystemType.Double); } }
        public esQueryItem Pprods43 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods43, esSystemType.Double); } }
        public esQueryItem Pvrs43 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs43, esSystemType.Double); } }
        public esQueryItem Psss43 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss43, esSystemType.Double); } }
        /// <summary>
        /// The class declares no fields and its getters store nothing, so whatever is serialized
        /// with a query instance comes from the esDynamicQuery base.
        /// </summary>
        public esQueryItem Phvs44 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs44, esSystemType.Double); } }
        public esQueryItem Pins44 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins44, esSystemType.Double); } }
        public esQueryItem Pprods44 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods44, esSystemType.Double); } }
        public esQueryItem Pvrs44 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs44, esSystemType.Double); } }
        public esQueryItem Psss44 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss44, esSystemType.Double); } }
        public esQueryItem Phvs45 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs45, esSystemType.Double); } }
        public esQueryItem Pins45 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins45, esSystemType.Double); } }
        public esQueryItem Pprods45 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods45, esSystemType.Double); } }
        public esQueryItem Pvrs45 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs45, esSystemType.Double); } }
        public esQueryItem Psss45 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss45, esSystemType.Double); } }
        public esQueryItem Phvs46 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs46, esSystemType.Double); } }
        public esQueryItem Pins46 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins46, esSystemType.Double); } }
        public esQueryItem Pprods46 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods46, esSystemType.Double); } }
        public esQueryItem Pvrs46 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs46, esSystemType.Double); } }
        public esQueryItem Psss46 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss46, esSystemType.Double); } }
        /// <summary>
        /// Handles of different groups refer to distinct columns, so a condition on Phvs47 leaves
        /// Phvs46 and Phvs48 unconstrained. A condition meant to cover several groups has to name
        /// each handle separately.
        /// </summary>
        public esQueryItem Phvs47 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs47, esSystemType.Double); } }
        public esQueryItem Pins47 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins47, esSystemType.Double); } }
        public esQueryItem Pprods47 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods47, esSystemType.Double); } }
        public esQueryItem Pvrs47 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs47, esSystemType.Double); } }
        public esQueryItem Psss47 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss47, esSystemType.Double); } }
        public esQueryItem Phvs48 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs48, esSystemType.Double); } }
        public esQueryItem Pins48 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins48, esSystemType.Double); } }
        public esQueryItem Pprods48 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods48, esSystemType.Double); } }
        public esQueryItem Pvrs48 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs48, esSystemType.Double); } }
        public esQueryItem Psss48 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss48, esSystemType.Double); } }
        public esQueryItem Phvs49 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs49, esSystemType.Double); } }
        public esQueryItem Pins49 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins49, esSystemType.Double); } }
        public esQueryItem Pprods49 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods49, esSystemType.Double); } }
        public esQueryItem Pvrs49 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs49, esSystemType.Double); } }
        public esQueryItem Psss49 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss49, esSystemType.Double); } }
        /// <summary>
        /// Phvs50 is declaration 5 × 50 + 3 = 253. After this group's five members, groups 51 to 53
        /// add the last fifteen handles.
        /// </summary>
        public esQueryItem Phvs50 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs50, esSystemType.Double); } }
        public esQueryItem Pins50 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins50, esSystemType.Double); } }
        public esQueryItem Pprods50 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods50, esSystemType.Double); } }
        public esQueryItem Pvrs50 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs50, esSystemType.Double); } }
        public esQueryItem Psss50 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss50, esSystemType.Double); } }
        public esQueryItem Phvs51 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs51, esSystemType.Double); } }
        public esQueryItem Pins51 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins51, esSystemType.Double); } }
        public esQueryItem Pprods51 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods51, esSystemType.Double); } }
        public esQueryItem Pvrs51 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs51, esSystemType.Double); } }
        public esQueryItem Psss51 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss51, esSystemType.Double); } }
        /// <summary>
        /// This is the second-to-last group, at declarations 263 to 267. Only group 53 follows it.
        /// </summary>
        public esQueryItem Phvs52 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs52, esSystemType.Double); } }
        public esQueryItem Pins52 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins52, esSystemType.Double); } }
        public esQueryItem Pprods52 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods52, esSystemType.Double); } }
        public esQueryItem Pvrs52 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs52, esSystemType.Double); } }
        public esQueryItem Psss52 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss52, esSystemType.Double); } }
        /// <summary>
        /// This is the final group. Phvs53 is declaration 268, and Psss53, four properties later,
        /// is declaration 272.
        /// </summary>
        public esQueryItem Phvs53 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Phvs53, esSystemType.Double); } }
        public esQueryItem Pins53 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pins53, esSystemType.Double); } }
        public esQueryItem Pprods53 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pprods53, esSystemType.Double); } }
        public esQueryItem Pvrs53 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Pvrs53, esSystemType.Double); } }
        /// <summary>
        /// The class ends with this property. Any column in the metadata beyond this group has no
        /// typed handle in this class and cannot be reached through one of its properties.
        /// </summary>
        public esQueryItem Psss53 { get { return new esQueryItem(this, ErpPlanificacionMetadata.ColumnNames.Psss53, esSystemType.Double); } }
    }
}

/*
 * Routes a write by name onto the entity's current row, choosing a path from the runtime type of
 * the value. It first makes sure a row exists, then looks the name up in the column metadata. Text
 * and null go through the string-form accessor str. Boxed Int32, DateTime and Decimal values go
 * through the typed properties, but only after an exact type-name check. A name with metadata but
 * no matching case, or a value whose type matches no case, is dropped without error. Names with no
 * metadata are written straight into the row when its table has such a column, and any other name
 * throws.
 */
using System;
using BusinessObjects;

		

namespace BusinessObjects
{	
	/// <summary>
	/// Encapsulates the 'Erp_Planificacion' table
	/// </summary>
	public abstract partial class esErpPlanificacion : EntitySpaces.Core.esEntity
	{
	    
	    /// <summary>
	    /// Sets one field from its property name and a value typed as object. The method makes a
	    /// three-way choice. It handles a mapped property with a string or null value, a mapped
	    /// property with any other value, or an unmapped name that is still a column of the row's
	    /// table; a name that is none of these throws. Within the mapped cases, a name or type that
	    /// no case accepts leaves the entity unchanged and returns normally, so the caller gets no
	    /// signal that the write was skipped.
	    /// </summary>
	    public override void SetProperty(string name, object value)
	    {
	        // A row must exist before anything else, because the fallback further down reads
	        // this.Row.Table, which would fail on a null Row. Since this runs first, a call that
	        // ends in the 'not found' exception still leaves a new row added to an entity that had
	        // none.
	        if (this.Row == null) this.AddNew();
	        
	        // The lookup is by property name in the column metadata, not by raw column name. A
	        // null result skips both switches and sends control to the row-table fallback.
	        EntitySpaces.Interfaces.esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
	        
	        // Once metadata is found, the method commits to the two switches and never reaches the
	        // row-table fallback, even if no case matches. A property that is in the metadata but
	        // missing from both switches is therefore skipped silently rather than written to the
	        // row.
	        if (col != null)
	        {
	            // The test compares the full runtime type name, so only an actual System.String
	            // qualifies. Null is grouped here too, which means clearing a field always goes
	            // through the string-form accessor and never through a typed property. A char such
	            // as 'x' reports System.Char and falls to the typed switch instead, while an empty
	            // string "" stays here like any other text.
	            if (value == null || value.GetType().ToString() == "System.String")
	            {
	                // Use the strongly typed property
	                switch (name)
	                {
	                    
	                    // Text such as "42" is handed unchanged to the string-form accessor, and
	                    // no parsing happens in this method. The branch is reached only for a
	                    // string or null, so assigning a number here is impossible.
	                    case "PlanificacionId": this.str.PlanificacionId = (string)value; break;
	                    						
	                    						
	                    // PlanificacionCodigoproducto has a case only in this string switch. If a
	                    // non-string object is passed for it, for example the int 5, the typed
	                    // switch below has no matching label, and the call returns having changed
	                    // nothing.
	                    case "PlanificacionCodigoproducto": this.str.PlanificacionCodigoproducto = (string)value; break;
	                    						
	                    						
	                    // Like PlanificacionCodigoproducto, this name has no counterpart in the
	                    // typed switch, so text or null is the only kind of value this method
	                    // applies to it.
	                    case "PlanificacionDescripcionproducto": this.str.PlanificacionDescripcionproducto = (string)value; break;
	                    						
	                    						
	                    // Text for PlanificacionTemporadaid lands here, while an actual boxed
	                    // Int32 for the same name is taken by the typed case in the other switch.
	                    // The same name therefore has two entry points that differ only in the
	                    // runtime type of value.
	                    case "PlanificacionTemporadaid": this.str.PlanificacionTemporadaid = (string)value; break;
	                    						
	                    						
	                    // PlanificacionTemporadaejercicio is the third name with no typed case. A
	                    // number passed for it, such as 7 or 7m, matches nothing in the typed
	                    // switch and is dropped, so its value must be passed as text.
	                    case "PlanificacionTemporadaejercicio": this.str.PlanificacionTemporadaejercicio = (string)value; break;
	                    						
	                    						
	                    // A date written as text reaches the string-form accessor here, and how
	                    // that text is read is left to str. A real DateTime object for this name
	                    // skips this switch and is handled by the DateTime case in the typed
	                    // switch.
	                    case "PlanificacionTemporadafechainicio": this.str.PlanificacionTemporadafechainicio = (string)value; break;
	                    						
	                    						
	                    // This mirrors the start-date case: text or null goes here, and a boxed
	                    // DateTime goes to the typed switch. A DateTimeOffset matches neither,
	                    // because its type name is System.DateTimeOffset.
	                    case "PlanificacionTemporadafechafin": this.str.PlanificacionTemporadafechafin = (string)value; break;
	                    						
	                    						
	                    // From here the cases follow one pattern: five names, Phvs, Pins, Pprods,
	                    // Pvrs and Psss, each suffixed with an index from 1 to 53, for 265 cases
	                    // in this switch. Each of them has a matching Decimal case in the typed
	                    // switch, so each such field accepts either text or a boxed decimal.
	                    case "Phvs1": this.str.Phvs1 = (string)value; break;
	                    						
	                    						
	                    // Label matching in a C# string switch is exact and case-sensitive, so
	                    // "pins1" or "Pins1 " with a trailing space falls through every label. A
	                    // name that passed the metadata lookup but differs in spelling or case
	                    // here is ignored without error.
	                    case "Pins1": this.str.Pins1 = (string)value; break;
	                    						
	                    						
	                    // A null value for Pprods1 is assigned here as a null string, not through
	                    // the typed Pprods1 property, because the test above groups null with
	                    // strings.
	                    case "Pprods1": this.str.Pprods1 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs1": this.str.Pvrs1 = (string)value; break;
	                    						
	                    						
	                    case "Psss1": this.str.Psss1 = (string)value; break;
	                    						
	                    						
	                    // The numeric suffix is part of the literal label, so each group is a set
	                    // of independent cases with no loop or index arithmetic. Phvs2 is matched
	                    // only by the exact text "Phvs2" and is never derived from Phvs1.
	                    case "Phvs2": this.str.Phvs2 = (string)value; break;
	                    						
	                    						
	                    case "Pins2": this.str.Pins2 = (string)value; break;
	                    						
	                    						
	                    case "Pprods2": this.str.Pprods2 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs2": this.str.Pvrs2 = (string)value; break;
	                    						
	                    						
	                    case "Psss2": this.str.Psss2 = (string)value; break;
	                    						
	                    						
	                    // The order of the cases has no effect on which setter runs, because each
	                    // label is unique. C# rejects a duplicate label at compile time, so a
	                    // second "Phvs3" label would not build.
	                    case "Phvs3": this.str.Phvs3 = (string)value; break;
	                    						
	                    						
	                    case "Pins3": this.str.Pins3 = (string)value; break;
	                    						
	                    						
	                    case "Pprods3": this.str.Pprods3 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs3": this.str.Pvrs3 = (string)value; break;
	                    						
	                    						
	                    case "Psss3": this.str.Psss3 = (string)value; break;
	                    						
	                    						
	                    // Only the name chooses the target field here, and the text itself is
	                    // never inspected. "abc" is passed to str.Phvs4 just as readily as "4.5".
	                    case "Phvs4": this.str.Phvs4 = (string)value; break;
	                    						
	                    						
	                    case "Pins4": this.str.Pins4 = (string)value; break;
	                    						
	                    						
	                    case "Pprods4": this.str.Pprods4 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs4": this.str.Pvrs4 = (string)value; break;
	                    						
	                    						
	                    case "Psss4": this.str.Psss4 = (string)value; break;
	                    						
	                    						
	                    // Each case ends with break because C# forbids falling through from one
	                    // non-empty case into the next. Without it the code would not compile; it
	                    // would not silently write two fields.
	                    case "Phvs5": this.str.Phvs5 = (string)value; break;
	                    						
	                    						
	                    case "Pins5": this.str.Pins5 = (string)value; break;
	                    						
	                    						
	                    case "Pprods5": this.str.Pprods5 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs5": this.str.Pvrs5 = (string)value; break;
	                    						
	                    						
	                    case "Psss5": this.str.Psss5 = (string)value; break;
	                    						
	                    						
	                    case "Phvs6": this.str.Phvs6 = (string)value; break;
	                    						
	                    						
	                    case "Pins6": this.str.Pins6 = (string)value; break;
	                    						
	                    						
	                    case "Pprods6": this.str.Pprods6 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs6": this.str.Pvrs6 = (string)value; break;
	                    						
	                    						
	                    case "Psss6": this.str.Psss6 = (string)value; break;
	                    						
	                    						
	                    // Whitespace-padded text such as " 3.5 " is still a System.String and is
	                    // passed as is to str.Phvs7. Any trimming or parsing happens outside this
	                    // method.
	                    case "Phvs7": this.str.Phvs7 = (string)value; break;
	                    						
	                    						
	                    case "Pins7": this.str.Pins7 = (string)value; break;
	                    						
	                    						
	                    case "Pprods7": this.str.Pprods7 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs7": this.str.Pvrs7 = (string)value; break;
	                    						
	                    						
	                    case "Psss7": this.str.Psss7 = (string)value; break;
	                    						
	                    						
	                    case "Phvs8": this.str.Phvs8 = (string)value; break;
	                    						
	                    						
	                    case "Pins8": this.str.Pins8 = (string)value; break;
	                    						
	                    						
	                    case "Pprods8": this.str.Pprods8 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs8": this.str.Pvrs8 = (string)value; break;
	                    						
	                    						
	                    case "Psss8": this.str.Psss8 = (string)value; break;
	                    						
	                    						
	                    // Both switches key on the same name, so a field can be set as text in one
	                    // call and as a decimal in the next. For Phvs9, "1" goes to str.Phvs9 and
	                    // 1m goes to the typed Phvs9.
	                    case "Phvs9": this.str.Phvs9 = (string)value; break;
	                    						
	                    						
	                    case "Pins9": this.str.Pins9 = (string)value; break;
	                    						
	                    						
	                    case "Pprods9": this.str.Pprods9 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs9": this.str.Pvrs9 = (string)value; break;
	                    						
	                    						
	                    case "Psss9": this.str.Psss9 = (string)value; break;
	                    						
	                    						
	                    // Indices are not zero-padded: group ten is "Phvs10", not "Phvs010", and
	                    // there is no label for index 0.
	                    case "Phvs10": this.str.Phvs10 = (string)value; break;
	                    						
	                    						
	                    case "Pins10": this.str.Pins10 = (string)value; break;
	                    						
	                    						
	                    case "Pprods10": this.str.Pprods10 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs10": this.str.Pvrs10 = (string)value; break;
	                    						
	                    						
	                    case "Psss10": this.str.Psss10 = (string)value; break;
	                    						
	                    						
	                    case "Phvs11": this.str.Phvs11 = (string)value; break;
	                    						
	                    						
	                    case "Pins11": this.str.Pins11 = (string)value; break;
	                    						
	                    						
	                    case "Pprods11": this.str.Pprods11 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs11": this.str.Pvrs11 = (string)value; break;
	                    						
	                    						
	                    case "Psss11": this.str.Psss11 = (string)value; break;
	                    						
	                    						
	                    case "Phvs12": this.str.Phvs12 = (string)value; break;
	                    						
	                    						
	                    case "Pins12": this.str.Pins12 = (string)value; break;
	                    						
	                    						
	                    case "Pprods12": this.str.Pprods12 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs12": this.str.Pvrs12 = (string)value; break;
	                    						
	                    						
	                    case "Psss12": this.str.Psss12 = (string)value; break;
	                    						
	                    						
	                    case "Phvs13": this.str.Phvs13 = (string)value; break;
	                    						
	                    						
	                    case "Pins13": this.str.Pins13 = (string)value; break;
	                    						
	                    						
	                    case "Pprods13": this.str.Pprods13 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs13": this.str.Pvrs13 = (string)value; break;
	                    						
	                    						
	                    case "Psss13": this.str.Psss13 = (string)value; break;
	                    						
	                    						
	                    case "Phvs14": this.str.Phvs14 = (string)value; break;
	                    						
	                    						
	                    case "Pins14": this.str.Pins14 = (string)value; break;
	                    						
	                    						
	                    case "Pprods14": this.str.Pprods14 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs14": this.str.Pvrs14 = (string)value; break;
	                    						
	                    						
	                    case "Psss14": this.str.Psss14 = (string)value; break;
	                    						
	                    						
	                    case "Phvs15": this.str.Phvs15 = (string)value; break;
	                    						
	                    						
	                    case "Pins15": this.str.Pins15 = (string)value; break;
	                    						
	                    						
	                    case "Pprods15": this.str.Pprods15 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs15": this.str.Pvrs15 = (string)value; break;
	                    						
	                    						
	                    case "Psss15": this.str.Psss15 = (string)value; break;
	                    						
	                    						
	                    // Group boundaries are only a reading aid. The compiler treats all 272
	                    // labels of this switch, the seven header names plus the 265 indexed ones,
	                    // as one flat set of strings.
	                    case "Phvs16": this.str.Phvs16 = (string)value; break;
	                    						
	                    						
	                    case "Pins16": this.str.Pins16 = (string)value; break;
	                    						
	                    						
	                    case "Pprods16": this.str.Pprods16 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs16": this.str.Pvrs16 = (string)value; break;
	                    						
	                    						
	                    case "Psss16": this.str.Psss16 = (string)value; break;
	                    						
	                    						
	                    case "Phvs17": this.str.Phvs17 = (string)value; break;
	                    						
	                    						
	                    case "Pins17": this.str.Pins17 = (string)value; break;
	                    						
	                    						
	                    case "Pprods17": this.str.Pprods17 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs17": this.str.Pvrs17 = (string)value; break;
	                    						
	                    						
	                    case "Psss17": this.str.Psss17 = (string)value; break;
	                    						
	                    						
	                    case "Phvs18": this.str.Phvs18 = (string)value; break;
	                    						
	                    						
	                    case "Pins18": this.str.Pins18 = (string)value; break;
	                    						
	                    						
	                    case "Pprods18": this.str.Pprods18 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs18": this.str.Pvrs18 = (string)value; break;
	                    						
	                    						
	                    case "Psss18": this.str.Psss18 = (string)value; break;
	                    						
	                    						
	                    case "Phvs19": this.str.Phvs19 = (string)value; break;
	                    						
	                    						
	                    case "Pins19": this.str.Pins19 = (string)value; break;
	                    						
	                    						
	                    case "Pprods19": this.str.Pprods19 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs19": this.str.Pvrs19 = (string)value; break;
	                    						
	                    						
	                    case "Psss19": this.str.Psss19 = (string)value; break;
	                    						
	                    						
	                    case "Phvs20": this.str.Phvs20 = (string)value; break;
	                    						
	                    						
	                    case "Pins20": this.str.Pins20 = (string)value; break;
	                    						
	                    						
	                    case "Pprods20": this.str.Pprods20 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs20": this.str.Pvrs20 = (string)value; break;
	                    						
	                    						
	                    case "Psss20": this.str.Psss20 = (string)value; break;
	                    						
	                    						
	                    case "Phvs21": this.str.Phvs21 = (string)value; break;
	                    						
	                    						
	                    case "Pins21": this.str.Pins21 = (string)value; break;
	                    						
	                    						
	                    case "Pprods21": this.str.Pprods21 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs21": this.str.Pvrs21 = (string)value; break;
	                    						
	                    						
	                    case "Psss21": this.str.Psss21 = (string)value; break;
	                    						
	                    						
	                    case "Phvs22": this.str.Phvs22 = (string)value; break;
	                    						
	                    						
	                    case "Pins22": this.str.Pins22 = (string)value; break;
	                    						
	                    						
	                    case "Pprods22": this.str.Pprods22 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs22": this.str.Pvrs22 = (string)value; break;
	                    						
	                    						
	                    case "Psss22": this.str.Psss22 = (string)value; break;
	                    						
	                    						
	                    case "Phvs23": this.str.Phvs23 = (string)value; break;
	                    						
	                    						
	                    case "Pins23": this.str.Pins23 = (string)value; break;
	                    						
	                    						
	                    case "Pprods23": this.str.Pprods23 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs23": this.str.Pvrs23 = (string)value; break;
	                    						
	                    						
	                    case "Psss23": this.str.Psss23 = (string)value; break;
	                    						
	                    						
	                    case "Phvs24": this.str.Phvs24 = (string)value; break;
	                    						
	                    						
	                    case "Pins24": this.str.Pins24 = (string)value; break;
	                    						
	                    						
	                    case "Pprods24": this.str.Pprods24 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs24": this.str.Pvrs24 = (string)value; break;
	                    						
	                    						
	                    case "Psss24": this.str.Psss24 = (string)value; break;
	                    						
	                    						
	                    case "Phvs25": this.str.Phvs25 = (string)value; break;
	                    						
	                    						
	                    case "Pins25": this.str.Pins25 = (string)value; break;
	                    						
	                    						
	                    case "Pprods25": this.str.Pprods25 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs25": this.str.Pvrs25 = (string)value; break;
	                    						
	                    						
	                    case "Psss25": this.str.Psss25 = (string)value; break;
	                    						
	                    						
	                    // The (string)value cast is a reference conversion, not a parse or a
	                    // ToString call. It cannot change the text, and it cannot throw here
	                    // because the guard admits only a string or null.
	                    case "Phvs26": this.str.Phvs26 = (string)value; break;
	                    						
	                    						
	                    case "Pins26": this.str.Pins26 = (string)value; break;
	                    						
	                    						
	                    case "Pprods26": this.str.Pprods26 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs26": this.str.Pvrs26 = (string)value; break;
	                    						
	                    						
	                    case "Psss26": this.str.Psss26 = (string)value; break;
	                    						
	                    						
	                    case "Phvs27": this.str.Phvs27 = (string)value; break;
	                    						
	                    						
	                    case "Pins27": this.str.Pins27 = (string)value; break;
	                    						
	                    						
	                    case "Pprods27": this.str.Pprods27 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs27": this.str.Pvrs27 = (string)value; break;
	                    						
	                    						
	                    case "Psss27": this.str.Psss27 = (string)value; break;
	                    						
	                    						
	                    case "Phvs28": this.str.Phvs28 = (string)value; break;
	                    						
	                    						
	                    case "Pins28": this.str.Pins28 = (string)value; break;
	                    						
	                    						
	                    case "Pprods28": this.str.Pprods28 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs28": this.str.Pvrs28 = (string)value; break;
	                    						
	                    						
	                    case "Psss28": this.str.Psss28 = (string)value; break;
	                    						
	                    						
	                    case "Phvs29": this.str.Phvs29 = (string)value; break;
	                    						
	                    						
	                    case "Pins29": this.str.Pins29 = (string)value; break;
	                    						
	                    						
	                    case "Pprods29": this.str.Pprods29 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs29": this.str.Pvrs29 = (string)value; break;
	                    						
	                    						
	                    case "Psss29": this.str.Psss29 = (string)value; break;
	                    						
	                    						
	                    case "Phvs30": this.str.Phvs30 = (string)value; break;
	                    						
	                    						
	                    case "Pins30": this.str.Pins30 = (string)value; break;
	                    						
	                    						
	                    case "Pprods30": this.str.Pprods30 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs30": this.str.Pvrs30 = (string)value; break;
	                    						
	                    						
	                    case "Psss30": this.str.Psss30 = (string)value; break;
	                    						
	                    						
	                    case "Phvs31": this.str.Phvs31 = (string)value; break;
	                    						
	                    						
	                    case "Pins31": this.str.Pins31 = (string)value; break;
	                    						
	                    						
	                    case "Pprods31": this.str.Pprods31 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs31": this.str.Pvrs31 = (string)value; break;
	                    						
	                    						
	                    case "Psss31": this.str.Psss31 = (string)value; break;
	                    						
	                    						
	                    case "Phvs32": this.str.Phvs32 = (string)value; break;
	                    						
	                    						
	                    case "Pins32": this.str.Pins32 = (string)value; break;
	                    						
	                    						
	                    case "Pprods32": this.str.Pprods32 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs32": this.str.Pvrs32 = (string)value; break;
	                    						
	                    						
	                    case "Psss32": this.str.Psss32 = (string)value; break;
	                    						
	                    						
	                    case "Phvs33": this.str.Phvs33 = (string)value; break;
	                    						
	                    						
	                    case "Pins33": this.str.Pins33 = (string)value; break;
	                    						
	                    						
	                    case "Pprods33": this.str.Pprods33 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs33": this.str.Pvrs33 = (string)value; break;
	                    						
	                    						
	                    case "Psss33": this.str.Psss33 = (string)value; break;
	                    						
	                    						
	                    case "Phvs34": this.str.Phvs34 = (string)value; break;
	                    						
	                    						
	                    case "Pins34": this.str.Pins34 = (string)value; break;
	                    						
	                    						
	                    case "Pprods34": this.str.Pprods34 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs34": this.str.Pvrs34 = (string)value; break;
	                    						
	                    						
	                    case "Psss34": this.str.Psss34 = (string)value; break;
	                    						
	                    						
	                    case "Phvs35": this.str.Phvs35 = (string)value; break;
	                    						
	                    						
	                    case "Pins35": this.str.Pins35 = (string)value; break;
	                    						
	                    						
	                    case "Pprods35": this.str.Pprods35 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs35": this.str.Pvrs35 = (string)value; break;
	                    						
	                    						
	                    case "Psss35": this.str.Psss35 = (string)value; break;
	                    						
	                    						
	                    // A number written as text with a culture-specific separator, such as
	                    // "1,5", is still just a string at this point. Whatever str.Phvs36 makes
	                    // of it is decided there, not here.
	                    case "Phvs36": this.str.Phvs36 = (string)value; break;
	                    						
	                    						
	                    case "Pins36": this.str.Pins36 = (string)value; break;
	                    						
	                    						
	                    case "Pprods36": this.str.Pprods36 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs36": this.str.Pvrs36 = (string)value; break;
	                    						
	                    						
	                    case "Psss36": this.str.Psss36 = (string)value; break;
	                    						
	                    						
	                    case "Phvs37": this.str.Phvs37 = (string)value; break;
	                    						
	                    						
	                    case "Pins37": this.str.Pins37 = (string)value; break;
	                    						
	                    						
	                    case "Pprods37": this.str.Pprods37 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs37": this.str.Pvrs37 = (string)value; break;
	                    						
	                    						
	                    case "Psss37": this.str.Psss37 = (string)value; break;
	                    						
	                    						
	                    case "Phvs38": this.str.Phvs38 = (string)value; break;
	                    						
	                    						
	                    case "Pins38": this.str.Pins38 = (string)value; break;
	                    						
	                    						
	                    case "Pprods38": this.str.Pprods38 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs38": this.str.Pvrs38 = (string)value; break;
	                    						
	                    						
	                    case "Psss38": this.str.Psss38 = (string)value; break;
	                    						
	                    						
	                    case "Phvs39": this.str.Phvs39 = (string)value; break;
	                    						
	                    						
	                    case "Pins39": this.str.Pins39 = (string)value; break;
	                    						
	                    						
	                    case "Pprods39": this.str.Pprods39 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs39": this.str.Pvrs39 = (string)value; break;
	                    						
	                    						
	                    case "Psss39": this.str.Psss39 = (string)value; break;
	                    						
	                    						
	                    case "Phvs40": this.str.Phvs40 = (string)value; break;
	                    						
	                    						
	                    case "Pins40": this.str.Pins40 = (string)value; break;
	                    						
	                    						
	                    case "Pprods40": this.str.Pprods40 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs40": this.str.Pvrs40 = (string)value; break;
	                    						
	                    						
	                    case "Psss40": this.str.Psss40 = (string)value; break;
	                    						
	                    						
	                    case "Phvs41": this.str.Phvs41 = (string)value; break;
	                    						
	                    						
	                    case "Pins41": this.str.Pins41 = (string)value; break;
	                    						
	                    						
	                    case "Pprods41": this.str.Pprods41 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs41": this.str.Pvrs41 = (string)value; break;
	                    						
	                    						
	                    case "Psss41": this.str.Psss41 = (string)value; break;
	                    						
	                    						
	                    case "Phvs42": this.str.Phvs42 = (string)value; break;
	                    						
	                    						
	                    case "Pins42": this.str.Pins42 = (string)value; break;
	                    						
	                    						
	                    case "Pprods42": this.str.Pprods42 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs42": this.str.Pvrs42 = (string)value; break;
	                    						
	                    						
	                    case "Psss42": this.str.Psss42 = (string)value; break;
	                    						
	                    						
	                    case "Phvs43": this.str.Phvs43 = (string)value; break;
	                    						
	                    						
	                    case "Pins43": this.str.Pins43 = (string)value; break;
	                    						
	                    						
	                    case "Pprods43": this.str.Pprods43 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs43": this.str.Pvrs43 = (string)value; break;
	                    						
	                    						
	                    case "Psss43": this.str.Psss43 = (string)value; break;
	                    						
	                    						
	                    case "Phvs44": this.str.Phvs44 = (string)value; break;
	                    						
	                    						
	                    case "Pins44": this.str.Pins44 = (string)value; break;
	                    						
	                    						
	                    case "Pprods44": this.str.Pprods44 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs44": this.str.Pvrs44 = (string)value; break;
	                    						
	                    						
	                    case "Psss44": this.str.Psss44 = (string)value; break;
	                    						
	                    						
	                    case "Phvs45": this.str.Phvs45 = (string)value; break;
	                    						
	                    						
	                    case "Pins45": this.str.Pins45 = (string)value; break;
	                    						
	                    						
	                    case "Pprods45": this.str.Pprods45 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs45": this.str.Pvrs45 = (string)value; break;
	                    						
	                    						
	                    case "Psss45": this.str.Psss45 = (string)value; break;
	                    						
	                    						
	                    // Adding a field means adding a label here, a label in the typed switch,
	                    // and the matching str and typed properties. If the metadata entry is
	                    // present but a label is missing, writes to that name are skipped quietly,
	                    // because the mapped branch never falls back to the row table.
	                    case "Phvs46": this.str.Phvs46 = (string)value; break;
	                    						
	                    						
	                    case "Pins46": this.str.Pins46 = (string)value; break;
	                    						
	                    						
	                    case "Pprods46": this.str.Pprods46 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs46": this.str.Pvrs46 = (string)value; break;
	                    						
	                    						
	                    case "Psss46": this.str.Psss46 = (string)value; break;
	                    						
	                    						
	                    case "Phvs47": this.str.Phvs47 = (string)value; break;
	                    						
	                    						
	                    case "Pins47": this.str.Pins47 = (string)value; break;
	                    						
	                    						
	                    case "Pprods47": this.str.Pprods47 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs47": this.str.Pvrs47 = (string)value; break;
	                    						
	                    						
	                    case "Psss47": this.str.Psss47 = (string)value; break;
	                    						
	                    						
	                    case "Phvs48": this.str.Phvs48 = (string)value; break;
	                    						
	                    						
	                    case "Pins48": this.str.Pins48 = (string)value; break;
	                    						
	                    						
	                    case "Pprods48": this.str.Pprods48 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs48": this.str.Pvrs48 = (string)value; break;
	                    						
	                    						
	                    case "Psss48": this.str.Psss48 = (string)value; break;
	                    						
	                    						
	                    case "Phvs49": this.str.Phvs49 = (string)value; break;
	                    						
	                    						
	                    case "Pins49": this.str.Pins49 = (string)value; break;
	                    						
	                    						
	                    case "Pprods49": this.str.Pprods49 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs49": this.str.Pvrs49 = (string)value; break;
	                    						
	                    						
	                    case "Psss49": this.str.Psss49 = (string)value; break;
	                    						
	                    						
	                    case "Phvs50": this.str.Phvs50 = (string)value; break;
	                    						
	                    						
	                    case "Pins50": this.str.Pins50 = (string)value; break;
	                    						
	                    						
	                    case "Pprods50": this.str.Pprods50 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs50": this.str.Pvrs50 = (string)value; break;
	                    						
	                    						
	                    case "Psss50": this.str.Psss50 = (string)value; break;
	                    						
	                    						
	                    case "Phvs51": this.str.Phvs51 = (string)value; break;
	                    						
	                    						
	                    case "Pins51": this.str.Pins51 = (string)value; break;
	                    						
	                    						
	                    case "Pprods51": this.str.Pprods51 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs51": this.str.Pvrs51 = (string)value; break;
	                    						
	                    						
	                    case "Psss51": this.str.Psss51 = (string)value; break;
	                    						
	                    						
	                    case "Phvs52": this.str.Phvs52 = (string)value; break;
	                    						
	                    						
	                    case "Pins52": this.str.Pins52 = (string)value; break;
	                    						
	                    						
	                    case "Pprods52": this.str.Pprods52 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs52": this.str.Pvrs52 = (string)value; break;
	                    						
	                    						
	                    case "Psss52": this.str.Psss52 = (string)value; break;
	                    						
	                    						
	                    case "Phvs53": this.str.Phvs53 = (string)value; break;
	                    						
	                    						
	                    case "Pins53": this.str.Pins53 = (string)value; break;
	                    						
	                    						
	                    case "Pprods53": this.str.Pprods53 = (string)value; break;
	                    						
	                    						
	                    case "Pvrs53": this.str.Pvrs53 = (string)value; break;
	                    						
	                    						
	                    // Psss53 is the last label in this switch. If the metadata ever listed a
	                    // Psss54, text for it would match nothing here and be dropped rather than
	                    // written to the row.
	                    case "Psss53": this.str.Psss53 = (string)value; break;
	                    						
	                    				}
	            }
	            else
	            {
	                // Use the strongly typed property
	                switch (name)
	                {
	                    
	                    // Null and strings were routed to the first switch, so here the type-name
	                    // test alone decides. Unboxing to Int32? needs the boxed object to be
	                    // exactly an Int32, and the test keeps a boxed long such as 42L away from
	                    // the cast, where it would throw InvalidCastException. In that case the
	                    // case simply breaks.
	                    case "PlanificacionId": if (value == null || value.GetType().ToString() == "System.Int32") this.PlanificacionId = (System.Int32?)value; break;
	                    						
	                    						
	                    // A nullable int with a value, such as (int?)12, boxes to a plain Int32
	                    // and passes the test. A short or long holding the same number reports
	                    // System.Int16 or System.Int64 and is ignored. An enum whose underlying
	                    // type is int also fails, because its type name is the enum's own.
	                    case "PlanificacionTemporadaid": if (value == null || value.GetType().ToString() == "System.Int32") this.PlanificacionTemporadaid = (System.Int32?)value; break;
	                    						
	                    						
	                    // Only a boxed System.DateTime is accepted. Its range is not checked here,
	                    // so DateTime.MinValue is passed to the property as is.
	                    case "PlanificacionTemporadafechainicio": if (value == null || value.GetType().ToString() == "System.DateTime") this.PlanificacionTemporadafechainicio = (System.DateTime?)value; break;
	                    						
	                    						
	                    // The end date is accepted independently of the start date. Nothing in
	                    // this method compares the two, so their order depends only on what the
	                    // caller passes.
	                    case "PlanificacionTemporadafechafin": if (value == null || value.GetType().ToString() == "System.DateTime") this.PlanificacionTemporadafechafin = (System.DateTime?)value; break;
	                    						
	                    						
	                    // Each of the 265 indexed fields is accepted here only as System.Decimal.
	                    // For example, SetProperty("Phvs1", 2.50m) sets Phvs1, while
	                    // SetProperty("Phvs1", 2.5) passes a double whose type name is
	                    // System.Double, so the case breaks and Phvs1 keeps its old value.
	                    case "Phvs1": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs1 = (System.Decimal?)value; break;
	                    						
	                    						
	                    // An int such as 3 reports System.Int32 and fails this test too.
	                    // SetProperty takes object, so no implicit int-to-decimal conversion
	                    // applies, and the caller has to pass 3m.
	                    case "Pins1": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins1 = (System.Decimal?)value; break;
	                    						
	                    						
	                    // The type-name test must come before the cast. Unboxing to decimal?
	                    // requires the boxed object to be a decimal, so without the test an int 3
	                    // would throw InvalidCastException instead of being skipped.
	                    case "Pprods1": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods1 = (System.Decimal?)value; break;
	                    						
	                    						
	                    // Unlike the string switch, this case writes through the typed Pvrs1
	                    // property rather than str.Pvrs1, so the decimal is handed on directly
	                    // with no round trip through text.
	                    case "Pvrs1": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs1 = (System.Decimal?)value; break;
	                    						
	                    						
	                    // Psss1 closes group 1. Groups 2 to 53 below repeat the same five-case
	                    // shape with only the index changed, and their labels must stay in step
	                    // with the string switch for the same names.
	                    case "Psss1": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss1 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs2": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs2 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins2": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins2 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods2": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods2 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs2": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs2 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss2": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss2 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs3": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs3 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins3": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins3 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods3": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods3 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs3": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs3 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss3": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss3 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs4": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs4 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins4": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins4 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods4": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods4 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs4": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs4 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss4": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss4 = (System.Decimal?)value; break;
	                    						
	                    						
	                    // A float such as 1.25f reports System.Single and is skipped, just like a
	                    // double. Only values whose runtime type is already decimal get through.
	                    case "Phvs5": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs5 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins5": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins5 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods5": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods5 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs5": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs5 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss5": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss5 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs6": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs6 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins6": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins6 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods6": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods6 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs6": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs6 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss6": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss6 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs7": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs7 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins7": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins7 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods7": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods7 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs7": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs7 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss7": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss7 = (System.Decimal?)value; break;
	                    						
	                    						
	                    // A decimal wrapped in a string, such as "4.75", never arrives here. It
	                    // goes to str.Phvs8 in the first switch, which is the only route for text.
	                    case "Phvs8": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs8 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins8": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins8 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods8": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods8 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs8": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs8 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss8": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss8 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs9": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs9 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins9": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins9 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods9": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods9 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs9": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs9 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss9": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss9 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs10": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs10 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins10": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins10 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods10": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods10 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs10": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs10 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss10": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss10 = (System.Decimal?)value; break;
	                    						
	                    						
	                    // A type mismatch breaks silently and SetProperty returns void, so a
	                    // skipped write to Phvs11 shows up only if the property is read back
	                    // afterwards.
	                    case "Phvs11": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs11 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins11": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins11 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods11": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods11 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs11": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs11 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss11": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss11 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs12": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs12 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins12": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins12 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods12": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods12 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs12": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs12 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss12": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss12 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs13": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs13 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins13": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins13 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods13": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods13 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs13": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs13 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss13": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss13 = (System.Decimal?)value; break;
	                    						
	                    						
	                    // Negative and zero decimals, such as -0.5m or 0m, pass the type test like
	                    // any other decimal. This method applies no range or sign rule to any
	                    // indexed field.
	                    case "Phvs14": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs14 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins14": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins14 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods14": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods14 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs14": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs14 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss14": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss14 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs15": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs15 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins15": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins15 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods15": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods15 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs15": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs15 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss15": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss15 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs16": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs16 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins16": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins16 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods16": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods16 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs16": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs16 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss16": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss16 = (System.Decimal?)value; break;
	                    						
	                    						
	                    // decimal.MaxValue is still a System.Decimal and is accepted. No overflow
	                    // can happen here, because nothing is computed, only assigned.
	                    case "Phvs17": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs17 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins17": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins17 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods17": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods17 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs17": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs17 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss17": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss17 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs18": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs18 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins18": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins18 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods18": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods18 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs18": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs18 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss18": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss18 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs19": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs19 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins19": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins19 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods19": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods19 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs19": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs19 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss19": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss19 = (System.Decimal?)value; break;
	                    						
	                    						
	                    // One call writes one field. Setting all five fields of group 20 takes
	                    // five calls, for Phvs20, Pins20, Pprods20, Pvrs20 and Psss20, and each
	                    // makes its own trip through the metadata lookup and both tests.
	                    case "Phvs20": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs20 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins20": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins20 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods20": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods20 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs20": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs20 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss20": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss20 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs21": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs21 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins21": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins21 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods21": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods21 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs21": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs21 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss21": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss21 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs22": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs22 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins22": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins22 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods22": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods22 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs22": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs22 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss22": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss22 = (System.Decimal?)value; break;
	                    						
	                    						
	                    // A Nullable<decimal> with a value, such as (decimal?)7.1m, boxes to a
	                    // plain decimal and passes. A null one boxes to null and was handled by
	                    // the string switch.
	                    case "Phvs23": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs23 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins23": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins23 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods23": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods23 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs23": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs23 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss23": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss23 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs24": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs24 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins24": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins24 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods24": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods24 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs24": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs24 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss24": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss24 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs25": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs25 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins25": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins25 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods25": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods25 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs25": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs25 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss25": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss25 = (System.Decimal?)value; break;
	                    						
	                    						
	                    // GetType().ToString() returns the full name including the namespace, so
	                    // the comparison is against "System.Decimal" exactly. A type in another
	                    // namespace that is also called Decimal would not match.
	                    case "Phvs26": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs26 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins26": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins26 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods26": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods26 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs26": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs26 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss26": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss26 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs27": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs27 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins27": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins27 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods27": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods27 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs27": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs27 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss27": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss27 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs28": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs28 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins28": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins28 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods28": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods28 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs28": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs28 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss28": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss28 = (System.Decimal?)value; break;
	                    						
	                    						
	                    // The two switches share their labels for these names. A change of
	                    // spelling, say from Phvs29 to PHVS29, has to be made in both, or text and
	                    // decimals would be handled under different names.
	                    case "Phvs29": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs29 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins29": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins29 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods29": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods29 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs29": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs29 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss29": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss29 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs30": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs30 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins30": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins30 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods30": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods30 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs30": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs30 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss30": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss30 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs31": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs31 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins31": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins31 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods31": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods31 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs31": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs31 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss31": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss31 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs32": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs32 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins32": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins32 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods32": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods32 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs32": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs32 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss32": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss32 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs33": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs33 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins33": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins33 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods33": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods33 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs33": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs33 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss33": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss33 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs34": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs34 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins34": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins34 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods34": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods34 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs34": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs34 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss34": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss34 = (System.Decimal?)value; break;
	                    						
	                    						
	                    // Writes to different groups never interact. Setting Phvs35 does not touch
	                    // Phvs34 or Phvs36, and nothing in this method derives one indexed field
	                    // from another.
	                    case "Phvs35": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs35 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins35": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins35 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods35": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods35 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs35": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs35 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss35": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss35 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs36": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs36 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins36": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins36 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods36": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods36 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs36": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs36 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss36": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss36 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs37": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs37 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins37": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins37 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods37": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods37 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs37": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs37 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss37": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss37 = (System.Decimal?)value; break;
	                    						
	                    						
	                    // A long such as 38L and a byte both fail here. There is no widening step,
	                    // because the decision is made on the type name before any cast.
	                    case "Phvs38": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs38 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins38": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins38 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods38": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods38 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs38": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs38 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss38": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss38 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs39": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs39 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins39": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins39 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods39": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods39 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs39": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs39 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss39": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss39 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs40": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs40 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins40": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins40 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods40": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods40 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs40": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs40 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss40": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss40 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs41": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs41 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins41": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins41 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods41": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods41 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs41": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs41 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss41": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss41 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs42": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs42 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins42": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins42 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods42": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods42 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs42": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs42 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss42": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss42 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs43": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs43 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins43": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins43 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods43": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods43 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs43": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs43 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss43": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss43 = (System.Decimal?)value; break;
	                    						
	                    						
	                    // The test looks at the object's runtime type, not the static type of the
	                    // caller's variable. A decimal held in an object variable passes just as a
	                    // decimal literal does.
	                    case "Phvs44": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs44 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins44": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins44 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods44": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods44 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs44": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs44 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss44": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss44 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs45": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs45 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins45": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins45 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods45": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods45 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs45": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs45 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss45": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss45 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs46": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs46 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins46": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins46 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods46": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods46 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs46": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs46 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss46": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss46 = (System.Decimal?)value; break;
	                    						
	                    						
	                    // A decimal is accepted for Phvs47 whether or not the same group's other
	                    // fields have been set. The five fields of a group carry no shared rule in
	                    // this method.
	                    case "Phvs47": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs47 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins47": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins47 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods47": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods47 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs47": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs47 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss47": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss47 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs48": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs48 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins48": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins48 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods48": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods48 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs48": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs48 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss48": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss48 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs49": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs49 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins49": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins49 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods49": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods49 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs49": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs49 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss49": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss49 = (System.Decimal?)value; break;
	                    						
	                    						
	                    // Group 50 behaves like every other group. The only per-field differences
	                    // across the whole switch are the label text and the property it targets.
	                    case "Phvs50": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs50 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins50": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins50 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods50": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods50 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs50": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs50 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss50": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss50 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs51": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs51 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins51": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins51 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods51": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods51 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs51": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs51 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss51": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss51 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Phvs52": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs52 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins52": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins52 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods52": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods52 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs52": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs52 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Psss52": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss52 = (System.Decimal?)value; break;
	                    						
	                    						
	                    // Index 53 is the highest handled in this switch. A decimal for Phvs54
	                    // would match no label even if the metadata listed that name.
	                    case "Phvs53": if (value == null || value.GetType().ToString() == "System.Decimal") this.Phvs53 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pins53": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pins53 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pprods53": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pprods53 = (System.Decimal?)value; break;
	                    						
	                    						
	                    case "Pvrs53": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pvrs53 = (System.Decimal?)value; break;
	                    						
	                    						
	                    // After this last case the switch has no default, so an unmatched name or
	                    // type simply ends the method. Control never reaches the row-table
	                    // fallback or the exception, which apply only when the metadata lookup
	                    // returned null.
	                    case "Psss53": if (value == null || value.GetType().ToString() == "System.Decimal") this.Psss53 = (System.Decimal?)value; break;
	                    						
	                    				}
	            }
	        }
	        else if (this.Row.Table.Columns.Contains(name))
	        {
	            // This fallback handles names that have no property metadata but are columns of
	            // the row's table. The object is stored in the cell exactly as given, skipping
	            // both type-routing switches, and any conversion or rejection is left to the row
	            // itself. The check uses the raw name, so a column can be written here by its
	            // column name when that name is not also a property name.
	            this.Row[name] = value;
	        }
	        else
	        {
	            // This is reached only when the name is neither a metadata property nor a column
	            // of the row's table. For a name "Foo" the message reads SetProperty Error: 'Foo'
	            // not found. It is a plain System.Exception, so only a catch for Exception itself
	            // catches it, and any row added at the start of the method stays in place.
	            throw new Exception("SetProperty Error: '" + name + "' not found");
	        }
	    }
	}
	
	
}

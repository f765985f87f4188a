/*
 * Exposes more decimal columns of one esErpPlanificacion record as nullable properties. Each one
 * reads and writes the entity's current row through GetSystemDecimal and SetSystemDecimal, keyed
 * by a lowercase column name. The numbered columns come in groups of five (Phvs, Pins, Pprods,
 * Pvrs, Psss) for indexes 32 to 53, preceded by Psss31. The str property hands out a cached
 * esStrings wrapper that shows some columns as text and parses text back into them. InitQuery ties
 * a query to this entity, so the loaded table reaches OnQueryLoaded, which fills the entity and
 * rejects any result of more than one row.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;

namespace BusinessObjects
{
	abstract public partial class esErpPlanificacion : esEntity
	{
		/// <summary>
		/// The nullable type lets the column be empty, and callers must keep empty apart from 0.
		/// The key "psss31" is a plain string, so a misspelt key compiles and only fails at run
		/// time when the lookup runs.
		/// </summary>
		virtual public System.Nullable<decimal> Psss31
		{
			get
			{
				// Reads from the entity's row storage rather than a field of this class, so the
				// result reflects whatever the last load or assignment left there.
				return base.GetSystemDecimal("psss31");
			}
			
			set
			{
				// The incoming value is passed on exactly as given; this setter does no rounding,
				// scaling or range check of its own.
				base.SetSystemDecimal("psss31", value);
			}
		}
		
		/// <summary>
		/// Index 32 starts a full group of five columns in the order Phvs, Pins, Pprods, Pvrs,
		/// Psss, and the same order repeats for every index up to 53.
		/// </summary>
		virtual public System.Nullable<decimal> Phvs32
		{
			get
			{
				return base.GetSystemDecimal("phvs32");
			}
			
			set
			{
				base.SetSystemDecimal("phvs32", value);
			}
		}
		
		/// <summary>
		/// Every property here is virtual, so a derived class can override one to add checks or
		/// side effects, and all reads and writes through the property then go through that
		/// override.
		/// </summary>
		virtual public System.Nullable<decimal> Pins32
		{
			get
			{
				return base.GetSystemDecimal("pins32");
			}
			
			set
			{
				base.SetSystemDecimal("pins32", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pprods32
		{
			get
			{
				return base.GetSystemDecimal("pprods32");
			}
			
			set
			{
				base.SetSystemDecimal("pprods32", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pvrs32
		{
			get
			{
				return base.GetSystemDecimal("pvrs32");
			}
			
			set
			{
				base.SetSystemDecimal("pvrs32", value);
			}
		}
		
		virtual public System.Nullable<decimal> Psss32
		{
			get
			{
				return base.GetSystemDecimal("psss32");
			}
			
			set
			{
				base.SetSystemDecimal("psss32", value);
			}
		}
		
		/// <summary>
		/// The key string is the only link between the property and its column. Renaming the
		/// property leaves the column untouched, but editing the string points it at a different
		/// column.
		/// </summary>
		virtual public System.Nullable<decimal> Phvs33
		{
			get
			{
				return base.GetSystemDecimal("phvs33");
			}
			
			set
			{
				base.SetSystemDecimal("phvs33", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pins33
		{
			get
			{
				return base.GetSystemDecimal("pins33");
			}
			
			set
			{
				base.SetSystemDecimal("pins33", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pprods33
		{
			get
			{
				return base.GetSystemDecimal("pprods33");
			}
			
			set
			{
				base.SetSystemDecimal("pprods33", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pvrs33
		{
			get
			{
				return base.GetSystemDecimal("pvrs33");
			}
			
			set
			{
				base.SetSystemDecimal("pvrs33", value);
			}
		}
		
		virtual public System.Nullable<decimal> Psss33
		{
			get
			{
				return base.GetSystemDecimal("psss33");
			}
			
			set
			{
				base.SetSystemDecimal("psss33", value);
			}
		}
		
		virtual public System.Nullable<decimal> Phvs34
		{
			get
			{
				return base.GetSystemDecimal("phvs34");
			}
			
			set
			{
				base.SetSystemDecimal("phvs34", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pins34
		{
			get
			{
				return base.GetSystemDecimal("pins34");
			}
			
			set
			{
				base.SetSystemDecimal("pins34", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pprods34
		{
			get
			{
				return base.GetSystemDecimal("pprods34");
			}
			
			set
			{
				base.SetSystemDecimal("pprods34", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pvrs34
		{
			get
			{
				return base.GetSystemDecimal("pvrs34");
			}
			
			set
			{
				base.SetSystemDecimal("pvrs34", value);
			}
		}
		
		virtual public System.Nullable<decimal> Psss34
		{
			get
			{
				return base.GetSystemDecimal("psss34");
			}
			
			set
			{
				base.SetSystemDecimal("psss34", value);
			}
		}
		
		/// <summary>
		/// C# lifted arithmetic applies to these values: if Pins35 is 5 and Pvrs35 is empty, Pins35
		/// + Pvrs35 is null, not 5.
		/// </summary>
		virtual public System.Nullable<decimal> Phvs35
		{
			get
			{
				return base.GetSystemDecimal("phvs35");
			}
			
			set
			{
				base.SetSystemDecimal("phvs35", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pins35
		{
			get
			{
				return base.GetSystemDecimal("pins35");
			}
			
			set
			{
				base.SetSystemDecimal("pins35", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pprods35
		{
			get
			{
				return base.GetSystemDecimal("pprods35");
			}
			
			set
			{
				base.SetSystemDecimal("pprods35", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pvrs35
		{
			get
			{
				return base.GetSystemDecimal("pvrs35");
			}
			
			set
			{
				base.SetSystemDecimal("pvrs35", value);
			}
		}
		
		virtual public System.Nullable<decimal> Psss35
		{
			get
			{
				return base.GetSystemDecimal("psss35");
			}
			
			set
			{
				base.SetSystemDecimal("psss35", value);
			}
		}
		
		virtual public System.Nullable<decimal> Phvs36
		{
			get
			{
				return base.GetSystemDecimal("phvs36");
			}
			
			set
			{
				base.SetSystemDecimal("phvs36", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pins36
		{
			get
			{
				return base.GetSystemDecimal("pins36");
			}
			
			set
			{
				base.SetSystemDecimal("pins36", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pprods36
		{
			get
			{
				return base.GetSystemDecimal("pprods36");
			}
			
			set
			{
				base.SetSystemDecimal("pprods36", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pvrs36
		{
			get
			{
				return base.GetSystemDecimal("pvrs36");
			}
			
			set
			{
				base.SetSystemDecimal("pvrs36", value);
			}
		}
		
		virtual public System.Nullable<decimal> Psss36
		{
			get
			{
				return base.GetSystemDecimal("psss36");
			}
			
			set
			{
				base.SetSystemDecimal("psss36", value);
			}
		}
		
		virtual public System.Nullable<decimal> Phvs37
		{
			get
			{
				return base.GetSystemDecimal("phvs37");
			}
			
			set
			{
				base.SetSystemDecimal("phvs37", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pins37
		{
			get
			{
				return base.GetSystemDecimal("pins37");
			}
			
			set
			{
				base.SetSystemDecimal("pins37", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pprods37
		{
			get
			{
				return base.GetSystemDecimal("pprods37");
			}
			
			set
			{
				base.SetSystemDecimal("pprods37", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pvrs37
		{
			get
			{
				return base.GetSystemDecimal("pvrs37");
			}
			
			set
			{
				base.SetSystemDecimal("pvrs37", value);
			}
		}
		
		virtual public System.Nullable<decimal> Psss37
		{
			get
			{
				return base.GetSystemDecimal("psss37");
			}
			
			set
			{
				base.SetSystemDecimal("psss37", value);
			}
		}
		
		/// <summary>
		/// Lifted comparisons return false when either side is empty. If Phvs38 has no value, both
		/// Phvs38 &gt; 0 and Phvs38 &lt;= 0 are false, so a test of this kind can skip empty rows.
		/// </summary>
		virtual public System.Nullable<decimal> Phvs38
		{
			get
			{
				return base.GetSystemDecimal("phvs38");
			}
			
			set
			{
				base.SetSystemDecimal("phvs38", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pins38
		{
			get
			{
				return base.GetSystemDecimal("pins38");
			}
			
			set
			{
				base.SetSystemDecimal("pins38", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pprods38
		{
			get
			{
				return base.GetSystemDecimal("pprods38");
			}
			
			set
			{
				base.SetSystemDecimal("pprods38", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pvrs38
		{
			get
			{
				return base.GetSystemDecimal("pvrs38");
			}
			
			set
			{
				base.SetSystemDecimal("pvrs38", value);
			}
		}
		
		virtual public System.Nullable<decimal> Psss38
		{
			get
			{
				return base.GetSystemDecimal("psss38");
			}
			
			set
			{
				base.SetSystemDecimal("psss38", value);
			}
		}
		
		virtual public System.Nullable<decimal> Phvs39
		{
			get
			{
				return base.GetSystemDecimal("phvs39");
			}
			
			set
			{
				base.SetSystemDecimal("phvs39", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pins39
		{
			get
			{
				return base.GetSystemDecimal("pins39");
			}
			
			set
			{
				base.SetSystemDecimal("pins39", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pprods39
		{
			get
			{
				return base.GetSystemDecimal("pprods39");
			}
			
			set
			{
				base.SetSystemDecimal("pprods39", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pvrs39
		{
			get
			{
				return base.GetSystemDecimal("pvrs39");
			}
			
			set
			{
				base.SetSystemDecimal("pvrs39", value);
			}
		}
		
		virtual public System.Nullable<decimal> Psss39
		{
			get
			{
				return base.GetSystemDecimal("psss39");
			}
			
			set
			{
				base.SetSystemDecimal("psss39", value);
			}
		}
		
		/// <summary>
		/// To count an empty column as zero in a total, the caller has to convert it, for example
		/// with ?? 0. When Phvs40 is empty, (Phvs40 ?? 0) + 5m gives 5.
		/// </summary>
		virtual public System.Nullable<decimal> Phvs40
		{
			get
			{
				return base.GetSystemDecimal("phvs40");
			}
			
			set
			{
				base.SetSystemDecimal("phvs40", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pins40
		{
			get
			{
				return base.GetSystemDecimal("pins40");
			}
			
			set
			{
				base.SetSystemDecimal("pins40", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pprods40
		{
			get
			{
				return base.GetSystemDecimal("pprods40");
			}
			
			set
			{
				base.SetSystemDecimal("pprods40", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pvrs40
		{
			get
			{
				return base.GetSystemDecimal("pvrs40");
			}
			
			set
			{
				base.SetSystemDecimal("pvrs40", value);
			}
		}
		
		virtual public System.Nullable<decimal> Psss40
		{
			get
			{
				return base.GetSystemDecimal("psss40");
			}
			
			set
			{
				base.SetSystemDecimal("psss40", value);
			}
		}
		
		virtual public System.Nullable<decimal> Phvs41
		{
			get
			{
				return base.GetSystemDecimal("phvs41");
			}
			
			set
			{
				base.SetSystemDecimal("phvs41", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pins41
		{
			get
			{
				return base.GetSystemDecimal("pins41");
			}
			
			set
			{
				base.SetSystemDecimal("pins41", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pprods41
		{
			get
			{
				return base.GetSystemDecimal("pprods41");
			}
			
			set
			{
				base.SetSystemDecimal("pprods41", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pvrs41
		{
			get
			{
				return base.GetSystemDecimal("pvrs41");
			}
			
			set
			{
				base.SetSystemDecimal("pvrs41", value);
			}
		}
		
		virtual public System.Nullable<decimal> Psss41
		{
			get
			{
				return base.GetSystemDecimal("psss41");
			}
			
			set
			{
				base.SetSystemDecimal("psss41", value);
			}
		}
		
		/// <summary>
		/// Each index appears in five property names and ten key strings. When a block is copied
		/// for another index, a key left unedited makes two properties read and write the same
		/// column.
		/// </summary>
		virtual public System.Nullable<decimal> Phvs42
		{
			get
			{
				return base.GetSystemDecimal("phvs42");
			}
			
			set
			{
				base.SetSystemDecimal("phvs42", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pins42
		{
			get
			{
				return base.GetSystemDecimal("pins42");
			}
			
			set
			{
				base.SetSystemDecimal("pins42", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pprods42
		{
			get
			{
				return base.GetSystemDecimal("pprods42");
			}
			
			set
			{
				base.SetSystemDecimal("pprods42", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pvrs42
		{
			get
			{
				return base.GetSystemDecimal("pvrs42");
			}
			
			set
			{
				base.SetSystemDecimal("pvrs42", value);
			}
		}
		
		virtual public System.Nullable<decimal> Psss42
		{
			get
			{
				return base.GetSystemDecimal("psss42");
			}
			
			set
			{
				base.SetSystemDecimal("psss42", value);
			}
		}
		
		virtual public System.Nullable<decimal> Phvs43
		{
			get
			{
				return base.GetSystemDecimal("phvs43");
			}
			
			set
			{
				base.SetSystemDecimal("phvs43", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pins43
		{
			get
			{
				return base.GetSystemDecimal("pins43");
			}
			
			set
			{
				base.SetSystemDecimal("pins43", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pprods43
		{
			get
			{
				return base.GetSystemDecimal("pprods43");
			}
			
			set
			{
				base.SetSystemDecimal("pprods43", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pvrs43
		{
			get
			{
				return base.GetSystemDecimal("pvrs43");
			}
			
			set
			{
				base.SetSystemDecimal("pvrs43", value);
			}
		}
		
		virtual public System.Nullable<decimal> Psss43
		{
			get
			{
				return base.GetSystemDecimal("psss43");
			}
			
			set
			{
				base.SetSystemDecimal("psss43", value);
			}
		}
		
		virtual public System.Nullable<decimal> Phvs44
		{
			get
			{
				return base.GetSystemDecimal("phvs44");
			}
			
			set
			{
				base.SetSystemDecimal("phvs44", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pins44
		{
			get
			{
				return base.GetSystemDecimal("pins44");
			}
			
			set
			{
				base.SetSystemDecimal("pins44", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pprods44
		{
			get
			{
				return base.GetSystemDecimal("pprods44");
			}
			
			set
			{
				base.SetSystemDecimal("pprods44", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pvrs44
		{
			get
			{
				return base.GetSystemDecimal("pvrs44");
			}
			
			set
			{
				base.SetSystemDecimal("pvrs44", value);
			}
		}
		
		virtual public System.Nullable<decimal> Psss44
		{
			get
			{
				return base.GetSystemDecimal("psss44");
			}
			
			set
			{
				base.SetSystemDecimal("psss44", value);
			}
		}
		
		/// <summary>
		/// The getter returns a nullable decimal, which is a value type. Changing the returned copy
		/// does not write back; only assigning the property does.
		/// </summary>
		virtual public System.Nullable<decimal> Phvs45
		{
			get
			{
				return base.GetSystemDecimal("phvs45");
			}
			
			set
			{
				base.SetSystemDecimal("phvs45", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pins45
		{
			get
			{
				return base.GetSystemDecimal("pins45");
			}
			
			set
			{
				base.SetSystemDecimal("pins45", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pprods45
		{
			get
			{
				return base.GetSystemDecimal("pprods45");
			}
			
			set
			{
				base.SetSystemDecimal("pprods45", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pvrs45
		{
			get
			{
				return base.GetSystemDecimal("pvrs45");
			}
			
			set
			{
				base.SetSystemDecimal("pvrs45", value);
			}
		}
		
		virtual public System.Nullable<decimal> Psss45
		{
			get
			{
				return base.GetSystemDecimal("psss45");
			}
			
			set
			{
				base.SetSystemDecimal("psss45", value);
			}
		}
		
		virtual public System.Nullable<decimal> Phvs46
		{
			get
			{
				return base.GetSystemDecimal("phvs46");
			}
			
			set
			{
				base.SetSystemDecimal("phvs46", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pins46
		{
			get
			{
				return base.GetSystemDecimal("pins46");
			}
			
			set
			{
				base.SetSystemDecimal("pins46", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pprods46
		{
			get
			{
				return base.GetSystemDecimal("pprods46");
			}
			
			set
			{
				base.SetSystemDecimal("pprods46", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pvrs46
		{
			get
			{
				return base.GetSystemDecimal("pvrs46");
			}
			
			set
			{
				base.SetSystemDecimal("pvrs46", value);
			}
		}
		
		virtual public System.Nullable<decimal> Psss46
		{
			get
			{
				return base.GetSystemDecimal("psss46");
			}
			
			set
			{
				base.SetSystemDecimal("psss46", value);
			}
		}
		
		/// <summary>
		/// With == on nullables, two empty values compare equal, while an empty value never equals
		/// 0m.
		/// </summary>
		virtual public System.Nullable<decimal> Phvs47
		{
			get
			{
				return base.GetSystemDecimal("phvs47");
			}
			
			set
			{
				base.SetSystemDecimal("phvs47", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pins47
		{
			get
			{
				return base.GetSystemDecimal("pins47");
			}
			
			set
			{
				base.SetSystemDecimal("pins47", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pprods47
		{
			get
			{
				return base.GetSystemDecimal("pprods47");
			}
			
			set
			{
				base.SetSystemDecimal("pprods47", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pvrs47
		{
			get
			{
				return base.GetSystemDecimal("pvrs47");
			}
			
			set
			{
				base.SetSystemDecimal("pvrs47", value);
			}
		}
		
		virtual public System.Nullable<decimal> Psss47
		{
			get
			{
				return base.GetSystemDecimal("psss47");
			}
			
			set
			{
				base.SetSystemDecimal("psss47", value);
			}
		}
		
		virtual public System.Nullable<decimal> Phvs48
		{
			get
			{
				return base.GetSystemDecimal("phvs48");
			}
			
			set
			{
				base.SetSystemDecimal("phvs48", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pins48
		{
			get
			{
				return base.GetSystemDecimal("pins48");
			}
			
			set
			{
				base.SetSystemDecimal("pins48", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pprods48
		{
			get
			{
				return base.GetSystemDecimal("pprods48");
			}
			
			set
			{
				base.SetSystemDecimal("pprods48", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pvrs48
		{
			get
			{
				return base.GetSystemDecimal("pvrs48");
			}
			
			set
			{
				base.SetSystemDecimal("pvrs48", value);
			}
		}
		
		virtual public System.Nullable<decimal> Psss48
		{
			get
			{
				return base.GetSystemDecimal("psss48");
			}
			
			set
			{
				base.SetSystemDecimal("psss48", value);
			}
		}
		
		virtual public System.Nullable<decimal> Phvs49
		{
			get
			{
				return base.GetSystemDecimal("phvs49");
			}
			
			set
			{
				base.SetSystemDecimal("phvs49", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pins49
		{
			get
			{
				return base.GetSystemDecimal("pins49");
			}
			
			set
			{
				base.SetSystemDecimal("pins49", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pprods49
		{
			get
			{
				return base.GetSystemDecimal("pprods49");
			}
			
			set
			{
				base.SetSystemDecimal("pprods49", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pvrs49
		{
			get
			{
				return base.GetSystemDecimal("pvrs49");
			}
			
			set
			{
				base.SetSystemDecimal("pvrs49", value);
			}
		}
		
		virtual public System.Nullable<decimal> Psss49
		{
			get
			{
				return base.GetSystemDecimal("psss49");
			}
			
			set
			{
				base.SetSystemDecimal("psss49", value);
			}
		}
		
		/// <summary>
		/// Values are System.Decimal, not double, so amounts like 0.1 are held exactly and sums of
		/// such amounts do not drift.
		/// </summary>
		virtual public System.Nullable<decimal> Phvs50
		{
			get
			{
				return base.GetSystemDecimal("phvs50");
			}
			
			set
			{
				base.SetSystemDecimal("phvs50", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pins50
		{
			get
			{
				return base.GetSystemDecimal("pins50");
			}
			
			set
			{
				base.SetSystemDecimal("pins50", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pprods50
		{
			get
			{
				return base.GetSystemDecimal("pprods50");
			}
			
			set
			{
				base.SetSystemDecimal("pprods50", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pvrs50
		{
			get
			{
				return base.GetSystemDecimal("pvrs50");
			}
			
			set
			{
				base.SetSystemDecimal("pvrs50", value);
			}
		}
		
		virtual public System.Nullable<decimal> Psss50
		{
			get
			{
				return base.GetSystemDecimal("psss50");
			}
			
			set
			{
				base.SetSystemDecimal("psss50", value);
			}
		}
		
		virtual public System.Nullable<decimal> Phvs51
		{
			get
			{
				return base.GetSystemDecimal("phvs51");
			}
			
			set
			{
				base.SetSystemDecimal("phvs51", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pins51
		{
			get
			{
				return base.GetSystemDecimal("pins51");
			}
			
			set
			{
				base.SetSystemDecimal("pins51", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pprods51
		{
			get
			{
				return base.GetSystemDecimal("pprods51");
			}
			
			set
			{
				base.SetSystemDecimal("pprods51", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pvrs51
		{
			get
			{
				return base.GetSystemDecimal("pvrs51");
			}
			
			set
			{
				base.SetSystemDecimal("pvrs51", value);
			}
		}
		
		virtual public System.Nullable<decimal> Psss51
		{
			get
			{
				return base.GetSystemDecimal("psss51");
			}
			
			set
			{
				base.SetSystemDecimal("psss51", value);
			}
		}
		
		virtual public System.Nullable<decimal> Phvs52
		{
			get
			{
				return base.GetSystemDecimal("phvs52");
			}
			
			set
			{
				base.SetSystemDecimal("phvs52", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pins52
		{
			get
			{
				return base.GetSystemDecimal("pins52");
			}
			
			set
			{
				base.SetSystemDecimal("pins52", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pprods52
		{
			get
			{
				return base.GetSystemDecimal("pprods52");
			}
			
			set
			{
				base.SetSystemDecimal("pprods52", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pvrs52
		{
			get
			{
				return base.GetSystemDecimal("pvrs52");
			}
			
			set
			{
				base.SetSystemDecimal("pvrs52", value);
			}
		}
		
		virtual public System.Nullable<decimal> Psss52
		{
			get
			{
				return base.GetSystemDecimal("psss52");
			}
			
			set
			{
				base.SetSystemDecimal("psss52", value);
			}
		}
		
		virtual public System.Nullable<decimal> Phvs53
		{
			get
			{
				return base.GetSystemDecimal("phvs53");
			}
			
			set
			{
				base.SetSystemDecimal("phvs53", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pins53
		{
			get
			{
				return base.GetSystemDecimal("pins53");
			}
			
			set
			{
				base.SetSystemDecimal("pins53", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pprods53
		{
			get
			{
				return base.GetSystemDecimal("pprods53");
			}
			
			set
			{
				base.SetSystemDecimal("pprods53", value);
			}
		}
		
		virtual public System.Nullable<decimal> Pvrs53
		{
			get
			{
				return base.GetSystemDecimal("pvrs53");
			}
			
			set
			{
				base.SetSystemDecimal("pvrs53", value);
			}
		}
		
		/// <summary>
		/// Psss53 is the last numbered column in this part of the class.
		/// </summary>
		virtual public System.Nullable<decimal> Psss53
		{
			get
			{
				return base.GetSystemDecimal("psss53");
			}
			
			set
			{
				base.SetSystemDecimal("psss53", value);
			}
		}

		/// <summary>
		/// Hidden from property grids and designers, so they list only the typed columns and not
		/// this text helper.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public esErpPlanificacion.esStrings str
		{
			get
			{
				// Built on first access and then kept in esstrings, so later reads return the same
				// wrapper. The wrapper holds only a reference to this entity and reads it live, so
				// the cached instance never shows stale values.
				if (esstrings == null)
				{
					// Passing this ties the wrapper's string properties to this record rather than
					// to any other instance.
					esstrings = new esErpPlanificacion.esStrings(this);
				}
				
				return esstrings;
			}
		}
		
		/// <summary>
		/// Ties a query to this entity. Once wired, the query hands its loaded table to
		/// OnQueryLoaded and uses the same connection object as this entity.
		/// </summary>
		protected void InitQuery(esErpPlanificacionQuery query)
		{
			// Sends the loaded DataTable to OnQueryLoaded, which enforces the rule that this
			// entity holds at most one row.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Takes the connection through the IEntity interface, so a query built for this record
			// uses the entity's own connection settings.
			query.es.Connection = ((IEntity)this).Connection;
		}

		#region QueryLoaded

		/// <summary>
		/// DebuggerNonUserCode makes the debugger step over this method when Just My Code is on, so
		/// stepping during a load stays in the caller's code.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated first and the row count checked afterwards. When the check
			// fails, the entity already holds the extra rows, so a caller that catches the
			// exception is left with that loaded data.
			bool dataFound = this.PopulateEntity(table);

			// Example: a table of 0 rows gives RowCount 0 and returns dataFound with no error; 1
			// row passes; 2 rows give RowCount 2 and throw.
			if (this.RowCount > 1)
			{
				// The exception is a plain Exception rather than a specific type, so callers can
				// only tell this case apart from others by its message text.
				throw new Exception("esErpPlanificacion can only hold one record of data");
			}
			
			// Returns the result of PopulateEntity to the query that called the delegate, telling
			// it whether any data was found.
			return dataFound;
		}

		#endregion

		[Serializable]
		sealed public partial class esStrings
		{
			/// <summary>
			/// Needs a non-null entity. Nothing is checked here, and every property dereferences
			/// entity, so a null argument shows up later as a NullReferenceException on first use.
			/// </summary>
			public esStrings(esErpPlanificacion entity)
			{
				this.entity = entity;
			}
			
	
			/// <summary>
			/// Shows the integer identifier as text. An empty identifier reads as an empty string,
			/// and the setter parses with Convert.ToInt32 using the current culture.
			/// </summary>
			public System.String PlanificacionId
			{
				get
				{
					// Copied into a local so the entity property is read only once per call.
					System.Nullable<System.Int32> data = entity.PlanificacionId;
					// Example: 42 reads as "42", while an empty identifier reads as "" rather than
					// "0", so an empty string means no value, not zero.
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Both null and "" clear the column. Whitespace such as " " is not treated as
					// empty: Convert.ToInt32 throws FormatException for it, and "2147483648"
					// throws OverflowException.
					if (value == null || value.Length == 0)
						entity.PlanificacionId = null;
					else
						entity.PlanificacionId = Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Text columns pass straight through, since Convert.ToString of a string returns the
			/// same text. The only change is that null reads as "" and "" is written as null.
			/// </summary>
			public System.String PlanificacionCodigoproducto
			{
				get
				{
					System.String data = entity.PlanificacionCodigoproducto;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PlanificacionCodigoproducto = null;
					else
						entity.PlanificacionCodigoproducto = Convert.ToString(value);
				}
			}
			
	
			public System.String PlanificacionDescripcionproducto
			{
				get
				{
					System.String data = entity.PlanificacionDescripcionproducto;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PlanificacionDescripcionproducto = null;
					else
						entity.PlanificacionDescripcionproducto = Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Same parsing rules as PlanificacionId: any text outside the Int32 range or not an
			/// integer throws, and the entity keeps its old value.
			/// </summary>
			public System.String PlanificacionTemporadaid
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PlanificacionTemporadaid;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PlanificacionTemporadaid = null;
					else
						entity.PlanificacionTemporadaid = Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Although the column holds text, "" is still written as null, so through this wrapper
			/// the entity never receives an empty string for it.
			/// </summary>
			public System.String PlanificacionTemporadaejercicio
			{
				get
				{
					System.String data = entity.PlanificacionTemporadaejercicio;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PlanificacionTemporadaejercicio = null;
					else
						entity.PlanificacionTemporadaejercicio = Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Dates go both ways through the current culture: Convert.ToString formats with the
			/// thread's culture and Convert.ToDateTime parses with it. Text written under one
			/// culture may fail to parse, or swap day and month, under another.
			/// </summary>
			public System.String PlanificacionTemporadafechainicio
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.PlanificacionTemporadafechainicio;
					// The value goes through Convert.ToString of an object, which uses the general
					// format and so includes the time part, even when the time is midnight.
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Text that cannot be parsed makes Convert.ToDateTime throw FormatException
					// before the assignment runs, so the stored date stays as it was.
					if (value == null || value.Length == 0)
						entity.PlanificacionTemporadafechainicio = null;
					else
						entity.PlanificacionTemporadafechainicio = Convert.ToDateTime(value);
				}
			}
			
	
			/// <summary>
			/// Parsed the same way as the start date; nothing in this wrapper checks that the end
			/// date falls after the start date.
			/// </summary>
			public System.String PlanificacionTemporadafechafin
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.PlanificacionTemporadafechafin;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PlanificacionTemporadafechafin = null;
					else
						entity.PlanificacionTemporadafechafin = Convert.ToDateTime(value);
				}
			}
			
	
			/// <summary>
			/// Decimal columns are formatted with the current culture: 1234.5 reads as "1234.5"
			/// where a point is the decimal separator and as "1234,5" where a comma is.
			/// </summary>
			public System.String Phvs1
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Phvs1;
					// Convert.ToString keeps the decimal's stored scale, so 2.50 reads as "2.50"
					// and 2.5 as "2.5", even though the two compare equal.
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal parses with the current culture. Text such as "abc" throws
					// FormatException and the entity keeps its previous value.
					if (value == null || value.Length == 0)
						entity.Phvs1 = null;
					else
						entity.Phvs1 = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String Pins1
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Pins1;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Pins1 = null;
					else
						entity.Pins1 = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String Pprods1
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Pprods1;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Pprods1 = null;
					else
						entity.Pprods1 = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String Pvrs1
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Pvrs1;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Pvrs1 = null;
					else
						entity.Pvrs1 = Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Psss1 closes the first group of five; the wrapper repeats the same pattern for
			/// indexes 2 and 3.
			/// </summary>
			public System.String Psss1
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Psss1;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Psss1 = null;
					else
						entity.Psss1 = Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Convert.ToDecimal accepts the culture's thousands separator, so "1,000" becomes 1000
			/// where a comma groups digits, but where the comma is the decimal separator it means
			/// 1.
			/// </summary>
			public System.String Phvs2
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Phvs2;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Phvs2 = null;
					else
						entity.Phvs2 = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String Pins2
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Pins2;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Pins2 = null;
					else
						entity.Pins2 = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String Pprods2
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Pprods2;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Pprods2 = null;
					else
						entity.Pprods2 = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String Pvrs2
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Pvrs2;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Pvrs2 = null;
					else
						entity.Pvrs2 = Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Negative values make the round trip: "-3.2" parses to -3.2 and reads back with the
			/// culture's negative sign.
			/// </summary>
			public System.String Psss2
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Psss2;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Psss2 = null;
					else
						entity.Psss2 = Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Text beyond the range of decimal, such as a 30-digit integer, throws
			/// OverflowException while parsing, and no assignment takes place.
			/// </summary>
			public System.String Phvs3
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Phvs3;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Phvs3 = null;
					else
						entity.Phvs3 = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String Pins3
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Pins3;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Pins3 = null;
					else
						entity.Pins3 = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String Pprods3
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Pprods3;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Pprods3 = null;
					else
						entity.Pprods3 = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String Pvrs3
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Pvrs3;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Pvrs3 = null;
					else
						entity.Pvrs3 = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String Psss3
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Psss3;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Psss3 = null;
					else
						entity.Psss3 = Convert.ToDecimal(value);
				}
			}
			

			/// <summary>
			/// The wrapper's only state. Every property reads and writes through this reference, so
			/// two wrappers over the same entity always show the same values.
			/// </summary>
			private esErpPlanificacion entity;
		}
	}
}

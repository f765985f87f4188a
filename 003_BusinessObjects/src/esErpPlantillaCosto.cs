/*
 * Holds one record of ERP_PLANTILLA_COSTO as an EntitySpaces entity. Its typed nullable properties
 * read and write the current Row through base Get/Set helpers keyed by column name.
 * LoadByPrimaryKey fills it either by a query from GetDynamicQuery filtered on PcostoId or by the
 * stored procedure in es.spLoadByPrimaryKey, chosen by the connection's SqlAccessType or by an
 * explicit argument. SetProperty routes null and string values through the nested esStrings view,
 * which parses text into the typed properties, and passes other values straight to those
 * properties after an exact type check. Query loads come back through OnQueryLoaded, which
 * InitQuery wires up and which rejects more than one row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable, but the cached string view is kept out of serialization and rebuilt on demand.
	/// The class is abstract, so a derived class must supply a real query through GetDynamicQuery
	/// for the DynamicSQL loading path to work.
	/// </summary>
	[Serializable]
	abstract public class esErpPlantillaCosto : esEntity
	{
		/// <summary>
		/// Returns null here, and LoadByPrimaryKeyDynamic calls Where on the result without
		/// checking it, so the DynamicSQL path needs an override that returns a query. InitQuery is
		/// the step in this class that points such a query's load callback at this entity.
		/// </summary>
		protected virtual esErpPlantillaCostoQuery GetDynamicQuery()
		{
			return null;
		}
		
		/// <summary>
		/// Leaves the entity without a row; SetProperty creates one with AddNew on first use.
		/// </summary>
		public esErpPlantillaCosto()
		{
			
		}
		
	
	
		/// <summary>
		/// Wraps an existing DataRow through the base constructor, so the typed properties below
		/// read and write that row's columns by the literal column names in their getters and
		/// setters.
		/// </summary>
		public esErpPlantillaCosto(System.Data.DataRow row) : base(row)
		{
		}
        
        /// <summary>
        /// Loads an entity by primary key
        /// one or more arguments
        /// </summary>
        /// <returns>Returns true if the entity could load by primary key; otherwise false.</returns>
        /// <param name="pcostoId">PrimaryKey.PcostoId</param>
        public virtual bool LoadByPrimaryKey(int pcostoId)
		{
			// Any access type other than DynamicSQL falls to the stored-procedure branch, so the
			// connection's setting alone picks the path; the bool from the chosen loader is
			// returned unchanged.
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pcostoId); 
			else
				return LoadByPrimaryKeyStoredProcedure(pcostoId);
		}
		
    
        /// <summary>
        /// Loads an entity by primary key
        /// one or more arguments
        /// </summary>
        /// <param name="sqlAccessType">Overrides the Connection.SqlAccessType property that specifies how
        /// to access the data either with DynamicSQL or StoredProcedures.</param>
		/// <param name="pcostoId">PrimaryKey.PcostoId</param>
        /// <returns>Returns true if the entity could load by primary key; otherwise false.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int pcostoId)
		{
			// Same dispatch as the overload above, but driven by the argument, so one call can use
			// the other path without changing the connection. For example, passing DynamicSQL with
			// pcostoId 7 filters PcostoId on 7 even when the connection is set for stored
			// procedures.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pcostoId); 
			else
				return LoadByPrimaryKeyStoredProcedure(pcostoId);
		}
		
		/// <summary>
		/// Builds a filtered query and lets the query do the loading, so whether this entity gets
		/// filled depends on the query's load callback, which InitQuery sets to OnQueryLoaded.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int pcostoId)
		{
    		// The query comes from the virtual factory; with the base implementation this is null,
    		// and the next line then throws a NullReferenceException.
    		esErpPlantillaCostoQuery query = this.GetDynamicQuery();
			// The == here is the query column's overloaded operator and yields a filter expression
			// for Where, not a bool; it compares the PcostoId column against the argument.
			query.Where(query.PcostoId == pcostoId);
			// Load runs the query and returns its result; when OnQueryLoaded is the callback, a
			// result with more than one row raises an exception instead of returning.
			return query.Load();
		}
		
		/// <summary>
		/// The key travels as a named parameter to a stored procedure rather than as a filter
		/// expression.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int pcostoId)
		{
			// A new parameter collection is built on each call, so repeated loads do not carry
			// parameters over from earlier ones.
			esParameters parms = new esParameters();
			// The parameter name is the raw column string, the same one the PcostoId property
			// uses. It is not derived from the property, so a schema rename has to be edited here
			// and in the property by hand.
			parms.Add("pcosto_id", pcostoId);
			// The procedure name is read from es.spLoadByPrimaryKey, and the bool from base.Load
			// is handed back unchanged to LoadByPrimaryKey.
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);	
		}

		
		/// <summary>
		/// Applies each entry through SetProperty in the dictionary's enumeration order, so every
		/// SetProperty rule holds entry by entry. An exception stops the loop, and the entries
		/// already applied stay in the row.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			// The foreach casts each key to string, so a non-string key throws
			// InvalidCastException. An empty dictionary changes nothing and creates no row.
			foreach (string propertyName in values.Keys)
			{
				// A null value is allowed and clears the named column, because SetProperty sends
				// null down the string branch.
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Stores one value by property name in four ways. Null or a string is parsed by the str
		/// view. A value whose runtime type exactly matches the property's type is stored directly.
		/// A name unknown to the metadata but present as a DataRow column is written raw. Anything
		/// else throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// This has to come first, because the fallback branch reads this.Row.Table and the
			// typed setters write into this row. A new entity gets its row here even when the name
			// later proves invalid and the call throws.
			if (this.Row == null) this.AddNew();
			
			// The lookup is by property name such as "PcostoTotC3", not by column name such as
			// "pcosto_tot_c3". A column-name string misses here and is then tried against the
			// DataRow's own column names.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			// A null col means the name is not a mapped property, which moves the call to the
			// raw-column fallback or to the exception.
			if (col != null)
			{
				// Null takes this branch too, so passing null clears any mapped property,
				// including numeric ones, because each str setter maps null to a null value.
				// Example: SetProperty("PcostoUnidades", "12") goes to str.PcostoUnidades, which
				// stores Convert.ToInt32("12") = 12.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{					
						// Each case forwards to the esStrings property of the same name, which
						// handles empty text and parsing. A new column needs a case here, a case
						// in the typed switch below, and an esStrings property.
						case "PcostoId" : this.str.PcostoId = (string)value; break;							
						// String columns appear only in this switch; their values are strings, so
						// the typed switch below has no case for them, and a non-string value for
						// them is not stored.
						case "PcostoDesc" : this.str.PcostoDesc = (string)value; break;							
						case "PcostoPresupFk" : this.str.PcostoPresupFk = (string)value; break;							
						// The text is parsed by Convert.ToDateTime under the current culture, so
						// the same string can give different dates on differently configured
						// machines.
						case "PcostoFecha" : this.str.PcostoFecha = (string)value; break;							
						// Decimal columns parse with Convert.ToDecimal under the current culture;
						// text that does not parse throws FormatException out of SetProperty.
						case "PcostoTotalgastos" : this.str.PcostoTotalgastos = (string)value; break;							
						case "PcostoTotalmaterial" : this.str.PcostoTotalmaterial = (string)value; break;							
						case "PcostoTotalgastosbanco" : this.str.PcostoTotalgastosbanco = (string)value; break;							
						case "PcostoUnidades" : this.str.PcostoUnidades = (string)value; break;							
						case "PcostoTotalmanoobra" : this.str.PcostoTotalmanoobra = (string)value; break;							
						case "PcostoCosto" : this.str.PcostoCosto = (string)value; break;							
						case "PcostoPreciomanoobra" : this.str.PcostoPreciomanoobra = (string)value; break;							
						case "PcostoNegocCant" : this.str.PcostoNegocCant = (string)value; break;							
						case "PcostoNegocDias" : this.str.PcostoNegocDias = (string)value; break;							
						case "PcostoRetencCant" : this.str.PcostoRetencCant = (string)value; break;							
						case "PcostoRetencDias" : this.str.PcostoRetencDias = (string)value; break;							
						case "PcostoFianzaCant" : this.str.PcostoFianzaCant = (string)value; break;							
						case "PcostoFianzaDias" : this.str.PcostoFianzaDias = (string)value; break;							
						case "PcostoEntre" : this.str.PcostoEntre = (string)value; break;							
						case "PcostoCertActual" : this.str.PcostoCertActual = (string)value; break;							
						case "PcostoCodcliente" : this.str.PcostoCodcliente = (string)value; break;							
						case "PcostoSerie" : this.str.PcostoSerie = (string)value; break;							
						case "PcostoNumero" : this.str.PcostoNumero = (string)value; break;							
						case "PcostoEjercicio" : this.str.PcostoEjercicio = (string)value; break;							
						case "PcostoTotC1" : this.str.PcostoTotC1 = (string)value; break;							
						case "PcostoTotC2" : this.str.PcostoTotC2 = (string)value; break;							
						case "PcostoTotC3" : this.str.PcostoTotC3 = (string)value; break;							
						case "PcostoTotC4" : this.str.PcostoTotC4 = (string)value; break;							
						case "PcostoTotC5" : this.str.PcostoTotC5 = (string)value; break;							
						case "PcostoTotC6" : this.str.PcostoTotC6 = (string)value; break;							
						case "PcostoTotC7" : this.str.PcostoTotC7 = (string)value; break;							
						case "PcostoTotC8" : this.str.PcostoTotC8 = (string)value; break;							
						case "PcostoTotC9" : this.str.PcostoTotC9 = (string)value; break;							
						case "PcostoTotC10" : this.str.PcostoTotC10 = (string)value; break;							
						case "PcostoTotC11" : this.str.PcostoTotC11 = (string)value; break;							
						case "PcostoTotC12" : this.str.PcostoTotC12 = (string)value; break;							
						case "PcostoTotC13" : this.str.PcostoTotC13 = (string)value; break;							
						case "PcostoTotC14" : this.str.PcostoTotC14 = (string)value; break;							
						case "PcostoTotC15" : this.str.PcostoTotC15 = (string)value; break;							
						case "PcostoTotC16" : this.str.PcostoTotC16 = (string)value; break;							
						case "PcostoTotC17" : this.str.PcostoTotC17 = (string)value; break;							
						case "PcostoTotC18" : this.str.PcostoTotC18 = (string)value; break;							
						case "PcostoTotC19" : this.str.PcostoTotC19 = (string)value; break;							
						case "PcostoTotC20" : this.str.PcostoTotC20 = (string)value; break;							
						case "PcostoTotC21" : this.str.PcostoTotC21 = (string)value; break;							
						case "PcostoTotC22" : this.str.PcostoTotC22 = (string)value; break;							
						case "PcostoTotC23" : this.str.PcostoTotC23 = (string)value; break;							
						case "PcostoTotC24" : this.str.PcostoTotC24 = (string)value; break;							
						case "PcostoTotC25" : this.str.PcostoTotC25 = (string)value; break;							
						case "PcostoObraFk" : this.str.PcostoObraFk = (string)value; break;							
						// Parsed by Convert.ToBoolean, which accepts "True" or "false" in any
						// letter case; "1" or "0" throw FormatException.
						case "PcostoCerrada" : this.str.PcostoCerrada = (string)value; break;
					}
				}
				else
				{
					// For non-string values, each case stores the value only when its runtime type
					// name exactly equals the property's underlying type. Otherwise the call
					// returns without storing anything and without raising. For example, an Int64
					// of 5 for PcostoUnidades or a Double 2.5 for PcostoCosto leaves the column as
					// it was.
					switch (name)
					{
						case "PcostoId":
						
							// The type test guards the cast after it: unboxing object to
							// Nullable<Int32> works only for a boxed int, so a boxed short would
							// otherwise throw InvalidCastException.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PcostoId = (System.Nullable<System.Int32>)value;
							
							break;
						case "PcostoPresupFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PcostoPresupFk = (System.Nullable<System.Int32>)value;
							
							break;
						case "PcostoFecha":
						
							// Only a boxed DateTime passes; a DateTimeOffset does not match and is
							// dropped, while date strings are handled by the branch above.
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PcostoFecha = (System.Nullable<System.DateTime>)value;
							
							break;
						case "PcostoTotalgastos":
						
							// Only System.Decimal passes, so callers holding a double such as 1.5
							// must convert it to decimal first, or the assignment is skipped.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoTotalgastos = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoTotalmaterial":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoTotalmaterial = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoTotalgastosbanco":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoTotalgastosbanco = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoUnidades":
						
							// Int32 only; a value that is numerically whole but boxed as decimal,
							// such as 3m, does not match and is ignored.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PcostoUnidades = (System.Nullable<System.Int32>)value;
							
							break;
						case "PcostoTotalmanoobra":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoTotalmanoobra = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoCosto":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoCosto = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoPreciomanoobra":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoPreciomanoobra = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoNegocCant":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoNegocCant = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoNegocDias":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PcostoNegocDias = (System.Nullable<System.Int32>)value;
							
							break;
						case "PcostoRetencCant":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoRetencCant = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoRetencDias":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PcostoRetencDias = (System.Nullable<System.Int32>)value;
							
							break;
						case "PcostoFianzaCant":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoFianzaCant = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoFianzaDias":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PcostoFianzaDias = (System.Nullable<System.Int32>)value;
							
							break;
						case "PcostoCertActual":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoCertActual = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoNumero":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PcostoNumero = (System.Nullable<System.Int32>)value;
							
							break;
						// The 25 TotC cases below all follow this decimal-only pattern, each
						// guarding its own property.
						case "PcostoTotC1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoTotC1 = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoTotC2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoTotC2 = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoTotC3":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoTotC3 = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoTotC4":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoTotC4 = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoTotC5":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoTotC5 = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoTotC6":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoTotC6 = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoTotC7":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoTotC7 = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoTotC8":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoTotC8 = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoTotC9":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoTotC9 = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoTotC10":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoTotC10 = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoTotC11":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoTotC11 = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoTotC12":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoTotC12 = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoTotC13":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoTotC13 = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoTotC14":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoTotC14 = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoTotC15":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoTotC15 = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoTotC16":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoTotC16 = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoTotC17":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoTotC17 = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoTotC18":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoTotC18 = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoTotC19":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoTotC19 = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoTotC20":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoTotC20 = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoTotC21":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoTotC21 = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoTotC22":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoTotC22 = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoTotC23":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoTotC23 = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoTotC24":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoTotC24 = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoTotC25":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoTotC25 = (System.Nullable<System.Decimal>)value;
							
							break;
						case "PcostoObraFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PcostoObraFk = (System.Nullable<System.Int32>)value;
							
							break;
						case "PcostoCerrada":
						
							// Only a boxed bool is stored; an int 1 or 0 for this flag does not
							// match and is ignored.
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PcostoCerrada = (System.Nullable<System.Boolean>)value;
							
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Fallback for a name that is a column of the row's table but not a mapped
				// property. The value goes into the DataRow as given, and the column's DataType
				// then governs what the row accepts.
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name matches neither a mapped property nor a DataRow column;
				// the row that AddNew may have created above remains on the entity.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_ID
		/// </summary>
		virtual public System.Nullable<System.Int32> PcostoId
		{
			// The column string here is the same one LoadByPrimaryKeyStoredProcedure passes as its
			// parameter name, so this property and the key load stay tied to one column.
			get
			{
				return base.GetSystemInt32("pcosto_id");
			}
			
			set
			{
				// Nothing is validated here: any Int32, including zero or negative numbers, is
				// written as given, and null is accepted.
				base.SetSystemInt32("pcosto_id", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_DESC
		/// </summary>
		virtual public System.String PcostoDesc
		{
			get
			{
				// String columns return a plain reference, so a missing value is null, not
				// String.Empty; str.PcostoDesc is the variant that turns null into an empty
				// string.
				return base.GetSystemString("pcosto_desc");
			}
			
			set
			{
				// Takes the string exactly as given, including an empty string; only the str view
				// and SetProperty turn empty text into null.
				base.SetSystemString("pcosto_desc", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_PRESUP_FK
		/// </summary>
		virtual public System.Nullable<System.Int32> PcostoPresupFk
		{
			get
			{
				return base.GetSystemInt32("pcosto_presup_fk");
			}
			
			set
			{
				base.SetSystemInt32("pcosto_presup_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_FECHA
		/// </summary>
		virtual public System.Nullable<System.DateTime> PcostoFecha
		{
			get
			{
				// The string view formats this with the current culture, so text read from
				// str.PcostoFecha depends on machine settings.
				return base.GetSystemDateTime("pcosto_fecha");
			}
			
			set
			{
				// Any DateTime is accepted with its time part and Kind; nothing here truncates it
				// to a date.
				base.SetSystemDateTime("pcosto_fecha", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_TOTALGASTOS
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoTotalgastos
		{
			get
			{
				// Decimal columns come back as Nullable<Decimal>. Summing them with lifted
				// arithmetic propagates null: 10m plus a null PcostoTotalgastos yields null, not
				// 10.
				return base.GetSystemDecimal("pcosto_totalgastos");
			}
			
			set
			{
				// The decimal keeps its scale while in the row, so 1.50m and 1.5m compare equal
				// but later format as "1.50" and "1.5" in the string view.
				base.SetSystemDecimal("pcosto_totalgastos", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_TOTALMATERIAL
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoTotalmaterial
		{
			get
			{
				return base.GetSystemDecimal("pcosto_totalmaterial");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_totalmaterial", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_TOTALGASTOSBANCO
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoTotalgastosbanco
		{
			get
			{
				return base.GetSystemDecimal("pcosto_totalgastosbanco");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_totalgastosbanco", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_UNIDADES
		/// </summary>
		virtual public System.Nullable<System.Int32> PcostoUnidades
		{
			get
			{
				// Int32 column; the string view parses it with Convert.ToInt32, which rejects
				// fractional text such as "2.5".
				return base.GetSystemInt32("pcosto_unidades");
			}
			
			set
			{
				base.SetSystemInt32("pcosto_unidades", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_TOTALMANOOBRA
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoTotalmanoobra
		{
			get
			{
				return base.GetSystemDecimal("pcosto_totalmanoobra");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_totalmanoobra", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_COSTO
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoCosto
		{
			get
			{
				// Nothing in this class derives this value from the other amounts; it holds
				// whatever was loaded or assigned.
				return base.GetSystemDecimal("pcosto_costo");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_costo", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_PRECIOMANOOBRA
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoPreciomanoobra
		{
			get
			{
				return base.GetSystemDecimal("pcosto_preciomanoobra");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_preciomanoobra", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_NEGOC_CANT
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoNegocCant
		{
			get
			{
				return base.GetSystemDecimal("pcosto_negoc_cant");
			}
			
			set
			{
				// The Cant and Dias pairs (Negoc, Retenc, Fianza) each combine a Decimal column
				// with an Int32 column; they are set independently, and nothing here keeps a pair
				// consistent.
				base.SetSystemDecimal("pcosto_negoc_cant", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_NEGOC_DIAS
		/// </summary>
		virtual public System.Nullable<System.Int32> PcostoNegocDias
		{
			get
			{
				return base.GetSystemInt32("pcosto_negoc_dias");
			}
			
			set
			{
				// Int32 column of a Cant/Dias pair; writing it never touches the matching Decimal
				// column.
				base.SetSystemInt32("pcosto_negoc_dias", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_RETENC_CANT
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoRetencCant
		{
			get
			{
				return base.GetSystemDecimal("pcosto_retenc_cant");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_retenc_cant", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_RETENC_DIAS
		/// </summary>
		virtual public System.Nullable<System.Int32> PcostoRetencDias
		{
			get
			{
				return base.GetSystemInt32("pcosto_retenc_dias");
			}
			
			set
			{
				base.SetSystemInt32("pcosto_retenc_dias", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_FIANZA_CANT
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoFianzaCant
		{
			get
			{
				return base.GetSystemDecimal("pcosto_fianza_cant");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_fianza_cant", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_FIANZA_DIAS
		/// </summary>
		virtual public System.Nullable<System.Int32> PcostoFianzaDias
		{
			get
			{
				return base.GetSystemInt32("pcosto_fianza_dias");
			}
			
			set
			{
				base.SetSystemInt32("pcosto_fianza_dias", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_ENTRE
		/// </summary>
		virtual public System.String PcostoEntre
		{
			get
			{
				return base.GetSystemString("pcosto_entre");
			}
			
			set
			{
				// Plain string column like PcostoDesc; an empty string written here stays empty,
				// whereas the same text through str or SetProperty becomes null.
				base.SetSystemString("pcosto_entre", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_CERT_ACTUAL
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoCertActual
		{
			get
			{
				return base.GetSystemDecimal("pcosto_cert_actual");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_cert_actual", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_CODCLIENTE
		/// </summary>
		virtual public System.String PcostoCodcliente
		{
			get
			{
				return base.GetSystemString("pcosto_codcliente");
			}
			
			set
			{
				// No format or length check is made before the string reaches the row.
				base.SetSystemString("pcosto_codcliente", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_SERIE
		/// </summary>
		virtual public System.String PcostoSerie
		{
			get
			{
				return base.GetSystemString("pcosto_serie");
			}
			
			set
			{
				// PcostoSerie, PcostoNumero and PcostoEjercicio are separate columns; nothing here
				// checks their combination.
				base.SetSystemString("pcosto_serie", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_NUMERO
		/// </summary>
		virtual public System.Nullable<System.Int32> PcostoNumero
		{
			get
			{
				return base.GetSystemInt32("pcosto_numero");
			}
			
			set
			{
				// Int32 column, unlike PcostoSerie and PcostoEjercicio, which are strings; mixing
				// them in one key needs an explicit conversion.
				base.SetSystemInt32("pcosto_numero", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_EJERCICIO
		/// </summary>
		virtual public System.String PcostoEjercicio
		{
			get
			{
				return base.GetSystemString("pcosto_ejercicio");
			}
			
			set
			{
				// Stored as a string even when the text is numeric, so comparisons on it are
				// textual: "10" sorts before "9".
				base.SetSystemString("pcosto_ejercicio", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_TOT_C1
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoTotC1
		{
			get
			{
				// The 25 TotC properties repeat this pattern with column names pcosto_tot_c1
				// through pcosto_tot_c25. The number in the property name and in the column string
				// must agree, because SetProperty and esStrings reach these columns only through
				// the property.
				return base.GetSystemDecimal("pcosto_tot_c1");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_tot_c1", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_TOT_C2
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoTotC2
		{
			get
			{
				return base.GetSystemDecimal("pcosto_tot_c2");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_tot_c2", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_TOT_C3
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoTotC3
		{
			get
			{
				return base.GetSystemDecimal("pcosto_tot_c3");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_tot_c3", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_TOT_C4
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoTotC4
		{
			get
			{
				return base.GetSystemDecimal("pcosto_tot_c4");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_tot_c4", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_TOT_C5
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoTotC5
		{
			get
			{
				return base.GetSystemDecimal("pcosto_tot_c5");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_tot_c5", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_TOT_C6
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoTotC6
		{
			get
			{
				return base.GetSystemDecimal("pcosto_tot_c6");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_tot_c6", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_TOT_C7
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoTotC7
		{
			get
			{
				return base.GetSystemDecimal("pcosto_tot_c7");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_tot_c7", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_TOT_C8
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoTotC8
		{
			get
			{
				return base.GetSystemDecimal("pcosto_tot_c8");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_tot_c8", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_TOT_C9
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoTotC9
		{
			get
			{
				return base.GetSystemDecimal("pcosto_tot_c9");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_tot_c9", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_TOT_C10
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoTotC10
		{
			get
			{
				return base.GetSystemDecimal("pcosto_tot_c10");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_tot_c10", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_TOT_C11
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoTotC11
		{
			get
			{
				return base.GetSystemDecimal("pcosto_tot_c11");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_tot_c11", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_TOT_C12
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoTotC12
		{
			get
			{
				return base.GetSystemDecimal("pcosto_tot_c12");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_tot_c12", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_TOT_C13
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoTotC13
		{
			get
			{
				return base.GetSystemDecimal("pcosto_tot_c13");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_tot_c13", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_TOT_C14
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoTotC14
		{
			get
			{
				return base.GetSystemDecimal("pcosto_tot_c14");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_tot_c14", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_TOT_C15
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoTotC15
		{
			get
			{
				return base.GetSystemDecimal("pcosto_tot_c15");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_tot_c15", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_TOT_C16
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoTotC16
		{
			get
			{
				return base.GetSystemDecimal("pcosto_tot_c16");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_tot_c16", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_TOT_C17
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoTotC17
		{
			get
			{
				return base.GetSystemDecimal("pcosto_tot_c17");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_tot_c17", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_TOT_C18
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoTotC18
		{
			get
			{
				return base.GetSystemDecimal("pcosto_tot_c18");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_tot_c18", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_TOT_C19
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoTotC19
		{
			get
			{
				return base.GetSystemDecimal("pcosto_tot_c19");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_tot_c19", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_TOT_C20
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoTotC20
		{
			get
			{
				return base.GetSystemDecimal("pcosto_tot_c20");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_tot_c20", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_TOT_C21
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoTotC21
		{
			get
			{
				return base.GetSystemDecimal("pcosto_tot_c21");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_tot_c21", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_TOT_C22
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoTotC22
		{
			get
			{
				return base.GetSystemDecimal("pcosto_tot_c22");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_tot_c22", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_TOT_C23
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoTotC23
		{
			get
			{
				return base.GetSystemDecimal("pcosto_tot_c23");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_tot_c23", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_TOT_C24
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoTotC24
		{
			get
			{
				return base.GetSystemDecimal("pcosto_tot_c24");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_tot_c24", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_TOT_C25
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoTotC25
		{
			get
			{
				return base.GetSystemDecimal("pcosto_tot_c25");
			}
			
			set
			{
				base.SetSystemDecimal("pcosto_tot_c25", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_OBRA_FK
		/// </summary>
		virtual public System.Nullable<System.Int32> PcostoObraFk
		{
			get
			{
				// Nullable Int32 like PcostoPresupFk; nothing here checks the value against other
				// data.
				return base.GetSystemInt32("pcosto_obra_fk");
			}
			
			set
			{
				// Accepts null, so it can be cleared directly or through SetProperty with a null
				// or empty string.
				base.SetSystemInt32("pcosto_obra_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANTILLA_COSTO.PCOSTO_CERRADA
		/// </summary>
		virtual public System.Nullable<System.Boolean> PcostoCerrada
		{
			get
			{
				// Three states: true, false, or null when the column has no value; a test such as
				// == true treats null the same as false.
				return base.GetSystemBoolean("pcosto_cerrada");
			}
			
			set
			{
				// Setting false and setting null differ: after null, str.PcostoCerrada reads as an
				// empty string rather than "False".
				base.SetSystemBoolean("pcosto_cerrada", value);
			}
		}
	
		#region String Properties
	
		/// <summary>
		/// BrowsableAttribute(false) hides the string view from designers and property grids, so it
		/// does not appear as an extra bindable property of the entity.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created lazily and cached, so each entity holds at most one esStrings. After
				// deserialization the NonSerialized field is null, and this check rebuilds the
				// view.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}

				return esstrings;
			}
		}
		
		/// <summary>
		/// Kept out of serialization; the str getter recreates it on first access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Holds no values of its own: each property reads or writes the owning entity's typed
		/// property, so the text always reflects the entity's current row.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// The entity reference is not null-checked; with a null entity, every property throws
			/// NullReferenceException on first use.
			/// </summary>
			public esStrings(esErpPlantillaCosto entity)
			{
				this.entity = entity;
			}
			
		
			public System.String PcostoId
			{
				get
				{
					// A Nullable with a value boxes to a plain Int32, which Convert.ToString
					// formats with the current culture; for example 42 becomes "42".
					System.Nullable<System.Int32> data = entity.PcostoId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null and empty both clear the column, matching the getter's String.Empty for
					// null. Text that does not parse throws FormatException, text out of Int32
					// range such as "3000000000" throws OverflowException, and the entity keeps
					// its earlier value in both cases.
					if(value == null || value.Length == 0)  
						entity.PcostoId = null;
				        
					else			
						entity.PcostoId = Convert.ToInt32(value);
					
				}
			}
				
			public System.String PcostoDesc
			{
				get
				{
					// For string columns ToString returns the same string, so non-null text passes
					// through unchanged.
					System.String data = entity.PcostoDesc;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					// An empty string is stored as null, so an empty value cannot be stored
					// through the string view; whitespace-only text is non-empty and is stored as
					// it is.
					if(value == null || value.Length == 0)  
						entity.PcostoDesc = null;
				        
					else			
						entity.PcostoDesc = Convert.ToString(value);
					
				}
			}
				
			public System.String PcostoPresupFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PcostoPresupFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoPresupFk = null;
				        
					else			
						entity.PcostoPresupFk = Convert.ToInt32(value);
					
				}
			}
				
			public System.String PcostoFecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.PcostoFecha;
					// Formatted with the current culture's general date pattern, so the text
					// differs between cultures and must be parsed back under the same culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDateTime reads the text by the current culture; the same day-month
					// digits can be read in either order, and unparseable text throws
					// FormatException.
					if(value == null || value.Length == 0)  
						entity.PcostoFecha = null;
				        
					else			
						entity.PcostoFecha = Convert.ToDateTime(value);
					
				}
			}
				
			public System.String PcostoTotalgastos
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoTotalgastos;
					// Decimal formatting follows the current culture: 1234.5 becomes "1234.5"
					// under a culture with a period separator and "1234,5" under one with a comma.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal allows group separators, so text from another culture can
					// be misread rather than rejected: under a period-decimal culture "1,5" parses
					// as 15.
					if(value == null || value.Length == 0)  
						entity.PcostoTotalgastos = null;
				        
					else			
						entity.PcostoTotalgastos = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoTotalmaterial
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoTotalmaterial;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoTotalmaterial = null;
				        
					else			
						entity.PcostoTotalmaterial = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoTotalgastosbanco
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoTotalgastosbanco;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoTotalgastosbanco = null;
				        
					else			
						entity.PcostoTotalgastosbanco = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoUnidades
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PcostoUnidades;
					// Int32 formatting has no decimals, so reading and writing back the same text
					// keeps the value.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Leading and trailing spaces are allowed, so " 12 " stores 12, but "12.0" or
					// whitespace-only text throws FormatException.
					if(value == null || value.Length == 0)  
						entity.PcostoUnidades = null;
				        
					else			
						entity.PcostoUnidades = Convert.ToInt32(value);
					
				}
			}
				
			public System.String PcostoTotalmanoobra
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoTotalmanoobra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoTotalmanoobra = null;
				        
					else			
						entity.PcostoTotalmanoobra = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoCosto
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoCosto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoCosto = null;
				        
					else			
						entity.PcostoCosto = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoPreciomanoobra
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoPreciomanoobra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoPreciomanoobra = null;
				        
					else			
						entity.PcostoPreciomanoobra = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoNegocCant
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoNegocCant;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoNegocCant = null;
				        
					else			
						entity.PcostoNegocCant = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoNegocDias
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PcostoNegocDias;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoNegocDias = null;
				        
					else			
						entity.PcostoNegocDias = Convert.ToInt32(value);
					
				}
			}
				
			public System.String PcostoRetencCant
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoRetencCant;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoRetencCant = null;
				        
					else			
						entity.PcostoRetencCant = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoRetencDias
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PcostoRetencDias;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoRetencDias = null;
				        
					else			
						entity.PcostoRetencDias = Convert.ToInt32(value);
					
				}
			}
				
			public System.String PcostoFianzaCant
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoFianzaCant;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoFianzaCant = null;
				        
					else			
						entity.PcostoFianzaCant = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoFianzaDias
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PcostoFianzaDias;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoFianzaDias = null;
				        
					else			
						entity.PcostoFianzaDias = Convert.ToInt32(value);
					
				}
			}
				
			public System.String PcostoEntre
			{
				get
				{
					System.String data = entity.PcostoEntre;
					// Same pattern as PcostoDesc: null reads as String.Empty and empty text writes
					// null.
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoEntre = null;
				        
					else			
						entity.PcostoEntre = Convert.ToString(value);
					
				}
			}
				
			public System.String PcostoCertActual
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoCertActual;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoCertActual = null;
				        
					else			
						entity.PcostoCertActual = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoCodcliente
			{
				get
				{
					System.String data = entity.PcostoCodcliente;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoCodcliente = null;
				        
					else			
						entity.PcostoCodcliente = Convert.ToString(value);
					
				}
			}
				
			public System.String PcostoSerie
			{
				get
				{
					System.String data = entity.PcostoSerie;
					// A null column and an empty string both read as String.Empty here, so this
					// view cannot tell them apart.
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoSerie = null;
				        
					else			
						entity.PcostoSerie = Convert.ToString(value);
					
				}
			}
				
			public System.String PcostoNumero
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PcostoNumero;
					// A null number reads as String.Empty, not "0", so callers parsing the result
					// must handle empty text.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Text such as "-3" or "0" is accepted; any value that Convert.ToInt32 can
					// parse is stored.
					if(value == null || value.Length == 0)  
						entity.PcostoNumero = null;
				        
					else			
						entity.PcostoNumero = Convert.ToInt32(value);
					
				}
			}
				
			public System.String PcostoEjercicio
			{
				get
				{
					System.String data = entity.PcostoEjercicio;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoEjercicio = null;
				        
					else			
						entity.PcostoEjercicio = Convert.ToString(value);
					
				}
			}
				
			public System.String PcostoTotC1
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoTotC1;
					// Same decimal formatting as PcostoTotalgastos; the 25 TotC views differ only
					// in the entity property they forward to.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Empty text clears the total rather than storing zero; "0" stores 0m.
					if(value == null || value.Length == 0)  
						entity.PcostoTotC1 = null;
				        
					else			
						entity.PcostoTotC1 = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoTotC2
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoTotC2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoTotC2 = null;
				        
					else			
						entity.PcostoTotC2 = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoTotC3
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoTotC3;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoTotC3 = null;
				        
					else			
						entity.PcostoTotC3 = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoTotC4
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoTotC4;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoTotC4 = null;
				        
					else			
						entity.PcostoTotC4 = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoTotC5
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoTotC5;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoTotC5 = null;
				        
					else			
						entity.PcostoTotC5 = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoTotC6
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoTotC6;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoTotC6 = null;
				        
					else			
						entity.PcostoTotC6 = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoTotC7
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoTotC7;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoTotC7 = null;
				        
					else			
						entity.PcostoTotC7 = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoTotC8
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoTotC8;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoTotC8 = null;
				        
					else			
						entity.PcostoTotC8 = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoTotC9
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoTotC9;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoTotC9 = null;
				        
					else			
						entity.PcostoTotC9 = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoTotC10
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoTotC10;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoTotC10 = null;
				        
					else			
						entity.PcostoTotC10 = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoTotC11
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoTotC11;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoTotC11 = null;
				        
					else			
						entity.PcostoTotC11 = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoTotC12
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoTotC12;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoTotC12 = null;
				        
					else			
						entity.PcostoTotC12 = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoTotC13
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoTotC13;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoTotC13 = null;
				        
					else			
						entity.PcostoTotC13 = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoTotC14
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoTotC14;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoTotC14 = null;
				        
					else			
						entity.PcostoTotC14 = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoTotC15
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoTotC15;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoTotC15 = null;
				        
					else			
						entity.PcostoTotC15 = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoTotC16
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoTotC16;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoTotC16 = null;
				        
					else			
						entity.PcostoTotC16 = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoTotC17
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoTotC17;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoTotC17 = null;
				        
					else			
						entity.PcostoTotC17 = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoTotC18
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoTotC18;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoTotC18 = null;
				        
					else			
						entity.PcostoTotC18 = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoTotC19
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoTotC19;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoTotC19 = null;
				        
					else			
						entity.PcostoTotC19 = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoTotC20
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoTotC20;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoTotC20 = null;
				        
					else			
						entity.PcostoTotC20 = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoTotC21
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoTotC21;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoTotC21 = null;
				        
					else			
						entity.PcostoTotC21 = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoTotC22
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoTotC22;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoTotC22 = null;
				        
					else			
						entity.PcostoTotC22 = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoTotC23
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoTotC23;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoTotC23 = null;
				        
					else			
						entity.PcostoTotC23 = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoTotC24
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoTotC24;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoTotC24 = null;
				        
					else			
						entity.PcostoTotC24 = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoTotC25
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoTotC25;
					// Last TotC view; like the others, it forwards to the entity without caching
					// anything.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoTotC25 = null;
				        
					else			
						entity.PcostoTotC25 = Convert.ToDecimal(value);
					
				}
			}
				
			public System.String PcostoObraFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PcostoObraFk;
					// Int32 formatting as in PcostoPresupFk; null reads as String.Empty.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)  
						entity.PcostoObraFk = null;
				        
					else			
						entity.PcostoObraFk = Convert.ToInt32(value);
					
				}
			}
				
			public System.String PcostoCerrada
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.PcostoCerrada;
					// Convert.ToString of a bool gives "True" or "False" regardless of culture,
					// and null gives String.Empty.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "False" in any case with surrounding
					// whitespace; "1", "0" or other words throw FormatException and leave the flag
					// unchanged.
					if(value == null || value.Length == 0)  
						entity.PcostoCerrada = null;
				        
					else			
						entity.PcostoCerrada = Convert.ToBoolean(value);
					
				}
			}
			

			/// <summary>
			/// Back reference to the owner, set once in the constructor; it is the only state this
			/// class holds.
			/// </summary>
			private esErpPlantillaCosto entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Prepares a query to load into this entity by making OnQueryLoaded its load callback and
		/// giving it this entity's connection. Without this step, the query's results do not reach
		/// PopulateEntity through this class.
		/// </summary>
		protected void InitQuery(esErpPlantillaCostoQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			// The connection is read through the IEntity interface and shared, so the query runs
			// against the same database settings as the entity.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// DebuggerNonUserCode marks this as non-user code, so with Just My Code enabled the
		/// debugger steps over it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{					
			// PopulateEntity fills the entity from the loaded table and reports whether any data
			// was there.
			bool dataFound = this.PopulateEntity(table);
			
			// The check runs after populating, so when it throws, the entity already holds every
			// row. For example, a query matching 3 rows gives RowCount 3 and raises, and the
			// caller's Load ends in this exception rather than false.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpPlantillaCosto can only hold one record of data");
			}		
			
			// For a primary-key load through the dynamic path, this value becomes the result of
			// LoadByPrimaryKey.
			return dataFound;
		}
		#endregion
		

		
	}
}

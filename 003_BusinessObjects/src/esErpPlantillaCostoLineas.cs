/*
 * Maps one row of a cost-line table onto a typed entity built on the EntitySpaces esEntity base,
 * with nullable properties that read and write named columns through the base getters and setters.
 * Loading by primary key takes one of two paths: a dynamic query from the overridable
 * GetDynamicQuery, whose table comes back through the OnQueryLoaded callback set up by InitQuery,
 * or a stored procedure whose name the base supplies. SetProperty and SetProperties accept loosely
 * typed values. Strings go through the nested esStrings wrapper, which parses them into the typed
 * properties. Any other value is stored only if its runtime type matches the column exactly. The
 * foreign-key setter also clears a cached parent object, so a stale parent is not kept after the
 * key changes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using Newtonsoft.Json;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract base for a single-row entity; the dynamic load path depends on a derived class
	/// supplying the query through GetDynamicQuery. Serializable lets instances take part in binary
	/// serialization, with the esstrings field excluded and rebuilt on demand.
	/// </summary>
	[Serializable]
	abstract public class esErpPlantillaCostoLineas : esEntity
	{
	
		/// <summary>
		/// Cached parent object for the PcostoPcostoFk column. The PcostoPcostoFk setter resets it
		/// to null whenever the base setter reports a write, so a cached parent does not outlive a
		/// key change. It is protected internal so derived and same-assembly code can fill it.
		/// CLSCompliant(false) is needed because a public-facing name starting with an underscore
		/// is not CLS-compliant.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpPlantillaCosto _UpToErpPlantillaCostoByPcostoPcostoFk;
		
		/// <summary>
		/// Backing field for the str wrapper. Because it is NonSerialized, it is null after
		/// deserialization, and the str getter then creates a fresh wrapper bound to the
		/// deserialized instance.
		/// </summary>
		[NonSerialized]
		private esErpPlantillaCostoLineas.esStrings esstrings;
	
		#region Query Logic
		/// <summary>
		/// Returns null at this level, yet LoadByPrimaryKeyDynamic calls Where on the result
		/// straight away. A derived class must therefore override this and return a real query for
		/// the dynamic SQL path to work, ideally one passed through InitQuery so its results reach
		/// this entity.
		/// </summary>
		protected virtual esErpPlantillaCostoLineasQuery GetDynamicQuery()
		{
			return null;
		}
		
		#endregion
		
		#region Constructors
	
		/// <summary>
		/// Leaves row creation to the base. SetProperty creates a row with AddNew if none exists
		/// yet, so setting values on a freshly constructed entity works without an explicit AddNew.
		/// </summary>
		public esErpPlantillaCostoLineas() {}
		/// <summary>
		/// Hands an existing DataRow to the base constructor so the entity reads and writes that
		/// row instead of creating or loading its own.
		/// </summary>
		public esErpPlantillaCostoLineas(DataRow row) : base(row) {}
		
		#endregion

		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <param name="pcostoDetId"></param>
		/// <returns></returns>
		public virtual bool LoadByPrimaryKey(System.Int32 pcostoDetId) 
		{
			// Chooses the load path from the access type configured on the entity's connection.
			// DynamicSQL takes the query route; every other value falls through to the stored
			// procedure route.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pcostoDetId);
			else
				return LoadByPrimaryKeyStoredProcedure(pcostoDetId);
		}
		
		/// <summary>
		/// Loads an entity by primary key 
		/// </summary>
		/// <remarks>Loads an entity by primary key using dynamic SQL or a Stored Procedure</remarks>
		/// <param name="sqlAccessType">An enum designating access to the data by SQL or Stored Procedure</param>
		/// <param name="pcostoDetId"></param>
		/// <returns></returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 pcostoDetId) 
		{
			// Same dispatch as the overload above, except that the caller picks the access type
			// for this one call and the connection's setting is not consulted. Any value other
			// than DynamicSQL selects the stored procedure.
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pcostoDetId);
			else
				return LoadByPrimaryKeyStoredProcedure(pcostoDetId);
		}

		/// <summary>
		/// Loads an entity by primary key using dynamic SQL
		/// </summary>
		/// <param name="pcostoDetId"></param>
		/// <returns></returns>
		private bool LoadByPrimaryKeyDynamic(System.Int32 pcostoDetId)
		{
			// Gets the query from the overridable factory. With the base implementation this is
			// null, so this path relies on a derived override.
			esErpPlantillaCostoLineasQuery query = this.GetDynamicQuery();
			// Filters on the primary key column, so a match yields one row. OnQueryLoaded still
			// throws if the table ever holds more than one row.
			query.Where(query.PcostoDetId == pcostoDetId);
			// Returns the result of the query's Load. When the query was wired through InitQuery,
			// the loaded table is handed to OnQueryLoaded, which populates this entity.
			return query.Load();
		}

		/// <summary>
		/// Loads an entity by primary key using a stored procedure
		/// </summary>
		/// <param name="pcostoDetId"></param>
		/// <returns></returns>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 pcostoDetId)
		{
			// Parameters for the load procedure are built fresh on each call, so nothing carries
			// over between loads.
			esParameters parms = new esParameters();
			// Uses the underscore form pcosto_det_id rather than the property name PcostoDetId. It
			// must match the parameter name the procedure declares, otherwise the call fails at
			// the database.
			parms.Add("pcosto_det_id",pcostoDetId);
			
			// The procedure name is read from es.spLoadByPrimaryKey instead of being written here.
			// The bool returned by the base Load becomes the result of LoadByPrimaryKey.
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion

		
		#region SetProperties
		
		/// <summary>
		/// Applies entries one at a time through SetProperty, so each key follows the same rules
		/// and the order is whatever the dictionary's enumeration yields. An unknown name throws
		/// and stops the loop partway, leaving earlier entries applied. Because the foreach
		/// declares string, a non-string key throws InvalidCastException.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Sets one value by property name. It has three outcomes: known properties are converted
		/// or type-checked, unmapped but existing table columns are written raw, and anything else
		/// throws. Mismatched value types for known properties are dropped without an error.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// SetProperty may be the first call on a new entity. A row is created on demand
			// because the Row.Table check and every property setter below need a row to write
			// into.
			if (this.Row == null) this.AddNew();
			
	        // Looks up metadata by property name, not column name, so callers pass names such as
	        // PcostoDetId or PcostoDetC7.
	        esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			// Only names known to the metadata reach the typed switches; unknown names drop to the
			// raw column check further down.
			if (col != null)
			{
				// Null and strings share this route. The type test compares the runtime type's
				// full name, so only an exact System.String matches. Null is written as null
				// through the esStrings setters, which treat null and an empty string alike.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// Each case parses through esStrings. For example "12" sets PcostoDetId to
						// 12, "" sets it to null, and "abc" throws FormatException from Convert. A
						// name with metadata but no case here falls out of the switch, and nothing
						// is written.
						case "PcostoDetId": this.str.PcostoDetId = (string)value; break;							
						case "PcostoPcostoFk": this.str.PcostoPcostoFk = (string)value; break;							
						// For the string columns, the wrapper passes text through unchanged except
						// that "" is stored as null.
						case "PcostoDetCodart": this.str.PcostoDetCodart = (string)value; break;							
						case "PcostoDetDescripcion": this.str.PcostoDetDescripcion = (string)value; break;							
						// Decimal columns parse with the current culture, so "1,5" and "1.5" are
						// read differently depending on the thread's culture settings.
						case "PcostoDetCant": this.str.PcostoDetCant = (string)value; break;							
						case "PcostoDetCantreal": this.str.PcostoDetCantreal = (string)value; break;							
						case "PcostoDetTiempo": this.str.PcostoDetTiempo = (string)value; break;							
						case "PcostoDetTotal": this.str.PcostoDetTotal = (string)value; break;							
						case "PcostoDetPcostoMO": this.str.PcostoDetPcostoMO = (string)value; break;							
						case "PcostoDetPcostoMT": this.str.PcostoDetPcostoMT = (string)value; break;							
						case "PcostoDetC1": this.str.PcostoDetC1 = (string)value; break;							
						case "PcostoDetC2": this.str.PcostoDetC2 = (string)value; break;							
						case "PcostoDetC3": this.str.PcostoDetC3 = (string)value; break;							
						case "PcostoDetC4": this.str.PcostoDetC4 = (string)value; break;							
						case "PcostoDetC5": this.str.PcostoDetC5 = (string)value; break;							
						case "PcostoDetC6": this.str.PcostoDetC6 = (string)value; break;							
						case "PcostoDetC7": this.str.PcostoDetC7 = (string)value; break;							
						case "PcostoDetC8": this.str.PcostoDetC8 = (string)value; break;							
						case "PcostoDetC9": this.str.PcostoDetC9 = (string)value; break;							
						case "PcostoDetC10": this.str.PcostoDetC10 = (string)value; break;							
						case "PcostoDetC11": this.str.PcostoDetC11 = (string)value; break;							
						case "PcostoDetC12": this.str.PcostoDetC12 = (string)value; break;							
						case "PcostoDetC13": this.str.PcostoDetC13 = (string)value; break;							
						case "PcostoDetC14": this.str.PcostoDetC14 = (string)value; break;							
						case "PcostoDetC15": this.str.PcostoDetC15 = (string)value; break;							
						case "PcostoDetC16": this.str.PcostoDetC16 = (string)value; break;							
						case "PcostoDetC17": this.str.PcostoDetC17 = (string)value; break;							
						case "PcostoDetC18": this.str.PcostoDetC18 = (string)value; break;							
						case "PcostoDetC19": this.str.PcostoDetC19 = (string)value; break;							
						case "PcostoDetC20": this.str.PcostoDetC20 = (string)value; break;							
						case "PcostoDetC21": this.str.PcostoDetC21 = (string)value; break;							
						case "PcostoDetC22": this.str.PcostoDetC22 = (string)value; break;							
						case "PcostoDetC23": this.str.PcostoDetC23 = (string)value; break;							
						case "PcostoDetC24": this.str.PcostoDetC24 = (string)value; break;							
						case "PcostoDetC25": this.str.PcostoDetC25 = (string)value; break;							
						// PcostoGasto parses through Convert.ToBoolean, which accepts "True" or
						// "false" in any letter case but throws FormatException on "1" or "yes".
						case "PcostoGasto": this.str.PcostoGasto = (string)value; break;							
						case "PcostoTotalCert": this.str.PcostoTotalCert = (string)value; break;							
						case "PcostoDetU1": this.str.PcostoDetU1 = (string)value; break;							
						case "PcostoDetU2": this.str.PcostoDetU2 = (string)value; break;							
						case "PcostoDetU3": this.str.PcostoDetU3 = (string)value; break;							
						case "PcostoDetU4": this.str.PcostoDetU4 = (string)value; break;							
						case "PcostoDetU5": this.str.PcostoDetU5 = (string)value; break;							
						case "PcostoDetU6": this.str.PcostoDetU6 = (string)value; break;							
						case "PcostoDetU7": this.str.PcostoDetU7 = (string)value; break;							
						case "PcostoDetU8": this.str.PcostoDetU8 = (string)value; break;							
						case "PcostoDetU9": this.str.PcostoDetU9 = (string)value; break;							
						case "PcostoDetU10": this.str.PcostoDetU10 = (string)value; break;							
						case "PcostoDetU11": this.str.PcostoDetU11 = (string)value; break;							
						case "PcostoDetU12": this.str.PcostoDetU12 = (string)value; break;							
						case "PcostoDetU13": this.str.PcostoDetU13 = (string)value; break;							
						case "PcostoDetU14": this.str.PcostoDetU14 = (string)value; break;							
						case "PcostoDetU15": this.str.PcostoDetU15 = (string)value; break;							
						case "PcostoDetU16": this.str.PcostoDetU16 = (string)value; break;							
						case "PcostoDetU17": this.str.PcostoDetU17 = (string)value; break;							
						case "PcostoDetU18": this.str.PcostoDetU18 = (string)value; break;							
						case "PcostoDetU19": this.str.PcostoDetU19 = (string)value; break;							
						case "PcostoDetU20": this.str.PcostoDetU20 = (string)value; break;							
						case "PcostoDetU21": this.str.PcostoDetU21 = (string)value; break;							
						case "PcostoDetU22": this.str.PcostoDetU22 = (string)value; break;							
						case "PcostoDetU23": this.str.PcostoDetU23 = (string)value; break;							
						case "PcostoDetU24": this.str.PcostoDetU24 = (string)value; break;							
						case "PcostoDetU25": this.str.PcostoDetU25 = (string)value; break;							
						case "PcostoDetUnidMont": this.str.PcostoDetUnidMont = (string)value; break;							
						case "PcostoDetUnidPorc": this.str.PcostoDetUnidPorc = (string)value; break;							
						case "PcostoDetEjecPorc": this.str.PcostoDetEjecPorc = (string)value; break;							
						case "PcostoOrden": this.str.PcostoOrden = (string)value; break;							
						case "PcostoCapitulo": this.str.PcostoCapitulo = (string)value; break;							
						case "PcostoPVPModuloSinIVA": this.str.PcostoPVPModuloSinIVA = (string)value; break;							
						case "PcostoDesplazamiento": this.str.PcostoDesplazamiento = (string)value; break;							
					}
				}
				else
				{
					// Values that are neither null nor a string must already be the column's exact
					// CLR type; no conversion is attempted. For example,
					// SetProperty("PcostoDetCant", 5) passes a boxed Int32, fails the
					// System.Decimal test, and leaves the column unchanged without any error.
					switch (name)
					{
						// The key accepts only a boxed Int32; a long or a short holding the same
						// number is ignored.
						case "PcostoDetId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PcostoDetId = (System.Int32?)value;
							break;
						// Assigning through the property, not the row, keeps the parent-cache
						// reset in the PcostoPcostoFk setter in effect.
						case "PcostoPcostoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PcostoPcostoFk = (System.Int32?)value;
							break;
						// Decimal columns accept only a boxed decimal. A double such as 2.5 is
						// dropped, so callers holding doubles should convert first or pass a
						// string.
						case "PcostoDetCant":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetCant = (System.Decimal?)value;
							break;
						case "PcostoDetCantreal":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetCantreal = (System.Decimal?)value;
							break;
						case "PcostoDetTiempo":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetTiempo = (System.Decimal?)value;
							break;
						case "PcostoDetTotal":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetTotal = (System.Decimal?)value;
							break;
						case "PcostoDetPcostoMO":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetPcostoMO = (System.Decimal?)value;
							break;
						case "PcostoDetPcostoMT":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetPcostoMT = (System.Decimal?)value;
							break;
						// First of the C1 to C25 cases. All twenty-five use the same exact-decimal
						// test and are listed individually, so adding a column in that series
						// means adding a case here too.
						case "PcostoDetC1":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetC1 = (System.Decimal?)value;
							break;
						case "PcostoDetC2":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetC2 = (System.Decimal?)value;
							break;
						case "PcostoDetC3":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetC3 = (System.Decimal?)value;
							break;
						case "PcostoDetC4":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetC4 = (System.Decimal?)value;
							break;
						case "PcostoDetC5":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetC5 = (System.Decimal?)value;
							break;
						case "PcostoDetC6":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetC6 = (System.Decimal?)value;
							break;
						case "PcostoDetC7":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetC7 = (System.Decimal?)value;
							break;
						case "PcostoDetC8":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetC8 = (System.Decimal?)value;
							break;
						case "PcostoDetC9":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetC9 = (System.Decimal?)value;
							break;
						case "PcostoDetC10":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetC10 = (System.Decimal?)value;
							break;
						case "PcostoDetC11":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetC11 = (System.Decimal?)value;
							break;
						case "PcostoDetC12":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetC12 = (System.Decimal?)value;
							break;
						case "PcostoDetC13":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetC13 = (System.Decimal?)value;
							break;
						case "PcostoDetC14":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetC14 = (System.Decimal?)value;
							break;
						case "PcostoDetC15":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetC15 = (System.Decimal?)value;
							break;
						case "PcostoDetC16":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetC16 = (System.Decimal?)value;
							break;
						case "PcostoDetC17":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetC17 = (System.Decimal?)value;
							break;
						case "PcostoDetC18":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetC18 = (System.Decimal?)value;
							break;
						case "PcostoDetC19":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetC19 = (System.Decimal?)value;
							break;
						case "PcostoDetC20":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetC20 = (System.Decimal?)value;
							break;
						case "PcostoDetC21":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetC21 = (System.Decimal?)value;
							break;
						case "PcostoDetC22":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetC22 = (System.Decimal?)value;
							break;
						case "PcostoDetC23":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetC23 = (System.Decimal?)value;
							break;
						case "PcostoDetC24":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetC24 = (System.Decimal?)value;
							break;
						case "PcostoDetC25":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetC25 = (System.Decimal?)value;
							break;
						// Boolean column. It accepts only a boxed bool, so integer 0 or 1 is
						// ignored.
						case "PcostoGasto":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PcostoGasto = (System.Boolean?)value;
							break;
						// Decimal like its neighbours; the name does not change the type rule.
						case "PcostoTotalCert":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoTotalCert = (System.Decimal?)value;
							break;
						// First of the U1 to U25 cases, with the same exact-decimal rule as the C
						// series above.
						case "PcostoDetU1":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetU1 = (System.Decimal?)value;
							break;
						case "PcostoDetU2":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetU2 = (System.Decimal?)value;
							break;
						case "PcostoDetU3":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetU3 = (System.Decimal?)value;
							break;
						case "PcostoDetU4":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetU4 = (System.Decimal?)value;
							break;
						case "PcostoDetU5":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetU5 = (System.Decimal?)value;
							break;
						case "PcostoDetU6":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetU6 = (System.Decimal?)value;
							break;
						case "PcostoDetU7":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetU7 = (System.Decimal?)value;
							break;
						case "PcostoDetU8":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetU8 = (System.Decimal?)value;
							break;
						case "PcostoDetU9":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetU9 = (System.Decimal?)value;
							break;
						case "PcostoDetU10":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetU10 = (System.Decimal?)value;
							break;
						case "PcostoDetU11":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetU11 = (System.Decimal?)value;
							break;
						case "PcostoDetU12":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetU12 = (System.Decimal?)value;
							break;
						case "PcostoDetU13":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetU13 = (System.Decimal?)value;
							break;
						case "PcostoDetU14":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetU14 = (System.Decimal?)value;
							break;
						case "PcostoDetU15":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetU15 = (System.Decimal?)value;
							break;
						case "PcostoDetU16":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetU16 = (System.Decimal?)value;
							break;
						case "PcostoDetU17":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetU17 = (System.Decimal?)value;
							break;
						case "PcostoDetU18":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetU18 = (System.Decimal?)value;
							break;
						case "PcostoDetU19":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetU19 = (System.Decimal?)value;
							break;
						case "PcostoDetU20":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetU20 = (System.Decimal?)value;
							break;
						case "PcostoDetU21":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetU21 = (System.Decimal?)value;
							break;
						case "PcostoDetU22":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetU22 = (System.Decimal?)value;
							break;
						case "PcostoDetU23":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetU23 = (System.Decimal?)value;
							break;
						case "PcostoDetU24":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetU24 = (System.Decimal?)value;
							break;
						case "PcostoDetU25":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetU25 = (System.Decimal?)value;
							break;
						case "PcostoDetUnidMont":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetUnidMont = (System.Decimal?)value;
							break;
						case "PcostoDetUnidPorc":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetUnidPorc = (System.Decimal?)value;
							break;
						case "PcostoDetEjecPorc":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetEjecPorc = (System.Decimal?)value;
							break;
						// PcostoOrden is decimal, not integer, so an Int32 such as 3 is dropped
						// here; pass 3m or "3".
						case "PcostoOrden":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoOrden = (System.Decimal?)value;
							break;
						case "PcostoPVPModuloSinIVA":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoPVPModuloSinIVA = (System.Decimal?)value;
							break;
						// Second boolean column, with the same boxed-bool-only rule as
						// PcostoGasto.
						case "PcostoDesplazamiento":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PcostoDesplazamiento = (System.Boolean?)value;
							break;
						// The string-typed columns PcostoDetCodart, PcostoDetDescripcion and
						// PcostoCapitulo have no case in this switch. A non-string value for them,
						// such as an int, lands here and is ignored rather than converted.
						default:
							break;
					}
				}		        
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}
			else
			{
				// Neither a mapped property nor a table column. A plain Exception names the key,
				// and when called from SetProperties, entries applied before this one stay in the
				// row.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion
		
		
		
		#region Properties
	
			
		/// <summary>
		/// Primary key. Its value is what LoadByPrimaryKey matches against, as pcosto_det_id for
		/// the procedure and as a Where filter for the dynamic query.
		/// </summary>
		public virtual System.Int32? PcostoDetId
		{
			get
			{
				// The column name comes from the metadata constants rather than a literal, so
				// accessors and metadata stay in step.
				return base.GetSystemInt32(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetId);
			}
			
			set
			{
				// Unlike PcostoPcostoFk below, this setter ignores the bool the base setter
				// returns, since no cached object depends on this column.
				base.SetSystemInt32(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetId, value);
			}
		}
		
		/// <summary>
		/// Foreign key whose parent object is cached in _UpToErpPlantillaCostoByPcostoPcostoFk;
		/// reading the key never touches that cache.
		/// </summary>
		public virtual System.Int32? PcostoPcostoFk
		{
			get
			{
				return base.GetSystemInt32(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoPcostoFk);
			}
			
			set
			{
				// The base setter returns a bool, and only a true result clears the cached parent.
				// Every write path in this class, whether direct, SetProperty or str, goes through
				// this setter, so all of them reset the cache.
				if(base.SetSystemInt32(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoPcostoFk, value))
					this._UpToErpPlantillaCostoByPcostoPcostoFk = null;
			}
		}
		
		/// <summary>
		/// Nullable text column. A null read means no value, while str.PcostoDetCodart shows the
		/// same state as an empty string.
		/// </summary>
		public virtual System.String PcostoDetCodart
		{
			get
			{
				return base.GetSystemString(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetCodart);
			}
			
			set
			{
				base.SetSystemString(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetCodart, value);
			}
		}
		
		/// <summary>
		/// Same text pattern as PcostoDetCodart: null in the row, "" through str.
		/// </summary>
		public virtual System.String PcostoDetDescripcion
		{
			get
			{
				return base.GetSystemString(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetDescripcion);
			}
			
			set
			{
				base.SetSystemString(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetDescripcion, value);
			}
		}
		
		/// <summary>
		/// Nullable decimal. A null from the getter is the no-value state, which str renders as "".
		/// The decimal properties below follow this same read and write pattern and differ only in
		/// the column constant.
		/// </summary>
		public virtual System.Decimal? PcostoDetCant
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetCant);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetCant, value);
			}
		}
		
		/// <summary>
		/// Separate column from PcostoDetCant, with its own metadata constant; setting one does not
		/// change the other.
		/// </summary>
		public virtual System.Decimal? PcostoDetCantreal
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetCantreal);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetCantreal, value);
			}
		}
		
		/// <summary>
		/// Decimal, so time-like values must be passed as decimal or string, not TimeSpan or int,
		/// when going through SetProperty.
		/// </summary>
		public virtual System.Decimal? PcostoDetTiempo
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetTiempo);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetTiempo, value);
			}
		}
		
		/// <summary>
		/// Stored as given; nothing in this class recomputes it from the other columns, so keeping
		/// it consistent is up to callers.
		/// </summary>
		public virtual System.Decimal? PcostoDetTotal
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetTotal);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetTotal, value);
			}
		}
		
		/// <summary>
		/// Decimal accessor with no side effects beyond the row write.
		/// </summary>
		public virtual System.Decimal? PcostoDetPcostoMO
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetPcostoMO);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetPcostoMO, value);
			}
		}
		
		/// <summary>
		/// Same pattern as PcostoDetPcostoMO, on its own column.
		/// </summary>
		public virtual System.Decimal? PcostoDetPcostoMT
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetPcostoMT);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetPcostoMT, value);
			}
		}
		
		/// <summary>
		/// Start of C1 to C25, twenty-five decimal columns with identical accessors. The same set
		/// appears in both SetProperty switches and in esStrings, so adding or removing one means
		/// editing all those places along with the metadata.
		/// </summary>
		public virtual System.Decimal? PcostoDetC1
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC1);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC1, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetC2
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC2);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC2, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetC3
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC3);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC3, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetC4
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC4);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC4, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetC5
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC5);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC5, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetC6
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC6);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC6, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetC7
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC7);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC7, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetC8
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC8);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC8, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetC9
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC9);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC9, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetC10
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC10);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC10, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetC11
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC11);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC11, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetC12
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC12);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC12, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetC13
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC13);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC13, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetC14
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC14);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC14, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetC15
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC15);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC15, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetC16
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC16);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC16, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetC17
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC17);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC17, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetC18
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC18);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC18, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetC19
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC19);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC19, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetC20
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC20);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC20, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetC21
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC21);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC21, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetC22
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC22);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC22, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetC23
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC23);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC23, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetC24
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC24);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC24, value);
			}
		}
		
		/// <summary>
		/// Last of the C series.
		/// </summary>
		public virtual System.Decimal? PcostoDetC25
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC25);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC25, value);
			}
		}
		
		/// <summary>
		/// Nullable boolean with three states: true, false and null. Through str they read as
		/// "True", "False" and "", and SetProperty accepts only a boxed bool or a string for it.
		/// </summary>
		public virtual System.Boolean? PcostoGasto
		{
			get
			{
				return base.GetSystemBoolean(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoGasto);
			}
			
			set
			{
				base.SetSystemBoolean(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoGasto, value);
			}
		}
		
		/// <summary>
		/// Decimal, despite sitting between the boolean and the U series in declaration order.
		/// </summary>
		public virtual System.Decimal? PcostoTotalCert
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoTotalCert);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoTotalCert, value);
			}
		}
		
		/// <summary>
		/// Start of U1 to U25, twenty-five decimal columns mirroring the C series, and likewise
		/// repeated in SetProperty and esStrings.
		/// </summary>
		public virtual System.Decimal? PcostoDetU1
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU1);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU1, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetU2
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU2);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU2, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetU3
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU3);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU3, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetU4
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU4);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU4, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetU5
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU5);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU5, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetU6
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU6);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU6, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetU7
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU7);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU7, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetU8
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU8);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU8, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetU9
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU9);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU9, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetU10
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU10);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU10, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetU11
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU11);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU11, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetU12
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU12);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU12, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetU13
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU13);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU13, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetU14
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU14);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU14, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetU15
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU15);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU15, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetU16
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU16);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU16, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetU17
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU17);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU17, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetU18
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU18);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU18, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetU19
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU19);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU19, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetU20
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU20);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU20, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetU21
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU21);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU21, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetU22
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU22);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU22, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetU23
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU23);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU23, value);
			}
		}
		
		public virtual System.Decimal? PcostoDetU24
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU24);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU24, value);
			}
		}
		
		/// <summary>
		/// Last of the U series.
		/// </summary>
		public virtual System.Decimal? PcostoDetU25
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU25);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU25, value);
			}
		}
		
		/// <summary>
		/// Decimal; unrelated to the U series despite the similar name prefix.
		/// </summary>
		public virtual System.Decimal? PcostoDetUnidMont
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetUnidMont);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetUnidMont, value);
			}
		}
		
		/// <summary>
		/// Plain decimal. The code applies no range check, so any decimal, including values above
		/// 100 or below 0, is stored as given.
		/// </summary>
		public virtual System.Decimal? PcostoDetUnidPorc
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetUnidPorc);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetUnidPorc, value);
			}
		}
		
		/// <summary>
		/// Same as PcostoDetUnidPorc: decimal with no range enforced here.
		/// </summary>
		public virtual System.Decimal? PcostoDetEjecPorc
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetEjecPorc);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetEjecPorc, value);
			}
		}
		
		/// <summary>
		/// Decimal, not integer. Fractional values such as 2.5 are accepted, and an Int32 passed
		/// through SetProperty is ignored.
		/// </summary>
		public virtual System.Decimal? PcostoOrden
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoOrden);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoOrden, value);
			}
		}
		
		/// <summary>
		/// Text column, handled by the string route of SetProperty only; it has no case in the
		/// typed switch.
		/// </summary>
		public virtual System.String PcostoCapitulo
		{
			get
			{
				return base.GetSystemString(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoCapitulo);
			}
			
			set
			{
				base.SetSystemString(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoCapitulo, value);
			}
		}
		
		/// <summary>
		/// Decimal accessor following the common pattern.
		/// </summary>
		public virtual System.Decimal? PcostoPVPModuloSinIVA
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoPVPModuloSinIVA);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoPVPModuloSinIVA, value);
			}
		}
		
		/// <summary>
		/// Second nullable boolean, with the same three states and string forms as PcostoGasto.
		/// </summary>
		public virtual System.Boolean? PcostoDesplazamiento
		{
			get
			{
				return base.GetSystemBoolean(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDesplazamiento);
			}
			
			set
			{
				base.SetSystemBoolean(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDesplazamiento, value);
			}
		}
		
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Browsable(false) hides the wrapper from designer property grids, which would otherwise
		/// list str as an extra property of the entity.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			get
			{
				// Created on first access and then reused. The wrapper holds only a reference back
				// to this entity, so its getters read live values from the row each time and never
				// go stale.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// Presents every column as a string. Getters format the typed value with Convert.ToString,
		/// and setters parse with Convert.ToInt32, ToDecimal or ToBoolean, mapping both null and ""
		/// to null. Conversion uses the thread's current culture. For example, 1.5m reads as "1,5"
		/// under a comma-decimal culture, and parsing "1,5" under the invariant culture treats the
		/// comma as a group separator and yields 15.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Keeps the owning entity; every property below reads and writes through it, so the
			/// wrapper holds no values of its own.
			/// </summary>
			public esStrings(esErpPlantillaCostoLineas entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// Key as a string. "abc" and "1.0" throw FormatException, and "2147483648" throws
			/// OverflowException, since it exceeds Int32.MaxValue.
			/// </summary>
			public System.String PcostoDetId
			{
				get
				{
					// Reads the typed value first so that null can be turned into "" rather than
					// passed to Convert.
					System.Int32? data = entity.PcostoDetId;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					// Null or an empty string clears the column. A whitespace string such as "  "
					// has a nonzero length, goes to Convert and throws FormatException.
					if (value == null || value.Length == 0)
						entity.PcostoDetId = null;
					else
						entity.PcostoDetId = Convert.ToInt32(value);
				}
			}
		
			/// <summary>
			/// Writes go through entity.PcostoPcostoFk, so setting the key as a string also clears
			/// the cached parent.
			/// </summary>
			public System.String PcostoPcostoFk
			{
				get
				{
					System.Int32? data = entity.PcostoPcostoFk;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoPcostoFk = null;
					else
						entity.PcostoPcostoFk = Convert.ToInt32(value);
				}
			}
		
			/// <summary>
			/// Text column. Convert.ToString returns a string unchanged, so the wrapper adds only
			/// the null and "" mapping: writing "" stores null, and reading it back gives "" again.
			/// </summary>
			public System.String PcostoDetCodart
			{
				get
				{
					System.String data = entity.PcostoDetCodart;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetCodart = null;
					else
						entity.PcostoDetCodart = Convert.ToString(value);
				}
			}
		
			/// <summary>
			/// Same text mapping as PcostoDetCodart.
			/// </summary>
			public System.String PcostoDetDescripcion
			{
				get
				{
					System.String data = entity.PcostoDetDescripcion;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetDescripcion = null;
					else
						entity.PcostoDetDescripcion = Convert.ToString(value);
				}
			}
		
			/// <summary>
			/// Decimal as a string. Under a dot-decimal culture, "2.50" parses to 2.50m and reads
			/// back as "2.50", because decimal keeps its scale.
			/// </summary>
			public System.String PcostoDetCant
			{
				get
				{
					System.Decimal? data = entity.PcostoDetCant;
					// Convert.ToString on the boxed decimal uses the current culture, matching the
					// parse in the setter as long as both run under the same culture.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					// Convert.ToDecimal accepts group separators and surrounding spaces, so
					// "1,000.5" under a dot-decimal culture becomes 1000.5.
					if (value == null || value.Length == 0)
						entity.PcostoDetCant = null;
					else
						entity.PcostoDetCant = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetCantreal
			{
				get
				{
					System.Decimal? data = entity.PcostoDetCantreal;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetCantreal = null;
					else
						entity.PcostoDetCantreal = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetTiempo
			{
				get
				{
					System.Decimal? data = entity.PcostoDetTiempo;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetTiempo = null;
					else
						entity.PcostoDetTiempo = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetTotal
			{
				get
				{
					System.Decimal? data = entity.PcostoDetTotal;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetTotal = null;
					else
						entity.PcostoDetTotal = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetPcostoMO
			{
				get
				{
					System.Decimal? data = entity.PcostoDetPcostoMO;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetPcostoMO = null;
					else
						entity.PcostoDetPcostoMO = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetPcostoMT
			{
				get
				{
					System.Decimal? data = entity.PcostoDetPcostoMT;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetPcostoMT = null;
					else
						entity.PcostoDetPcostoMT = Convert.ToDecimal(value);
				}
			}
		
			/// <summary>
			/// Start of the string forms of C1 to C25; each follows the PcostoDetCant pattern on
			/// its own column.
			/// </summary>
			public System.String PcostoDetC1
			{
				get
				{
					System.Decimal? data = entity.PcostoDetC1;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetC1 = null;
					else
						entity.PcostoDetC1 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetC2
			{
				get
				{
					System.Decimal? data = entity.PcostoDetC2;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetC2 = null;
					else
						entity.PcostoDetC2 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetC3
			{
				get
				{
					System.Decimal? data = entity.PcostoDetC3;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetC3 = null;
					else
						entity.PcostoDetC3 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetC4
			{
				get
				{
					System.Decimal? data = entity.PcostoDetC4;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetC4 = null;
					else
						entity.PcostoDetC4 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetC5
			{
				get
				{
					System.Decimal? data = entity.PcostoDetC5;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetC5 = null;
					else
						entity.PcostoDetC5 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetC6
			{
				get
				{
					System.Decimal? data = entity.PcostoDetC6;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetC6 = null;
					else
						entity.PcostoDetC6 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetC7
			{
				get
				{
					System.Decimal? data = entity.PcostoDetC7;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetC7 = null;
					else
						entity.PcostoDetC7 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetC8
			{
				get
				{
					System.Decimal? data = entity.PcostoDetC8;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetC8 = null;
					else
						entity.PcostoDetC8 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetC9
			{
				get
				{
					System.Decimal? data = entity.PcostoDetC9;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetC9 = null;
					else
						entity.PcostoDetC9 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetC10
			{
				get
				{
					System.Decimal? data = entity.PcostoDetC10;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetC10 = null;
					else
						entity.PcostoDetC10 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetC11
			{
				get
				{
					System.Decimal? data = entity.PcostoDetC11;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetC11 = null;
					else
						entity.PcostoDetC11 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetC12
			{
				get
				{
					System.Decimal? data = entity.PcostoDetC12;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetC12 = null;
					else
						entity.PcostoDetC12 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetC13
			{
				get
				{
					System.Decimal? data = entity.PcostoDetC13;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetC13 = null;
					else
						entity.PcostoDetC13 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetC14
			{
				get
				{
					System.Decimal? data = entity.PcostoDetC14;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetC14 = null;
					else
						entity.PcostoDetC14 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetC15
			{
				get
				{
					System.Decimal? data = entity.PcostoDetC15;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetC15 = null;
					else
						entity.PcostoDetC15 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetC16
			{
				get
				{
					System.Decimal? data = entity.PcostoDetC16;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetC16 = null;
					else
						entity.PcostoDetC16 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetC17
			{
				get
				{
					System.Decimal? data = entity.PcostoDetC17;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetC17 = null;
					else
						entity.PcostoDetC17 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetC18
			{
				get
				{
					System.Decimal? data = entity.PcostoDetC18;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetC18 = null;
					else
						entity.PcostoDetC18 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetC19
			{
				get
				{
					System.Decimal? data = entity.PcostoDetC19;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetC19 = null;
					else
						entity.PcostoDetC19 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetC20
			{
				get
				{
					System.Decimal? data = entity.PcostoDetC20;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetC20 = null;
					else
						entity.PcostoDetC20 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetC21
			{
				get
				{
					System.Decimal? data = entity.PcostoDetC21;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetC21 = null;
					else
						entity.PcostoDetC21 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetC22
			{
				get
				{
					System.Decimal? data = entity.PcostoDetC22;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetC22 = null;
					else
						entity.PcostoDetC22 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetC23
			{
				get
				{
					System.Decimal? data = entity.PcostoDetC23;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetC23 = null;
					else
						entity.PcostoDetC23 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetC24
			{
				get
				{
					System.Decimal? data = entity.PcostoDetC24;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetC24 = null;
					else
						entity.PcostoDetC24 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetC25
			{
				get
				{
					System.Decimal? data = entity.PcostoDetC25;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetC25 = null;
					else
						entity.PcostoDetC25 = Convert.ToDecimal(value);
				}
			}
		
			/// <summary>
			/// Boolean as a string. Reading gives "True" or "False", which Convert.ToBoolean parses
			/// back, so a read-then-write round trip leaves the value unchanged.
			/// </summary>
			public System.String PcostoGasto
			{
				get
				{
					System.Boolean? data = entity.PcostoGasto;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					// Only the literal words true or false, in any case and with surrounding
					// spaces allowed, parse; "1", "0", "si" or "yes" throw FormatException.
					if (value == null || value.Length == 0)
						entity.PcostoGasto = null;
					else
						entity.PcostoGasto = Convert.ToBoolean(value);
				}
			}
		
			/// <summary>
			/// Decimal string form, same culture rules as the other decimal wrappers.
			/// </summary>
			public System.String PcostoTotalCert
			{
				get
				{
					System.Decimal? data = entity.PcostoTotalCert;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoTotalCert = null;
					else
						entity.PcostoTotalCert = Convert.ToDecimal(value);
				}
			}
		
			/// <summary>
			/// Start of the string forms of U1 to U25, mirroring the C series.
			/// </summary>
			public System.String PcostoDetU1
			{
				get
				{
					System.Decimal? data = entity.PcostoDetU1;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetU1 = null;
					else
						entity.PcostoDetU1 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetU2
			{
				get
				{
					System.Decimal? data = entity.PcostoDetU2;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetU2 = null;
					else
						entity.PcostoDetU2 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetU3
			{
				get
				{
					System.Decimal? data = entity.PcostoDetU3;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetU3 = null;
					else
						entity.PcostoDetU3 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetU4
			{
				get
				{
					System.Decimal? data = entity.PcostoDetU4;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetU4 = null;
					else
						entity.PcostoDetU4 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetU5
			{
				get
				{
					System.Decimal? data = entity.PcostoDetU5;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetU5 = null;
					else
						entity.PcostoDetU5 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetU6
			{
				get
				{
					System.Decimal? data = entity.PcostoDetU6;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetU6 = null;
					else
						entity.PcostoDetU6 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetU7
			{
				get
				{
					System.Decimal? data = entity.PcostoDetU7;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetU7 = null;
					else
						entity.PcostoDetU7 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetU8
			{
				get
				{
					System.Decimal? data = entity.PcostoDetU8;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetU8 = null;
					else
						entity.PcostoDetU8 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetU9
			{
				get
				{
					System.Decimal? data = entity.PcostoDetU9;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetU9 = null;
					else
						entity.PcostoDetU9 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetU10
			{
				get
				{
					System.Decimal? data = entity.PcostoDetU10;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetU10 = null;
					else
						entity.PcostoDetU10 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetU11
			{
				get
				{
					System.Decimal? data = entity.PcostoDetU11;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetU11 = null;
					else
						entity.PcostoDetU11 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetU12
			{
				get
				{
					System.Decimal? data = entity.PcostoDetU12;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetU12 = null;
					else
						entity.PcostoDetU12 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetU13
			{
				get
				{
					System.Decimal? data = entity.PcostoDetU13;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetU13 = null;
					else
						entity.PcostoDetU13 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetU14
			{
				get
				{
					System.Decimal? data = entity.PcostoDetU14;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetU14 = null;
					else
						entity.PcostoDetU14 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetU15
			{
				get
				{
					System.Decimal? data = entity.PcostoDetU15;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetU15 = null;
					else
						entity.PcostoDetU15 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetU16
			{
				get
				{
					System.Decimal? data = entity.PcostoDetU16;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetU16 = null;
					else
						entity.PcostoDetU16 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetU17
			{
				get
				{
					System.Decimal? data = entity.PcostoDetU17;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetU17 = null;
					else
						entity.PcostoDetU17 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetU18
			{
				get
				{
					System.Decimal? data = entity.PcostoDetU18;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetU18 = null;
					else
						entity.PcostoDetU18 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetU19
			{
				get
				{
					System.Decimal? data = entity.PcostoDetU19;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetU19 = null;
					else
						entity.PcostoDetU19 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetU20
			{
				get
				{
					System.Decimal? data = entity.PcostoDetU20;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetU20 = null;
					else
						entity.PcostoDetU20 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetU21
			{
				get
				{
					System.Decimal? data = entity.PcostoDetU21;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetU21 = null;
					else
						entity.PcostoDetU21 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetU22
			{
				get
				{
					System.Decimal? data = entity.PcostoDetU22;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetU22 = null;
					else
						entity.PcostoDetU22 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetU23
			{
				get
				{
					System.Decimal? data = entity.PcostoDetU23;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetU23 = null;
					else
						entity.PcostoDetU23 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetU24
			{
				get
				{
					System.Decimal? data = entity.PcostoDetU24;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetU24 = null;
					else
						entity.PcostoDetU24 = Convert.ToDecimal(value);
				}
			}
		
			public System.String PcostoDetU25
			{
				get
				{
					System.Decimal? data = entity.PcostoDetU25;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetU25 = null;
					else
						entity.PcostoDetU25 = Convert.ToDecimal(value);
				}
			}
		
			/// <summary>
			/// Decimal string form; a null column reads as "".
			/// </summary>
			public System.String PcostoDetUnidMont
			{
				get
				{
					System.Decimal? data = entity.PcostoDetUnidMont;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetUnidMont = null;
					else
						entity.PcostoDetUnidMont = Convert.ToDecimal(value);
				}
			}
		
			/// <summary>
			/// Parsed with the current culture. The text must not contain a percent sign, because
			/// Convert.ToDecimal throws FormatException on "%".
			/// </summary>
			public System.String PcostoDetUnidPorc
			{
				get
				{
					System.Decimal? data = entity.PcostoDetUnidPorc;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetUnidPorc = null;
					else
						entity.PcostoDetUnidPorc = Convert.ToDecimal(value);
				}
			}
		
			/// <summary>
			/// Same as PcostoDetUnidPorc: a plain number with no percent sign.
			/// </summary>
			public System.String PcostoDetEjecPorc
			{
				get
				{
					System.Decimal? data = entity.PcostoDetEjecPorc;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetEjecPorc = null;
					else
						entity.PcostoDetEjecPorc = Convert.ToDecimal(value);
				}
			}
		
			/// <summary>
			/// Accepts fractional text such as "2.5" because the underlying property is decimal.
			/// </summary>
			public System.String PcostoOrden
			{
				get
				{
					System.Decimal? data = entity.PcostoOrden;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoOrden = null;
					else
						entity.PcostoOrden = Convert.ToDecimal(value);
				}
			}
		
			/// <summary>
			/// Text column, with the same null and "" mapping as the other text wrappers.
			/// </summary>
			public System.String PcostoCapitulo
			{
				get
				{
					System.String data = entity.PcostoCapitulo;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoCapitulo = null;
					else
						entity.PcostoCapitulo = Convert.ToString(value);
				}
			}
		
			/// <summary>
			/// Decimal string form; the text is parsed as a number without any tax or rounding
			/// logic here.
			/// </summary>
			public System.String PcostoPVPModuloSinIVA
			{
				get
				{
					System.Decimal? data = entity.PcostoPVPModuloSinIVA;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoPVPModuloSinIVA = null;
					else
						entity.PcostoPVPModuloSinIVA = Convert.ToDecimal(value);
				}
			}
		
			/// <summary>
			/// Second boolean wrapper, with the same "True" and "False" round trip and parse rules
			/// as PcostoGasto.
			/// </summary>
			public System.String PcostoDesplazamiento
			{
				get
				{
					System.Boolean? data = entity.PcostoDesplazamiento;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDesplazamiento = null;
					else
						entity.PcostoDesplazamiento = Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// The only state in the wrapper, set once in the constructor and never replaced.
			/// </summary>
			private esErpPlantillaCostoLineas entity;
		}
		#endregion
		
	
		#region Query Logic
	
		/// <summary>
		/// Connects a query to this entity. Do this before the query is loaded so that the returned
		/// table reaches OnQueryLoaded and the query runs on this entity's connection.
		/// </summary>
		protected void InitQuery(esErpPlantillaCostoLineasQuery query)
		{
			// Routes the loaded table into this entity instead of leaving it with the query.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Shares the entity's connection, so the access type and connection settings used by
			// LoadByPrimaryKey also apply to the query.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// DebuggerNonUserCode lets the debugger step over this callback when only user code is
		/// being debugged.
		/// </summary>
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{			
			// Fills this entity from the loaded table, and its result becomes the return value.
			bool dataFound = this.PopulateEntity(table);
			// The row count is checked only after population. For example, a table with three rows
			// leaves the entity holding three rows when the exception is thrown, so a caller that
			// catches it should discard the entity.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpPlantillaCostoLineas can only hold one record of data");
			}
			// Returns whether PopulateEntity found data. An empty table gives false, which
			// LoadByPrimaryKey passes on as not found.
			return dataFound;
		}	
		
		#endregion

	}
}

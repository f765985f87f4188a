/*
 * Maps one row of the Erp_Remesas_Cobros table to typed nullable properties. It loads that row by
 * primary key through either a dynamic query or a stored procedure, depending on the access type.
 * Each typed property reads and writes its column through the base entity's GetSystemX and
 * SetSystemX helpers. The nested esStrings class adds text conversion over those properties, and
 * SetProperty routes name-value input through one or the other. InitQuery binds a query to this
 * entity so that OnQueryLoaded receives its results, and subclasses supply the real query by
 * overriding GetDynamicQuery.
 */
namespace BusinessObjects
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;

	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
/// <summary>
/// Encapsulates the 'Erp_Remesas_Cobros' table
/// </summary>

[Serializable]
public abstract class esErpRemesasCobros : EntitySpaces.Core.esEntity
{
	/// <summary>
	/// This base version returns null, so the dynamic load path depends on a subclass such as
	/// ErpRemesasCobros overriding it with a real query.
	/// </summary>
	protected virtual esErpRemesasCobrosQuery GetDynamicQuery()
	{
		return null;
	}

	public esErpRemesasCobros()
	{

	}

	public esErpRemesasCobros(DataRow row)
		: base(row)
	{

	}

	#region LoadByPrimaryKey

	/// <summary>
	/// Loads an entity by primary key
	/// </summary>
	/// <remarks>Loads an entity instance from the datasource using the provided parameters (if any).</remarks>
	/// <param name="idRemesa">PK: Primary Key column.</param>
	/// <returns>Returns true on success or false upon failure.</returns>
	public virtual bool LoadByPrimaryKey(int idRemesa)
	{
		// The connection's SqlAccessType picks the path. DynamicSQL adds a WHERE on Id_Remesa; any
		// other value calls the stored procedure named by es.spLoadByPrimaryKey.
		if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
			return this.LoadByPrimaryKeyDynamic(idRemesa);
		else
			return this.LoadByPrimaryKeyStoredProcedure(idRemesa);
	}

	/// <summary>
	/// Loads an entity by primary key
	/// </summary>
	/// <remarks>Loads an entity instance from the datasource using the provided parameters (if any).</remarks>
	/// <param name="sqlAccessType">An overriding <see cref="esSqlAccessType"/>.</param>
	/// <returns>Returns true on success or false upon failure.</returns>
	public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int idRemesa)
	{
		// This uses the same dispatch, but the caller's access type overrides the one configured
		// on the connection.
		if (sqlAccessType == esSqlAccessType.DynamicSQL)
			return this.LoadByPrimaryKeyDynamic(idRemesa);
		else
			return this.LoadByPrimaryKeyStoredProcedure(idRemesa);
	}	
	
	private bool LoadByPrimaryKeyDynamic(int idRemesa)
	{
        // In ErpRemesasCobros this returns the cached query, so the Id_Remesa condition is added
        // to whatever that query already holds.
        esErpRemesasCobrosQuery query = this.GetDynamicQuery();
        query.Where(query.IdRemesa == idRemesa);
        return query.Load();
	}
	
	private bool LoadByPrimaryKeyStoredProcedure(int idRemesa)
	{
        esParameters parms = new esParameters();
        // The parameter is named after the column, Id_Remesa, not after the property IdRemesa.
        parms.Add("Id_Remesa", idRemesa);
        
        return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
	}
	
	#endregion
	
	#region Properties

	#region IterationMembersNameValue

	/// <summary>
	/// Each dictionary key is applied as a property name, in turn. A key that matches neither a
	/// property nor a row column makes SetProperty throw partway through, and keys applied before
	/// it stay applied.
	/// </summary>
	public override void SetProperties(IDictionary values)
	{
		foreach (string propertyName in values.Keys)
		{
			this.SetProperty(propertyName, values[propertyName]);
		}
	}

	public override void SetProperty(string name, object value)
	{
        // A blank entity first gets a new row, so the value has somewhere to be written.
        if(this.Row == null)
        {
            this.AddNew();
        }

        // Names are matched against property names such as IdRemesa. A column name such as
        // Id_Remesa matches no property and falls through to the raw row branch below.
        esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
        
        if (col != null)
        {
            // Null and text values go through the esStrings converters. SetProperty("IdRemesa",
            // "42") stores 42, and passing null or an empty string clears the column.
            if (value == null || value.GetType().ToString() == "System.String")
            {
				// Use the strongly typed property
				switch (name)
				{
				
					case "IdRemesa": 			str.IdRemesa = (string)value; break; 
					case "CodRemesa": 			str.CodRemesa = (string)value; break; 
					case "FechaRemesa": 			str.FechaRemesa = (string)value; break; 
					case "ImporteRemesa": 			str.ImporteRemesa = (string)value; break; 
					case "PagadaRemesa": 			str.PagadaRemesa = (string)value; break; 
					case "FecheC19": 			str.FecheC19 = (string)value; break; 
					case "NBanco": 			str.NBanco = (string)value; break; 
					case "CCBanco": 			str.CCBanco = (string)value; break; 
					case "IdBanco": 			str.IdBanco = (string)value; break; 
					case "FechaCobro": 			str.FechaCobro = (string)value; break; 
					case "FechaCobroSolicitada": 			str.FechaCobroSolicitada = (string)value; break; 
					case "FormatoSEPA": 			str.FormatoSEPA = (string)value; break; 
				}
			}
			else
			{
				// Other values are stored only when their runtime type name matches the column
				// type exactly. SetProperty("IdRemesa", 42L) sees System.Int64, matches no case,
				// and leaves the row unchanged without an error. NBanco and CCBanco have no case
				// here, so non-text values for them are ignored.
				switch (name)
				{
				
					case "IdRemesa":
						
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.IdRemesa = (System.Int32?)value;
							
						break;
						
					case "CodRemesa":
						
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.CodRemesa = (System.Int32?)value;
							
						break;
						
					case "FechaRemesa":
						
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.FechaRemesa = (System.DateTime?)value;
							
						break;
						
					case "ImporteRemesa":
						
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ImporteRemesa = (System.Decimal?)value;
							
						break;
						
					case "PagadaRemesa":
						
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.PagadaRemesa = (System.Boolean?)value;
							
						break;
						
					case "FecheC19":
						
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.FecheC19 = (System.DateTime?)value;
							
						break;
						
					case "IdBanco":
						
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.IdBanco = (System.Int32?)value;
							
						break;
						
					case "FechaCobro":
						
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.FechaCobro = (System.DateTime?)value;
							
						break;
						
					case "FechaCobroSolicitada":
						
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.FechaCobroSolicitada = (System.DateTime?)value;
							
						break;
						
					case "FormatoSEPA":
						
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.FormatoSEPA = (System.Int32?)value;
							
						break;
						
					default:
						break;
				}
			}
		}
		else if (this.Row.Table.Columns.Contains(name))
		{
			// A name that is a table column but not a mapped property is written straight into the
			// DataRow, with no type conversion.
			this.Row[name] = value;
		}
		else
		{
			throw new Exception("SetProperty Error: '" + name + "' not found");
		}
	}

	#endregion
	
	/// <summary>
	/// Maps to Erp_Remesas_Cobros.Id_Remesa
	/// </summary>
	virtual public System.Int32? IdRemesa
	{
		get
		{
			// The property name and the column name differ. SetProperty uses property names, while
			// queries and stored procedure parameters use column names such as Id_Remesa.
			return base.GetSystemInt32("Id_Remesa");
		}
		
		set
		{
			base.SetSystemInt32("Id_Remesa", value);
		}
	}
	
	/// <summary>
	/// Maps to Erp_Remesas_Cobros.Cod_Remesa
	/// </summary>
	virtual public System.Int32? CodRemesa
	{
		get
		{
			return base.GetSystemInt32("Cod_Remesa");
		}
		
		set
		{
			base.SetSystemInt32("Cod_Remesa", value);
		}
	}
	
	/// <summary>
	/// Maps to Erp_Remesas_Cobros.Fecha_Remesa
	/// </summary>
	virtual public System.DateTime? FechaRemesa
	{
		get
		{
			return base.GetSystemDateTime("Fecha_Remesa");
		}
		
		set
		{
			base.SetSystemDateTime("Fecha_Remesa", value);
		}
	}
	
	/// <summary>
	/// Maps to Erp_Remesas_Cobros.Importe_Remesa
	/// </summary>
	virtual public System.Decimal? ImporteRemesa
	{
		get
		{
			return base.GetSystemDecimal("Importe_Remesa");
		}
		
		set
		{
			base.SetSystemDecimal("Importe_Remesa", value);
		}
	}
	
	/// <summary>
	/// Maps to Erp_Remesas_Cobros.Pagada_Remesa
	/// </summary>
	virtual public System.Boolean? PagadaRemesa
	{
		get
		{
			return base.GetSystemBoolean("Pagada_Remesa");
		}
		
		set
		{
			base.SetSystemBoolean("Pagada_Remesa", value);
		}
	}
	
	/// <summary>
	/// Maps to Erp_Remesas_Cobros.Feche_C19
	/// </summary>
	virtual public System.DateTime? FecheC19
	{
		get
		{
			return base.GetSystemDateTime("Feche_C19");
		}
		
		set
		{
			base.SetSystemDateTime("Feche_C19", value);
		}
	}
	
	/// <summary>
	/// Maps to Erp_Remesas_Cobros.NBanco
	/// </summary>
	virtual public System.String NBanco
	{
		get
		{
			return base.GetSystemString("NBanco");
		}
		
		set
		{
			base.SetSystemString("NBanco", value);
		}
	}
	
	/// <summary>
	/// Maps to Erp_Remesas_Cobros.CCBanco
	/// </summary>
	virtual public System.String CCBanco
	{
		get
		{
			return base.GetSystemString("CCBanco");
		}
		
		set
		{
			base.SetSystemString("CCBanco", value);
		}
	}
	
	/// <summary>
	/// Maps to Erp_Remesas_Cobros.IdBanco
	/// </summary>
	virtual public System.Int32? IdBanco
	{
		get
		{
			return base.GetSystemInt32("IdBanco");
		}
		
		set
		{
			base.SetSystemInt32("IdBanco", value);
		}
	}
	
	/// <summary>
	/// Maps to Erp_Remesas_Cobros.FechaCobro
	/// </summary>
	virtual public System.DateTime? FechaCobro
	{
		get
		{
			return base.GetSystemDateTime("FechaCobro");
		}
		
		set
		{
			base.SetSystemDateTime("FechaCobro", value);
		}
	}
	
	/// <summary>
	/// Maps to Erp_Remesas_Cobros.FechaCobro_Solicitada
	/// </summary>
	virtual public System.DateTime? FechaCobroSolicitada
	{
		get
		{
			return base.GetSystemDateTime("FechaCobro_Solicitada");
		}
		
		set
		{
			base.SetSystemDateTime("FechaCobro_Solicitada", value);
		}
	}
	
	/// <summary>
	/// Maps to Erp_Remesas_Cobros.Formato_SEPA
	/// </summary>
	virtual public System.Int32? FormatoSEPA
	{
		get
		{
			return base.GetSystemInt32("Formato_SEPA");
		}
		
		set
		{
			base.SetSystemInt32("Formato_SEPA", value);
		}
	}
	
	#endregion

	#region String Properties

	/// <summary>
	/// The wrapper is created on first use and cached in esstrings. That field is not serialized,
	/// so a deserialized entity builds a fresh wrapper when str is next read.
	/// </summary>
	[BrowsableAttribute(false)]
	public esStrings str
	{
		get
		{
			if (esstrings == null)
			{
				esstrings = new esStrings(this);
			}

			return esstrings;
		}
	}
	

	/// <summary>
	/// This is the text view of the entity. Getters return an empty string for null. Setters treat
	/// null or empty text as null and otherwise convert with System.Convert, which uses the current
	/// culture and throws FormatException for unparsable number, date or boolean text.
	/// </summary>
	[Serializable]
	public sealed class esStrings
	{
		public esStrings(esErpRemesasCobros entity)
		{
			this.entity = entity;
		}
		
		public System.String IdRemesa
		{
			get
			{
				System.Int32? data = entity.IdRemesa;
				return data == null ? System.String.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				// Example: "" or null clears IdRemesa, and "42" sets 42. "4.2" throws
				// FormatException before the assignment, so the old value stays.
				if(value == null || value.Length == 0) 
					entity.IdRemesa = null;
				else 
				{
					entity.IdRemesa = System.Convert.ToInt32(value);
				}
			}
		}
				
		public System.String CodRemesa
		{
			get
			{
				System.Int32? data = entity.CodRemesa;
				return data == null ? System.String.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0) 
					entity.CodRemesa = null;
				else 
				{
					entity.CodRemesa = System.Convert.ToInt32(value);
				}
			}
		}
				
		public System.String FechaRemesa
		{
			get
			{
				System.DateTime? data = entity.FechaRemesa;
				// Dates are formatted in the current culture's default style, so the same value
				// can produce different text on different machines.
				return data == null ? System.String.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0) 
					entity.FechaRemesa = null;
				else 
				{
					entity.FechaRemesa = System.Convert.ToDateTime(value);
				}
			}
		}
				
		public System.String ImporteRemesa
		{
			get
			{
				System.Decimal? data = entity.ImporteRemesa;
				// The decimal separator comes from the current culture, both when formatting here
				// and when parsing in the setter.
				return data == null ? System.String.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0) 
					entity.ImporteRemesa = null;
				else 
				{
					entity.ImporteRemesa = System.Convert.ToDecimal(value);
				}
			}
		}
				
		public System.String PagadaRemesa
		{
			get
			{
				System.Boolean? data = entity.PagadaRemesa;
				return data == null ? System.String.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0) 
					entity.PagadaRemesa = null;
				else 
				{
					// Convert.ToBoolean accepts only "True" or "False", ignoring case and
					// surrounding spaces. Text such as "1" or "yes" throws FormatException.
					entity.PagadaRemesa = System.Convert.ToBoolean(value);
				}
			}
		}
				
		public System.String FecheC19
		{
			get
			{
				System.DateTime? data = entity.FecheC19;
				return data == null ? System.String.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0) 
					entity.FecheC19 = null;
				else 
				{
					entity.FecheC19 = System.Convert.ToDateTime(value);
				}
			}
		}
				
		public System.String NBanco
		{
			get
			{
				System.String data = entity.NBanco;
				// Text passes through unchanged, except that the setter stores an empty string as
				// null. Reading back therefore gives an empty string in both cases.
				return data == null ? System.String.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0) 
					entity.NBanco = null;
				else 
				{
					entity.NBanco = System.Convert.ToString(value);
				}
			}
		}
				
		public System.String CCBanco
		{
			get
			{
				System.String data = entity.CCBanco;
				return data == null ? System.String.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0) 
					entity.CCBanco = null;
				else 
				{
					entity.CCBanco = System.Convert.ToString(value);
				}
			}
		}
				
		public System.String IdBanco
		{
			get
			{
				System.Int32? data = entity.IdBanco;
				return data == null ? System.String.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0) 
					entity.IdBanco = null;
				else 
				{
					entity.IdBanco = System.Convert.ToInt32(value);
				}
			}
		}
				
		public System.String FechaCobro
		{
			get
			{
				System.DateTime? data = entity.FechaCobro;
				return data == null ? System.String.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0) 
					entity.FechaCobro = null;
				else 
				{
					entity.FechaCobro = System.Convert.ToDateTime(value);
				}
			}
		}
				
		public System.String FechaCobroSolicitada
		{
			get
			{
				System.DateTime? data = entity.FechaCobroSolicitada;
				return data == null ? System.String.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0) 
					entity.FechaCobroSolicitada = null;
				else 
				{
					entity.FechaCobroSolicitada = System.Convert.ToDateTime(value);
				}
			}
		}
				
		public System.String FormatoSEPA
		{
			get
			{
				System.Int32? data = entity.FormatoSEPA;
				return data == null ? System.String.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0) 
					entity.FormatoSEPA = null;
				else 
				{
					entity.FormatoSEPA = System.Convert.ToInt32(value);
				}
			}
		}
						

		private esErpRemesasCobros entity;
	}
	#endregion
	
	#region Query Logic

	/// <summary>
	/// This must run before a query loads. It points the query's load callback at OnQueryLoaded and
	/// gives the query this entity's connection, and results reach this entity only through that
	/// callback.
	/// </summary>
	protected void InitQuery(esErpRemesasCobrosQuery query)
	{
		query.OnLoadDelegate = this.OnQueryLoaded;
		query.es.Connection = ((IEntity)this).Connection;
	}
	
	[System.Diagnostics.DebuggerNonUserCode]
	protected bool OnQueryLoaded(DataTable table)
	{
		// PopulateEntity copies the table into the entity before the row count is checked. A
		// result with two or more rows then raises an exception instead of returning.
		bool dataFound = this.PopulateEntity(table);
		
		if(this.RowCount > 1)
		{
			throw new Exception("esErpRemesasCobros can only hold one record of data");
		}
		
		return dataFound;
	}
	#endregion
	

	[NonSerialized]
	private esStrings esstrings = null;
}
}

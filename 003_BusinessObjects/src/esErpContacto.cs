/*
 * Holds a single database row as an EntitySpaces entity. It exposes every column as a nullable
 * typed property and, through the nested esStrings class, as text. A primary-key load goes through
 * one of two paths, chosen by the SQL access type: a subclass-supplied dynamic query filtered on
 * ContactoId, or a stored procedure. A query wired by InitQuery hands its result table to
 * OnQueryLoaded, which fills the entity and rejects more than one row. SetProperty and
 * SetProperties assign values by property name: text and null go through the string wrappers,
 * exact Int32 or DateTime values go through the typed properties, and names with no metadata go
 * straight to the underlying DataRow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract base for a one-record entity. It is marked Serializable, but the cached string
	/// wrapper below is excluded from serialization and rebuilt on first use afterwards.
	/// </summary>
	[Serializable]
	abstract public class esErpContacto : esEntity
	{
		
		/// <summary>
		/// Creates an entity with no row; SetProperty calls AddNew when Row is null, so a fresh
		/// entity can be filled by name without an explicit AddNew first.
		/// </summary>
		public esErpContacto()
		{
		}
		
		/// <summary>
		/// Hands an existing DataRow to the base, so the properties below read and write that row's
		/// columns by name.
		/// </summary>
		public esErpContacto(DataRow row)
			: base(row)
		{
		}
		
		/// <summary>
		/// Cache behind str. NonSerialized keeps it out of the serialized form, so after
		/// deserialization it is null until the str getter recreates it.
		/// </summary>
		[NonSerialized]
		private esErpContacto.esStrings esstrings;
		// virtual method		
		protected virtual esErpContactoQuery GetDynamicQuery()
		{
			// Returns no query here. LoadByPrimaryKeyDynamic uses the result directly, so a
			// subclass loaded with DynamicSQL has to override this to return a query, passed
			// through InitQuery so its results reach this entity.
			return null;
		}
		
		/// <summary>
		/// Picks the load path from the current connection's access type: DynamicSQL builds a
		/// filtered query, and every other value goes to the stored procedure. Returns the bool
		/// from whichever path ran.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 contactoId)
		{
			if(es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(contactoId);
			else
				return LoadByPrimaryKeyStoredProcedure(contactoId);
		}
		
		/// <summary>
		/// Same dispatch, but the caller supplies the access type, which takes precedence over the
		/// connection's setting for this one load.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 contactoId)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(contactoId);
			else
				return LoadByPrimaryKeyStoredProcedure(contactoId);

		}
		
		/// <summary>
		/// Narrows the subclass-supplied query to rows whose ContactoId equals the key. For key 7
		/// the filter is ContactoId == 7, and the bool returned is whatever query.Load reports.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 contactoId)
		{
			esErpContactoQuery query = GetDynamicQuery();
			query.Where(query.ContactoId == contactoId);
			return query.Load();
			
		}
		
		/// <summary>
		/// Sends the key under the column name contacto_id as the single parameter of the
		/// load-by-primary-key procedure, and returns the result of the base Load call.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 contactoId)
		{
			esParameters parms = new esParameters();
			parms.Add("contacto_id", contactoId);
		    return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms); // proceso loadbyprimarykey
		}
		
		
		/// <summary>
		/// Applies each key/value pair through SetProperty in the dictionary's enumeration order.
		/// The foreach casts every key to string, so non-string keys throw. An unknown name throws
		/// partway through, leaving the earlier pairs already applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets one value by property name, accepting either text or a value whose runtime type
		/// exactly matches the column's type.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();
			
			// The lookup uses the property name (ContactoTfnoPart), not the column name
			// (contacto_tfnoPart). A name that matches only a table column falls through to the
			// raw row branch below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
	        if (col != null)
	        {
				// Null and strings go through the str wrappers, which convert text: "42" for
				// ContactoId becomes 42, "" or null clears the column, and unparsable text throws
				// from Convert. The test compares the full type name, so only an exact
				// System.String qualifies.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// A name found in the metadata but absent from this switch is ignored
						// without error.
						case "ContactoId": 			   this.str.ContactoId = (string)value; 			break;
						case "ContactoNombre": 			   this.str.ContactoNombre = (string)value; 			break;
						case "ContactoTlfno": 			   this.str.ContactoTlfno = (string)value; 			break;
						case "ContactoTfnoPart": 			   this.str.ContactoTfnoPart = (string)value; 			break;
						case "ContactoMvl": 			   this.str.ContactoMvl = (string)value; 			break;
						case "ContactoFax": 			   this.str.ContactoFax = (string)value; 			break;
						case "ContactoEmail": 			   this.str.ContactoEmail = (string)value; 			break;
						case "ContactoTitulo": 			   this.str.ContactoTitulo = (string)value; 			break;
						case "ContactoDpto": 			   this.str.ContactoDpto = (string)value; 			break;
						case "ContactoAydteNombre": 			   this.str.ContactoAydteNombre = (string)value; 			break;
						case "ContactoAydteTfno": 			   this.str.ContactoAydteTfno = (string)value; 			break;
						case "ContactoDescripcion": 			   this.str.ContactoDescripcion = (string)value; 			break;
						case "ContactoTipoCalle1Fk": 			   this.str.ContactoTipoCalle1Fk = (string)value; 			break;
						case "ContactoTipoCalle2Fk": 			   this.str.ContactoTipoCalle2Fk = (string)value; 			break;
						case "ContactoCalle1": 			   this.str.ContactoCalle1 = (string)value; 			break;
						case "ContactoCalle2": 			   this.str.ContactoCalle2 = (string)value; 			break;
						case "ContactoPais1": 			   this.str.ContactoPais1 = (string)value; 			break;
						case "ContactoPais2": 			   this.str.ContactoPais2 = (string)value; 			break;
						case "ContactoProv1": 			   this.str.ContactoProv1 = (string)value; 			break;
						case "ContactoProv2": 			   this.str.ContactoProv2 = (string)value; 			break;
						case "ContactoLoc1": 			   this.str.ContactoLoc1 = (string)value; 			break;
						case "ContactoLoc2": 			   this.str.ContactoLoc2 = (string)value; 			break;
						case "ContactoOloc1": 			   this.str.ContactoOloc1 = (string)value; 			break;
						case "ContactoOloc2": 			   this.str.ContactoOloc2 = (string)value; 			break;
						case "ContactoCp1": 			   this.str.ContactoCp1 = (string)value; 			break;
						case "ContactoCp2": 			   this.str.ContactoCp2 = (string)value; 			break;
						case "ContactoUserAlta": 			   this.str.ContactoUserAlta = (string)value; 			break;
						case "ContactoUserMod": 			   this.str.ContactoUserMod = (string)value; 			break;
						case "ContactoFechaAlta": 			   this.str.ContactoFechaAlta = (string)value; 			break;
						case "ContactoFechaMod": 			   this.str.ContactoFechaMod = (string)value; 			break;
						case "ContactoClienteFk": 			   this.str.ContactoClienteFk = (string)value; 			break;
						case "ContactoProveedorFk": 			   this.str.ContactoProveedorFk = (string)value; 			break;
					}
				}
				else
				{
					// Non-string values are taken only when their runtime type is exactly Int32 or
					// DateTime for the matching column. A long 42L for ContactoId, or any
					// non-string value for a text column, matches no test and is dropped without
					// conversion or error.
					switch (name)
					{
						case "ContactoId":				if (value == null || value.GetType().ToString() == "System.Int32")
												this.ContactoId = (System.Int32?)value;
											break;
						
						case "ContactoTipoCalle1Fk":				if (value == null || value.GetType().ToString() == "System.Int32")
												this.ContactoTipoCalle1Fk = (System.Int32?)value;
											break;
						
						case "ContactoTipoCalle2Fk":				if (value == null || value.GetType().ToString() == "System.Int32")
												this.ContactoTipoCalle2Fk = (System.Int32?)value;
											break;
						
						case "ContactoPais1":				if (value == null || value.GetType().ToString() == "System.Int32")
												this.ContactoPais1 = (System.Int32?)value;
											break;
						
						case "ContactoPais2":				if (value == null || value.GetType().ToString() == "System.Int32")
												this.ContactoPais2 = (System.Int32?)value;
											break;
						
						case "ContactoFechaAlta":				if (value == null || value.GetType().ToString() == "System.DateTime")
												this.ContactoFechaAlta = (System.DateTime?)value;
											break;
						
						case "ContactoFechaMod":				if (value == null || value.GetType().ToString() == "System.DateTime")
												this.ContactoFechaMod = (System.DateTime?)value;
											break;
						
						case "ContactoClienteFk":				if (value == null || value.GetType().ToString() == "System.Int32")
												this.ContactoClienteFk = (System.Int32?)value;
											break;
						
						case "ContactoProveedorFk":				if (value == null || value.GetType().ToString() == "System.Int32")
												this.ContactoProveedorFk = (System.Int32?)value;
											break;
					}				
				}				
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The table has a column by this name but no property metadata, so the value is
				// written to the row as given, bypassing the typed properties and their
				// conversions.
				this.Row[name] = value;
			}
			else
			{
				// The name is neither a mapped property nor a table column, so it is rejected with
				// a general Exception after the row may already have been created above.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		
		/// <summary>
		/// Each property below reads and writes one column of the current row through the base's
		/// typed getters and setters. Nullable types let a missing value read back as null, and the
		/// column string is the only link to the table.
		/// </summary>
		public virtual System.Int32? ContactoId
		{
			get
			{
				return base.GetSystemInt32("contacto_id");
			}
			
			set
			{
				base.SetSystemInt32("contacto_id", value);
			}
		}
		
		public virtual System.String ContactoNombre
		{
			get
			{
				return base.GetSystemString("contacto_nombre");
			}
			
			set
			{
				base.SetSystemString("contacto_nombre", value);
			}
		}
		
		public virtual System.String ContactoTlfno
		{
			get
			{
				return base.GetSystemString("contacto_tlfno");
			}
			
			set
			{
				base.SetSystemString("contacto_tlfno", value);
			}
		}
		
		public virtual System.String ContactoTfnoPart
		{
			get
			{
				// Column names mix casing (contacto_tfnoPart, contacto_Mvl) and are used exactly
				// as written in these accessors.
				return base.GetSystemString("contacto_tfnoPart");
			}
			
			set
			{
				base.SetSystemString("contacto_tfnoPart", value);
			}
		}
		
		public virtual System.String ContactoMvl
		{
			get
			{
				return base.GetSystemString("contacto_Mvl");
			}
			
			set
			{
				base.SetSystemString("contacto_Mvl", value);
			}
		}
		
		public virtual System.String ContactoFax
		{
			get
			{
				return base.GetSystemString("contacto_Fax");
			}
			
			set
			{
				base.SetSystemString("contacto_Fax", value);
			}
		}
		
		public virtual System.String ContactoEmail
		{
			get
			{
				return base.GetSystemString("contacto_email");
			}
			
			set
			{
				base.SetSystemString("contacto_email", value);
			}
		}
		
		public virtual System.String ContactoTitulo
		{
			get
			{
				return base.GetSystemString("contacto_titulo");
			}
			
			set
			{
				base.SetSystemString("contacto_titulo", value);
			}
		}
		
		public virtual System.String ContactoDpto
		{
			get
			{
				return base.GetSystemString("contacto_dpto");
			}
			
			set
			{
				base.SetSystemString("contacto_dpto", value);
			}
		}
		
		public virtual System.String ContactoAydteNombre
		{
			get
			{
				return base.GetSystemString("contacto_aydte_nombre");
			}
			
			set
			{
				base.SetSystemString("contacto_aydte_nombre", value);
			}
		}
		
		public virtual System.String ContactoAydteTfno
		{
			get
			{
				return base.GetSystemString("contacto_aydteTfno");
			}
			
			set
			{
				base.SetSystemString("contacto_aydteTfno", value);
			}
		}
		
		public virtual System.String ContactoDescripcion
		{
			get
			{
				return base.GetSystemString("contacto_descripcion");
			}
			
			set
			{
				base.SetSystemString("contacto_descripcion", value);
			}
		}
		
		public virtual System.Int32? ContactoTipoCalle1Fk
		{
			get
			{
				return base.GetSystemInt32("contacto_tipoCalle1_fk");
			}
			
			set
			{
				base.SetSystemInt32("contacto_tipoCalle1_fk", value);
			}
		}
		
		public virtual System.Int32? ContactoTipoCalle2Fk
		{
			get
			{
				return base.GetSystemInt32("contacto_tipoCalle2_fk");
			}
			
			set
			{
				base.SetSystemInt32("contacto_tipoCalle2_fk", value);
			}
		}
		
		public virtual System.String ContactoCalle1
		{
			get
			{
				return base.GetSystemString("contacto_calle1");
			}
			
			set
			{
				base.SetSystemString("contacto_calle1", value);
			}
		}
		
		public virtual System.String ContactoCalle2
		{
			get
			{
				return base.GetSystemString("contacto_calle2");
			}
			
			set
			{
				base.SetSystemString("contacto_calle2", value);
			}
		}
		
		public virtual System.Int32? ContactoPais1
		{
			get
			{
				return base.GetSystemInt32("contacto_pais1");
			}
			
			set
			{
				base.SetSystemInt32("contacto_pais1", value);
			}
		}
		
		public virtual System.Int32? ContactoPais2
		{
			get
			{
				return base.GetSystemInt32("contacto_pais2");
			}
			
			set
			{
				base.SetSystemInt32("contacto_pais2", value);
			}
		}
		
		public virtual System.String ContactoProv1
		{
			get
			{
				return base.GetSystemString("contacto_prov1");
			}
			
			set
			{
				base.SetSystemString("contacto_prov1", value);
			}
		}
		
		public virtual System.String ContactoProv2
		{
			get
			{
				return base.GetSystemString("contacto_prov2");
			}
			
			set
			{
				base.SetSystemString("contacto_prov2", value);
			}
		}
		
		public virtual System.String ContactoLoc1
		{
			get
			{
				return base.GetSystemString("contacto_loc1");
			}
			
			set
			{
				base.SetSystemString("contacto_loc1", value);
			}
		}
		
		public virtual System.String ContactoLoc2
		{
			get
			{
				return base.GetSystemString("contacto_loc2");
			}
			
			set
			{
				base.SetSystemString("contacto_loc2", value);
			}
		}
		
		public virtual System.String ContactoOloc1
		{
			get
			{
				return base.GetSystemString("contacto_oloc1");
			}
			
			set
			{
				base.SetSystemString("contacto_oloc1", value);
			}
		}
		
		public virtual System.String ContactoOloc2
		{
			get
			{
				return base.GetSystemString("contacto_oloc2");
			}
			
			set
			{
				base.SetSystemString("contacto_oloc2", value);
			}
		}
		
		public virtual System.String ContactoCp1
		{
			get
			{
				return base.GetSystemString("contacto_cp1");
			}
			
			set
			{
				base.SetSystemString("contacto_cp1", value);
			}
		}
		
		public virtual System.String ContactoCp2
		{
			get
			{
				return base.GetSystemString("contacto_cp2");
			}
			
			set
			{
				base.SetSystemString("contacto_cp2", value);
			}
		}
		
		public virtual System.String ContactoUserAlta
		{
			get
			{
				return base.GetSystemString("contacto_userAlta");
			}
			
			set
			{
				base.SetSystemString("contacto_userAlta", value);
			}
		}
		
		public virtual System.String ContactoUserMod
		{
			get
			{
				return base.GetSystemString("contacto_userMod");
			}
			
			set
			{
				base.SetSystemString("contacto_userMod", value);
			}
		}
		
		public virtual System.DateTime? ContactoFechaAlta
		{
			get
			{
				// Date columns come back as nullable DateTime; esStrings turns them into text with
				// Convert.ToString, which follows the current culture.
				return base.GetSystemDateTime("contacto_fechaAlta");
			}
			
			set
			{
				base.SetSystemDateTime("contacto_fechaAlta", value);
			}
		}
		
		public virtual System.DateTime? ContactoFechaMod
		{
			get
			{
				return base.GetSystemDateTime("contacto_fechaMod");
			}
			
			set
			{
				base.SetSystemDateTime("contacto_fechaMod", value);
			}
		}
		
		public virtual System.Int32? ContactoClienteFk
		{
			get
			{
				return base.GetSystemInt32("contacto_cliente_fk");
			}
			
			set
			{
				base.SetSystemInt32("contacto_cliente_fk", value);
			}
		}
		
		public virtual System.Int32? ContactoProveedorFk
		{
			get
			{
				return base.GetSystemInt32("contacto_proveedor_fk");
			}
			
			set
			{
				base.SetSystemInt32("contacto_proveedor_fk", value);
			}
		}
		
		/// <summary>
		/// Hidden from property browsers; exposes the same columns as text for display or text
		/// input.
		/// </summary>
		[Browsable(false)]
		public esErpContacto.esStrings str
		{
			get
			{
				// Builds one wrapper per entity on first use and reuses it. The wrapper stores no
				// values of its own, only a reference back here, so it always reflects the current
				// row.
				if (esstrings == null)
				{
					esstrings = new esErpContacto.esStrings(this);
				}
				return esstrings;
			}
		}		
		
		
		/// <summary>
		/// Wires a query to this entity: rows the query loads are passed to OnQueryLoaded, and the
		/// query runs on the entity's own connection.
		/// </summary>
		protected void InitQuery(esErpContactoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity from the whole result table before checking its size, so a result
			// with two or more rows has already been applied when the exception below is thrown.
			bool val = this.PopulateEntity(table);
			
			// The entity models exactly one record. An empty table passes this check, leaving the
			// outcome to PopulateEntity's return value.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpContacto can only hold one record of data");
			}
			
			return val;
		}
				
		#region String Properties
		
		/// <summary>
		/// Text view over an entity: every getter renders null as an empty string, and every setter
		/// maps null or empty text to null and converts anything else to the column's type. A
		/// stored empty string therefore reads back as "", and writing that "" back clears the
		/// column.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Keeps the owning entity; nothing is copied, and every access goes through the
			/// entity's typed property.
			/// </summary>
			public esStrings(esErpContacto entity)
			{
				this.entity = entity;
			}
			
			public System.String ContactoId
			{
				get
				{
					System.Int32? data = entity.ContactoId;
					// Null becomes "", otherwise the number as text, so 12 reads as "12".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Both null and "" clear the column; any other text, even whitespace, is
					// handed to the conversion below.
					if (value == null || value.Length == 0) 
					{
						entity.ContactoId = null;
					}
					else
					{
						// Convert.ToInt32 parses the text: "12" stores 12, "abc" throws
						// FormatException and "3000000000" throws OverflowException, leaving the
						// column unchanged because the exception comes before the assignment.
						entity.ContactoId = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String ContactoNombre
			{
				get
				{
					System.String data = entity.ContactoNombre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// For text columns only null and "" count as empty; a value such as " " is
					// stored as given.
					if (value == null || value.Length == 0) 
					{
						entity.ContactoNombre = null;
					}
					else
					{
						// Convert.ToString of a string yields the same text, so non-empty values
						// are stored unchanged.
						entity.ContactoNombre = Convert.ToString(value);
					}
				}
			}
				
			public System.String ContactoTlfno
			{
				get
				{
					System.String data = entity.ContactoTlfno;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
					{
						entity.ContactoTlfno = null;
					}
					else
					{
						entity.ContactoTlfno = Convert.ToString(value);
					}
				}
			}
				
			public System.String ContactoTfnoPart
			{
				get
				{
					System.String data = entity.ContactoTfnoPart;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
					{
						entity.ContactoTfnoPart = null;
					}
					else
					{
						entity.ContactoTfnoPart = Convert.ToString(value);
					}
				}
			}
				
			public System.String ContactoMvl
			{
				get
				{
					System.String data = entity.ContactoMvl;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
					{
						entity.ContactoMvl = null;
					}
					else
					{
						entity.ContactoMvl = Convert.ToString(value);
					}
				}
			}
				
			public System.String ContactoFax
			{
				get
				{
					System.String data = entity.ContactoFax;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
					{
						entity.ContactoFax = null;
					}
					else
					{
						entity.ContactoFax = Convert.ToString(value);
					}
				}
			}
				
			public System.String ContactoEmail
			{
				get
				{
					System.String data = entity.ContactoEmail;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
					{
						entity.ContactoEmail = null;
					}
					else
					{
						entity.ContactoEmail = Convert.ToString(value);
					}
				}
			}
				
			public System.String ContactoTitulo
			{
				get
				{
					System.String data = entity.ContactoTitulo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
					{
						entity.ContactoTitulo = null;
					}
					else
					{
						entity.ContactoTitulo = Convert.ToString(value);
					}
				}
			}
				
			public System.String ContactoDpto
			{
				get
				{
					System.String data = entity.ContactoDpto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
					{
						entity.ContactoDpto = null;
					}
					else
					{
						entity.ContactoDpto = Convert.ToString(value);
					}
				}
			}
				
			public System.String ContactoAydteNombre
			{
				get
				{
					System.String data = entity.ContactoAydteNombre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
					{
						entity.ContactoAydteNombre = null;
					}
					else
					{
						entity.ContactoAydteNombre = Convert.ToString(value);
					}
				}
			}
				
			public System.String ContactoAydteTfno
			{
				get
				{
					System.String data = entity.ContactoAydteTfno;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
					{
						entity.ContactoAydteTfno = null;
					}
					else
					{
						entity.ContactoAydteTfno = Convert.ToString(value);
					}
				}
			}
				
			public System.String ContactoDescripcion
			{
				get
				{
					System.String data = entity.ContactoDescripcion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
					{
						entity.ContactoDescripcion = null;
					}
					else
					{
						entity.ContactoDescripcion = Convert.ToString(value);
					}
				}
			}
				
			public System.String ContactoTipoCalle1Fk
			{
				get
				{
					System.Int32? data = entity.ContactoTipoCalle1Fk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
					{
						entity.ContactoTipoCalle1Fk = null;
					}
					else
					{
						entity.ContactoTipoCalle1Fk = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String ContactoTipoCalle2Fk
			{
				get
				{
					System.Int32? data = entity.ContactoTipoCalle2Fk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
					{
						entity.ContactoTipoCalle2Fk = null;
					}
					else
					{
						entity.ContactoTipoCalle2Fk = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String ContactoCalle1
			{
				get
				{
					System.String data = entity.ContactoCalle1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
					{
						entity.ContactoCalle1 = null;
					}
					else
					{
						entity.ContactoCalle1 = Convert.ToString(value);
					}
				}
			}
				
			public System.String ContactoCalle2
			{
				get
				{
					System.String data = entity.ContactoCalle2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
					{
						entity.ContactoCalle2 = null;
					}
					else
					{
						entity.ContactoCalle2 = Convert.ToString(value);
					}
				}
			}
				
			public System.String ContactoPais1
			{
				get
				{
					System.Int32? data = entity.ContactoPais1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
					{
						entity.ContactoPais1 = null;
					}
					else
					{
						entity.ContactoPais1 = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String ContactoPais2
			{
				get
				{
					System.Int32? data = entity.ContactoPais2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
					{
						entity.ContactoPais2 = null;
					}
					else
					{
						entity.ContactoPais2 = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String ContactoProv1
			{
				get
				{
					System.String data = entity.ContactoProv1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
					{
						entity.ContactoProv1 = null;
					}
					else
					{
						entity.ContactoProv1 = Convert.ToString(value);
					}
				}
			}
				
			public System.String ContactoProv2
			{
				get
				{
					System.String data = entity.ContactoProv2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
					{
						entity.ContactoProv2 = null;
					}
					else
					{
						entity.ContactoProv2 = Convert.ToString(value);
					}
				}
			}
				
			public System.String ContactoLoc1
			{
				get
				{
					System.String data = entity.ContactoLoc1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
					{
						entity.ContactoLoc1 = null;
					}
					else
					{
						entity.ContactoLoc1 = Convert.ToString(value);
					}
				}
			}
				
			public System.String ContactoLoc2
			{
				get
				{
					System.String data = entity.ContactoLoc2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
					{
						entity.ContactoLoc2 = null;
					}
					else
					{
						entity.ContactoLoc2 = Convert.ToString(value);
					}
				}
			}
				
			public System.String ContactoOloc1
			{
				get
				{
					System.String data = entity.ContactoOloc1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
					{
						entity.ContactoOloc1 = null;
					}
					else
					{
						entity.ContactoOloc1 = Convert.ToString(value);
					}
				}
			}
				
			public System.String ContactoOloc2
			{
				get
				{
					System.String data = entity.ContactoOloc2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
					{
						entity.ContactoOloc2 = null;
					}
					else
					{
						entity.ContactoOloc2 = Convert.ToString(value);
					}
				}
			}
				
			public System.String ContactoCp1
			{
				get
				{
					System.String data = entity.ContactoCp1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
					{
						entity.ContactoCp1 = null;
					}
					else
					{
						entity.ContactoCp1 = Convert.ToString(value);
					}
				}
			}
				
			public System.String ContactoCp2
			{
				get
				{
					System.String data = entity.ContactoCp2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
					{
						entity.ContactoCp2 = null;
					}
					else
					{
						entity.ContactoCp2 = Convert.ToString(value);
					}
				}
			}
				
			public System.String ContactoUserAlta
			{
				get
				{
					System.String data = entity.ContactoUserAlta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
					{
						entity.ContactoUserAlta = null;
					}
					else
					{
						entity.ContactoUserAlta = Convert.ToString(value);
					}
				}
			}
				
			public System.String ContactoUserMod
			{
				get
				{
					System.String data = entity.ContactoUserMod;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
					{
						entity.ContactoUserMod = null;
					}
					else
					{
						entity.ContactoUserMod = Convert.ToString(value);
					}
				}
			}
				
			public System.String ContactoFechaAlta
			{
				get
				{
					System.DateTime? data = entity.ContactoFechaAlta;
					// Rendered in the current culture's date format, so text read here may not
					// parse back under different culture settings.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
					{
						entity.ContactoFechaAlta = null;
					}
					else
					{
						// Parsed by Convert.ToDateTime under the current culture; text that is not
						// a recognizable date throws FormatException before the column is touched.
						entity.ContactoFechaAlta = Convert.ToDateTime(value);
					}
				}
			}
				
			public System.String ContactoFechaMod
			{
				get
				{
					System.DateTime? data = entity.ContactoFechaMod;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
					{
						entity.ContactoFechaMod = null;
					}
					else
					{
						entity.ContactoFechaMod = Convert.ToDateTime(value);
					}
				}
			}
				
			public System.String ContactoClienteFk
			{
				get
				{
					System.Int32? data = entity.ContactoClienteFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
					{
						entity.ContactoClienteFk = null;
					}
					else
					{
						entity.ContactoClienteFk = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String ContactoProveedorFk
			{
				get
				{
					System.Int32? data = entity.ContactoProveedorFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
					{
						entity.ContactoProveedorFk = null;
					}
					else
					{
						entity.ContactoProveedorFk = Convert.ToInt32(value);
					}
				}
			}
			

			/// <summary>
			/// Back-reference set once in the constructor; every property in this class reads and
			/// writes through it.
			/// </summary>
			private esErpContacto entity;
		}
		#endregion
		
	}
}

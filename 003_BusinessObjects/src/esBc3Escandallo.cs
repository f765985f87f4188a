/*
 * Base for the Bc3Escandallo entity. It provides typed properties over the row's columns, a string
 * view of them, primary-key loading and setting by name. Each typed property reads or writes one
 * column through the base Get/Set helpers; column names can differ from property names, as
 * IdArticulo does over "Id_Articulo". LoadByPrimaryKey runs either the dynamic query from
 * GetDynamicQuery, which a subclass supplies, or the stored procedure named in the metadata.
 * InitQuery wires each query so its results come back through OnQueryLoaded, which fills this
 * entity and refuses more than one row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esBc3Escandallo : esEntity
	{		
		
	
		#region u2bc3_productossByIdArticulo - 
		/// <summary>
		/// Many-To-One
		/// </summary>

		[System.CLSCompliant(false)]
		protected internal Bc3Productos _UpToBc3ProductosByIdArticulo;
		#endregion

		/// <summary>
		/// Marked NonSerialized, so it is null after deserialization and str rebuilds it on the
		/// next access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic needs a subclass override, such as
		/// Bc3Escandallo's, to get a usable query.
		/// </summary>
		protected virtual esBc3EscandalloQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esBc3Escandallo()
		{
			
		}
		
		public esBc3Escandallo(DataRow row)
			: base(row)
		{

		}


		#region LoadBy Primary Key Functions
		
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// The connection's access type picks the path: DynamicSQL builds a Where on Id, and
			// any other value calls the spLoadByPrimaryKey procedure.
			if(es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same choice, but driven by the caller's access type instead of the connection's.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		#endregion
		
		#region Private Methods 

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esBc3EscandalloQuery query = this.GetDynamicQuery();		
			// Example: id 7 adds Where Id == 7. The result is whatever OnQueryLoaded returns for
			// the loaded table.
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The procedure receives the key as a parameter named "Id".
			parms.Add("Id",id);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion
		
		#region SetDataBound Functions

		public override void SetProperties(IDictionary values)
		{
			foreach(string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// On an entity with no row, AddNew creates one first, so setting by name also works on
			// a fresh entity.
			if(this.Row == null) this.AddNew();

			// Only names known to the metadata go through the typed switches. Other names fall
			// back to the raw row column or raise an error.
			esColumnMetadata mapping = this.Meta.Columns.FindByPropertyName(name);
			
			if(mapping != null)
			{
				// Null and string values go through str, which parses text. SetProperty("Factor",
				// "2.5") sets Factor to 2.5 through Convert.ToDecimal, and "" sets it to null.
				if(value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{						
						case "Id":					this.str.Id = (string)value; break;							
						
						case "IdArticulo":					this.str.IdArticulo = (string)value; break;							
						
						case "IdDesglose":					this.str.IdDesglose = (string)value; break;							
						
						case "CodDesglose":					this.str.CodDesglose = (string)value; break;							
						
						case "NomDesglose":					this.str.NomDesglose = (string)value; break;							
						
						case "Factor":					this.str.Factor = (string)value; break;							
						
						case "Rendimiento":					this.str.Rendimiento = (string)value; break;							
						
						case "Precio":					this.str.Precio = (string)value; break;							
						
						default:
							break;
					}
				}
				else
				{
					// Non-string values are stored only when their runtime type matches exactly.
					// SetProperty("Factor", 2) passes an Int32, fails the "System.Decimal" test
					// and changes nothing. CodDesglose and NomDesglose have no case here, so
					// non-string values for them also change nothing.
					switch (name)
					{
						case "Id":	if (value == null || value.GetType().ToString() == "System.Int32")
										this.Id = (System.Nullable<System.Int32>)value;							
									break;
						
						case "IdArticulo":	if (value == null || value.GetType().ToString() == "System.Int32")
										this.IdArticulo = (System.Nullable<System.Int32>)value;							
									break;
						
						case "IdDesglose":	if (value == null || value.GetType().ToString() == "System.Int32")
										this.IdDesglose = (System.Nullable<System.Int32>)value;							
									break;
						
						case "Factor":	if (value == null || value.GetType().ToString() == "System.Decimal")
										this.Factor = (System.Nullable<System.Decimal>)value;							
									break;
						
						case "Rendimiento":	if (value == null || value.GetType().ToString() == "System.Decimal")
										this.Rendimiento = (System.Nullable<System.Decimal>)value;							
									break;
						
						case "Precio":	if (value == null || value.GetType().ToString() == "System.Decimal")
										this.Precio = (System.Nullable<System.Decimal>)value;							
									break;
						
						default:
							break;
					}
				}
			}
			else if(this.Row.Table.Columns.Contains(name))
			{
				// A name missing from the metadata but present as a DataTable column is written
				// straight into the row, bypassing the typed setters.
				this.Row[name] = value;
			}
			else
			{
				// Any name unknown to both the metadata and the table fails with a plain Exception
				// naming it.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion
		
		
		#region Properties
		#region Id

		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32("Id");
			}
			
			set
			{
				base.SetSystemInt32("Id", value);
			}
		}
		#endregion

		#region IdArticulo

		virtual public System.Nullable<System.Int32> IdArticulo
		{
			get
			{
				// The row column is "Id_Articulo", not the property name.
				return base.GetSystemInt32("Id_Articulo");
			}
			
			set
			{
				// The cached parent is dropped only when SetSystemInt32 returns true. The
				// subclass's UpToBc3ProductosByIdArticulo then reloads by the new key on its next
				// read.
				if(base.SetSystemInt32("Id_Articulo", value))
				{
					_UpToBc3ProductosByIdArticulo = null;
					
				}
			}
		}
		#endregion

		#region IdDesglose

		virtual public System.Nullable<System.Int32> IdDesglose
		{
			get
			{
				return base.GetSystemInt32("Id_Desglose");
			}
			
			set
			{
				base.SetSystemInt32("Id_Desglose", value);
			}
		}
		#endregion

		#region CodDesglose

		virtual public System.String CodDesglose
		{
			get
			{
				return base.GetSystemString("Cod_desglose");
			}
			
			set
			{
				base.SetSystemString("Cod_desglose", value);
			}
		}
		#endregion

		#region NomDesglose

		virtual public System.String NomDesglose
		{
			get
			{
				return base.GetSystemString("Nom_desglose");
			}
			
			set
			{
				base.SetSystemString("Nom_desglose", value);
			}
		}
		#endregion

		#region Factor

		virtual public System.Nullable<System.Decimal> Factor
		{
			get
			{
				return base.GetSystemDecimal("Factor");
			}
			
			set
			{
				base.SetSystemDecimal("Factor", value);
			}
		}
		#endregion

		#region Rendimiento

		virtual public System.Nullable<System.Decimal> Rendimiento
		{
			get
			{
				return base.GetSystemDecimal("Rendimiento");
			}
			
			set
			{
				base.SetSystemDecimal("Rendimiento", value);
			}
		}
		#endregion

		#region Precio

		virtual public System.Nullable<System.Decimal> Precio
		{
			get
			{
				return base.GetSystemDecimal("Precio");
			}
			
			set
			{
				base.SetSystemDecimal("Precio", value);
			}
		}
		#endregion

		#endregion

		#region String Properties

		
		/// <summary>
		/// Created on first use and kept for the life of this entity; hidden from designers.
		/// </summary>
		[Browsable(false)]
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
		/// Text view of the typed properties, used by SetProperty for string input. Getters turn
		/// null into an empty string, and setters turn null or empty text into null. Other text is
		/// parsed with Convert, which throws FormatException when it is not a number, for example
		/// "abc" for Id. Decimal parsing follows the current culture.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esBc3Escandallo entity)
			{
				this.entity = entity;
			}
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// Example: an Id of 42 reads as "42", and a null Id reads as "".
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
					{
						entity.Id = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String IdArticulo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdArticulo;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.IdArticulo = null;
					else
					{
						entity.IdArticulo = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String IdDesglose
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdDesglose;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.IdDesglose = null;
					else
					{
						entity.IdDesglose = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String CodDesglose
			{
				get
				{
					System.String data = entity.CodDesglose;
					// The value is already a string and Convert.ToString returns it unchanged, so
					// the only mapping is null to "".
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.CodDesglose = null;
					else
					{
						entity.CodDesglose = Convert.ToString(value);
					}
				}
			}
			
			public System.String NomDesglose
			{
				get
				{
					System.String data = entity.NomDesglose;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.NomDesglose = null;
					else
					{
						entity.NomDesglose = Convert.ToString(value);
					}
				}
			}
			
			public System.String Factor
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Factor;
					// Formatting follows the current culture, so 2.5 reads as "2,5" where the
					// decimal separator is a comma.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Factor = null;
					else
					{
						entity.Factor = Convert.ToDecimal(value);
					}
				}
			}
			
			public System.String Rendimiento
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Rendimiento;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Rendimiento = null;
					else
					{
						entity.Rendimiento = Convert.ToDecimal(value);
					}
				}
			}
			
			public System.String Precio
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Precio;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Precio = null;
					else
					{
						entity.Precio = Convert.ToDecimal(value);
					}
				}
			}
			
			private esBc3Escandallo entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Points the query's load callback at this entity and gives the query this entity's
		/// connection. Query, GetDynamicQuery and Load(query) in the subclass call this before
		/// loading.
		/// </summary>
		protected void InitQuery(esBc3EscandalloQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		#region Private Methods
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Rows are copied into the entity before the count check, so on a multi-row result the
			// exception comes after population.
			bool retVal = this.PopulateEntity(table);

			// Throws when the query matched two or more rows. For zero or one row it returns
			// whatever PopulateEntity reported.
			if (this.RowCount > 1)
			{
				throw new Exception("esBc3Escandallo can only hold one record of data");
			}

			return retVal;
		}

		#endregion
		#endregion	
	}
}

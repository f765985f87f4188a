/*
 * Abstract base for a single-row entity over ERP_VISTA_ALMACEN_PIEZAS with five nullable Int32
 * properties, each reading and writing its column through the esEntity typed accessors.
 * SetProperty and SetProperties take loosely typed input. Strings pass through the esStrings
 * wrapper, which parses them, and boxed Int32 values go straight to the typed property. The str
 * wrapper is created lazily and keeps a back reference to the entity. InitQuery points a query's
 * load callback at OnQueryLoaded, which fills the entity and rejects results with more than one
 * row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaAlmacenPiezas : esEntity
	{

		/// <summary>
		/// Not serialized, so it is null after deserialization and str rebuilds it on demand.
		/// </summary>
		[NonSerialized]
		private esErpVistaAlmacenPiezas.esStrings esstrings;

		
		/// <summary>
		/// Returns null here; a derived class may override it to supply a query.
		/// </summary>
		protected virtual esErpVistaAlmacenPiezasQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpVistaAlmacenPiezas()
		{

		}
	
		public esErpVistaAlmacenPiezas(DataRow row)
			: base(row)
		{

		}

		/// <summary>
		/// Applies each entry through SetProperty in the dictionary's enumeration order. Keys must
		/// be strings. An unknown name throws after the earlier entries were already applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets the value for the specified property
		/// </summary>
		/// <param name="name">Name of the property to set</param>
		/// <param name="value">Value of the property</param>
		public override void SetProperty(string name, object value)
		{
			// Creating a row first lets a fresh entity be filled by name without calling AddNew.
			if (this.Row == null) this.AddNew();
		
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null or string input goes through esStrings, so "12" becomes 12 and "" or null
				// becomes null. A non-numeric string throws FormatException from Convert.ToInt32.
				// DBNull is neither null nor a string, so it falls to the typed branch.
				if ((value == null || value.GetType().ToString() == "System.String") &&
						 value != System.DBNull.Value)
				{
			
					// Use the strongly typed property
					switch (name)
					{
				
						case "Piezas":
						
							this.str.Piezas = (string)value;
							break;
					
						case "Reservadas":
						
							this.str.Reservadas = (string)value;
							break;
					
						case "Disponible":
						
							this.str.Disponible = (string)value;
							break;
					
						case "Pdis":
						
							this.str.Pdis = (string)value;
							break;
					
						case "Variable":
						
							this.str.Variable = (string)value;
							break;
					
						default:
							break;
					}
				}
				else
				{
					// A non-string value is assigned only when its runtime type is exactly Int32.
					// A boxed long 5 or DBNull passes through the switch without being stored or
					// raising an error.
					if (value != null)
					{
				
						// Use the typed property
						switch (name)
						{

							case "Piezas":
							
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.Piezas = (System.Nullable<System.Int32>)value;
								break;
							
							case "Reservadas":
							
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.Reservadas = (System.Nullable<System.Int32>)value;
								break;
							
							case "Disponible":
							
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.Disponible = (System.Nullable<System.Int32>)value;
								break;
							
							case "Pdis":
							
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.Pdis = (System.Nullable<System.Int32>)value;
								break;
							
							case "Variable":
							
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.Variable = (System.Nullable<System.Int32>)value;
								break;
							
							default:
								break;
						}
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
	
		/// <summary>
		/// Maps to ERP_VISTA_ALMACEN_PIEZAS.Piezas
		/// </summary>
		virtual public System.Int32? Piezas
		{
			get
			{
				// Each accessor uses the ColumnNames constants of the metadata class rather than a
				// literal, so the column name is defined in one place.
				return base.GetSystemInt32(ErpVistaAlmacenPiezasMetadata.ColumnNames.Piezas);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaAlmacenPiezasMetadata.ColumnNames.Piezas, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_ALMACEN_PIEZAS.Reservadas
		/// </summary>
		virtual public System.Int32? Reservadas
		{
			get
			{
				return base.GetSystemInt32(ErpVistaAlmacenPiezasMetadata.ColumnNames.Reservadas);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaAlmacenPiezasMetadata.ColumnNames.Reservadas, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_ALMACEN_PIEZAS.Disponible
		/// </summary>
		virtual public System.Int32? Disponible
		{
			get
			{
				return base.GetSystemInt32(ErpVistaAlmacenPiezasMetadata.ColumnNames.Disponible);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaAlmacenPiezasMetadata.ColumnNames.Disponible, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_ALMACEN_PIEZAS.Pdis
		/// </summary>
		virtual public System.Int32? Pdis
		{
			get
			{
				return base.GetSystemInt32(ErpVistaAlmacenPiezasMetadata.ColumnNames.Pdis);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaAlmacenPiezasMetadata.ColumnNames.Pdis, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_ALMACEN_PIEZAS.Variable
		/// </summary>
		virtual public System.Int32? Variable
		{
			get
			{
				return base.GetSystemInt32(ErpVistaAlmacenPiezasMetadata.ColumnNames.Variable);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaAlmacenPiezasMetadata.ColumnNames.Variable, value);
			}
		}
	
		/// <summary>
		/// Hidden from designers. Created on first access and then reused, so every string
		/// conversion acts on this entity.
		/// </summary>
		[BrowsableAttribute( false )]
		public esErpVistaAlmacenPiezas.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpVistaAlmacenPiezas.esStrings(this);
				}
				
				return esstrings;
			}
		}
				
		#region Query Logic
		/// <summary>
		/// Must run before the query loads: the callback fills this entity and the query uses this
		/// entity's connection.
		/// </summary>
		protected void InitQuery(esErpVistaAlmacenPiezasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
	
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the row count is checked, so with two or more rows it
			// already holds data when the exception is thrown. With zero or one row, the result of
			// PopulateEntity is returned.
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaAlmacenPiezas can only hold one record of data");
			}

			return val;
		}
		#endregion			
		
		/// <summary>
		/// Text view of the entity. Getters return "" for null and otherwise Convert.ToString under
		/// the current culture. Setters store null for null or "" and otherwise parse with
		/// Convert.ToInt32, so " 7 " gives 7, "abc" throws FormatException and "3000000000" throws
		/// OverflowException.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpVistaAlmacenPiezas entity)
			{
				this.entity = entity;
			}

		
			public System.String Piezas
			{
				get
				{
					System.Int32? data = entity.Piezas;
				
					if (data == null)
					{
						return String.Empty;
					}
				
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
					{
						entity.Piezas = null;
					}
					else
					{
						entity.Piezas = Convert.ToInt32(value);
					}
				}
			}
		
			public System.String Reservadas
			{
				get
				{
					System.Int32? data = entity.Reservadas;
				
					if (data == null)
					{
						return String.Empty;
					}
				
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
					{
						entity.Reservadas = null;
					}
					else
					{
						entity.Reservadas = Convert.ToInt32(value);
					}
				}
			}
		
			public System.String Disponible
			{
				get
				{
					System.Int32? data = entity.Disponible;
				
					if (data == null)
					{
						return String.Empty;
					}
				
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
					{
						entity.Disponible = null;
					}
					else
					{
						entity.Disponible = Convert.ToInt32(value);
					}
				}
			}
		
			public System.String Pdis
			{
				get
				{
					System.Int32? data = entity.Pdis;
				
					if (data == null)
					{
						return String.Empty;
					}
				
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
					{
						entity.Pdis = null;
					}
					else
					{
						entity.Pdis = Convert.ToInt32(value);
					}
				}
			}
		
			public System.String Variable
			{
				get
				{
					System.Int32? data = entity.Variable;
				
					if (data == null)
					{
						return String.Empty;
					}
				
					return Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
					{
						entity.Variable = null;
					}
					else
					{
						entity.Variable = Convert.ToInt32(value);
					}
				}
			}
		

			private esErpVistaAlmacenPiezas entity;
		}
	}
}

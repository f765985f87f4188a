/*
 * Typed base entity for one ERP_VISTA_CLIENTE_CORREOS row. Typed properties read and write row
 * columns by database name through the base helpers, and the nested esStrings wrapper exposes the
 * same values as strings, turning null into an empty string and back. SetProperty sends string or
 * null input through that wrapper and native Int32 values to the typed properties. InitQuery must
 * hook a query before it loads, so loaded rows fill this entity, and a load that yields more than
 * one row throws.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaClienteCorreos : esEntity
	{			
		public esErpVistaClienteCorreos()
		{										
		}
		
		public esErpVistaClienteCorreos(DataRow row)
		: base(row)
		{
		}

		/// <summary>
		/// Applies each key in the dictionary's key order; a key that SetProperty cannot resolve
		/// throws and stops the loop, leaving earlier keys already written.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Resolves the name against metadata property names first, then raw row columns, and
		/// throws if neither matches.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Gives the entity a row through the base AddNew before writing, so the Row.Table
			// lookup below has a row to inspect.
			if(this.Row == null) this.AddNew();			

		
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Compares the full type name, so null and strings both go through esStrings:
				// SetProperty("Orden", "7") stores 7, and SetProperty("Orden", "") stores null.
				if(value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
							
						case "Cif": this.str.Cif = (string)value; break;							
						case "Correo": this.str.Correo = (string)value; break;							
						case "Defecto": this.str.Defecto = (string)value; break;							
						case "Orden": this.str.Orden = (string)value; break;							
						case "Tipo": this.str.Tipo = (string)value; break;
					}
				}
				else
				{
					// Only the three Int32 columns take native values, and only as Int32: a long 7
					// for Orden, or a non-string value for Cif or Correo, matches no assignment
					// and leaves the column unchanged.
					switch (name)
					{
						case "Defecto":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Defecto = (System.Nullable<System.Int32>)value;
							break;
						case "Orden":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Orden = (System.Nullable<System.Int32>)value;
							break;
						case "Tipo":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Tipo = (System.Nullable<System.Int32>)value;
							break;
						default:
							break;
					}
				}				
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Names absent from metadata but present in the row's table, such as extra columns
				// from a join, are written raw with no conversion.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Returns null here; ErpVistaClienteCorreos overrides it with a lazily built query.
		/// </summary>
		virtual protected esErpVistaClienteCorreosQuery GetDynamicQuery()
		{
			return null;
		}
		
		/// <summary>
		/// 	Maps to ERP_VISTA_CLIENTE_CORREOS.CIF
		/// </summary>
		virtual public System.String Cif
		{
			get
			{
				return base.GetSystemString(ErpVistaClienteCorreosMetadata.ColumnNames.Cif);
			}
			
			set
			{
				base.SetSystemString(ErpVistaClienteCorreosMetadata.ColumnNames.Cif, value);
			}
		}		
		
		/// <summary>
		/// 	Maps to ERP_VISTA_CLIENTE_CORREOS.Correo
		/// </summary>
		virtual public System.String Correo
		{
			get
			{
				return base.GetSystemString(ErpVistaClienteCorreosMetadata.ColumnNames.Correo);
			}
			
			set
			{
				base.SetSystemString(ErpVistaClienteCorreosMetadata.ColumnNames.Correo, value);
			}
		}		
		
		/// <summary>
		/// 	Maps to ERP_VISTA_CLIENTE_CORREOS.Defecto
		/// </summary>
		virtual public System.Int32? Defecto
		{
			get
			{
				return base.GetSystemInt32(ErpVistaClienteCorreosMetadata.ColumnNames.Defecto);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaClienteCorreosMetadata.ColumnNames.Defecto, value);
			}
		}		
		
		/// <summary>
		/// 	Maps to ERP_VISTA_CLIENTE_CORREOS.Orden
		/// </summary>
		virtual public System.Int32? Orden
		{
			get
			{
				return base.GetSystemInt32(ErpVistaClienteCorreosMetadata.ColumnNames.Orden);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaClienteCorreosMetadata.ColumnNames.Orden, value);
			}
		}		
		
		/// <summary>
		/// 	Maps to ERP_VISTA_CLIENTE_CORREOS.Tipo
		/// </summary>
		virtual public System.Int32? Tipo
		{
			get
			{
				return base.GetSystemInt32(ErpVistaClienteCorreosMetadata.ColumnNames.Tipo);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaClienteCorreosMetadata.ColumnNames.Tipo, value);
			}
		}		

		/// <summary>
		/// Built on first access; the backing field is NonSerialized, so after deserialization it
		/// is null and is rebuilt on the next read.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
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
		/// Must run before a query loads: it routes loaded rows into OnQueryLoaded and gives the
		/// query this entity's connection.
		/// </summary>
		protected void InitQuery(esErpVistaClienteCorreosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retVal = this.PopulateEntity(table);

			// The rows are put into the entity before the count is checked, so a two-row result
			// has already been loaded when the exception is thrown.
			if(this.RowCount > 1)
			{
				throw new Exception("esErpVistaClienteCorreos can only hold one record of data");
			}

			return retVal;
		}

		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// String view of the entity's columns, holding a reference back to the entity it reads and
		/// writes.
		/// </summary>
		[System.Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpVistaClienteCorreos entity)
			{
				this.entity = entity;
			}
			
			public System.String Cif
			{													
				get
				{
					System.String data = entity.Cif;
					// A null column reads as String.Empty, so a caller cannot tell null from an
					// empty stored string.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Empty input stores null rather than an empty string.
					if(value == null || value.Length == 0) 
						entity.Cif = null;
					else 
						entity.Cif = System.Convert.ToString(value);
				}
			}
				
			public System.String Correo
			{													
				get
				{
					System.String data = entity.Correo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Correo = null;
					else 
						entity.Correo = System.Convert.ToString(value);
				}
			}
				
			public System.String Defecto
			{													
				get
				{
					System.Int32? data = entity.Defecto;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Empty or null stores null; other text goes through Convert.ToInt32, so "12"
					// gives 12 and "abc" throws FormatException.
					if(value == null || value.Length == 0) 
						entity.Defecto = null;
					else 
						entity.Defecto = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Orden
			{													
				get
				{
					System.Int32? data = entity.Orden;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Orden = null;
					else 
						entity.Orden = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Tipo
			{													
				get
				{
					System.Int32? data = entity.Tipo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Tipo = null;
					else 
						entity.Tipo = System.Convert.ToInt32(value);
				}
			}			

			private esErpVistaClienteCorreos entity;
		}
	}
}

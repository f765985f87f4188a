/*
 * Base class for the single-row entity over ERP_VISTA_HOJA_CARGA. Its typed properties read and
 * write the current DataRow through base accessors keyed by column name. The nested esStrings view
 * converts each property to and from text, with an empty string standing for null. SetProperty
 * dispatches by property name to one of these, and InitQuery hooks up a query so that its loaded
 * table comes back through OnQueryLoaded, which rejects more than one row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_VISTA_HOJA_CARGA' table
	/// </summary>
	
	[Serializable]
	abstract public class esErpVistaHojaCarga : esEntity
	{
		#region Dynamic Query Stuff

		/// <summary>
		/// Returns null here; the concrete subclass overrides it to supply a lazily created query.
		/// </summary>
		virtual protected esErpVistaHojaCargaQuery GetDynamicQuery()
		{
			return null;
		}

		#endregion

		public esErpVistaHojaCarga()
		{

		}

		public esErpVistaHojaCarga(DataRow row)
			: base(row)
		{

		}

		/// <summary>
		/// Sets each property named in the dictionary to its value.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			// Each key must be a string, since the loop variable is typed string. Values go
			// through SetProperty one at a time, so an unknown name throws partway with the
			// earlier properties already set.
			foreach(string propertyName in values.Keys)
				this.SetProperty(propertyName, values[propertyName]);
		}
		
		/// <summary>
		/// Allows you to set a property by specifying the property name and value.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates a row first so the typed and raw assignments below have somewhere to write.
			if(this.Row == null) this.AddNew();
			
			// The lookup uses the property name, for example FechaCarga, not the column name
			// Fecha_carga.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if(col != null)
			{
				// Strings and nulls go through the esStrings view, which parses text:
				// SetProperty("RutaFk", "42") stores 42, and "" or null stores null.
				if(value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch(name)
					{
						case "Id": this.str.Id = (string)value; break;
						case "FechaCarga": this.str.FechaCarga = (string)value; break;
						case "EmpGenera": this.str.EmpGenera = (string)value; break;
						case "EmpDestino": this.str.EmpDestino = (string)value; break;
						case "RutaFk": this.str.RutaFk = (string)value; break;
						case "Estado": this.str.Estado = (string)value; break;
					}
				}
				else
				{
					// Other values are assigned only when their runtime type matches exactly; a
					// long for Id, or a non-string value for a string property, is ignored without
					// error.
					switch(name)
					{
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						case "FechaCarga":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaCarga = (System.Nullable<System.DateTime>)value;
							break;
						case "RutaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.RutaFk = (System.Nullable<System.Int32>)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Set the non-typed property
				this.Row[name] = value;
			}
			else
			{
				// Reached only when the name is neither a property nor a column of the row's
				// table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		/// <summary>
		/// Typed accessors keyed by the database column name from
		/// ErpVistaHojaCargaMetadata.ColumnNames.
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32(ErpVistaHojaCargaMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaHojaCargaMetadata.ColumnNames.Id, value);
			}
		}

		virtual public System.Nullable<System.DateTime> FechaCarga
		{
			get
			{
				return base.GetSystemDateTime(ErpVistaHojaCargaMetadata.ColumnNames.FechaCarga);
			}
			
			set
			{
				base.SetSystemDateTime(ErpVistaHojaCargaMetadata.ColumnNames.FechaCarga, value);
			}
		}

		virtual public System.String EmpGenera
		{
			get
			{
				return base.GetSystemString(ErpVistaHojaCargaMetadata.ColumnNames.EmpGenera);
			}
			
			set
			{
				base.SetSystemString(ErpVistaHojaCargaMetadata.ColumnNames.EmpGenera, value);
			}
		}

		virtual public System.String EmpDestino
		{
			get
			{
				return base.GetSystemString(ErpVistaHojaCargaMetadata.ColumnNames.EmpDestino);
			}
			
			set
			{
				base.SetSystemString(ErpVistaHojaCargaMetadata.ColumnNames.EmpDestino, value);
			}
		}

		virtual public System.Nullable<System.Int32> RutaFk
		{
			get
			{
				return base.GetSystemInt32(ErpVistaHojaCargaMetadata.ColumnNames.RutaFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaHojaCargaMetadata.ColumnNames.RutaFk, value);
			}
		}

		virtual public System.String Estado
		{
			get
			{
				return base.GetSystemString(ErpVistaHojaCargaMetadata.ColumnNames.Estado);
			}
			
			set
			{
				base.SetSystemString(ErpVistaHojaCargaMetadata.ColumnNames.Estado, value);
			}
		}

		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Built on first use. The field is NonSerialized, so after deserialization it is
				// null and gets rebuilt here.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		#region String Properties

		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpVistaHojaCarga entity)
			{
				this.entity = entity;
			}
			public System.String Id
			{
				get
				{
					// Null becomes String.Empty, and setting an empty or null string stores null.
					System.Nullable<System.Int32> data = entity.Id;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					// Int32.Parse throws FormatException for non-numeric text and
					// OverflowException above 2147483647, as with "2147483648".
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = System.Int32.Parse(value);
				}
			}
			
			public System.String FechaCarga
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaCarga;
					// ToString and DateTime.Parse both use the current culture, so text produced
					// here parses back under the same culture.
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.FechaCarga = null;
					else
						entity.FechaCarga = System.DateTime.Parse(value);
				}
			}
			
			public System.String EmpGenera
			{
				get
				{
					System.String data = entity.EmpGenera;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					// An empty string is stored as null, so this view cannot give EmpGenera an
					// empty value.
					if (value == null || value.Length == 0)
						entity.EmpGenera = null;
					else
						entity.EmpGenera = value;
				}
			}
			
			public System.String EmpDestino
			{
				get
				{
					System.String data = entity.EmpDestino;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.EmpDestino = null;
					else
						entity.EmpDestino = value;
				}
			}
			
			public System.String RutaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.RutaFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.RutaFk = null;
					else
						entity.RutaFk = System.Int32.Parse(value);
				}
			}
			
			public System.String Estado
			{
				get
				{
					System.String data = entity.Estado;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Estado = null;
					else
						entity.Estado = value;
				}
			}
			

			/// <summary>
			/// Owning entity; every property of this view reads or writes through it.
			/// </summary>
			private esErpVistaHojaCarga entity;
		}
		#endregion
		
		#region Query Logic
		protected void InitQuery(esErpVistaHojaCargaQuery query)
		{
			// The delegate makes the query hand its result table to OnQueryLoaded, and the
			// connection is copied from this entity; both must be set before the query loads.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
        [System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the check, so a query returning two rows throws only
			// after those rows were loaded.
			bool val = this.PopulateEntity(table);
			
			if(this.RowCount > 1)
			{
				throw new Exception("esErpVistaHojaCarga can only hold one record of data");
			}

			return val;	
		}
		#endregion		
		
		[NonSerialized]
		private esStrings esstrings = null;
	}
}

/*
 * Abstract base for one postal-code record. Typed properties read and write the underlying row by
 * column name, and the nested esStrings view converts those values to and from text. SetProperty
 * routes name/value pairs to one or the other. InitQuery points a query's load callback at
 * OnQueryLoaded and hands over this entity's connection; OnQueryLoaded fills the row and rejects
 * results with more than one record. Subclasses supply the metadata and the concrete query through
 * GetDynamicQuery.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlTypes;
using System.Data;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaCodpostal : esEntity
	{
		/// <summary>
		/// Returns null here; ErpVistaCodpostal overrides it with its lazily created query.
		/// </summary>
		virtual protected esErpVistaCodpostalQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpVistaCodpostal()
		{

		}
		
		public esErpVistaCodpostal(DataRow row)
			: base(row)
		{
		
		}

        #region SetProperties
		/// <summary>
		/// Calls SetProperty once per key in the dictionary's key order. A key SetProperty cannot
		/// place throws and leaves earlier keys already applied. Each key is cast to string, so a
		/// non-string key throws InvalidCastException.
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
			// Calls AddNew when there is no row yet, so the writes below have a row to land in.
			if (this.Row == null) this.AddNew();

			// Matches on property names such as "CodPostal"; a column name such as "cod_postal"
			// falls through to the raw-row branch below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str view, which converts text. For
				// example, "28001" for Id becomes the Int32 28001 and "" becomes null, while
				// non-numeric text makes Convert.ToInt32 throw FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id":

							this.str.Id = (string)value;
							break;
							
						case "CodPostal":

							this.str.CodPostal = (string)value;
							break;
							
						case "LocalidadNombre":

							this.str.LocalidadNombre = (string)value;
							break;
							
						case "LocalidadCodigo":

							this.str.LocalidadCodigo = (string)value;
							break;
							
						case "CodPoblacion":

							this.str.CodPoblacion = (string)value;
							break;
							
						case "NombrePoblacion":

							this.str.NombrePoblacion = (string)value;
							break;
							
						case "ProvinciaCodigo":

							this.str.ProvinciaCodigo = (string)value;
							break;
							
						case "ProvinciaNombre":

							this.str.ProvinciaNombre = (string)value;
							break;
					}
				}
				else
				{
					// Use the strongly typed property
					switch (name)
					{
						// Only Id accepts a non-string value, and only a boxed Int32. Any other
						// type, and any non-string value for the string properties, is ignored
						// without an error.
						case "Id":

							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name that is not a property but is a column of the row's table is written
				// straight into the row, with no type conversion.
				this.Row[name] = value;
			}
			else
			{
				// The name is neither a property nor a column, so the whole call fails.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		
		#region Properties
	
		/// <summary>
		/// Each typed property reads and writes its column by database name, not by property name.
		/// </summary>
		public virtual System.Int32? Id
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
		
		public virtual System.String CodPostal
		{
			get
			{
				return base.GetSystemString("cod_postal");
			}
			set
			{
				base.SetSystemString("cod_postal", value);
			}
		}
		
		public virtual System.String LocalidadNombre
		{
			get
			{
				return base.GetSystemString("localidad_nombre");
			}
			set
			{
				base.SetSystemString("localidad_nombre", value);
			}
		}
		
		public virtual System.String LocalidadCodigo
		{
			get
			{
				return base.GetSystemString("localidad_codigo");
			}
			set
			{
				base.SetSystemString("localidad_codigo", value);
			}
		}
		
		public virtual System.String CodPoblacion
		{
			get
			{
				return base.GetSystemString("cod_poblacion");
			}
			set
			{
				base.SetSystemString("cod_poblacion", value);
			}
		}
		
		public virtual System.String NombrePoblacion
		{
			get
			{
				return base.GetSystemString("nombre_poblacion");
			}
			set
			{
				base.SetSystemString("nombre_poblacion", value);
			}
		}
		
		public virtual System.String ProvinciaCodigo
		{
			get
			{
				return base.GetSystemString("provincia_codigo");
			}
			set
			{
				base.SetSystemString("provincia_codigo", value);
			}
		}
		
		public virtual System.String ProvinciaNombre
		{
			get
			{
				return base.GetSystemString("provincia_nombre");
			}
			set
			{
				base.SetSystemString("provincia_nombre", value);
			}
		}
		#endregion

		#region String Properties

		/// <summary>
		/// Created on first use. The backing field is NonSerialized, so after deserialization the
		/// getter builds a fresh view instead of returning null.
		/// </summary>
		[BrowsableAttribute( false )]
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
		
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaCodpostal entity)
			{
				this.entity = entity;
			}

			/// <summary>
			/// The getter renders null as "" and a number in its default text form, so 28001
			/// becomes "28001". The setter turns null or "" into null and otherwise parses with
			/// Convert.ToInt32, which throws on text such as "28A" or on values beyond the Int32
			/// range.
			/// </summary>
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						 entity.Id = null;
					else
						entity.Id = System.Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// The string setters store null for null or "", so an empty string is never written
			/// through this view, and the getters return "" for a null column.
			/// </summary>
			public System.String CodPostal
			{
				get
				{
					System.String data = entity.CodPostal;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						 entity.CodPostal = null;
					else
						entity.CodPostal = System.Convert.ToString(value);
				}
			}
			
			public System.String LocalidadNombre
			{
				get
				{
					System.String data = entity.LocalidadNombre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						 entity.LocalidadNombre = null;
					else
						entity.LocalidadNombre = System.Convert.ToString(value);
				}
			}
			
			public System.String LocalidadCodigo
			{
				get
				{
					System.String data = entity.LocalidadCodigo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						 entity.LocalidadCodigo = null;
					else
						entity.LocalidadCodigo = System.Convert.ToString(value);
				}
			}
			
			public System.String CodPoblacion
			{
				get
				{
					System.String data = entity.CodPoblacion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						 entity.CodPoblacion = null;
					else
						entity.CodPoblacion = System.Convert.ToString(value);
				}
			}
			
			public System.String NombrePoblacion
			{
				get
				{
					System.String data = entity.NombrePoblacion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						 entity.NombrePoblacion = null;
					else
						entity.NombrePoblacion = System.Convert.ToString(value);
				}
			}
			
			public System.String ProvinciaCodigo
			{
				get
				{
					System.String data = entity.ProvinciaCodigo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						 entity.ProvinciaCodigo = null;
					else
						entity.ProvinciaCodigo = System.Convert.ToString(value);
				}
			}
			
			public System.String ProvinciaNombre
			{
				get
				{
					System.String data = entity.ProvinciaNombre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						 entity.ProvinciaNombre = null;
					else
						entity.ProvinciaNombre = System.Convert.ToString(value);
				}
			}
			
		
			private esErpVistaCodpostal entity;
		}
		#endregion
	
		#region Query Logic
		/// <summary>
		/// Without this call the query has no load callback pointing at this entity and no
		/// connection taken from it.
		/// </summary>
		protected void InitQuery(esErpVistaCodpostalQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Fills the row from the loaded table and only then rejects more than one record, so with
		/// two rows the entity is already populated when the exception is thrown. Returns
		/// PopulateEntity's result. DebuggerNonUserCode makes the debugger step over this method.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaCodpostal can only hold one record of data");
			}
			
			return val;
		}
		#endregion
		
	
		[NonSerialized]
		private esStrings esstrings;
	}
}

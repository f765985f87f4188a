/*
 * Base entity for one row of VISTA_LOCALIDADES. Typed properties read and write the row by column
 * name through the esEntity helpers. The nested esStrings view exposes the same values as text,
 * turning null into an empty string and empty input into null. SetProperty routes named values
 * into either view. InitQuery and OnQueryLoaded connect a query to this entity so that loading
 * fills it with at most one row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esVistaLocalidades : esEntity
	{
		/// <summary>
		/// Returns null here; VistaLocalidades overrides it with its lazily built query.
		/// </summary>
		virtual protected esVistaLocalidadesQuery GetDynamicQuery()
		{
			return null;
		}

		public esVistaLocalidades()
		{

		}
		
		public esVistaLocalidades(DataRow row)
			: base(row)
		{
			
		}
		
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Creates a row first when none exists. For a known property, a null or string value goes
		/// through str: SetProperty("Pais", "34") stores 34, and SetProperty("Provincia", "")
		/// stores null. Other typed values are kept only for Pais given as an Int32, so a long 34L
		/// is silently ignored. A name that is not a property but is a table column is written to
		/// the row directly; any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "LocalidadCodigo": this.str.LocalidadCodigo = (string)value; break;
						case "LocalidadNombre": this.str.LocalidadNombre = (string)value; break;
						case "Provincia": this.str.Provincia = (string)value; break;
						case "Pais": this.str.Pais = (string)value; break;
					}
				}
				else
				{
					switch (name)
					{
						case "Pais":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Pais = (System.Int32?)value;
							break;
						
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
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
				
		#region Properties	
			
		/// <summary>
		/// Maps to VISTA_LOCALIDADES.localidad_codigo
		/// </summary>
		virtual public System.String LocalidadCodigo
		{
			get
			{
				return base.GetSystemString(VistaLocalidadesMetadata.ColumnNames.LocalidadCodigo);
			}
			
			set
			{
				base.SetSystemString(VistaLocalidadesMetadata.ColumnNames.LocalidadCodigo, value);
			}
		}
		
		/// <summary>
		/// Maps to VISTA_LOCALIDADES.localidad_nombre
		/// </summary>
		virtual public System.String LocalidadNombre
		{
			get
			{
				return base.GetSystemString(VistaLocalidadesMetadata.ColumnNames.LocalidadNombre);
			}
			
			set
			{
				base.SetSystemString(VistaLocalidadesMetadata.ColumnNames.LocalidadNombre, value);
			}
		}
		
		/// <summary>
		/// Maps to VISTA_LOCALIDADES.provincia
		/// </summary>
		virtual public System.String Provincia
		{
			get
			{
				return base.GetSystemString(VistaLocalidadesMetadata.ColumnNames.Provincia);
			}
			
			set
			{
				base.SetSystemString(VistaLocalidadesMetadata.ColumnNames.Provincia, value);
			}
		}
		
		/// <summary>
		/// Maps to VISTA_LOCALIDADES.pais
		/// </summary>
		virtual public System.Int32? Pais
		{
			get
			{
				return base.GetSystemInt32(VistaLocalidadesMetadata.ColumnNames.Pais);
			}
			
			set
			{
				base.SetSystemInt32(VistaLocalidadesMetadata.ColumnNames.Pais, value);
			}
		}
		
		/// <summary>
		/// Created on first use; since its backing field is NonSerialized, it is rebuilt lazily
		/// after deserialization.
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
			/// <summary>
			/// Each getter turns null into String.Empty and each setter turns null or empty input
			/// into null, so null and empty text map to the same stored value.
			/// </summary>
			public esStrings(esVistaLocalidades entity)
			{
				this.entity = entity;
			}
			
			public System.String LocalidadCodigo
			{
				get
				{
					System.String data = entity.LocalidadCodigo;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.LocalidadCodigo = null;
					else
						entity.LocalidadCodigo = Convert.ToString(value);
				}
			}
			
			public System.String LocalidadNombre
			{
				get
				{
					System.String data = entity.LocalidadNombre;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.LocalidadNombre = null;
					else
						entity.LocalidadNombre = Convert.ToString(value);
				}
			}
			
			public System.String Provincia
			{
				get
				{
					System.String data = entity.Provincia;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Provincia = null;
					else
						entity.Provincia = Convert.ToString(value);
				}
			}
			
			public System.String Pais
			{
				get
				{
					System.Int32? data = entity.Pais;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				// Convert.ToInt32 parses with the current culture and throws FormatException on
				// text that is not an integer, such as "3.5".
				set
				{
					if(value == null || value.Length == 0)
						entity.Pais = null;
					else
						entity.Pais = Convert.ToInt32(value);
				}
			}
			

			private esVistaLocalidades entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Must run before a query loads: it points the query's load callback at this entity and
		/// gives it the entity's connection.
		/// </summary>
		protected void InitQuery(esVistaLocalidadesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Fills the entity from the table, then throws when more than one row arrived, so a query
		/// matching several rows fails rather than keeping one.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			if (this.RowCount > 1)
			{
				throw new Exception("esVistaLocalidades can only hold one record of data");
			}
			return dataFound;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings;
	}
}

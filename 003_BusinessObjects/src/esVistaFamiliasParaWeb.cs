/*
 * Abstract base for an entity holding one row of vista_familias_para_web data. FamiliaCodigo and
 * Familia read and write columns named in VistaFamiliasParaWebMetadata.ColumnNames. SetProperty
 * and SetProperties assign values by property name, sending null and string values through the
 * esStrings wrapper, which stores empty text as null. InitQuery links a query to this entity so
 * that OnQueryLoaded fills it when the query loads and rejects any result with more than one row.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esVistaFamiliasParaWeb : esEntity
	{
		virtual protected esVistaFamiliasParaWebQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esVistaFamiliasParaWeb()
		{
		
		}
	
		public esVistaFamiliasParaWeb(DataRow row) : base(row)
		{
	
		}
	
		/// <summary>
		/// Each pair goes through SetProperty in order, so an unknown name throws partway through
		/// and keys already applied stay set. A key that is not a string fails the foreach cast.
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
			// Creates a row first so the writes below have a row to act on.
			if (this.Row == null) this.AddNew();
			
	        esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
	        if (col != null)
	        {
			    // The check compares the runtime type name, so only null or an actual string takes
			    // this path. For example, SetProperty("Familia", "") goes through str.Familia and
			    // stores null.
			    if (value == null || value.GetType().ToString() == "System.String")
			    {
				    // Use the strongly typed property
				    switch (name)
				    {				
						case "FamiliaCodigo": this.str.FamiliaCodigo = (string)value; break;							
						case "Familia": this.str.Familia = (string)value; break;							
			            default: break;
				    }
			    }
			    else
			    {
				    // Non-string values for a mapped property land here, and this switch has only
				    // a default case. So SetProperty("Familia", 5) assigns nothing and raises no
				    // error.
				    switch (name)
				    {				
						default: break;
				    }			
			    }
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name that is not a mapped property but is a column in the row's table is
				// written to the row as is.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		public virtual System.String FamiliaCodigo
		{
			get
			{
				return base.GetSystemString(VistaFamiliasParaWebMetadata.ColumnNames.FamiliaCodigo);
			}
			
			set
			{
				base.SetSystemString(VistaFamiliasParaWebMetadata.ColumnNames.FamiliaCodigo, value);
			}
		}
		
		public virtual System.String Familia
		{
			get
			{
				return base.GetSystemString(VistaFamiliasParaWebMetadata.ColumnNames.Familia);
			}
			
			set
			{
				base.SetSystemString(VistaFamiliasParaWebMetadata.ColumnNames.Familia, value);
			}
		}
		
		/// <summary>
		/// The wrapper is created on first access. Because its field is not serialized, a
		/// deserialized entity gets a new wrapper the next time str is read.
		/// </summary>
		[BrowsableAttribute( false )]
		public esVistaFamiliasParaWeb.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esVistaFamiliasParaWeb.esStrings(this);
				}

				return esstrings;
			}
		}
		
		[NonSerialized]
		private esVistaFamiliasParaWeb.esStrings esstrings;
		
		/// <summary>
		/// Sets OnQueryLoaded as the query's load callback and gives the query this entity's
		/// connection.
		/// </summary>
		protected void InitQuery(esVistaFamiliasParaWebQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
		    // PopulateEntity loads the table before the row count is checked. A result with two or
		    // more rows throws instead of returning.
		    bool dataFound = this.PopulateEntity(table);
		
			if (this.RowCount > 1)
			{
				throw new Exception("esVistaFamiliasParaWeb can only hold one record of data");
			}
			return dataFound;
		}	
		
		/// <summary>
		/// A text view of the entity: getters turn null into an empty string, and setters turn null
		/// or empty into null. Round-tripping an empty value therefore leaves the column null.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esVistaFamiliasParaWeb entity)
			{
				this.entity = entity;
			}
			
			
			public System.String FamiliaCodigo
			{
				get
				{
					System.String data_ = entity.FamiliaCodigo;
					return (data_ == null ? System.String.Empty : (System.String)data_);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.FamiliaCodigo = null;
					else
						entity.FamiliaCodigo = Convert.ToString(value);
				}
			}
			
			public System.String Familia
			{
				get
				{
					System.String data_ = entity.Familia;
					return (data_ == null ? System.String.Empty : (System.String)data_);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Familia = null;
					else
						entity.Familia = Convert.ToString(value);
				}
			}
			
			private esVistaFamiliasParaWeb entity;
		}
	}
}

/*
 * Base entity for one ERP_VISTA_GENERA_CODIGOCLIENTE row with a single nullable int,
 * ClienteCodigo, stored in column cliente_codigo. SetProperty routes a value by property name:
 * strings and null go through the str string view, Int32 values go to the typed property, and
 * other table columns are written raw. When a query loads, InitQuery wires it to OnQueryLoaded,
 * which fills the entity and rejects results of more than one row.
 */
using System; 
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaGeneraCodigocliente : esEntity
	{
		#region Virutal Methods for Dynamic Query Support
		
		/// <summary>
		/// Returns null here; a subclass can override it to supply a query.
		/// </summary>
		virtual protected esErpVistaGeneraCodigoclienteQuery GetDynamicQuery()
		{
			return null;
		}

		#endregion

		public esErpVistaGeneraCodigocliente()
		{}

		public esErpVistaGeneraCodigocliente(DataRow row)
			: base(row)
		{}

		#region Load by Properties (LoadByPrimaryKey)

		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}		
		}

		/// <summary>
		/// AddNew first ensures there is a row to write into. A string goes through str, so "42"
		/// sets 42 and "" sets null. A non-string value is assigned only if it is Int32; for
		/// example, a long 42 leaves the field unchanged. A name that is neither a property nor a
		/// table column throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();
		
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "ClienteCodigo": this.str.ClienteCodigo = (string)value; break;
                        default: break;
					}
				}
				else
				{
					switch (name)
					{
						case "ClienteCodigo": if (value == null || value.GetType().ToString() == "System.Int32") this.ClienteCodigo = (System.Int32?)value; break;
                        default: break;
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

		#endregion
	
		#region Let Properties
		public virtual System.Int32? ClienteCodigo
		{
			get
			{
				return base.GetSystemInt32("cliente_codigo");
			}
			
			set
			{
				base.SetSystemInt32("cliente_codigo", value);
			}
		}
		#endregion
						
						
		#region String Properties
		
		[ BrowsableAttribute( false ) ]
		public esStrings str
		{
			// Created lazily. Because the backing field is NonSerialized, it is null after
			// deserialization and is rebuilt on the next access.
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
			public esStrings(esErpVistaGeneraCodigocliente entity)
			{
				this.entity = entity;
			}
			
			public System.String ClienteCodigo
			{
				get
				{
					System.Int32? data = entity.ClienteCodigo;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the value; other text goes through
					// Convert.ToInt32, which throws FormatException for text such as "abc".
					entity.ClienteCodigo = value == null || value.Length == 0 ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}

			private esErpVistaGeneraCodigocliente entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Sets the query's load callback to this entity and gives the query the entity's
		/// connection.
		/// </summary>
		protected void InitQuery(esErpVistaGeneraCodigoclienteQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaGeneraCodigocliente can only hold one record of data");
			}

			return val; 
		} 
		#endregion

		[NonSerialized] private esStrings esstrings = null;
	}
}

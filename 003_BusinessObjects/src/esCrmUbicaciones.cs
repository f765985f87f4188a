/*
 * Base entity for one CrmUbicaciones row, with typed Codigo, Descripcion and Color properties and
 * loading by the Codigo primary key. Loading takes the dynamic query from GetDynamicQuery,
 * filtered on Codigo, or the load-by-key stored procedure with a "Codigo" parameter, depending on
 * SqlAccessType. Dynamic results arrive in OnQueryLoaded, which rejects more than one row.
 * SetProperty sends strings and null through the esStrings view, which parses text, and Int32
 * values through the typed setters.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esCrmUbicaciones : esEntity
	{
		/// <summary>
		/// Returns null here, so dynamic loading depends on a subclass override such as
		/// CrmUbicaciones; without one, LoadByPrimaryKeyDynamic throws NullReferenceException.
		/// </summary>
		virtual protected esCrmUbicacionesQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esCrmUbicaciones()
		{

		}
	
		public esCrmUbicaciones(DataRow row)
			: base(row)
		{
		}

        #region LoadByPrimaryKey
		
		/// <summary>
		/// The route follows the connection's access type; the overload below lets the caller pick
		/// it. Example: under DynamicSQL with codigo 7, the query filters on Codigo equal to 7.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 codigo)
		{
			if(this.es.Connection.SqlAccessType ==  esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(codigo);
			else
				return LoadByPrimaryKeyStoredProcedure(codigo);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 codigo)
		{
			if(sqlAccessType ==  esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(codigo);
			else
				return LoadByPrimaryKeyStoredProcedure(codigo);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 codigo)
		{
			esCrmUbicacionesQuery query = this.GetDynamicQuery();
			// The esQueryItem == operator builds a where condition instead of comparing values.
			query.Where(query.Codigo == codigo);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 codigo)
		{
			esParameters parms = new esParameters();
			// The parameter name must match the stored procedure's parameter.
			parms.Add("Codigo",codigo);

			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
        #region Properties
	
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Creates a row first if none exists. Strings and null go through esStrings: "12" for
		/// Color becomes 12, and "" becomes null. Other values are taken only as Int32 for Codigo
		/// or Color; anything else, including a non-string Descripcion, is ignored without error.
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
						case "Codigo": this.str.Codigo = (string)value; break;							
						case "Descripcion": this.str.Descripcion = (string)value; break;							
						case "Color": this.str.Color = (string)value; break;							
						default: break;
					}
				}
				else
				{
					switch (name)
					{
						case "Codigo": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Codigo = (System.Nullable<System.Int32>)value;
							break;
						case "Color":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Color = (System.Nullable<System.Int32>)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Names not found in the metadata but present as table columns are written
				// unconverted; names found nowhere throw.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Column names are passed as literals: "Codigo" here, lowercase "descripcion" and "color"
		/// below.
		/// </summary>
		virtual public System.Nullable<System.Int32> Codigo
		{
			get
			{
				return base.GetSystemInt32("Codigo");
			}
			
			set
			{
				base.SetSystemInt32("Codigo", value);
			}
		}
		
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString("descripcion");
			}
			
			set
			{
				base.SetSystemString("descripcion", value);
			}
		}
		
		virtual public System.Nullable<System.Int32> Color
		{
			get
			{
				return base.GetSystemInt32("color");
			}
			
			set
			{
				base.SetSystemInt32("color", value);
			}
		}
		
		/// <summary>
		/// Created on first use; because the backing field is NonSerialized, it is rebuilt after
		/// deserialization.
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
		#endregion


        #region Query Logic
		/// <summary>
		/// Sends the query's loaded table to OnQueryLoaded and gives the query this entity's
		/// connection; it must run before the query loads.
		/// </summary>
		protected void InitQuery(esCrmUbicacionesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity first, then throws if more than one row came back.
			bool retVal = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esCrmUbicaciones can only hold one record of data");
			}			
			return retVal;
        }
		#endregion

        [NonSerialized]
        private esStrings esstrings;

        #region String Properties
		
		/// <summary>
		/// Text view of the entity. Null reads as an empty string, and null or empty writes store
		/// null. Numbers are parsed with Convert.ToInt32, which throws FormatException for
		/// non-numeric text and OverflowException beyond the Int32 range.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esCrmUbicaciones entity)
			{
				this.entity = entity;
			}
			public System.String Codigo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Codigo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.Codigo = null;
					else
					{
						System.Nullable<System.Int32> data = System.Convert.ToInt32(value);
						entity.Codigo = data;
					}
				}
			}
				
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return (data == null) ? String.Empty : data;
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.Descripcion = null;
					else
					{
						System.String data = value;
						entity.Descripcion = data;
					}
				}
			}
				
			public System.String Color
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Color;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.Color = null;
					else
					{
						System.Nullable<System.Int32> data = System.Convert.ToInt32(value);
						entity.Color = data;
					}
				}
			}
			
			private esCrmUbicaciones entity;
		}
		#endregion
	}
}

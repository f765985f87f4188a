/*
 * Wraps one table row in an EntitySpaces entity. Typed properties read and write columns through
 * the base class's GetSystem and SetSystem helpers, and the nested esStrings view shows the same
 * columns as text, converting to and from nullable ints. LoadByPrimaryKey picks dynamic SQL or the
 * stored procedure named by es.spLoadByPrimaryKey. A dynamic load runs a query whose load
 * callback, wired by InitQuery, fills this entity through OnQueryLoaded. SetProperty routes
 * untyped values by property name, and string values go through esStrings.
 */
namespace BusinessObjects 
{
	using System;
	using System.Data;
	using System.Collections;
	using System.ComponentModel;
	using System.Diagnostics;
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
	
	[Serializable]
	abstract public class esErpClasificacionCargos : esEntity
	{
		[NonSerialized]
		private esStrings esstrings;
		/// <summary>
		/// Supplies the query that LoadByPrimaryKeyDynamic filters and loads; this base version
		/// returns null.
		/// </summary>
		protected virtual esErpClasificacionCargosQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpClasificacionCargos()
		{}
		
		public esErpClasificacionCargos(DataRow row)
			: base(row)
		{}
		
		/// <summary>
		/// Chooses the load path from the connection's SqlAccessType: DynamicSQL builds a filtered
		/// query, and any other value calls the stored procedure. Returns whatever the chosen load
		/// reports as found.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int  id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Makes the same choice as the overload above, but the caller's sqlAccessType replaces the
		/// connection setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int  id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}
		
		private bool LoadByPrimaryKeyDynamic(int  id)
		{
			esErpClasificacionCargosQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int  id)
		{
			esParameters parms = new esParameters();
			parms.Add("Id", id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Creates a new row first if none exists, so a fresh entity can be filled by name. Names
		/// found in the column metadata are set through typed paths, names that exist only as
		/// DataTable columns are written raw, and any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null or string values go through esStrings, which parses text. For example,
				// SetProperty("IdPadre", "7") stores 7, and SetProperty("Codigo", null) stores
				// null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id" : this.str.Id = (string)value; break;						
						case "Codigo" : this.str.Codigo = (string)value; break;						
						case "Descripcion" : this.str.Descripcion = (string)value; break;						
						case "IdPadre" : this.str.IdPadre = (string)value; break;						
						case "InmovilizadoFk" : this.str.InmovilizadoFk = (string)value; break;						
					}
				}
				else
				{
					// Non-string values are accepted only as boxed Int32 for the three integer
					// columns. Other types, and any non-string value for Codigo or Descripcion,
					// are ignored without error.
					switch (name)
					{
						case "Id":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<int>)value;
							break;
						case "IdPadre":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdPadre = (System.Nullable<int>)value;
							break;
						case "InmovilizadoFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.InmovilizadoFk = (System.Nullable<int>)value;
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
		
		
		virtual public System.Nullable<int> Id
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
		
		virtual public string Codigo
		{
			get
			{
				return base.GetSystemString("Codigo");
			}
			
			set
			{
				base.SetSystemString("Codigo", value);
			}
		}
		
		virtual public string Descripcion
		{
			get
			{
				return base.GetSystemString("Descripcion");
			}
			
			set
			{
				base.SetSystemString("Descripcion", value);
			}
		}
		
		/// <summary>
		/// Property and column names differ here: IdPadre maps to Id_Padre, and InmovilizadoFk
		/// below maps to inmovilizado_fk.
		/// </summary>
		virtual public System.Nullable<int> IdPadre
		{
			get
			{
				return base.GetSystemInt32("Id_Padre");
			}
			
			set
			{
				base.SetSystemInt32("Id_Padre", value);
			}
		}
		
		virtual public System.Nullable<int> InmovilizadoFk
		{
			get
			{
				return base.GetSystemInt32("inmovilizado_fk");
			}
			
			set
			{
				base.SetSystemInt32("inmovilizado_fk", value);
			}
		}
	
		/// <summary>
		/// Created on first access. The backing field is NonSerialized, so after deserialization a
		/// new wrapper is built on demand.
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
		
		#region Protected Methods
		
		/// <summary>
		/// Wires a query so that its results load into this entity and the query runs on the
		/// entity's own connection.
		/// </summary>
		protected void InitQuery(esErpClasificacionCargosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpClasificacionCargos can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
		
		/// <summary>
		/// Text view of the entity: getters turn null into an empty string, and setters turn null
		/// or empty into null. For example, after str.IdPadre = "" the getter returns "".
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpClasificacionCargos entity)
			{
				this.entity = entity;
			}
		
			public System.String Id
			{
				get
				{
					System.Nullable<int> data = entity.Id;
					return (data == null) ? String.Empty : ((System.Nullable<int>)data).ToString();
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
					{
						// Non-numeric text makes Convert.ToInt32 throw FormatException; "42" sets
						// Id to 42.
						entity.Id = System.Convert.ToInt32(value);
					}
				}
			}
			
			public System.String Codigo
			{
				get
				{
					System.String data = entity.Codigo;
					return (data == null) ? String.Empty : (System.String)data;
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						entity.Codigo = null;
					else
					{
						entity.Codigo = System.Convert.ToString(value);
					}
				}
			}
			
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return (data == null) ? String.Empty : (System.String)data;
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						entity.Descripcion = null;
					else
					{
						entity.Descripcion = System.Convert.ToString(value);
					}
				}
			}
			
			public System.String IdPadre
			{
				get
				{
					System.Nullable<int> data = entity.IdPadre;
					return (data == null) ? String.Empty : ((System.Nullable<int>)data).ToString();
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdPadre = null;
					else
					{
						entity.IdPadre = System.Convert.ToInt32(value);
					}
				}
			}
			
			public System.String InmovilizadoFk
			{
				get
				{
					System.Nullable<int> data = entity.InmovilizadoFk;
					return (data == null) ? String.Empty : ((System.Nullable<int>)data).ToString();
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						entity.InmovilizadoFk = null;
					else
					{
						entity.InmovilizadoFk = System.Convert.ToInt32(value);
					}
				}
			}
			
			
		
			/// <summary>
			/// The entity whose typed properties every accessor of this wrapper reads and writes.
			/// </summary>
			private esErpClasificacionCargos entity;
		}
	}
}

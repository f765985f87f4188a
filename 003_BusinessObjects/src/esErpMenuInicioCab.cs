/*
 * Abstract entity holding at most one row with Id, Nombre, Orden and CodUsuario, mapped to columns
 * id, Nombre, orden and cod_usuario. LoadByPrimaryKey uses either a dynamic query from
 * GetDynamicQuery or a stored procedure, chosen by access type. SetProperty sends string or null
 * values through the str wrapper, which parses text, and sends Int32 values straight to the typed
 * properties. InitQuery binds a query to OnQueryLoaded, which fills this entity and rejects
 * results with more than one row.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{

	/// <summary>
	/// Encapsulates the 'ERP_MENU_INICIO_CAB' table
	/// </summary>

	[Serializable]
	abstract public class esErpMenuInicioCab : esEntity
	{
		#region GetDynamicQuery virtual method
		
    	/// <summary>
    	/// This returns null here, and LoadByPrimaryKeyDynamic dereferences the result, so a
    	/// subclass must override it with a query already passed through InitQuery.
    	/// </summary>
    	protected virtual esErpMenuInicioCabQuery GetDynamicQuery()
		{
		    return null;
		}
		
		#endregion
		
		#region Standard Constructors (Insert,Query)

		/// <summary>
		/// Initializes a new instance of the esErpMenuInicioCab class.
		/// </summary>
		public esErpMenuInicioCab() : base()
		{
			
		}

		/// <summary>
		/// Initializes a new instance of the esErpMenuInicioCab class.
		/// </summary>
		public esErpMenuInicioCab(DataRow row) : base(row)
		{
			
		}
		#endregion

		#region LoadByPrimaryKey

		/// <summary>
		/// Loads an entity by primary key.
		/// </summary>
		/// <param name="id">System.Int32 id</param>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// Any access type other than DynamicSQL goes to the stored procedure path.
			if (es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Loads an entity by primary key using the specified access type.
		/// </summary>
		/// <param name="id">System.Int32 id</param>
		/// <param name="sqlAccessType">Dynamic SQL or stored procedure.</param>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		#region DynamicSQL
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpMenuInicioCabQuery query = this.GetDynamicQuery();
			// The filter is on the id column. Load then runs the query, and the delegate set by
			// InitQuery fills the entity.
			query.Where(query.Id == id);
			return query.Load();
		}
		#endregion
		
		#region StoredProcedure
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			
					// The key is passed as parameter "id" to the procedure named by
					// es.spLoadByPrimaryKey.
					parms.Add("id", id);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#endregion

		#region SetProperties
		
		/// <summary>
		/// Overrides the base SetProperties method which assigns the <see cref="IDictionary"/> key/value
		/// pairs into the Entity.
		/// </summary>
		/// <param name="values"><see cref="IDictionary"/> of name/value pairs to plug into the entity.</param>
		public override void SetProperties(IDictionary values)
		{
			// foreach casts each key to string, so a non-string key throws InvalidCastException.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Overrides the base SetProperty method which assigns the value to the supplied property name
		/// within the entity
		/// </summary>
		/// <param name="name">String representing the name of the property to populate</param>
		/// <param name="value">Value to load into the column, either as a string or as the property's own type.</param>
		public override void SetProperty(string name, object value)
		{
			// If there is no row yet, AddNew creates one so the value has a target.
			if (this.Row == null) this.AddNew();

			// The lookup uses the property name (Orden), not the column name (orden).
			esColumnMetadata mdd = this.Meta.Columns.FindByPropertyName(name);

			if (mdd != null)
			{
	            // Null and string values use the parsing path. For example, "7" for Orden becomes
	            // 7 and "" becomes null.
	            if (value == null || value.GetType().ToString() == "System.String")
	            {
				    // Use the strongly typed property
				    switch (name)
				    {				
						    case "Id": this.str.Id = (string)value; break;							
						    case "Nombre": this.str.Nombre = (string)value; break;							
						    case "Orden": this.str.Orden = (string)value; break;							
						    case "CodUsuario": this.str.CodUsuario = (string)value; break;							
						    default: break;
					    }
	            }
				else
				{
					switch (name)
					{	
						// Only exact Int32 values are taken. A long 5L, or a non-string value for
						// Nombre, reaches no assignment and is silently ignored.
						case "Id": if (value == null || value.GetType().ToString() == "System.Int32") this.Id = (System.Nullable<System.Int32>)value; break;
						case "Orden": if (value == null || value.GetType().ToString() == "System.Int32") this.Orden = (System.Nullable<System.Int32>)value; break;
						case "CodUsuario": if (value == null || value.GetType().ToString() == "System.Int32") this.CodUsuario = (System.Nullable<System.Int32>)value; break;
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
				// A name that is neither a mapped property nor a table column throws.
				throw new System.Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		

		#region Properties


		public virtual System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}

		public virtual System.String Nombre
		{
			get
			{
				return base.GetSystemString("Nombre");
			}
			
			set
			{
				base.SetSystemString("Nombre", value);
			}
		}

		public virtual System.Nullable<System.Int32> Orden
		{
			get
			{
				return base.GetSystemInt32("orden");
			}
			
			set
			{
				base.SetSystemInt32("orden", value);
			}
		}

		public virtual System.Nullable<System.Int32> CodUsuario
		{
			get
			{
				return base.GetSystemInt32("cod_usuario");
			}
			
			set
			{
				base.SetSystemInt32("cod_usuario", value);
			}
		}

		#endregion

		#region String Properties

		/// <summary>
		/// The wrapper is created on first access and then reused. The field is NonSerialized, so
		/// it is rebuilt after deserialization.
		/// </summary>
		[BrowsableAttribute( false )]
		public esErpMenuInicioCab.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpMenuInicioCab.esStrings(this);
				}
				return esstrings;
			}
		}
		
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpMenuInicioCab entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// A null value reads as an empty string, so null and unset look the same here.
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Null or "" sets the column to null. Other text goes through Convert.ToInt32,
					// which throws FormatException for input such as "abc".
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Empty text is stored as null, so "" and null both read back as "".
					if (value == null || value.Length == 0)
						entity.Nombre = null;
					else
						entity.Nombre = System.Convert.ToString(value);
				}
			}
			
			public System.String Orden
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Orden;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Orden = null;
					else
						entity.Orden = System.Convert.ToInt32(value);
				}
			}
			
			public System.String CodUsuario
			{
				get
				{
					System.Nullable<System.Int32> data = entity.CodUsuario;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.CodUsuario = null;
					else
						entity.CodUsuario = System.Convert.ToInt32(value);
				}
			}
			

			private esErpMenuInicioCab entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Binds the query's load callback and connection to this entity, so running the query
		/// fills this object.
		/// </summary>
		protected void InitQuery(esErpMenuInicioCabQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the row check, so two matching rows throw only after
			// the data is loaded.
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpMenuInicioCab can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
		
		[NonSerialized]
		private esErpMenuInicioCab.esStrings esstrings;
	}
}

using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAux4 : EntitySpaces.Core.esEntity
	{
		/// <summary>
		/// Allows you to return a <see cref="esErpAux4Query">esERP_AUX4Query</see>.
		/// The query will be based on the current entity (represented by a single record).
		/// </summary>
		/// <returns>An instance of <see cref="esErpAux4Query">esERP_AUX4Query</see> or <i>null</i> if not implemented.</returns>
		virtual protected esErpAux4Query GetDynamicQuery()
		{
			return null;
		}

		public esErpAux4()
		{
		}

		public esErpAux4(DataRow row) : base(row)
		{
		}

		#region LoadByPrimaryKey
		
		/// <summary>
		/// Loads a single row of via the primary key
		/// </summary>
		/// <param name="id">PK value for ERP_AUX4</param>
		/// <returns>true on success; false if 0 rows loaded</returns>
		virtual public bool LoadByPrimaryKey(System.Int32 id)
		{
			// Picks the load path from the connection's access type; every type other than
			// DynamicSQL goes through the stored procedure.
			if (es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL) 
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Loads a single row of via the primary key
		/// </summary>
		/// <param name="sqlAccessType">An instance of <see cref="EntitySpaces.Interfaces.esSqlAccessType"/> - Stored Procedure or Dynamic SQL</param>
		/// <param name="id">PK value for ERP_AUX4</param>
		/// <returns>true on success; false if 0 rows loaded</returns>
		virtual public bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Int32 id) 
		{
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL) 
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		#region LoadByPrimaryKey - Dynamic
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// Relies on the derived class overriding GetDynamicQuery; the base version returns
			// null, and this line would then throw.
			esErpAux4Query query = this.GetDynamicQuery();	
			query.Where(query.Id == id);
			
			return query.Load();
		}
		#endregion
		
		#region LoadByPrimaryKey - StoredProcedure
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{			
			esParameters parms = new esParameters();
			// The parameter name "id" has to match the one the load-by-key stored procedure
			// expects.
			parms.Add("id",id);

			return this.Load(esQueryType.StoredProcedure, es.spLoadByPrimaryKey , parms);			
		}
		#endregion
		
		#endregion
				
		///////////////////////////////////////////////////////////////////////////////////////
		/// SetProperties Function
		///////////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Sets the property values for properties satisfying the criteria specified in the provided dictionary
		/// </summary>
		/// <param name='values'>A dictionary of column name/value pairs</param>
		/// <remarks>
		///	This overload method sets only those properties in the current instance that match the property value pairs in the specified dictionary (the "values" parameter).
		/// </remarks>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		///////////////////////////////////////////////////////////////////////////////////////
		/// SetProperty Function
		///////////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Sets the current instance property with a value if the value can be cast to the current instance's underlying property type
		/// </summary>
		/// <param name="name">The name of the property</param>
		/// <param name="value">The value to set the property to</param>
		///	<remarks>
		///	This overload method sets the value for a single property. If the property is neither a member of the current instance nor a column of the underlying row, an exception will be thrown. 
		///	If the "value" parameter is a string, it is converted to the property's type; otherwise it is only set when it is of the property's exact type.
		///	</remarks>		
		public override void SetProperty(string name, object value)
		{
			// Creates a row first so a property can be set on an entity that was never loaded.
			if(this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null) 
			{
				// Null and string values go through the str wrapper, which parses text into the
				// column type; an empty string therefore clears the column to null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
							
						// Unparsable text such as "abc" makes Convert.ToInt32 throw a
						// FormatException instead of leaving the old value.
						case "Id": this.str.Id = (string)value; break;
							
						case "Codigo": this.str.Codigo = (string)value; break;
							
						case "Descripcion": this.str.Descripcion = (string)value; break;
							
						default:
							break;
					}
				}
				else
				{
					switch (name)
					{						
						// Non-string values are applied only when they are exactly Int32; a long
						// or a boxed short is silently ignored.
						case "Id": 
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "Codigo": 
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Codigo = (System.Int32?)value;
							break;
						
						
						// Descripcion is missing from this switch, so a non-string value for it is
						// dropped without an error.
						default:
							break;
					}
				}				
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Columns that have no mapped property, such as those from joins, are written
				// straight into the row without any type check.
				this.Row[name] = value;
			}
			else
			{
				// A name that is neither a property nor a row column fails loudly rather than
				// being ignored.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		
		/// <summary>
		/// Maps to ERP_AUX4.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{				
				return this.GetSystemInt32("id");
			}
			
			set
			{
				this.SetSystemInt32("id", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_AUX4.codigo
		/// </summary>
		virtual public System.Int32? Codigo
		{
			get
			{				
				return this.GetSystemInt32("codigo");
			}
			
			set
			{
				this.SetSystemInt32("codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_AUX4.descripcion
		/// </summary>
		virtual public System.String Descripcion
		{
			get
			{				
				return this.GetSystemString("descripcion");
			}
			
			set
			{
				this.SetSystemString("descripcion", value);
			}
		}
	
	
		#region String Properties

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
			public esStrings(esErpAux4 entity)
			{
				this.entity = entity;
			}
			
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// A null column reads back as an empty string, so callers cannot tell null
					// from empty here.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Null and empty input both clear the column, which mirrors the empty string
					// the getter returns for null.
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
					{
						System.Int32? data = System.Convert.ToInt32(value);
						entity.Id = data;
					}
				}
			}
			
			public System.String Codigo
			{
				get
				{
					System.Int32? data = entity.Codigo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Codigo = null;
					else
					{
						System.Int32? data = System.Convert.ToInt32(value);
						entity.Codigo = data;
					}
				}
			}
			
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Descripcion = null;
					else
					{
						System.String data = System.Convert.ToString(value);
						entity.Descripcion = data;
					}
				}
			}
			
			private esErpAux4 entity;
		}
		#endregion
		

		#region Query Logic
		protected void InitQuery(esErpAux4Query query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// An entity holds one record; a query that matches several rows is treated as an error
			// rather than being truncated to the first.
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpAux4 can only hold one record of data");
			}

			return val;
		}
		#endregion
	
		/// <summary>
		/// The cached string wrapper is left out of serialization and is rebuilt lazily by str
		/// after deserialization.
		/// </summary>
		[NonSerialized]
		private esErpAux4.esStrings esstrings;
	}
}

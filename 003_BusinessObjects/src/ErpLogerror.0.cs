/*
 * Supplies the abstract EntitySpaces base types for the ERP_LOGERROR table: a collection base, and
 * a single-entity base with typed column properties, string-converting wrappers and primary-key
 * loading. Both bases wire a dynamic query to themselves through InitQuery, which sets the query's
 * load callback and connection. When the query runs, OnQueryLoaded fills the collection or entity
 * from the returned DataTable. Column access goes through the column names in ErpLogerrorMetadata,
 * and the concrete ErpLogerror and ErpLogerrorCollection classes supply the query objects and
 * metadata these bases rely on.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_LOGERROR' table
	/// </summary>

	[Serializable]
	public abstract class esErpLogerrorCollection : esEntityCollection
	{
		public esErpLogerrorCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpLogerrorCollection";
		}
		
		/// <summary>
		/// Must run before the query loads. It routes the loaded rows back to this collection and
		/// makes the query use the collection's connection.
		/// </summary>
		protected void InitQuery(esErpLogerrorQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the table and returns true when at least one row was loaded.
		/// An empty result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0 ? true : false;
		}		
		
		/// <summary>
		/// The query must be an esErpLogerrorQuery. Any other query becomes null through the as
		/// cast, and InitQuery then throws NullReferenceException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpLogerrorQuery);
		}

		#region Methods
		

		virtual public ErpLogerror DetachEntity(ErpLogerror entity)
		{
			return base.DetachEntity(entity) as ErpLogerror;
		}
		
		virtual public ErpLogerror AttachEntity(ErpLogerror entity)
		{
			return base.AttachEntity(entity) as ErpLogerror;
		}
		
		virtual public void Combine(ErpLogerrorCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer so the item comes back typed as ErpLogerror. The as cast yields
		/// null for any other entity type.
		/// </summary>
		new public ErpLogerror this[int index]
		{
			get
			{
				return base[index] as ErpLogerror;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpLogerror);
		}
		#endregion
	}
	


	[Serializable]
	public abstract class esErpLogerror : esEntity
	{
		#region Virtual Query Methods

		/// <summary>
		/// Returns null here. ErpLogerror overrides it with a cached, initialised query, and
		/// LoadByPrimaryKeyDynamic needs that non-null result.
		/// </summary>
		virtual protected esErpLogerrorQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpLogerror()
		{
		}

		public esErpLogerror(DataRow row)
			: base(row)
		{
		}


		/// <summary>
		/// Loads the record with the given primary key
		/// </summary>
		/// <param name="id">id value.</param>
		/// <returns>Returns true if the query succeeded in finding a record, otherwise false</returns>
		virtual public bool LoadByPrimaryKey(int id)
		{
			// The connection's access type picks the path. Dynamic SQL builds a query filtered on
			// id, and any other access type calls the load-by-key stored procedure.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)		
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Loads the record with the given primary key
		/// </summary>
		/// <param name="id">id value.</param>
		/// <returns>Returns true if the query succeeded in finding a record, otherwise false</returns>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			// Makes the same choice as the overload above, but the caller fixes the access type
			// instead of the connection.
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Loads the record with the given primary key
		/// </summary>
		/// <param name="id">id value.</param>
		/// <returns>Returns true if the query succeeded in finding a record, otherwise false</returns>
		private bool LoadByPrimaryKeyDynamic(int id)
		{
			// The filter is added to the query object cached by the derived class. Load then fills
			// this entity through OnQueryLoaded.
			esErpLogerrorQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		/// <summary>
		/// Loads the record with the given primary key
		/// </summary>
		/// <param name="id">id value.</param>
		/// <returns>Returns true if the query succeeded in finding a record, otherwise false</returns>
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			// The parameter name "id" must match what the procedure named by es.spLoadByPrimaryKey
			// expects.
			esParameters parms = new esParameters();
			parms.Add("id", id);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion
		
		#region Properties Methods

        override public void SetProperties(System.Collections.IDictionary values)
        {
            // Every key must be a string, or the foreach cast throws InvalidCastException. Entries
            // are applied through SetProperty in the dictionary's enumeration order.
            foreach (string propName in values.Keys)
            {
                this.SetProperty(propName, values[propName]);
            }
        }

        override public void SetProperty(string name, object value)
        {
            // Creates a row first, so setting a property on an empty entity starts a new record.
            if (this.Row == null) this.AddNew();

            // The name is matched against property names such as FechaHora, not column names such
            // as Fecha_Hora.
            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {
			    // Null and string values go through the str wrappers, which parse the text and
			    // turn an empty string into null. For example, SetProperty("Usuario", "42") stores
			    // 42.
			    if (value == null || value.GetType().ToString() == "System.String")
			    {
				    // Use the strongly typed property
				    switch (name)
				    {				
					    case "Id" : this.str.Id = (string)value; break;                            
					    case "FechaHora" : this.str.FechaHora = (string)value; break;                            
					    case "Usuario" : this.str.Usuario = (string)value; break;                            
					    case "NUsuario" : this.str.NUsuario = (string)value; break;                            
					    case "Error" : this.str.Error = (string)value; break;                            
					    case "FuncionError" : this.str.FuncionError = (string)value; break;                            
					    case "PilaError" : this.str.PilaError = (string)value; break;
				
					    default: break;
				    }
			    }
			    else
			    {
				    // A non-string value is set only when its runtime type matches exactly.
				    // SetProperty("Usuario", 42L) passes a System.Int64 and is ignored without
				    // error, and the string columns take nothing through this branch.
				    switch (name)
				    {
					    case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						
					    case "FechaHora":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaHora = (System.Nullable<System.DateTime>)value;
							break;
						
					    case "Usuario":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Usuario = (System.Nullable<System.Int32>)value;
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
                // A name that is neither a property nor a column of the row is rejected.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }
		#endregion
		
		#region esDefault

        /// <summary>
        /// Maps to ERP_LOGERROR.id
        /// </summary>
        virtual public System.Nullable<System.Int32> Id
        {
            get
            {
                // Each property reads and writes its row value by the database column name in
                // ErpLogerrorMetadata.ColumnNames. So FechaHora works on column Fecha_Hora and
                // NUsuario on N_Usuario.
                return base.GetSystemInt32(ErpLogerrorMetadata.ColumnNames.Id);
            }

            set
            {
                base.SetSystemInt32(ErpLogerrorMetadata.ColumnNames.Id, value);
            }
        }

        /// <summary>
        /// Maps to ERP_LOGERROR.Fecha_Hora
        /// </summary>
        virtual public System.Nullable<System.DateTime> FechaHora
        {
            get
            {
                return base.GetSystemDateTime(ErpLogerrorMetadata.ColumnNames.FechaHora);
            }

            set
            {
                base.SetSystemDateTime(ErpLogerrorMetadata.ColumnNames.FechaHora, value);
            }
        }

        /// <summary>
        /// Maps to ERP_LOGERROR.Usuario
        /// </summary>
        virtual public System.Nullable<System.Int32> Usuario
        {
            get
            {
                return base.GetSystemInt32(ErpLogerrorMetadata.ColumnNames.Usuario);
            }

            set
            {
                base.SetSystemInt32(ErpLogerrorMetadata.ColumnNames.Usuario, value);
            }
        }

        /// <summary>
        /// Maps to ERP_LOGERROR.N_Usuario
        /// </summary>
        virtual public System.String NUsuario
        {
            get
            {
                return base.GetSystemString(ErpLogerrorMetadata.ColumnNames.NUsuario);
            }

            set
            {
                base.SetSystemString(ErpLogerrorMetadata.ColumnNames.NUsuario, value);
            }
        }

        /// <summary>
        /// Maps to ERP_LOGERROR.Error
        /// </summary>
        virtual public System.String Error
        {
            get
            {
                return base.GetSystemString(ErpLogerrorMetadata.ColumnNames.Error);
            }

            set
            {
                base.SetSystemString(ErpLogerrorMetadata.ColumnNames.Error, value);
            }
        }

        /// <summary>
        /// Maps to ERP_LOGERROR.FuncionError
        /// </summary>
        virtual public System.String FuncionError
        {
            get
            {
                return base.GetSystemString(ErpLogerrorMetadata.ColumnNames.FuncionError);
            }

            set
            {
                base.SetSystemString(ErpLogerrorMetadata.ColumnNames.FuncionError, value);
            }
        }

        /// <summary>
        /// Maps to ERP_LOGERROR.PilaError
        /// </summary>
        virtual public System.String PilaError
        {
            get
            {
                return base.GetSystemString(ErpLogerrorMetadata.ColumnNames.PilaError);
            }

            set
            {
                base.SetSystemString(ErpLogerrorMetadata.ColumnNames.PilaError, value);
            }
        }

		#endregion

		#region String Properties

		/// <summary>
		/// Created on first access. The backing field is not serialized, so after deserialization a
		/// new wrapper is made when str is next read.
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

		/// <summary>
		/// Same wiring as the collection's InitQuery, but with this entity's connection. The
		/// derived class calls it for every query it creates or is given.
		/// </summary>
		protected void InitQuery(esErpLogerrorQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity reports whether data was found. More than one row is an error, so a
			// query run for this entity must select at most one record.
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpLogerror can only hold one record of data");
			}

			return dataFound;
		}
		
		/// <summary>
		/// Gives a text view of the entity's columns. Each getter turns null into an empty string,
		/// and each setter turns null or empty text into null.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpLogerror entity)
			{
				this.entity = entity;
			}

			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// Convert.ToString formats with the current culture, which matters most for
					// the FechaHora text.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Non-numeric text makes Convert.ToInt32 throw FormatException, and values
					// outside the Int32 range throw OverflowException. For example, "12" stores
					// 12.
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = System.Convert.ToInt32(value);
				}
			}
				
			public System.String FechaHora
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaHora;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Text is parsed by Convert.ToDateTime under the current culture, and text
					// that does not parse throws FormatException.
					if (value == null || value.Length == 0)
						entity.FechaHora = null;
					else
						entity.FechaHora = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String Usuario
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Usuario;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Usuario = null;
					else
						entity.Usuario = System.Convert.ToInt32(value);
				}
			}
				
			public System.String NUsuario
			{
				get
				{
					System.String data = entity.NUsuario;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// The string columns keep non-empty text as given, while an empty string is
					// stored as null.
					if (value == null || value.Length == 0)
						entity.NUsuario = null;
					else
						entity.NUsuario = System.Convert.ToString(value);
				}
			}
				
			public System.String Error
			{
				get
				{
					System.String data = entity.Error;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Error = null;
					else
						entity.Error = System.Convert.ToString(value);
				}
			}
				
			public System.String FuncionError
			{
				get
				{
					System.String data = entity.FuncionError;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FuncionError = null;
					else
						entity.FuncionError = System.Convert.ToString(value);
				}
			}
				
			public System.String PilaError
			{
				get
				{
					System.String data = entity.PilaError;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PilaError = null;
					else
						entity.PilaError = System.Convert.ToString(value);
				}
			}

			/// <summary>
			/// The entity whose values these wrappers read and write.
			/// </summary>
			private esErpLogerror entity;
		}
		#endregion
		
		/// <summary>
		/// Not serialized, so str rebuilds it on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
	}
}

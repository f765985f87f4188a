/*
 * Holds one ErpOpcionesContenidas record as an entity over a single data row, with typed accessors
 * for its five columns. Loading by key goes through either a dynamic query or a stored procedure.
 * The dynamic path needs a subclass that overrides GetDynamicQuery and wires the query with
 * InitQuery, so the loaded table comes back through OnQueryLoaded. SetProperty and SetProperties
 * fill columns by name, and create a row first when none exists.
 */
using System;
using System.Collections;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpOpcionesContenidas : esEntity
	{
		/// <summary>
		/// The base version returns null, and LoadByPrimaryKeyDynamic uses the result directly, so
		/// the dynamic load path works only when a subclass overrides this.
		/// </summary>
		virtual protected esErpOpcionesContenidasQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpOpcionesContenidas()
		{
		}

		public esErpOpcionesContenidas(DataRow row)
			: base(row)
		{
		}

		#region LoadByPrimaryKey
		/// <summary>
		/// The connection's SqlAccessType picks the path: DynamicSQL builds a query, and any other
		/// value calls the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same as the overload above, except that the caller chooses the access type instead of
		/// the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpOpcionesContenidasQuery query = this.GetDynamicQuery();
			// Filters the Id column to the given key. The result reaches OnQueryLoaded only if the
			// query was wired through InitQuery.
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The parameter name "Id" must match what the stored procedure named by
			// es.spLoadByPrimaryKey expects.
			parms.Add("Id", id);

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
		/// Order of precedence: a property known to the metadata is set through its typed accessor.
		/// Otherwise a row column of that name is written directly. Otherwise the call throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Ensures a row exists, so the typed setters and the raw column write below both have
			// somewhere to store the value.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				switch (name)
				{
					case "Id":
						// The check compares exact type names, so a value of any other type is
						// skipped silently. For example, 5L has type System.Int64, fails the test,
						// and Id stays unchanged with no exception. Null passes and is handed to
						// the setter.
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.Id = (System.Int32?)value;
						break;

					case "Nombre":
						if (value == null || value.GetType().ToString() == "System.String")
							this.Nombre = (System.String)value;
						break;

					case "Descripcion":
						if (value == null || value.GetType().ToString() == "System.String")
							this.Descripcion = (System.String)value;
						break;

					case "Coincide":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.Coincide = (System.Boolean?)value;
						break;

					case "Contiene":
						if (value == null || value.GetType().ToString() == "System.String")
							this.Contiene = (System.String)value;
						break;

					// A metadata property with no case here is ignored without error.
					default:
						break;
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Reached for columns that the row's table has but the metadata does not know. The
				// value is stored without any type check.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpOpcionesContenidasMetadata.ColumnNames.Id);
			}

			set
			{
				base.SetSystemInt32(ErpOpcionesContenidasMetadata.ColumnNames.Id, value);
			}
		}

		virtual public System.String Nombre
		{
			get
			{
				return base.GetSystemString(ErpOpcionesContenidasMetadata.ColumnNames.Nombre);
			}

			set
			{
				base.SetSystemString(ErpOpcionesContenidasMetadata.ColumnNames.Nombre, value);
			}
		}

		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString(ErpOpcionesContenidasMetadata.ColumnNames.Descripcion);
			}

			set
			{
				base.SetSystemString(ErpOpcionesContenidasMetadata.ColumnNames.Descripcion, value);
			}
		}

		virtual public System.Boolean? Coincide
		{
			get
			{
				return base.GetSystemBoolean(ErpOpcionesContenidasMetadata.ColumnNames.Coincide);
			}

			set
			{
				base.SetSystemBoolean(ErpOpcionesContenidasMetadata.ColumnNames.Coincide, value);
			}
		}

		virtual public System.String Contiene
		{
			get
			{
				return base.GetSystemString(ErpOpcionesContenidasMetadata.ColumnNames.Contiene);
			}

			set
			{
				base.SetSystemString(ErpOpcionesContenidasMetadata.ColumnNames.Contiene, value);
			}
		}

		#endregion

		#region Query Logic
		/// <summary>
		/// Wires a query to this entity: its results come back through OnQueryLoaded, and it runs
		/// on this entity's connection.
		/// </summary>
		protected void InitQuery(esErpOpcionesContenidasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);

			// The entity holds a single record, so a load that matches more than one row throws
			// here instead of returning.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpOpcionesContenidas can only hold one record of data");
			}

			return dataFound;
		}
		#endregion
	}
}

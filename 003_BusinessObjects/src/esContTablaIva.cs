/*
 * Single-row entity base for ContTablaIva with typed accessors for Id, Nombre,
 * PorcentajeRetenciones and CuentaRetenciones. LoadByPrimaryKey picks a dynamic query or a stored
 * procedure by access type, and either way the result comes back through OnQueryLoaded, which
 * fills the entity and rejects results with more than one row. SetProperty lets values arrive by
 * name, for example from a dictionary through SetProperties.
 */
using System;
using System.Collections;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esContTablaIva : esEntity
	{
		/// <summary>
		/// Returns null here; the dynamic load path works only once a subclass overrides this to
		/// supply a query.
		/// </summary>
		virtual protected esContTablaIvaQuery GetDynamicQuery()
		{
			return null;
		}

		public esContTablaIva()
		{
		}

		public esContTablaIva(DataRow row)
			: base(row)
		{
		}

		#region LoadByPrimaryKey
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esContTablaIvaQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("Id", id);

			// Calls the stored procedure named by es.spLoadByPrimaryKey with a single parameter
			// named Id.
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

		public override void SetProperty(string name, object value)
		{
			// Creates a row first, so both the typed setters and the raw column write below have a
			// row to work on.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// The name matched metadata, so only the listed names are assigned; a metadata
				// name without a case falls to default and is ignored.
				switch (name)
				{
					case "Id":
						// The runtime type name must match exactly: a boxed long such as 5L gives
						// System.Int64, so nothing is assigned and no error is raised.
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.Id = (System.Int32?)value;
						break;

					case "Nombre":
						if (value == null || value.GetType().ToString() == "System.String")
							this.Nombre = (System.String)value;
						break;

					case "PorcentajeRetenciones":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.PorcentajeRetenciones = (System.Decimal?)value;
						break;

					case "CuentaRetenciones":
						if (value == null || value.GetType().ToString() == "System.String")
							this.CuentaRetenciones = (System.String)value;
						break;

					default:
						break;
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Names outside the metadata that still exist as columns in the row's table are
				// written as given, with no type check.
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
				return base.GetSystemInt32(ContTablaIvaMetadata.ColumnNames.Id);
			}

			set
			{
				base.SetSystemInt32(ContTablaIvaMetadata.ColumnNames.Id, value);
			}
		}

		virtual public System.String Nombre
		{
			get
			{
				return base.GetSystemString(ContTablaIvaMetadata.ColumnNames.Nombre);
			}

			set
			{
				base.SetSystemString(ContTablaIvaMetadata.ColumnNames.Nombre, value);
			}
		}

		virtual public System.Decimal? PorcentajeRetenciones
		{
			get
			{
				return base.GetSystemDecimal(ContTablaIvaMetadata.ColumnNames.PorcentajeRetenciones);
			}

			set
			{
				base.SetSystemDecimal(ContTablaIvaMetadata.ColumnNames.PorcentajeRetenciones, value);
			}
		}

		virtual public System.String CuentaRetenciones
		{
			get
			{
				return base.GetSystemString(ContTablaIvaMetadata.ColumnNames.CuentaRetenciones);
			}

			set
			{
				base.SetSystemString(ContTablaIvaMetadata.ColumnNames.CuentaRetenciones, value);
			}
		}

		#endregion

		#region Query Logic
		protected void InitQuery(esContTablaIvaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);

			// This check runs after populating, so a result of two rows raises this exception
			// instead of returning.
			if (this.RowCount > 1)
			{
				throw new Exception("esContTablaIva can only hold one record of data");
			}

			return dataFound;
		}
		#endregion
	}
}

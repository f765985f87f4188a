/*
 * Holds one ErpUnidadMedida record with the MedidaId key, two string columns and the
 * MedidaPiezaCompleta flag. LoadByPrimaryKey either takes the dynamic path through a
 * subclass-supplied query or calls the stored procedure named in es.spLoadByPrimaryKey. A query
 * wired by InitQuery returns its table to OnQueryLoaded, which rejects more than one row.
 * SetProperty assigns values by property name and creates a row when none exists.
 */
using System;
using System.Collections;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpUnidadMedida : esEntity
	{
		/// <summary>
		/// Returns null, and LoadByPrimaryKeyDynamic uses the result directly, so dynamic loading
		/// requires a subclass override.
		/// </summary>
		virtual protected esErpUnidadMedidaQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpUnidadMedida()
		{
		}

		public esErpUnidadMedida(DataRow row)
			: base(row)
		{
		}

		#region LoadByPrimaryKey
		/// <summary>
		/// DynamicSQL on the connection takes the query path; other access types call the stored
		/// procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 medidaId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(medidaId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(medidaId);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 medidaId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(medidaId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(medidaId);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 medidaId)
		{
			esErpUnidadMedidaQuery query = this.GetDynamicQuery();
			// The filter uses MedidaId, this table's key column, rather than an Id column.
			query.Where(query.MedidaId == medidaId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 medidaId)
		{
			esParameters parms = new esParameters();
			// The parameter is named "MedidaId", after this table's key column, and must match the
			// stored procedure's parameter.
			parms.Add("MedidaId", medidaId);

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
			// Creates the row on first use, so the assignments below have a target.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				switch (name)
				{
					case "MedidaId":
						// Only an exact System.Int32 or null is assigned; an Int64 key is skipped
						// without error.
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.MedidaId = (System.Int32?)value;
						break;

					case "MedidaCodigo":
						if (value == null || value.GetType().ToString() == "System.String")
							this.MedidaCodigo = (System.String)value;
						break;

					case "MedidaDescripcion":
						if (value == null || value.GetType().ToString() == "System.String")
							this.MedidaDescripcion = (System.String)value;
						break;

					case "MedidaPiezaCompleta":
						// Only an exact System.Boolean or null is accepted. For example, the
						// integer 1 or the string "true" is skipped without error.
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.MedidaPiezaCompleta = (System.Boolean?)value;
						break;

					// A metadata property without a case here is ignored.
					default:
						break;
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Written straight into the row for columns unknown to the metadata, without type
				// checks.
				this.Row[name] = value;
			}
			else
			{
				// Neither the metadata nor the row's table knows the name, so the call fails.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		virtual public System.Int32? MedidaId
		{
			get
			{
				return base.GetSystemInt32(ErpUnidadMedidaMetadata.ColumnNames.MedidaId);
			}

			set
			{
				base.SetSystemInt32(ErpUnidadMedidaMetadata.ColumnNames.MedidaId, value);
			}
		}

		virtual public System.String MedidaCodigo
		{
			get
			{
				return base.GetSystemString(ErpUnidadMedidaMetadata.ColumnNames.MedidaCodigo);
			}

			set
			{
				base.SetSystemString(ErpUnidadMedidaMetadata.ColumnNames.MedidaCodigo, value);
			}
		}

		virtual public System.String MedidaDescripcion
		{
			get
			{
				return base.GetSystemString(ErpUnidadMedidaMetadata.ColumnNames.MedidaDescripcion);
			}

			set
			{
				base.SetSystemString(ErpUnidadMedidaMetadata.ColumnNames.MedidaDescripcion, value);
			}
		}

		virtual public System.Boolean? MedidaPiezaCompleta
		{
			get
			{
				return base.GetSystemBoolean(ErpUnidadMedidaMetadata.ColumnNames.MedidaPiezaCompleta);
			}

			set
			{
				base.SetSystemBoolean(ErpUnidadMedidaMetadata.ColumnNames.MedidaPiezaCompleta, value);
			}
		}

		#endregion

		#region Query Logic
		/// <summary>
		/// Hands query results back to OnQueryLoaded and runs the query on this entity's
		/// connection.
		/// </summary>
		protected void InitQuery(esErpUnidadMedidaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);

			// Checked after PopulateEntity: a key that matches several rows ends in an exception.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpUnidadMedida can only hold one record of data");
			}

			return dataFound;
		}
		#endregion
	}
}

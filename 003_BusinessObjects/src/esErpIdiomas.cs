/*
 * Single-row entity base for ErpIdiomas, keyed by IdIdioma rather than Id, with CodIdioma and
 * Descripcion. LoadByPrimaryKey takes a dynamic query filtered on IdIdioma or a stored procedure,
 * and OnQueryLoaded then fills the entity and throws if more than one row arrives. SetProperty
 * writes values by name, adding a row first when needed.
 */
using System;
using System.Collections;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpIdiomas : esEntity
	{
		/// <summary>
		/// Null unless a subclass overrides it; the dynamic key load calls Where on the returned
		/// query.
		/// </summary>
		virtual protected esErpIdiomasQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpIdiomas()
		{
		}

		public esErpIdiomas(DataRow row)
			: base(row)
		{
		}

		#region LoadByPrimaryKey
		public virtual bool LoadByPrimaryKey(System.Int32 idIdioma)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(idIdioma);
			else
				return this.LoadByPrimaryKeyStoredProcedure(idIdioma);
		}

		/// <summary>
		/// An explicit access type from the caller overrides the connection setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 idIdioma)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(idIdioma);
			else
				return this.LoadByPrimaryKeyStoredProcedure(idIdioma);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 idIdioma)
		{
			esErpIdiomasQuery query = this.GetDynamicQuery();
			// The filter uses the IdIdioma column, this entity's key.
			query.Where(query.IdIdioma == idIdioma);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idIdioma)
		{
			esParameters parms = new esParameters();
			// The stored procedure parameter is named IdIdioma, matching the key column rather
			// than a generic Id.
			parms.Add("IdIdioma", idIdioma);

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
			// Ensures a row exists before the column checks below, which read this.Row.Table.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				switch (name)
				{
					case "IdIdioma":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.IdIdioma = (System.Int32?)value;
						break;

					case "CodIdioma":
						// CodIdioma must arrive as a boxed System.Int32; a value like 3L is
						// ignored with no error.
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.CodIdioma = (System.Int32?)value;
						break;

					case "Descripcion":
						if (value == null || value.GetType().ToString() == "System.String")
							this.Descripcion = (System.String)value;
						break;

					default:
						break;
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Columns present in the table but not in metadata are set directly, with no type
				// check.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		virtual public System.Int32? IdIdioma
		{
			get
			{
				return base.GetSystemInt32(ErpIdiomasMetadata.ColumnNames.IdIdioma);
			}

			set
			{
				base.SetSystemInt32(ErpIdiomasMetadata.ColumnNames.IdIdioma, value);
			}
		}

		virtual public System.Int32? CodIdioma
		{
			get
			{
				return base.GetSystemInt32(ErpIdiomasMetadata.ColumnNames.CodIdioma);
			}

			set
			{
				base.SetSystemInt32(ErpIdiomasMetadata.ColumnNames.CodIdioma, value);
			}
		}

		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString(ErpIdiomasMetadata.ColumnNames.Descripcion);
			}

			set
			{
				base.SetSystemString(ErpIdiomasMetadata.ColumnNames.Descripcion, value);
			}
		}

		#endregion

		#region Query Logic
		protected void InitQuery(esErpIdiomasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);

			// Throws once more than one row was loaded, after the entity has already been
			// populated.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpIdiomas can only hold one record of data");
			}

			return dataFound;
		}
		#endregion
	}
}

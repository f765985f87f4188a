/*
 * Abstract base for one ContCuentaContrapartida record whose three values, Porcentaje,
 * NumeroCuenta and NombreCuenta, are all strings in a single data row. SetProperties and
 * SetProperty assign by property name and create the row on first write. InitQuery points a
 * query's results at OnQueryLoaded, which fills the entity and throws if more than one row came
 * back. GetDynamicQuery returns null unless a subclass supplies a query.
 */
using System;
using System.Collections;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esContCuentaContrapartida : esEntity
	{
		/// <summary>
		/// Returns null in this base; a subclass has to override it to hand out a real query.
		/// </summary>
		virtual protected esContCuentaContrapartidaQuery GetDynamicQuery()
		{
			return null;
		}

		public esContCuentaContrapartida()
		{
		}

		public esContCuentaContrapartida(DataRow row)
			: base(row)
		{
		}

		#region Properties
		public override void SetProperties(IDictionary values)
		{
			// Keys are cast to string by the foreach, so a non-string key throws
			// InvalidCastException.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row before the first write so Row.Table can be read below.
			if (this.Row == null) this.AddNew();

			// Metadata names use the typed setters, other names must match a column in the row's
			// table, and anything else throws.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				switch (name)
				{
					case "Porcentaje":
						// Porcentaje is held as a string, so "12.5" is stored while the decimal
						// 12.5 or the int 12 is skipped without error.
						if (value == null || value.GetType().ToString() == "System.String")
							this.Porcentaje = (System.String)value;
						break;

					case "NumeroCuenta":
						if (value == null || value.GetType().ToString() == "System.String")
							this.NumeroCuenta = (System.String)value;
						break;

					case "NombreCuenta":
						if (value == null || value.GetType().ToString() == "System.String")
							this.NombreCuenta = (System.String)value;
						break;

					default:
						// A metadata property not listed in the cases is ignored silently.
						break;
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Non-metadata columns present in the table receive the value unchecked.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		/// <summary>
		/// All three wrappers read and write through the base string helpers using
		/// ContCuentaContrapartidaMetadata column names.
		/// </summary>
		virtual public System.String Porcentaje
		{
			get
			{
				return base.GetSystemString(ContCuentaContrapartidaMetadata.ColumnNames.Porcentaje);
			}

			set
			{
				base.SetSystemString(ContCuentaContrapartidaMetadata.ColumnNames.Porcentaje, value);
			}
		}

		virtual public System.String NumeroCuenta
		{
			get
			{
				return base.GetSystemString(ContCuentaContrapartidaMetadata.ColumnNames.NumeroCuenta);
			}

			set
			{
				base.SetSystemString(ContCuentaContrapartidaMetadata.ColumnNames.NumeroCuenta, value);
			}
		}

		virtual public System.String NombreCuenta
		{
			get
			{
				return base.GetSystemString(ContCuentaContrapartidaMetadata.ColumnNames.NombreCuenta);
			}

			set
			{
				base.SetSystemString(ContCuentaContrapartidaMetadata.ColumnNames.NombreCuenta, value);
			}
		}

		#endregion

		#region Query Logic
		protected void InitQuery(esContCuentaContrapartidaQuery query)
		{
			// Routes loaded tables to OnQueryLoaded and runs the query on this entity's
			// connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the check, so a two-row result throws with data
			// already loaded; otherwise PopulateEntity's answer is returned.
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esContCuentaContrapartida can only hold one record of data");
			}

			return dataFound;
		}
		#endregion
	}
}

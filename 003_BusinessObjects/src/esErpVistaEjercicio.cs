/*
 * Abstract base for the ERP_VISTA_EJERCICIO entity, which has two columns: a string
 * EstadoPeriodoEjercicio and a nullable Int32 EstadoPeriodoEmpresaFk, both read and written
 * through the column names in ErpVistaEjercicioMetadata. SetProperty sends nulls and strings
 * through the esStrings text view and other values through the typed property, falling back to the
 * raw row for names the metadata lacks. InitQuery ties a query to OnQueryLoaded, which fills this
 * entity and rejects more than one row.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaEjercicio : esEntity
	{
		[NonSerialized]
		private esStrings esstrings;

		virtual protected esErpVistaEjercicioQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpVistaEjercicio()
		{
		}

		public esErpVistaEjercicio(DataRow row)
			: base(row)
		{
		}

		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// For example, the string "7" for EstadoPeriodoEmpresaFk is parsed to 7, and null
				// clears either column.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "EstadoPeriodoEjercicio": this.str.EstadoPeriodoEjercicio = (string)value; break;
						case "EstadoPeriodoEmpresaFk": this.str.EstadoPeriodoEmpresaFk = (string)value; break;
					}
				}
				else
				{
					// Only EstadoPeriodoEmpresaFk has a typed case, and only an exact Int32 is
					// stored. A boxed Int64, or any non-string value for EstadoPeriodoEjercicio,
					// is dropped without error.
					switch (name)
					{
						case "EstadoPeriodoEmpresaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EstadoPeriodoEmpresaFk = (System.Nullable<System.Int32>)value;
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

		/// <summary>
		/// Maps to ERP_VISTA_EJERCICIO.EstadoPeriodo_Ejercicio
		/// </summary>
		virtual public System.String EstadoPeriodoEjercicio
		{
			get
			{
				return base.GetSystemString(ErpVistaEjercicioMetadata.ColumnNames.EstadoPeriodoEjercicio);
			}
			
			set
			{
				base.SetSystemString(ErpVistaEjercicioMetadata.ColumnNames.EstadoPeriodoEjercicio, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_EJERCICIO.EstadoPeriodo_empresa_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> EstadoPeriodoEmpresaFk
		{
			get
			{
				return base.GetSystemInt32(ErpVistaEjercicioMetadata.ColumnNames.EstadoPeriodoEmpresaFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaEjercicioMetadata.ColumnNames.EstadoPeriodoEmpresaFk, value);
			}
		}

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
		

		protected void InitQuery(esErpVistaEjercicioQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// Rows are loaded before the count check, so a two-row result fills the entity and then
		/// throws.
		/// </summary>
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaEjercicio can only hold one record of data");
			}

			return val;
		}


		/// <summary>
		/// Getters return "" for null, and setters store null for null or "". An empty
		/// EstadoPeriodoEjercicio therefore cannot be kept as "" through str.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaEjercicio entity)
			{
				this.entity = entity;
			}
			
			private esErpVistaEjercicio entity;

			public System.String EstadoPeriodoEjercicio
			{
				get
				{
					System.String data = entity.EstadoPeriodoEjercicio;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.EstadoPeriodoEjercicio = null;
					else
						entity.EstadoPeriodoEjercicio = Convert.ToString(value);
				}
			}
			
			public System.String EstadoPeriodoEmpresaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EstadoPeriodoEmpresaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// "12" becomes 12. "x" throws FormatException, and "2147483648", one past
					// Int32.MaxValue, throws OverflowException.
					if(value == null || value.Length == 0)
						entity.EstadoPeriodoEmpresaFk = null;
					else
						entity.EstadoPeriodoEmpresaFk = Convert.ToInt32(value);
				}
			}
		}
	}
}

/*
 * Abstract base entity holding one row of the view. It exposes the five columns as typed nullable
 * properties that go through esEntity's typed getters and setters. A lazily created esStrings
 * companion shows the same columns as text and turns blanks into null. SetProperty sends
 * name/value pairs to the string accessors, the typed accessors, or straight to the DataRow.
 * InitQuery wires a query to this entity's connection and load callback, and OnQueryLoaded rejects
 * any result with more than one row.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;
 
namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaIngresosInmovilizado : EntitySpaces.Core.esEntity
	{
		/// <summary>
		/// Not serialized, so after deserialization it is null and str rebuilds the wrapper on
		/// first access.
		/// </summary>
		[System.NonSerialized]
		private esErpVistaIngresosInmovilizado.esStrings esstrings;
		
		/// <summary>
		/// Returns null here; the concrete entity overrides it to supply its cached query.
		/// </summary>
		protected virtual esErpVistaIngresosInmovilizadoQuery GetDynamicQuery()
		{
			return null;
		}
	
		public esErpVistaIngresosInmovilizado() {}
		
		public esErpVistaIngresosInmovilizado(System.Data.DataRow row) : base(row) {}

		#region Object Properties

		/// <summary>
		/// Applies entries one by one through SetProperty; an unknown key throws partway, and
		/// entries already applied stay set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row first, so properties can be set on a fresh entity without calling
			// AddNew.
			if (this.Row == null) this.AddNew();
			
			// A null result means the name is not a mapped property.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str setters, which parse text. For
				// example, "12.5" for Importe becomes decimal 12.5 via Convert.ToDecimal in the
				// current culture, and null clears the column.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Inmovilizado":
							this.str.Inmovilizado = (string)value;
							break;
						
						case "Importe":
							this.str.Importe = (string)value;
							break;
						
						case "Fecha":
							this.str.Fecha = (string)value;
							break;
						
						case "Documento":
							this.str.Documento = (string)value;
							break;
						
						case "Idalb":
							this.str.Idalb = (string)value;
							break;
					}		
				}
				else
				{
					// Non-string values are stored only when their runtime type matches exactly;
					// for example, a long 5 for Inmovilizado matches no check and is ignored.
					// Documento has no case here, so a non-string value for it is ignored too.
					switch (name)
					{
						case "Inmovilizado":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Inmovilizado = (System.Nullable<System.Int32>)value;
							break;
						
						case "Importe":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Importe = (System.Nullable<System.Decimal>)value;
							break;
						
						case "Fecha":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.Nullable<System.DateTime>)value;
							break;
						
						case "Idalb":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Idalb = (System.Nullable<System.Int32>)value;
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
				// Names found neither in the metadata nor in the table throw.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_INGRESOS_INMOVILIZADO.inmovilizado
		/// </summary>
		virtual public System.Nullable<System.Int32> Inmovilizado
		{
			get
			{
				return base.GetSystemInt32(ErpVistaIngresosInmovilizadoMetadata.ColumnNames.Inmovilizado);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaIngresosInmovilizadoMetadata.ColumnNames.Inmovilizado, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_INGRESOS_INMOVILIZADO.importe
		/// </summary>
		virtual public System.Nullable<System.Decimal> Importe
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaIngresosInmovilizadoMetadata.ColumnNames.Importe);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaIngresosInmovilizadoMetadata.ColumnNames.Importe, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_INGRESOS_INMOVILIZADO.fecha
		/// </summary>
		virtual public System.Nullable<System.DateTime> Fecha
		{
			get
			{
				return base.GetSystemDateTime(ErpVistaIngresosInmovilizadoMetadata.ColumnNames.Fecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpVistaIngresosInmovilizadoMetadata.ColumnNames.Fecha, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_INGRESOS_INMOVILIZADO.documento
		/// </summary>
		virtual public System.String Documento
		{
			get
			{
				return base.GetSystemString(ErpVistaIngresosInmovilizadoMetadata.ColumnNames.Documento);
			}
			
			set
			{
				base.SetSystemString(ErpVistaIngresosInmovilizadoMetadata.ColumnNames.Documento, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_INGRESOS_INMOVILIZADO.idalb
		/// </summary>
		virtual public System.Nullable<System.Int32> Idalb
		{
			get
			{
				return base.GetSystemInt32(ErpVistaIngresosInmovilizadoMetadata.ColumnNames.Idalb);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaIngresosInmovilizadoMetadata.ColumnNames.Idalb, value);
			}
		}
		#endregion
		
		#region String Properties

		/// <summary>
		/// One wrapper per entity, created on first use.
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
		/// Text view of each column: getters return an empty string for null, and setters turn null
		/// or "" into null.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaIngresosInmovilizado entity)
			{
				this.entity = entity;
			}
			
			public System.String Inmovilizado
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Inmovilizado;
					// For example, a null value gives "" and 42 gives "42".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// Non-empty text goes through Convert.ToInt32, which throws FormatException
					// for "abc" and OverflowException for values beyond Int32.
					if(value == null || value.Length == 0)
						entity.Inmovilizado = null;
					else
						entity.Inmovilizado = Convert.ToInt32(value);
				}
			}
			
			public System.String Importe
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Importe;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Importe = null;
					else
						entity.Importe = Convert.ToDecimal(value);
				}
			}
			
			public System.String Fecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.Fecha;
					// Formats with the current culture, so text read back by the setter parses
					// correctly only under the same culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Fecha = null;
					else
						entity.Fecha = Convert.ToDateTime(value);
				}
			}
			
			public System.String Documento
			{
				get
				{
					System.String data = entity.Documento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Documento = null;
					else
						entity.Documento = Convert.ToString(value);
				}
			}
			
			public System.String Idalb
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Idalb;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Idalb = null;
					else
						entity.Idalb = Convert.ToInt32(value);
				}
			}
			

			private esErpVistaIngresosInmovilizado entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Routes loaded rows into this entity through OnQueryLoaded and gives the query this
		/// entity's connection; it must run before the query loads.
		/// </summary>
		protected void InitQuery(esErpVistaIngresosInmovilizadoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The rows are copied in before the count is checked, so a result with two or more
			// rows throws after the data is already loaded.
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaIngresosInmovilizado can only hold one record of data");
			}

			return val;
		}
		#endregion
		
	}
}

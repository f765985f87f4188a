/*
 * Holds one row of employee hours data and exposes each column as a typed nullable property backed
 * by the EntitySpaces esEntity accessors, with column names such as hora_ini differing from
 * property names such as HoraIni. SetProperty and SetProperties assign by property name from
 * either a string or a typed value; strings go through the nested esStrings view, which converts
 * to and from the typed properties. InitQuery attaches a query to this entity by sharing its
 * connection and routing loaded tables to OnQueryLoaded, which fills the entity and rejects more
 * than one row. The concrete subclass calls InitQuery on each query it creates or receives.
 */
using System;
using System.Collections;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaHorasEmpleado : esEntity
	{
		/// <summary>
		/// Returns null here; the concrete subclass overrides it to create and initialise its query
		/// lazily.
		/// </summary>
		protected virtual esErpVistaHorasEmpleadoQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpVistaHorasEmpleado()
		{
		}

		public esErpVistaHorasEmpleado(DataRow row)
			: base(row)
		{
		}

		/// <summary>
		/// Assigns each key through SetProperty in the dictionary's enumeration order, so an
		/// unknown key throws partway and leaves the keys before it already set.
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
			// Later branches write to this.Row or read this.Row.Table, so an entity without a row
			// gets one through AddNew first.
			if(this.Row == null) this.AddNew();
			
			// Lookup is by property name (HoraIni), not by column name (hora_ini).
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);			
			if (col != null)
			{
				// Null and string values take the string path, so null clears the column through
				// esStrings, and a string such as "12" for Id is parsed there by Convert.ToInt32.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{				
						case "Id": this.str.Id = (string)value; break; 				
						case "Fecha": this.str.Fecha = (string)value; break; 				
						case "HoraIni": this.str.HoraIni = (string)value; break; 				
						case "HoraFin": this.str.HoraFin = (string)value; break; 				
						case "Ordinaria": this.str.Ordinaria = (string)value; break; 				
						case "Extra": this.str.Extra = (string)value; break; 				
						case "TarifaFestivo": this.str.TarifaFestivo = (string)value; break; 				
						case "Dia": this.str.Dia = (string)value; break; 				
						case "Pnocturno": this.str.Pnocturno = (string)value; break; 				
						case "Pfestivo": this.str.Pfestivo = (string)value; break; 				
						case "EmpleadoFk": this.str.EmpleadoFk = (string)value; break; 				
						case "Codigo": this.str.Codigo = (string)value; break; 				
						case "Nombre": this.str.Nombre = (string)value; break; 				
						case "Pcomida": this.str.Pcomida = (string)value; break; 				
						case "Diasemana": this.str.Diasemana = (string)value; break; 			
				
                    }
				}
				else
				{
					// Typed values are accepted only when their runtime type name matches the
					// column type exactly; a boxed long 12L for Id, or an int for Ordinaria,
					// matches no assignment and is ignored without error.
					switch (name)
					{
						
						case "Id":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						
						case "Fecha":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.Nullable<System.DateTime>)value;
							break;
						
						case "HoraIni":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.HoraIni = (System.Nullable<System.DateTime>)value;
							break;
						
						case "HoraFin":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.HoraFin = (System.Nullable<System.DateTime>)value;
							break;
						
						case "Ordinaria":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Ordinaria = (System.Nullable<System.Decimal>)value;
							break;
						
						case "Extra":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Extra = (System.Nullable<System.Decimal>)value;
							break;
						
						case "TarifaFestivo":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TarifaFestivo = (System.Nullable<System.Decimal>)value;
							break;
						
						case "Dia":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Dia = (System.Nullable<System.Int32>)value;
							break;
						
						case "Pnocturno":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Pnocturno = (System.Nullable<System.Int32>)value;
							break;
						
						case "Pfestivo":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Pfestivo = (System.Nullable<System.Int32>)value;
							break;
						
						case "EmpleadoFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EmpleadoFk = (System.Nullable<System.Int32>)value;
							break;
						
						case "Codigo":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Codigo = (System.Nullable<System.Int32>)value;
							break;
						
						case "Pcomida":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Pcomida = (System.Nullable<System.Int32>)value;
							break;
				
                        // Nombre and Diasemana have no typed case, so a non-string value for them
                        // ends here and is ignored.
                        default:
							break;
					}				
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Reached for a column that exists in the row's DataTable but is not described in
				// metadata; the value is stored raw with no type check.
				this.Row[name] = value;
			}
			else
			{
				// Names found neither in metadata nor among the table's columns raise this error,
				// which also stops SetProperties midway.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		
		/// <summary>
		/// Maps to ErpVistaHorasEmpleado.id
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				// Each property passes the database column name, which for several columns differs
				// from the property name, e.g. empleado_fk for EmpleadoFk and tarifa_festivo for
				// TarifaFestivo.
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaHorasEmpleado.fecha
		/// </summary>
		virtual public System.Nullable<System.DateTime> Fecha
		{
			get
			{
				return base.GetSystemDateTime("fecha");
			}
			
			set
			{
				base.SetSystemDateTime("fecha", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaHorasEmpleado.hora_ini
		/// </summary>
		virtual public System.Nullable<System.DateTime> HoraIni
		{
			get
			{
				return base.GetSystemDateTime("hora_ini");
			}
			
			set
			{
				base.SetSystemDateTime("hora_ini", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaHorasEmpleado.hora_fin
		/// </summary>
		virtual public System.Nullable<System.DateTime> HoraFin
		{
			get
			{
				return base.GetSystemDateTime("hora_fin");
			}
			
			set
			{
				base.SetSystemDateTime("hora_fin", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaHorasEmpleado.ordinaria
		/// </summary>
		virtual public System.Nullable<System.Decimal> Ordinaria
		{
			get
			{
				// Decimal columns (ordinaria, extra, tarifa_festivo) use the decimal accessor
				// pair; string input for them is converted by Convert.ToDecimal in esStrings.
				return base.GetSystemDecimal("ordinaria");
			}
			
			set
			{
				base.SetSystemDecimal("ordinaria", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaHorasEmpleado.extra
		/// </summary>
		virtual public System.Nullable<System.Decimal> Extra
		{
			get
			{
				return base.GetSystemDecimal("extra");
			}
			
			set
			{
				base.SetSystemDecimal("extra", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaHorasEmpleado.tarifa_festivo
		/// </summary>
		virtual public System.Nullable<System.Decimal> TarifaFestivo
		{
			get
			{
				return base.GetSystemDecimal("tarifa_festivo");
			}
			
			set
			{
				base.SetSystemDecimal("tarifa_festivo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaHorasEmpleado.Dia
		/// </summary>
		virtual public System.Nullable<System.Int32> Dia
		{
			get
			{
				// From Dia onward most column names keep the same capitalisation as their
				// properties, unlike the lowercase underscored names above; empleado_fk is the
				// exception.
				return base.GetSystemInt32("Dia");
			}
			
			set
			{
				base.SetSystemInt32("Dia", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaHorasEmpleado.Pnocturno
		/// </summary>
		virtual public System.Nullable<System.Int32> Pnocturno
		{
			get
			{
				return base.GetSystemInt32("Pnocturno");
			}
			
			set
			{
				base.SetSystemInt32("Pnocturno", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaHorasEmpleado.Pfestivo
		/// </summary>
		virtual public System.Nullable<System.Int32> Pfestivo
		{
			get
			{
				return base.GetSystemInt32("Pfestivo");
			}
			
			set
			{
				base.SetSystemInt32("Pfestivo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaHorasEmpleado.empleado_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> EmpleadoFk
		{
			get
			{
				return base.GetSystemInt32("empleado_fk");
			}
			
			set
			{
				base.SetSystemInt32("empleado_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaHorasEmpleado.Codigo
		/// </summary>
		virtual public System.Nullable<System.Int32> Codigo
		{
			get
			{
				return base.GetSystemInt32("Codigo");
			}
			
			set
			{
				base.SetSystemInt32("Codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaHorasEmpleado.Nombre
		/// </summary>
		virtual public System.String Nombre
		{
			get
			{
				// Nombre and Diasemana are plain strings rather than Nullable, so the esStrings
				// view turns both null and an empty string into null for them.
				return base.GetSystemString("Nombre");
			}
			
			set
			{
				base.SetSystemString("Nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaHorasEmpleado.Pcomida
		/// </summary>
		virtual public System.Nullable<System.Int32> Pcomida
		{
			get
			{
				return base.GetSystemInt32("Pcomida");
			}
			
			set
			{
				base.SetSystemInt32("Pcomida", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaHorasEmpleado.Diasemana
		/// </summary>
		virtual public System.String Diasemana
		{
			get
			{
				return base.GetSystemString("Diasemana");
			}
			
			set
			{
				base.SetSystemString("Diasemana", value);
			}
		}
		


		/// <summary>
		/// String-typed view of every column, created on first access and tied to this entity.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			get
			{
				// The backing field is NonSerialized, so after deserialization it is null and this
				// check rebuilds it.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}
		}

		/// <summary>
		/// Must run before a query loads: it routes the loaded DataTable to OnQueryLoaded and gives
		/// the query this entity's connection, so a query built elsewhere and passed to Load still
		/// fills this entity.
		/// </summary>
		protected void InitQuery(esErpVistaHorasEmpleadoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
 
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity's result is returned unchanged unless the table held more than one
			// row.
			bool result = this.PopulateEntity(table);
			
			
			// An entity holds one record: a query returning two rows is populated first and then
			// rejected with this exception, so the caller gets an error rather than one row chosen
			// silently.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaHorasEmpleado can only hold one record of data");
			}
			
			
			return result;
		}


		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Keeps a reference to the owning entity, so reads and writes go straight to its row;
			/// it stores no values of its own.
			/// </summary>
			public esStrings(esErpVistaHorasEmpleado entity)
			{
				this.entity = entity;
			}


			
			public System.String Id
			{
				get
				{
					// Getters return an empty string for null and otherwise Convert.ToString,
					// which formats with the current culture.
					System.Nullable<System.Int32> data = entity.Id;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
            	{
					// Setters map null and "" to null; any other text goes through Convert, so
					// "abc" throws FormatException and "3000000000" throws OverflowException for
					// this Int32 column.
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Fecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.Fecha;
					// Dates round-trip as text in the current culture's format, and the setter
					// parses them back with Convert.ToDateTime under the same culture.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
            	{
					if (value == null || value.Length == 0)
						entity.Fecha = null;
					else
						entity.Fecha = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String HoraIni
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.HoraIni;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
            	{
					if (value == null || value.Length == 0)
						entity.HoraIni = null;
					else
						entity.HoraIni = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String HoraFin
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.HoraFin;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
            	{
					if (value == null || value.Length == 0)
						entity.HoraFin = null;
					else
						entity.HoraFin = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String Ordinaria
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Ordinaria;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
            	{
					// Convert.ToDecimal reads the decimal separator of the current culture, so
					// "1,5" and "1.5" can give different results depending on where the code runs.
					if (value == null || value.Length == 0)
						entity.Ordinaria = null;
					else
						entity.Ordinaria = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Extra
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Extra;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
            	{
					if (value == null || value.Length == 0)
						entity.Extra = null;
					else
						entity.Extra = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String TarifaFestivo
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.TarifaFestivo;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
            	{
					if (value == null || value.Length == 0)
						entity.TarifaFestivo = null;
					else
						entity.TarifaFestivo = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Dia
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Dia;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
            	{
					if (value == null || value.Length == 0)
						entity.Dia = null;
					else
						entity.Dia = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Pnocturno
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Pnocturno;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
            	{
					if (value == null || value.Length == 0)
						entity.Pnocturno = null;
					else
						entity.Pnocturno = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Pfestivo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Pfestivo;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
            	{
					if (value == null || value.Length == 0)
						entity.Pfestivo = null;
					else
						entity.Pfestivo = System.Convert.ToInt32(value);
				}
			}
			
			public System.String EmpleadoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EmpleadoFk;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
            	{
					if (value == null || value.Length == 0)
						entity.EmpleadoFk = null;
					else
						entity.EmpleadoFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Codigo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Codigo;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
            	{
					if (value == null || value.Length == 0)
						entity.Codigo = null;
					else
						entity.Codigo = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
            	{
					// Whitespace such as " " is stored as is; only null and the empty string
					// become null.
					if (value == null || value.Length == 0)
						entity.Nombre = null;
					else
						entity.Nombre = System.Convert.ToString(value);
				}
			}
			
			public System.String Pcomida
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Pcomida;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
            	{
					if (value == null || value.Length == 0)
						entity.Pcomida = null;
					else
						entity.Pcomida = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Diasemana
			{
				get
				{
					System.String data = entity.Diasemana;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
            	{
					if (value == null || value.Length == 0)
						entity.Diasemana = null;
					else
						entity.Diasemana = System.Convert.ToString(value);
				}
			}
			


			/// <summary>
			/// Owning entity; only assigned in the constructor.
			/// </summary>
			private esErpVistaHorasEmpleado entity;
		}

		/// <summary>
		/// Excluded from serialization; the str getter recreates it on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
	}
}

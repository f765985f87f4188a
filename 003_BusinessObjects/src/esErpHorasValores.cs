/*
 * Abstract entity that holds one ERP_HORAS_VALORES row and exposes its columns as typed nullable
 * properties and as text through esStrings. A primary-key load takes the dynamic-query path when
 * SQL access is DynamicSQL, using the query a subclass returns from GetDynamicQuery. Otherwise it
 * calls the stored procedure named in es.spLoadByPrimaryKey. SetProperty routes name/value pairs
 * either through the text wrapper or into the typed setters, and falls back to raw DataRow
 * columns. Query results arrive through OnQueryLoaded, which InitQuery installs, and more than one
 * row is rejected.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{

	[Serializable]
	abstract public class esErpHorasValores : esEntity
	{
		public esErpHorasValores()
		{

		}
	
		public esErpHorasValores(DataRow row)
			: base(row)
		{
	
		}

		#region LoadByPrimaryKey
		
		/// <summary>
		/// The path follows the connection's SqlAccessType. Any value other than DynamicSQL goes to
		/// the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same as the overload above, but the caller's access type overrides the connection
		/// setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// This depends on a subclass overriding GetDynamicQuery, because the base version returns
		/// null. query.Load runs the delegate that InitQuery set, so the row ends up in this
		/// entity.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpHorasValoresQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The key travels as a parameter named "id".
			parms.Add("id", id);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region Properties


		/// <summary>
		/// Keys are applied one at a time in the dictionary's order. A key that SetProperty rejects
		/// throws, leaves the remaining keys unapplied and keeps the ones already set.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// When nothing is loaded, a new row is started so the setters below have a row to
			// write.
			if (this.Row == null) this.AddNew();
		
			// The lookup is by property name (for example "HoraIni"), not by column name.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str wrapper, which turns null or "" into a
				// cleared column and parses any other text. For example, SetProperty("Extra", "3")
				// stores 3m.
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
						case "PlusFestivo": this.str.PlusFestivo = (string)value; break;							
						case "PlusComida": this.str.PlusComida = (string)value; break;							
						case "PlusNoctuno": this.str.PlusNoctuno = (string)value; break;							
						case "EmpleadoFk": this.str.EmpleadoFk = (string)value; break;							
						case "ObraFk": this.str.ObraFk = (string)value; break;													
						default: break;
					}
				}
				else
				{
					// A non-string value is stored only when its runtime type name matches
					// exactly; otherwise the call does nothing and raises no error. For example,
					// SetProperty("Id", 5L) passes an Int64, fails the "System.Int32" test and
					// leaves Id unchanged.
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
						case "PlusFestivo":
					
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PlusFestivo = (System.Nullable<System.Boolean>)value;
							break;
						case "PlusComida":
					
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PlusComida = (System.Nullable<System.Boolean>)value;
							break;
						case "PlusNoctuno":
					
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PlusNoctuno = (System.Nullable<System.Boolean>)value;
							break;
						case "EmpleadoFk":
					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EmpleadoFk = (System.Nullable<System.Int32>)value;
							break;
						case "ObraFk":
					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraFk = (System.Nullable<System.Int32>)value;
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
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		/// <summary>
		/// Maps to ERP_HORAS_VALORES.id
		/// </summary>
		virtual public System.Int32? Id
		{
			// Each typed property reads and writes its column through the esEntity accessors,
			// keyed by the metadata column name. SetProperty and esStrings both end up in these
			// setters.
			get
			{
				return base.GetSystemInt32(ErpHorasValoresMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpHorasValoresMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_HORAS_VALORES.fecha
		/// </summary>
		virtual public System.DateTime? Fecha
		{
			get
			{
				return base.GetSystemDateTime(ErpHorasValoresMetadata.ColumnNames.Fecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpHorasValoresMetadata.ColumnNames.Fecha, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_HORAS_VALORES.hora_ini
		/// </summary>
		virtual public System.DateTime? HoraIni
		{
			get
			{
				return base.GetSystemDateTime(ErpHorasValoresMetadata.ColumnNames.HoraIni);
			}
			
			set
			{
				base.SetSystemDateTime(ErpHorasValoresMetadata.ColumnNames.HoraIni, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_HORAS_VALORES.hora_fin
		/// </summary>
		virtual public System.DateTime? HoraFin
		{
			get
			{
				return base.GetSystemDateTime(ErpHorasValoresMetadata.ColumnNames.HoraFin);
			}
			
			set
			{
				base.SetSystemDateTime(ErpHorasValoresMetadata.ColumnNames.HoraFin, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_HORAS_VALORES.ordinaria
		/// </summary>
		virtual public System.Decimal? Ordinaria
		{
			get
			{
				return base.GetSystemDecimal(ErpHorasValoresMetadata.ColumnNames.Ordinaria);
			}
			
			set
			{
				base.SetSystemDecimal(ErpHorasValoresMetadata.ColumnNames.Ordinaria, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_HORAS_VALORES.extra
		/// </summary>
		virtual public System.Decimal? Extra
		{
			get
			{
				return base.GetSystemDecimal(ErpHorasValoresMetadata.ColumnNames.Extra);
			}
			
			set
			{
				base.SetSystemDecimal(ErpHorasValoresMetadata.ColumnNames.Extra, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_HORAS_VALORES.tarifa_festivo
		/// </summary>
		virtual public System.Decimal? TarifaFestivo
		{
			get
			{
				return base.GetSystemDecimal(ErpHorasValoresMetadata.ColumnNames.TarifaFestivo);
			}
			
			set
			{
				base.SetSystemDecimal(ErpHorasValoresMetadata.ColumnNames.TarifaFestivo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_HORAS_VALORES.plus_festivo
		/// </summary>
		virtual public System.Boolean? PlusFestivo
		{
			get
			{
				return base.GetSystemBoolean(ErpHorasValoresMetadata.ColumnNames.PlusFestivo);
			}
			
			set
			{
				base.SetSystemBoolean(ErpHorasValoresMetadata.ColumnNames.PlusFestivo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_HORAS_VALORES.plus_comida
		/// </summary>
		virtual public System.Boolean? PlusComida
		{
			get
			{
				return base.GetSystemBoolean(ErpHorasValoresMetadata.ColumnNames.PlusComida);
			}
			
			set
			{
				base.SetSystemBoolean(ErpHorasValoresMetadata.ColumnNames.PlusComida, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_HORAS_VALORES.plus_noctuno
		/// </summary>
		virtual public System.Boolean? PlusNoctuno
		{
			get
			{
				return base.GetSystemBoolean(ErpHorasValoresMetadata.ColumnNames.PlusNoctuno);
			}
			
			set
			{
				base.SetSystemBoolean(ErpHorasValoresMetadata.ColumnNames.PlusNoctuno, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_HORAS_VALORES.empleado_fk
		/// </summary>
		virtual public System.Int32? EmpleadoFk
		{
			get
			{
				return base.GetSystemInt32(ErpHorasValoresMetadata.ColumnNames.EmpleadoFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpHorasValoresMetadata.ColumnNames.EmpleadoFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_HORAS_VALORES.obra_fk
		/// </summary>
		virtual public System.Int32? ObraFk
		{
			get
			{
				return base.GetSystemInt32(ErpHorasValoresMetadata.ColumnNames.ObraFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpHorasValoresMetadata.ColumnNames.ObraFk, value);
			}
		}
		
		#endregion

		#region String Properties

		/// <summary>
		/// Created on first use and then reused. Its backing field is not serialized, so a
		/// deserialized entity builds a new wrapper on first access.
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
		
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// The wrapper keeps a reference to its entity, so every read and write goes straight
			/// to that entity's current row.
			/// </summary>
			public esStrings(esErpHorasValores entity) : base()
			{
				this.entity = entity;
			}
				
			/// <summary>
			/// Maps to ERP_HORAS_VALORES.id
			/// </summary>
			public System.String Id
			{
				get
				{
					// A null column reads as String.Empty, and any other value is formatted by
					// Convert.ToString with the current culture. For example, Id 42 gives "42".
					System.Int32? data = entity.Id;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or "" clears the column. Non-numeric text such as "abc" throws
					// FormatException, and a value beyond the Int32 range throws
					// OverflowException, in both cases before anything is assigned.
					if (value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Maps to ERP_HORAS_VALORES.fecha
			/// </summary>
			public System.String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
					// Dates are formatted with the current culture, so text read here parses back
					// through the setter only under the same culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Fecha = null;
					else
						entity.Fecha = Convert.ToDateTime(value);
				}
			}
				
			/// <summary>
			/// Maps to ERP_HORAS_VALORES.hora_ini
			/// </summary>
			public System.String HoraIni
			{
				get
				{
					System.DateTime? data = entity.HoraIni;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.HoraIni = null;
					else
						entity.HoraIni = Convert.ToDateTime(value);
				}
			}
				
			/// <summary>
			/// Maps to ERP_HORAS_VALORES.hora_fin
			/// </summary>
			public System.String HoraFin
			{
				get
				{
					System.DateTime? data = entity.HoraFin;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.HoraFin = null;
					else
						entity.HoraFin = Convert.ToDateTime(value);
				}
			}
				
			/// <summary>
			/// Maps to ERP_HORAS_VALORES.ordinaria
			/// </summary>
			public System.String Ordinaria
			{
				get
				{
					System.Decimal? data = entity.Ordinaria;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal parses with the current culture. Under en-US the comma is
					// a group separator, so "12,5" becomes 125 rather than 12.5.
					if (value == null || value.Length == 0) 
						entity.Ordinaria = null;
					else
						entity.Ordinaria = Convert.ToDecimal(value);
				}
			}
				
			/// <summary>
			/// Maps to ERP_HORAS_VALORES.extra
			/// </summary>
			public System.String Extra
			{
				get
				{
					System.Decimal? data = entity.Extra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Extra = null;
					else
						entity.Extra = Convert.ToDecimal(value);
				}
			}
				
			/// <summary>
			/// Maps to ERP_HORAS_VALORES.tarifa_festivo
			/// </summary>
			public System.String TarifaFestivo
			{
				get
				{
					System.Decimal? data = entity.TarifaFestivo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.TarifaFestivo = null;
					else
						entity.TarifaFestivo = Convert.ToDecimal(value);
				}
			}
				
			/// <summary>
			/// Maps to ERP_HORAS_VALORES.plus_festivo
			/// </summary>
			public System.String PlusFestivo
			{
				get
				{
					System.Boolean? data = entity.PlusFestivo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "False" in any letter case, and text
					// such as "1" or "si" throws FormatException.
					if (value == null || value.Length == 0) 
						entity.PlusFestivo = null;
					else
						entity.PlusFestivo = Convert.ToBoolean(value);
				}
			}
				
			/// <summary>
			/// Maps to ERP_HORAS_VALORES.plus_comida
			/// </summary>
			public System.String PlusComida
			{
				get
				{
					System.Boolean? data = entity.PlusComida;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.PlusComida = null;
					else
						entity.PlusComida = Convert.ToBoolean(value);
				}
			}
				
			/// <summary>
			/// Maps to ERP_HORAS_VALORES.plus_noctuno
			/// </summary>
			public System.String PlusNoctuno
			{
				get
				{
					System.Boolean? data = entity.PlusNoctuno;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.PlusNoctuno = null;
					else
						entity.PlusNoctuno = Convert.ToBoolean(value);
				}
			}
				
			/// <summary>
			/// Maps to ERP_HORAS_VALORES.empleado_fk
			/// </summary>
			public System.String EmpleadoFk
			{
				get
				{
					System.Int32? data = entity.EmpleadoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.EmpleadoFk = null;
					else
						entity.EmpleadoFk = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Maps to ERP_HORAS_VALORES.obra_fk
			/// </summary>
			public System.String ObraFk
			{
				get
				{
					System.Int32? data = entity.ObraFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ObraFk = null;
					else
						entity.ObraFk = Convert.ToInt32(value);
				}
			}
			

			private esErpHorasValores entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// This must run before a query loads. It routes the result table to OnQueryLoaded and
		/// gives the query this entity's connection.
		/// </summary>
		protected void InitQuery(esErpHorasValoresQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated first and the row count is checked afterwards. A result with
			// two or more rows therefore throws even though population has already happened.
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpHorasValores can only hold one record of data");
			}
			
			return val;
		}
		#endregion
		
		[NonSerialized]
		private esErpHorasValores.esStrings esstrings;
		
		/// <summary>
		/// Subclasses return their cached query here. The null default makes the dynamic
		/// primary-key load unusable without an override.
		/// </summary>
		virtual protected esErpHorasValoresQuery GetDynamicQuery()
		{
			return null;
		}
	}
}

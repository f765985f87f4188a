/*
 * Abstract base for one ERP_TARIFASDET row as an EntitySpaces entity. Typed nullable properties
 * read and write named columns through the base getters and setters, and the nested esStrings
 * class exposes the same values as text. LoadByPrimaryKey chooses dynamic SQL or the
 * spLoadByPrimaryKey stored procedure from the access type; the dynamic path depends on a derived
 * class overriding GetDynamicQuery. SetProperty routes a named value through the string view or
 * the typed property, depending on its runtime type, and otherwise falls back to raw row columns.
 * A query set up by InitQuery reports back through OnQueryLoaded, which fills the entity and
 * refuses more than one row.
 */
using System;
using System.Collections;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTarifasDetalle : esEntity
	{
		/// <summary>
		/// Used internally by the entity's DynamicQuery mechanism.
		/// esErpTarifasDetalleQuery.GetDynamicQuery() - Internal use only.
		/// </summary>
		/// <returns>esErpTarifasDetalleQuery</returns>
		virtual protected esErpTarifasDetalleQuery GetDynamicQuery()
		{
			// The base returns null, and LoadByPrimaryKeyDynamic calls Where on the result, so the
			// dynamic load path requires an override that returns a query.
			return null;
		}

		public esErpTarifasDetalle() 
		{
		}
		
		/// <summary>
		/// Wraps an existing DataRow instead of starting empty.
		/// </summary>
		public esErpTarifasDetalle(DataRow row) : base(row)
		{
		}
		#region LoadByPrimaryKey

		/// <summary>
		/// Loads an entity by primary key.
		/// A dynamic query is used if the connection's SqlAccessType is DynamicSQL,
		/// otherwise the entity is loaded through its stored procedure.
		/// </summary>
		/// <param name="tarifadetId"></param> 
		/// <returns>Returns true on success, false on failure</returns>
		public virtual bool LoadByPrimaryKey(Int32 tarifadetId)
		{
			// Every access type other than DynamicSQL, as read from the entity's connection, goes
			// through the stored procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
			{
				return LoadByPrimaryKeyDynamic(tarifadetId);
			}
			else
			{
				return LoadByPrimaryKeyStoredProcedure(tarifadetId);
			}
		}

		/// <summary>
		/// Same choice as the overload above, but the caller's access type wins over the
		/// connection's setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, Int32 tarifadetId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
			{
				return LoadByPrimaryKeyDynamic(tarifadetId);
			}
			else
			{
				return LoadByPrimaryKeyStoredProcedure(tarifadetId);
			}
		}

		private bool LoadByPrimaryKeyDynamic(Int32 tarifadetId)
		{
			esErpTarifasDetalleQuery query = this.GetDynamicQuery();
			// Filters on the single key column; when the query was set up through InitQuery, Load
			// ends in OnQueryLoaded, which fills this entity.
			query.Where(query.TarifadetId == tarifadetId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(Int32 tarifadetId)
		{
			esParameters parms = new esParameters();
			// The parameter name must match the stored procedure's parameter; the procedure name
			// comes from the provider metadata held in es.
			parms.Add("tarifadet_Id", tarifadetId);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion

		#region Properties

		#region SetProperty Methods

		/// <summary>
		/// Keys are applied one at a time through SetProperty, so a key that matches neither a
		/// property nor a row column throws partway through, and the keys before it stay applied.
		/// </summary>
		override public void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// An entity with no row gets one from AddNew first, so setting a value on a fresh
			// entity works.
			if(this.Row == null) this.AddNew();

			// Lookup is by property name such as "TarifadetValor", not by the database column
			// name.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null and string values go through the esStrings setters, which parse text; for
				// example "12.5" for TarifadetValor becomes 12.5m by Convert.ToDecimal under the
				// current culture, and "" or null stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "TarifadetId": this.str.TarifadetId = (string)value; break;
						case "TarifadetTarifaFk": this.str.TarifadetTarifaFk = (string)value; break;
						case "TarifadetCodProdIni": this.str.TarifadetCodProdIni = (string)value; break;
						case "TarifadetCodProdFin": this.str.TarifadetCodProdFin = (string)value; break;
						case "TarifadetCodFamIni": this.str.TarifadetCodFamIni = (string)value; break;
						case "TarifadetCodFamFin": this.str.TarifadetCodFamFin = (string)value; break;
						case "TarifadetPrecio": this.str.TarifadetPrecio = (string)value; break;
						case "TarifadetOperacion": this.str.TarifadetOperacion = (string)value; break;
						case "TarifadetValor": this.str.TarifadetValor = (string)value; break;
						case "TarifadetClase": this.str.TarifadetClase = (string)value; break;
						case "TarifadetDescFamIni": this.str.TarifadetDescFamIni = (string)value; break;
						case "TarifadetDescFamFin": this.str.TarifadetDescFamFin = (string)value; break;
						case "TarifadetTipo": this.str.TarifadetTipo = (string)value; break;
						case "TarifadetProvini": this.str.TarifadetProvini = (string)value; break;
						case "TarifadetProvfin": this.str.TarifadetProvfin = (string)value; break;
						case "TarifadetOrden": this.str.TarifadetOrden = (string)value; break;
						case "TarifadetDescprodIni": this.str.TarifadetDescprodIni = (string)value; break;
						case "TarifadetDescprodFin": this.str.TarifadetDescprodFin = (string)value; break;
					}
				}
				else
				{
					// A non-string value is stored only when its runtime type matches exactly. For
					// example, an Int64 for TarifadetId or a Double for TarifadetValor matches no
					// condition and is ignored without error, and so is any non-string value for
					// the string-typed properties.
					switch (name)
					{ 
						case "TarifadetId": if (value == null || value.GetType().ToString() == "System.Int32") this.TarifadetId = (System.Int32?)value; break;
						case "TarifadetTarifaFk": if (value == null || value.GetType().ToString() == "System.Int32") this.TarifadetTarifaFk = (System.Int32?)value; break;
						case "TarifadetValor": if (value == null || value.GetType().ToString() == "System.Decimal") this.TarifadetValor = (System.Decimal?)value; break;
						case "TarifadetTipo": if (value == null || value.GetType().ToString() == "System.Int32") this.TarifadetTipo = (System.Int32?)value; break;
						case "TarifadetProvini": if (value == null || value.GetType().ToString() == "System.Int32") this.TarifadetProvini = (System.Int32?)value; break;
						case "TarifadetProvfin": if (value == null || value.GetType().ToString() == "System.Int32") this.TarifadetProvfin = (System.Int32?)value; break;
						case "TarifadetOrden": if (value == null || value.GetType().ToString() == "System.Decimal") this.TarifadetOrden = (System.Decimal?)value; break;
						default: break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}
			else
			{
				// Any other name ends the call with an exception.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		#endregion

		/// <summary>
		/// Maps to ERP_TARIFASDET.tarifadet_Id
		/// </summary>
		virtual public System.Int32? TarifadetId
		{
			get
			{
				// Nullable read; the column name string here must match the DataTable column, and
				// these names mix case, such as tarifadet_Id and tarifadet_tipo.
				return base.GetSystemInt32("tarifadet_Id");
			}
			
			set
			{
				base.SetSystemInt32("tarifadet_Id", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TARIFASDET.tarifadet_Tarifa_fk
		/// </summary>
		virtual public System.Int32? TarifadetTarifaFk
		{
			get
			{
				return base.GetSystemInt32("tarifadet_Tarifa_fk");
			}
			
			set
			{
				base.SetSystemInt32("tarifadet_Tarifa_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TARIFASDET.tarifadet_CodProdIni
		/// </summary>
		virtual public System.String TarifadetCodProdIni
		{
			get
			{
				return base.GetSystemString("tarifadet_CodProdIni");
			}
			
			set
			{
				base.SetSystemString("tarifadet_CodProdIni", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TARIFASDET.tarifadet_CodProdFin
		/// </summary>
		virtual public System.String TarifadetCodProdFin
		{
			get
			{
				return base.GetSystemString("tarifadet_CodProdFin");
			}
			
			set
			{
				base.SetSystemString("tarifadet_CodProdFin", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TARIFASDET.tarifadet_CodFamIni
		/// </summary>
		virtual public System.String TarifadetCodFamIni
		{
			get
			{
				return base.GetSystemString("tarifadet_CodFamIni");
			}
			
			set
			{
				base.SetSystemString("tarifadet_CodFamIni", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TARIFASDET.tarifadet_CodFamFin
		/// </summary>
		virtual public System.String TarifadetCodFamFin
		{
			get
			{
				return base.GetSystemString("tarifadet_CodFamFin");
			}
			
			set
			{
				base.SetSystemString("tarifadet_CodFamFin", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TARIFASDET.tarifadet_Precio
		/// </summary>
		virtual public System.String TarifadetPrecio
		{
			get
			{
				// Held as a string, so esStrings passes it through unchanged, and the typed branch
				// of SetProperty never assigns it.
				return base.GetSystemString("tarifadet_Precio");
			}
			
			set
			{
				base.SetSystemString("tarifadet_Precio", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TARIFASDET.tarifadet_Operacion
		/// </summary>
		virtual public System.String TarifadetOperacion
		{
			get
			{
				return base.GetSystemString("tarifadet_Operacion");
			}
			
			set
			{
				base.SetSystemString("tarifadet_Operacion", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TARIFASDET.tarifadet_Valor
		/// </summary>
		virtual public System.Decimal? TarifadetValor
		{
			get
			{
				// Decimal column; esStrings and SetProperty convert to and from decimal for it.
				return base.GetSystemDecimal("tarifadet_Valor");
			}
			
			set
			{
				base.SetSystemDecimal("tarifadet_Valor", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TARIFASDET.tarifadet_Clase
		/// </summary>
		virtual public System.String TarifadetClase
		{
			get
			{
				return base.GetSystemString("tarifadet_Clase");
			}
			
			set
			{
				base.SetSystemString("tarifadet_Clase", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TARIFASDET.tarifadet_DescFamIni
		/// </summary>
		virtual public System.String TarifadetDescFamIni
		{
			get
			{
				return base.GetSystemString("tarifadet_DescFamIni");
			}
			
			set
			{
				base.SetSystemString("tarifadet_DescFamIni", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TARIFASDET.tarifadet_DescFamFin
		/// </summary>
		virtual public System.String TarifadetDescFamFin
		{
			get
			{
				return base.GetSystemString("tarifadet_DescFamFin");
			}
			
			set
			{
				base.SetSystemString("tarifadet_DescFamFin", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TARIFASDET.tarifadet_tipo
		/// </summary>
		virtual public System.Int32? TarifadetTipo
		{
			get
			{
				return base.GetSystemInt32("tarifadet_tipo");
			}
			
			set
			{
				base.SetSystemInt32("tarifadet_tipo", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TARIFASDET.tarifadet_provini
		/// </summary>
		virtual public System.Int32? TarifadetProvini
		{
			get
			{
				return base.GetSystemInt32("tarifadet_provini");
			}
			
			set
			{
				base.SetSystemInt32("tarifadet_provini", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TARIFASDET.tarifadet_provfin
		/// </summary>
		virtual public System.Int32? TarifadetProvfin
		{
			get
			{
				return base.GetSystemInt32("tarifadet_provfin");
			}
			
			set
			{
				base.SetSystemInt32("tarifadet_provfin", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TARIFASDET.tarifadet_orden
		/// </summary>
		virtual public System.Decimal? TarifadetOrden
		{
			get
			{
				// Decimal like TarifadetValor, so SetProperty accepts only a System.Decimal here;
				// an Int32 is ignored.
				return base.GetSystemDecimal("tarifadet_orden");
			}
			
			set
			{
				base.SetSystemDecimal("tarifadet_orden", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TARIFASDET.tarifadet_descprodIni
		/// </summary>
		virtual public System.String TarifadetDescprodIni
		{
			get
			{
				return base.GetSystemString("tarifadet_descprodIni");
			}
			
			set
			{
				base.SetSystemString("tarifadet_descprodIni", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TARIFASDET.tarifadet_descprodFin
		/// </summary>
		virtual public System.String TarifadetDescprodFin
		{
			get
			{
				return base.GetSystemString("tarifadet_descprodFin");
			}
			
			set
			{
				base.SetSystemString("tarifadet_descprodFin", value);
			}
		}
		
		#endregion
		
		#region String Properties

		/// <summary>
		/// Hidden from designers and property grids; one esStrings is created lazily on first
		/// access and reused for the life of the entity.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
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
		/// Not serialized, so after deserialization this is null until str is read again and
		/// rebuilds it.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Keeps only a back reference; every read and write goes straight to the entity's
			/// typed properties, so this class has no values of its own.
			/// </summary>
			public esStrings(esErpTarifasDetalle entity)
			{
				this.entity = entity;
			}
			public System.String TarifadetId
			{
				get
				{
					System.Int32? data = entity.TarifadetId;
					// Null becomes "", otherwise the number is formatted under the current
					// culture, so 42 gives "42".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or "" clears the column. Other text is parsed by Convert.ToInt32, which
					// throws FormatException for text such as "abc" and OverflowException outside
					// the Int32 range.
					if (value == null || value.Length == 0)
						entity.TarifadetId = null;
					else
						entity.TarifadetId = Convert.ToInt32(value);
				}
			}
			public System.String TarifadetTarifaFk
			{
				get
				{
					System.Int32? data = entity.TarifadetTarifaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.TarifadetTarifaFk = null;
					else
						entity.TarifadetTarifaFk = Convert.ToInt32(value);
				}
			}
			public System.String TarifadetCodProdIni
			{
				get
				{
					System.String data = entity.TarifadetCodProdIni;
					// For text columns, null and "" cannot be told apart through this view:
					// reading null gives "", and writing "" stores null.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.TarifadetCodProdIni = null;
					else
						entity.TarifadetCodProdIni = Convert.ToString(value);
				}
			}
			public System.String TarifadetCodProdFin
			{
				get
				{
					System.String data = entity.TarifadetCodProdFin;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.TarifadetCodProdFin = null;
					else
						entity.TarifadetCodProdFin = Convert.ToString(value);
				}
			}
			public System.String TarifadetCodFamIni
			{
				get
				{
					System.String data = entity.TarifadetCodFamIni;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.TarifadetCodFamIni = null;
					else
						entity.TarifadetCodFamIni = Convert.ToString(value);
				}
			}
			public System.String TarifadetCodFamFin
			{
				get
				{
					System.String data = entity.TarifadetCodFamFin;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.TarifadetCodFamFin = null;
					else
						entity.TarifadetCodFamFin = Convert.ToString(value);
				}
			}
			public System.String TarifadetPrecio
			{
				get
				{
					System.String data = entity.TarifadetPrecio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.TarifadetPrecio = null;
					else
						entity.TarifadetPrecio = Convert.ToString(value);
				}
			}
			public System.String TarifadetOperacion
			{
				get
				{
					System.String data = entity.TarifadetOperacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.TarifadetOperacion = null;
					else
						entity.TarifadetOperacion = Convert.ToString(value);
				}
			}
			public System.String TarifadetValor
			{
				get
				{
					System.Decimal? data = entity.TarifadetValor;
					// Formatted under the current culture, so 12.5m reads as "12.5" or "12,5"
					// depending on the decimal separator.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Parsed by Convert.ToDecimal under the current culture, so the text must use
					// that culture's separator or it throws FormatException.
					if (value == null || value.Length == 0)
						entity.TarifadetValor = null;
					else
						entity.TarifadetValor = Convert.ToDecimal(value);
				}
			}
			public System.String TarifadetClase
			{
				get
				{
					System.String data = entity.TarifadetClase;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.TarifadetClase = null;
					else
						entity.TarifadetClase = Convert.ToString(value);
				}
			}
			public System.String TarifadetDescFamIni
			{
				get
				{
					System.String data = entity.TarifadetDescFamIni;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.TarifadetDescFamIni = null;
					else
						entity.TarifadetDescFamIni = Convert.ToString(value);
				}
			}
			public System.String TarifadetDescFamFin
			{
				get
				{
					System.String data = entity.TarifadetDescFamFin;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.TarifadetDescFamFin = null;
					else
						entity.TarifadetDescFamFin = Convert.ToString(value);
				}
			}
			public System.String TarifadetTipo
			{
				get
				{
					System.Int32? data = entity.TarifadetTipo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.TarifadetTipo = null;
					else
						entity.TarifadetTipo = Convert.ToInt32(value);
				}
			}
			public System.String TarifadetProvini
			{
				get
				{
					System.Int32? data = entity.TarifadetProvini;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.TarifadetProvini = null;
					else
						entity.TarifadetProvini = Convert.ToInt32(value);
				}
			}
			public System.String TarifadetProvfin
			{
				get
				{
					System.Int32? data = entity.TarifadetProvfin;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.TarifadetProvfin = null;
					else
						entity.TarifadetProvfin = Convert.ToInt32(value);
				}
			}
			public System.String TarifadetOrden
			{
				get
				{
					System.Decimal? data = entity.TarifadetOrden;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Same culture-dependent parsing as TarifadetValor.
					if (value == null || value.Length == 0)
						entity.TarifadetOrden = null;
					else
						entity.TarifadetOrden = Convert.ToDecimal(value);
				}
			}
			public System.String TarifadetDescprodIni
			{
				get
				{
					System.String data = entity.TarifadetDescprodIni;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.TarifadetDescprodIni = null;
					else
						entity.TarifadetDescprodIni = Convert.ToString(value);
				}
			}
			public System.String TarifadetDescprodFin
			{
				get
				{
					System.String data = entity.TarifadetDescprodFin;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.TarifadetDescprodFin = null;
					else
						entity.TarifadetDescprodFin = Convert.ToString(value);
				}
			}
			/// <summary>
			/// Set once in the constructor; never replaced.
			/// </summary>
			private esErpTarifasDetalle entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Points the query's results back at this entity and at its connection; it must run before
		/// the query loads, or the results would not reach this entity.
		/// </summary>
		protected void InitQuery(esErpTarifasDetalleQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity runs before the row check, so when a multi-row result throws, the
			// entity already holds the loaded data; a zero-row result returns whatever
			// PopulateEntity reports.
			bool result = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpTarifasDetalle can only hold one record of data");
			}

			return result;
		}
		
		
		#endregion
	}
}

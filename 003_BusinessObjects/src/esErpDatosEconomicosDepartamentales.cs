/*
 * Abstract base for the departmental economic-data entity. It loads one row by primary key through
 * either dynamic SQL or a stored procedure. Each column is exposed as a typed property and also as
 * text through esStrings. SetProperty applies untyped name/value pairs. InitQuery ties a query to
 * this entity, so whatever the query loads arrives through OnQueryLoaded, which rejects results
 * with more than one row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDatosEconomicosDepartamentales : esEntity
	{
		/// <summary>
		/// Not serialized; after deserialization the field is null, and the str getter recreates it
		/// on first use.
		/// </summary>
		[NonSerialized]
		private esErpDatosEconomicosDepartamentales.esStrings esstrings;
		/// <summary>
		/// Returns null here; the concrete subclass override supplies the query that
		/// LoadByPrimaryKeyDynamic uses.
		/// </summary>
		protected virtual esErpDatosEconomicosDepartamentalesQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpDatosEconomicosDepartamentales()
		{
		}
		
		public esErpDatosEconomicosDepartamentales(DataRow row)
			: base(row)
		{
		}
	
		/// <summary>
		/// The connection's SqlAccessType picks the path. DynamicSQL builds a filtered query, and
		/// any other value calls the load-by-key stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else			
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Makes the same choice, but the caller supplies the access type instead of the
		/// connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else			
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Filters on the id column equal to the given value and loads; the rows come back through
		/// OnQueryLoaded, which fills this entity.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esErpDatosEconomicosDepartamentalesQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
		    // Passes the key as a parameter named "id" to the procedure named in
		    // es.spLoadByPrimaryKey.
		    esParameters parms = new esParameters();
			parms.Add("id", id);
			return base.Load((esQueryType.StoredProcedure), this.es.spLoadByPrimaryKey, parms);		
		}

		#region Properties
		
		/// <summary>
		/// Applies the entries one at a time, so an unknown name throws partway through and leaves
		/// the earlier entries already set.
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
	        // A row must exist before any value is written, and the raw-column fallback below
	        // reads Row.Table.
	        if (this.Row == null) this.AddNew();
	
			#region Properties
	        esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
	        if (col != null)
	        {
	            // Null and string values go through the string accessors, which parse text. "12"
	            // for Orden becomes 12, while "" or null becomes null. Non-numeric text for Id or
	            // Orden throws FormatException from Convert.ToInt32.
	            if (value == null || value.GetType().ToString() == "System.String")
	            {
	                switch (name)
	                {
	                    case "Id": this.str.Id = (string)value; break;
	                    case "Titulo": this.str.Titulo = (string)value; break;
	                    case "Orden": this.str.Orden = (string)value; break;
	                    case "FormulaImporte": this.str.FormulaImporte = (string)value; break;
	                    case "FormulaPorcentaje": this.str.FormulaPorcentaje = (string)value; break;
	                }
	            }
	            else
	            {
	                // Non-string values are written only when they are exactly Int32 for Id or
	                // Orden. Any other type, such as the long 12L, or any non-string value for a
	                // string column, is skipped without error.
	                switch (name)
	                {
	                    case "Id":
	                        if (value == null || value.GetType().ToString() == "System.Int32")
							this.Id = (System.Nullable<System.Int32>)value;
	                        break;
	                    case "Orden":
	                        if (value == null || value.GetType().ToString() == "System.Int32")
							this.Orden = (System.Nullable<System.Int32>)value;
	                        break;
	                }
	            }
	        }
	        else if (this.Row.Table.Columns.Contains(name))
	        {
	            // The name is not a mapped property but is a column of the row's table, so the
	            // value is stored raw in the DataRow with no conversion.
	            this.Row[name] = value;
	        }
	        else
	        {
	            // The name matches neither a property nor a table column.
	            throw new Exception("SetProperty Error: '" + name + "' not found");
	        }
			#endregion
			
	    }
	    
		/// <summary>
		/// Maps to ERP_DATOS_ECONOMICOS_DEPARTAMENTALES.id
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
			// Each typed property reads and writes the row through the base typed accessors, keyed
			// by the database column name from the metadata.
			get
			{
				return base.GetSystemInt32(ErpDatosEconomicosDepartamentalesMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpDatosEconomicosDepartamentalesMetadata.ColumnNames.Id, value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_DATOS_ECONOMICOS_DEPARTAMENTALES.titulo
		/// </summary>
		virtual public System.String Titulo
		{
			get
			{
				return base.GetSystemString(ErpDatosEconomicosDepartamentalesMetadata.ColumnNames.Titulo);
			}
			
			set
			{
				base.SetSystemString(ErpDatosEconomicosDepartamentalesMetadata.ColumnNames.Titulo, value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_DATOS_ECONOMICOS_DEPARTAMENTALES.orden
		/// </summary>
		virtual public System.Nullable<System.Int32> Orden
		{
			get
			{
				return base.GetSystemInt32(ErpDatosEconomicosDepartamentalesMetadata.ColumnNames.Orden);
			}
			
			set
			{
				base.SetSystemInt32(ErpDatosEconomicosDepartamentalesMetadata.ColumnNames.Orden, value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_DATOS_ECONOMICOS_DEPARTAMENTALES.formula_importe
		/// </summary>
		virtual public System.String FormulaImporte
		{
			get
			{
				return base.GetSystemString(ErpDatosEconomicosDepartamentalesMetadata.ColumnNames.FormulaImporte);
			}
			
			set
			{
				base.SetSystemString(ErpDatosEconomicosDepartamentalesMetadata.ColumnNames.FormulaImporte, value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_DATOS_ECONOMICOS_DEPARTAMENTALES.formula_porcentaje
		/// </summary>
		virtual public System.String FormulaPorcentaje
		{
			get
			{
				return base.GetSystemString(ErpDatosEconomicosDepartamentalesMetadata.ColumnNames.FormulaPorcentaje);
			}
			
			set
			{
				base.SetSystemString(ErpDatosEconomicosDepartamentalesMetadata.ColumnNames.FormulaPorcentaje, value);
			}
		}		
		#endregion

		#region String Properties
		
		/// <summary>
		/// Lazily created text view over this entity. It holds a reference back to the entity, so
		/// writes through it go straight to the typed properties.
		/// </summary>
		[BrowsableAttribute( false )]
		public esErpDatosEconomicosDepartamentales.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpDatosEconomicosDepartamentales.esStrings(this);
				}
				return esstrings;
			}
		}
		#endregion

		#region Query Logic
		/// <summary>
		/// Must run before a query loads. It routes the query's result table to OnQueryLoaded on
		/// this entity and gives the query this entity's connection.
		/// </summary>
		protected void InitQuery(esErpDatosEconomicosDepartamentalesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated first and the count checked afterwards, so a two-row result
			// throws after the rows are already loaded.
			bool retVal = this.PopulateEntity(table);
			if (this.RowCount > 1)
			{
				throw new Exception("esErpDatosEconomicosDepartamentales can only hold one record of data");
			}
			return retVal;			
		}
		#endregion
		
		/// <summary>
		/// Text view of the entity. Getters return "" for null and the value's text otherwise, so
		/// Orden 12 gives "12". Setters turn null or "" into null and convert any other text to the
		/// column's type.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpDatosEconomicosDepartamentales entity)
			{
				this.entity = entity;
			}
			#region Properties
	
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException for non-numeric text and
					// OverflowException for values beyond the Int32 range.
					if(value == null || value.Length == 0) entity.Id = null;
					else entity.Id = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Titulo
			{
				get
				{
					System.String data = entity.Titulo;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.Titulo = null;
					else entity.Titulo = System.Convert.ToString(value);
				}
			}
				
			public System.String Orden
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Orden;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.Orden = null;
					else entity.Orden = System.Convert.ToInt32(value);
				}
			}
				
			public System.String FormulaImporte
			{
				get
				{
					System.String data = entity.FormulaImporte;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.FormulaImporte = null;
					else entity.FormulaImporte = System.Convert.ToString(value);
				}
			}
				
			public System.String FormulaPorcentaje
			{
				get
				{
					System.String data = entity.FormulaPorcentaje;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.FormulaPorcentaje = null;
					else entity.FormulaPorcentaje = System.Convert.ToString(value);
				}
			}
			#endregion

			/// <summary>
			/// The entity whose properties this view reads and writes.
			/// </summary>
			private esErpDatosEconomicosDepartamentales entity;
		}
	}
}

/*
 * Base entity for one row of the RECUENTO table, built on EntitySpaces esEntity. Typed nullable
 * properties read and write columns by the names in RecuentoMetadata.ColumnNames, while the nested
 * esStrings view converts the same values to and from text. SetProperty sends generic name/value
 * pairs to one view or the other, based on the value's runtime type. LoadByPrimaryKey loads by Id
 * either through a dynamic query from GetDynamicQuery or through the stored procedure named in the
 * metadata. OnQueryLoaded rejects any result with more than one row.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esRecuento : esEntity
	{
		#region Static Quick Access Methods
		
		/// <summary>
		/// Returns null here, and LoadByPrimaryKeyDynamic dereferences the result, so dynamic
		/// loading needs a derived class that overrides this to supply a query.
		/// </summary>
		virtual protected esRecuentoQuery GetDynamicQuery()
		{
			return null;
		}
		
		#endregion

		#region Constructors

		public esRecuento()
		{

		}

		public esRecuento(DataRow row)
			: base(row)
		{

		}

		#endregion
			
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Chooses the load path from the connection's SqlAccessType: DynamicSQL builds a query,
		/// and any other value calls the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Works like the other overload, except that the caller chooses the access type instead of
		/// the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// Filters on Id and runs the query. When the query was prepared with InitQuery, its
			// loaded table goes to OnQueryLoaded, which fills this entity.
			esRecuentoQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// Passes the key as parameter "id" to the procedure named by es.spLoadByPrimaryKey.
			parms.Add("id",id);

			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Applies each key as a property name through SetProperty, in dictionary order. An unknown
		/// name throws and stops the remaining assignments, but earlier ones stay applied.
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
			// With no row yet, a new row is added first, so setting a property on a fresh entity
			// creates a record.
			if(this.Row == null) this.AddNew();
			
		    esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

		    if (col != null)
			{
                // Null and string values go through the esStrings view, which turns null or ""
                // into null and parses other text into the column's type. For example, "12.50" for
                // StockPrograma becomes 12.50 via Convert.ToDecimal under the current culture.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the strongly typed property
                    switch (name)
                    {
                        case "Codigo": this.str.Codigo = (string)value; break;
                        case "Descripcion": this.str.Descripcion = (string)value; break;
                        case "Almacen": this.str.Almacen = (string)value; break;
                        case "SolicitadoPor": this.str.SolicitadoPor = (string)value; break;
                        case "FechaSolicitud": this.str.FechaSolicitud = (string)value; break;
                        case "RecontadoPor": this.str.RecontadoPor = (string)value; break;
                        case "FechaRecuento": this.str.FechaRecuento = (string)value; break;
                        case "StockPrograma": this.str.StockPrograma = (string)value; break;
                        case "StockRecuento": this.str.StockRecuento = (string)value; break;
                        case "Diferencia": this.str.Diferencia = (string)value; break;
                        case "Observaciones": this.str.Observaciones = (string)value; break;
                        case "FechaProceso": this.str.FechaProceso = (string)value; break;
                        case "NMov": this.str.NMov = (string)value; break;
                        case "Id": this.str.Id = (string)value; break;
                    }
                }
                else
                {
                    // Non-string values are assigned only when their runtime type matches the
                    // column's type exactly; anything else is ignored. For example, a long 7 for
                    // NMov or an int 5 for StockPrograma changes nothing, and string columns such
                    // as Codigo have no case here, so non-string values for them are dropped.
                    switch (name)
                    {
                        case "FechaSolicitud":

                            if (value == null || value.GetType().ToString() == "System.DateTime")
                                this.FechaSolicitud = (System.DateTime?)value;
                            break;
                        
                        case "FechaRecuento":

                            if (value == null || value.GetType().ToString() == "System.DateTime")
                                this.FechaRecuento = (System.DateTime?)value;
                            break;
                        
                        case "StockPrograma":

                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.StockPrograma = (System.Decimal?)value;
                            break;
                        
                        case "StockRecuento":

                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.StockRecuento = (System.Decimal?)value;
                            break;
                        
                        case "Diferencia":

                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.Diferencia = (System.Decimal?)value;
                            break;
                        
                        case "FechaProceso":

                            if (value == null || value.GetType().ToString() == "System.DateTime")
                                this.FechaProceso = (System.DateTime?)value;
                            break;
                        
                        case "NMov":

                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.NMov = (System.Int32?)value;
                            break;
                        
                        case "Id":

                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.Id = (System.Int32?)value;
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
				// A name found neither in the metadata nor in the row's table is an error.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}			
		}
		
		/// <summary>
		/// Each typed property reads and writes the row column named in ColumnNames through the
		/// base class's typed accessors; the nullable types let null stand for an empty value.
		/// </summary>
		public virtual System.String Codigo
		{
			get
			{
				return base.GetSystemString(RecuentoMetadata.ColumnNames.Codigo);
			}
			
			set
			{
				base.SetSystemString(RecuentoMetadata.ColumnNames.Codigo, value);
			}
		}
		
		public virtual System.String Descripcion
		{
			get
			{
				return base.GetSystemString(RecuentoMetadata.ColumnNames.Descripcion);
			}
			
			set
			{
				base.SetSystemString(RecuentoMetadata.ColumnNames.Descripcion, value);
			}
		}
		
		public virtual System.String Almacen
		{
			get
			{
				return base.GetSystemString(RecuentoMetadata.ColumnNames.Almacen);
			}
			
			set
			{
				base.SetSystemString(RecuentoMetadata.ColumnNames.Almacen, value);
			}
		}
		
		public virtual System.String SolicitadoPor
		{
			get
			{
				return base.GetSystemString(RecuentoMetadata.ColumnNames.SolicitadoPor);
			}
			
			set
			{
				base.SetSystemString(RecuentoMetadata.ColumnNames.SolicitadoPor, value);
			}
		}
		
		public virtual System.DateTime? FechaSolicitud
		{
			get
			{
				return base.GetSystemDateTime(RecuentoMetadata.ColumnNames.FechaSolicitud);
			}
			
			set
			{
				base.SetSystemDateTime(RecuentoMetadata.ColumnNames.FechaSolicitud, value);
			}
		}
		
		public virtual System.String RecontadoPor
		{
			get
			{
				return base.GetSystemString(RecuentoMetadata.ColumnNames.RecontadoPor);
			}
			
			set
			{
				base.SetSystemString(RecuentoMetadata.ColumnNames.RecontadoPor, value);
			}
		}
		
		public virtual System.DateTime? FechaRecuento
		{
			get
			{
				return base.GetSystemDateTime(RecuentoMetadata.ColumnNames.FechaRecuento);
			}
			
			set
			{
				base.SetSystemDateTime(RecuentoMetadata.ColumnNames.FechaRecuento, value);
			}
		}
		
		public virtual System.Decimal? StockPrograma
		{
			get
			{
				return base.GetSystemDecimal(RecuentoMetadata.ColumnNames.StockPrograma);
			}
			
			set
			{
				base.SetSystemDecimal(RecuentoMetadata.ColumnNames.StockPrograma, value);
			}
		}
		
		public virtual System.Decimal? StockRecuento
		{
			get
			{
				return base.GetSystemDecimal(RecuentoMetadata.ColumnNames.StockRecuento);
			}
			
			set
			{
				base.SetSystemDecimal(RecuentoMetadata.ColumnNames.StockRecuento, value);
			}
		}
		
		public virtual System.Decimal? Diferencia
		{
			get
			{
				return base.GetSystemDecimal(RecuentoMetadata.ColumnNames.Diferencia);
			}
			
			set
			{
				base.SetSystemDecimal(RecuentoMetadata.ColumnNames.Diferencia, value);
			}
		}
		
		public virtual System.String Observaciones
		{
			get
			{
				return base.GetSystemString(RecuentoMetadata.ColumnNames.Observaciones);
			}
			
			set
			{
				base.SetSystemString(RecuentoMetadata.ColumnNames.Observaciones, value);
			}
		}
		
		public virtual System.DateTime? FechaProceso
		{
			get
			{
				return base.GetSystemDateTime(RecuentoMetadata.ColumnNames.FechaProceso);
			}
			
			set
			{
				base.SetSystemDateTime(RecuentoMetadata.ColumnNames.FechaProceso, value);
			}
		}
		
		public virtual System.Int32? NMov
		{
			get
			{
				return base.GetSystemInt32(RecuentoMetadata.ColumnNames.NMov);
			}
			
			set
			{
				base.SetSystemInt32(RecuentoMetadata.ColumnNames.NMov, value);
			}
		}
		
		/// <summary>
		/// RecuentoMetadata flags Id as the auto-increment primary key, and LoadByPrimaryKey
		/// filters on this column.
		/// </summary>
		public virtual System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(RecuentoMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(RecuentoMetadata.ColumnNames.Id, value);
			}
		}
		
		#endregion

		#region String Properties
		
		/// <summary>
		/// Hidden from designers by Browsable(false). The view is created on first access and
		/// cached; the backing field is NonSerialized, so after deserialization it is null and gets
		/// rebuilt here.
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
		#endregion
		
		#region esStrings
		
		/// <summary>
		/// Text view over the entity. Getters return "" for null and otherwise the value's
		/// ToString(); setters store null for null or "" and otherwise convert with Convert, which
		/// throws FormatException on unparsable text. Because "" maps to null, a string column
		/// cannot be set to an empty string through this view.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esRecuento entity)
			{
				this.entity = entity;
			}
			
			public System.String Codigo
			{
				get
				{
					System.String data = entity.Codigo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
					    entity.Codigo = null;
					else
					    entity.Codigo = Convert.ToString(value);
				}
			}
			
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
					    entity.Descripcion = null;
					else
					    entity.Descripcion = Convert.ToString(value);
				}
			}
			
			public System.String Almacen
			{
				get
				{
					System.String data = entity.Almacen;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
					    entity.Almacen = null;
					else
					    entity.Almacen = Convert.ToString(value);
				}
			}
			
			public System.String SolicitadoPor
			{
				get
				{
					System.String data = entity.SolicitadoPor;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
					    entity.SolicitadoPor = null;
					else
					    entity.SolicitadoPor = Convert.ToString(value);
				}
			}
			
			public System.String FechaSolicitud
			{
				get
				{
					System.DateTime? data = entity.FechaSolicitud;
					// DateTime.ToString formats with the current culture, and the setter's
					// Convert.ToDateTime parses with it too, so the text form depends on the
					// thread's culture.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
					    entity.FechaSolicitud = null;
					else
					    entity.FechaSolicitud = Convert.ToDateTime(value);
				}
			}
			
			public System.String RecontadoPor
			{
				get
				{
					System.String data = entity.RecontadoPor;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
					    entity.RecontadoPor = null;
					else
					    entity.RecontadoPor = Convert.ToString(value);
				}
			}
			
			public System.String FechaRecuento
			{
				get
				{
					System.DateTime? data = entity.FechaRecuento;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
					    entity.FechaRecuento = null;
					else
					    entity.FechaRecuento = Convert.ToDateTime(value);
				}
			}
			
			public System.String StockPrograma
			{
				get
				{
					System.Decimal? data = entity.StockPrograma;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				// Convert.ToDecimal parses with the current culture, so text such as "12,50" can
				// be read differently depending on that culture.
				set
				{
					if (value == null || value.Length == 0)
					    entity.StockPrograma = null;
					else
					    entity.StockPrograma = Convert.ToDecimal(value);
				}
			}
			
			public System.String StockRecuento
			{
				get
				{
					System.Decimal? data = entity.StockRecuento;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
					    entity.StockRecuento = null;
					else
					    entity.StockRecuento = Convert.ToDecimal(value);
				}
			}
			
			public System.String Diferencia
			{
				get
				{
					System.Decimal? data = entity.Diferencia;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
					    entity.Diferencia = null;
					else
					    entity.Diferencia = Convert.ToDecimal(value);
				}
			}
			
			public System.String Observaciones
			{
				get
				{
					System.String data = entity.Observaciones;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
					    entity.Observaciones = null;
					else
					    entity.Observaciones = Convert.ToString(value);
				}
			}
			
			public System.String FechaProceso
			{
				get
				{
					System.DateTime? data = entity.FechaProceso;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
					    entity.FechaProceso = null;
					else
					    entity.FechaProceso = Convert.ToDateTime(value);
				}
			}
			
			public System.String NMov
			{
				get
				{
					System.Int32? data = entity.NMov;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
					    entity.NMov = null;
					else
					    entity.NMov = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Id can be set from text as well; e.g. "42" becomes 42 via Convert.ToInt32, and ""
			/// clears it to null.
			/// </summary>
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
					    entity.Id = null;
					else
					    entity.Id = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// The owning entity; every property reads and writes through it, so this view holds no
			/// values of its own.
			/// </summary>
			private esRecuento entity;
		}
		#endregion
		
		#region esQueryMaker Helper
		
		/// <summary>
		/// Prepares a query so its loaded DataTable goes to OnQueryLoaded and it runs on this
		/// entity's connection; call this before Load.
		/// </summary>
		protected void InitQuery(esRecuentoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity fills this entity before the row count is checked, so a multi-row
			// result has already been loaded when the exception is thrown.
			bool val = this.PopulateEntity(table);
			if (this.RowCount > 1)
			{
				throw new Exception("esRecuento can only hold one record of data");
			}
			return val;
		}
		#endregion
		
		/// <summary>
		/// Cache for the str view; NonSerialized, so its back-reference is not serialized with the
		/// entity.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
	}
}

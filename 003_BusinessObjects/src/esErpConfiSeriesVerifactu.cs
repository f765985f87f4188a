/*
 * Generated base for one ERP_CONFI_SERIES_VERIFACTU row. Typed properties read and write the
 * current row through the base getters and setters, using the column names from the metadata
 * class. The nested esStrings view converts each value to and from text, and SetProperty routes
 * untyped values either to that view or to the typed setters. LoadByPrimaryKey picks dynamic SQL
 * or a stored procedure, and either path fills this entity from the result.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{	
	[Serializable]
	abstract public class esErpConfiSeriesVerifactu : esEntity
	{
		#region Virtual Methods

		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic calls Where on the result, so it depends on a
		/// subclass override that returns a wired query, as ErpConfiSeriesVerifactu provides.
		/// </summary>
		protected virtual esErpConfiSeriesVerifactuQuery GetDynamicQuery()
		{
			return null;
		}
		public esErpConfiSeriesVerifactu()
		{
		}

		public esErpConfiSeriesVerifactu(DataRow row) : base(row) 
		{
		}

		/// <summary>
		/// Chooses the path from the entity's connection: DynamicSQL builds a filtered query, and
		/// any other access type calls the load-by-key stored procedure. Returns whatever the
		/// chosen load returns.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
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
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Adds an id equality filter to the entity's query and loads it. The rows arrive through
		/// OnQueryLoaded, which is why the query must have been wired by InitQuery.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpConfiSeriesVerifactuQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		/// <summary>
		/// Passes the key as parameter "id" to the stored procedure named by es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("id", id);		
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Applies each dictionary key as a property name through SetProperty. An unknown name
		/// throws partway through, and values applied before it stay set.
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
			// Creates a row first when the entity holds none, so a blank entity can take values.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings go through the esStrings setters, which parse text.
				// SetProperty("IdEmpresa", "42") stores 42, SetProperty("Activo", "true") stores
				// true, and null or "" stores null. Text that does not parse throws
				// FormatException from Convert.
				if (value == null || value is System.String)
				{
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;
						case "IdEmpresa": this.str.IdEmpresa = (string)value; break;
						case "Serie": this.str.Serie = (string)value; break;
						case "NombreSerie": this.str.NombreSerie = (string)value; break;
						case "Certificado": this.str.Certificado = (string)value; break;
						case "RazonSocial": this.str.RazonSocial = (string)value; break;
						case "Cif": this.str.Cif = (string)value; break;
						case "Activo": this.str.Activo = (string)value; break;
					}
				}
				else
				{
					// A non-string value is stored only when its runtime type matches the column:
					// an int for Id or IdEmpresa, or a bool for Activo. Anything else, such as a
					// long 42 for IdEmpresa or an int for Serie, is ignored with no error.
					switch (name)
					{
						case "Id":
							if (value is System.Int32)
								this.Id = (System.Int32?)value;
							break;

						case "IdEmpresa":
							if (value is System.Int32)
								this.IdEmpresa = (System.Int32?)value;
							break;

						case "Activo":
							if (value is System.Boolean)
								this.Activo = (System.Boolean?)value;
							break;

						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The name is not a mapped property but is a column of the underlying table, so
				// the raw value is written to the row without conversion.
				this.Row[name] = value;
			}
			else
			{
				// The name is neither a property nor a table column.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		#endregion
		
		#region Properties
	
		#region Id

		/// <summary>
		/// Maps to ERP_CONFI_SERIES_VERIFACTU.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpConfiSeriesVerifactuMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpConfiSeriesVerifactuMetadata.ColumnNames.Id, value);
			}
		}
		#endregion
		
		#region IdEmpresa

		/// <summary>
		/// Maps to ERP_CONFI_SERIES_VERIFACTU.id_empresa
		/// </summary>
		virtual public System.Int32? IdEmpresa
		{
			get
			{
				return base.GetSystemInt32(ErpConfiSeriesVerifactuMetadata.ColumnNames.IdEmpresa);
			}
			
			set
			{
				base.SetSystemInt32(ErpConfiSeriesVerifactuMetadata.ColumnNames.IdEmpresa, value);
			}
		}
		#endregion
		
		#region Serie

		/// <summary>
		/// Maps to ERP_CONFI_SERIES_VERIFACTU.serie
		/// </summary>
		virtual public System.String Serie
		{
			get
			{
				return base.GetSystemString(ErpConfiSeriesVerifactuMetadata.ColumnNames.Serie);
			}
			
			set
			{
				base.SetSystemString(ErpConfiSeriesVerifactuMetadata.ColumnNames.Serie, value);
			}
		}
		#endregion
		
		#region NombreSerie

		/// <summary>
		/// Maps to ERP_CONFI_SERIES_VERIFACTU.nombre_serie
		/// </summary>
		virtual public System.String NombreSerie
		{
			get
			{
				return base.GetSystemString(ErpConfiSeriesVerifactuMetadata.ColumnNames.NombreSerie);
			}
			
			set
			{
				base.SetSystemString(ErpConfiSeriesVerifactuMetadata.ColumnNames.NombreSerie, value);
			}
		}
		#endregion
		
		#region Certificado

		/// <summary>
		/// Maps to ERP_CONFI_SERIES_VERIFACTU.certificado
		/// </summary>
		virtual public System.String Certificado
		{
			get
			{
				return base.GetSystemString(ErpConfiSeriesVerifactuMetadata.ColumnNames.Certificado);
			}
			
			set
			{
				base.SetSystemString(ErpConfiSeriesVerifactuMetadata.ColumnNames.Certificado, value);
			}
		}
		#endregion
		
		#region RazonSocial

		/// <summary>
		/// Maps to ERP_CONFI_SERIES_VERIFACTU.razon_social
		/// </summary>
		virtual public System.String RazonSocial
		{
			get
			{
				return base.GetSystemString(ErpConfiSeriesVerifactuMetadata.ColumnNames.RazonSocial);
			}
			
			set
			{
				base.SetSystemString(ErpConfiSeriesVerifactuMetadata.ColumnNames.RazonSocial, value);
			}
		}
		#endregion
		
		#region Cif

		/// <summary>
		/// Maps to ERP_CONFI_SERIES_VERIFACTU.cif
		/// </summary>
		virtual public System.String Cif
		{
			get
			{
				return base.GetSystemString(ErpConfiSeriesVerifactuMetadata.ColumnNames.Cif);
			}
			
			set
			{
				base.SetSystemString(ErpConfiSeriesVerifactuMetadata.ColumnNames.Cif, value);
			}
		}
		#endregion
		
		#region Activo

		/// <summary>
		/// Maps to ERP_CONFI_SERIES_VERIFACTU.activo
		/// </summary>
		virtual public System.Boolean? Activo
		{
			get
			{
				return base.GetSystemBoolean(ErpConfiSeriesVerifactuMetadata.ColumnNames.Activo);
			}
			
			set
			{
				base.SetSystemBoolean(ErpConfiSeriesVerifactuMetadata.ColumnNames.Activo, value);
			}
		}
		#endregion
		
		#region String Properties

		/// <summary>
		/// Text view of this entity, created on first use. It holds no values of its own and reads
		/// and writes through the typed properties.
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
			public esStrings(esErpConfiSeriesVerifactu entity)
			{
				this.entity = entity;
			}
		
	
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// Null becomes an empty string, so the text view cannot tell null from an
					// empty value. Numbers are formatted with Convert.ToString.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the column to null. Other text goes through
					// Convert.ToInt32, so "12" stores 12, "abc" throws FormatException, and a
					// value past Int32 range throws OverflowException.
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
					{
						entity.Id = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String IdEmpresa
			{
				get
				{
					System.Int32? data = entity.IdEmpresa;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdEmpresa = null;
					else
					{
						entity.IdEmpresa = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String Serie
			{
				get
				{
					System.String data = entity.Serie;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Serie = null;
					else
					{
						entity.Serie = Convert.ToString(value);
					}
				}
			}
				
			public System.String NombreSerie
			{
				get
				{
					System.String data = entity.NombreSerie;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.NombreSerie = null;
					else
					{
						entity.NombreSerie = Convert.ToString(value);
					}
				}
			}
				
			public System.String Certificado
			{
				get
				{
					System.String data = entity.Certificado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Certificado = null;
					else
					{
						entity.Certificado = Convert.ToString(value);
					}
				}
			}
				
			public System.String RazonSocial
			{
				get
				{
					System.String data = entity.RazonSocial;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.RazonSocial = null;
					else
					{
						entity.RazonSocial = Convert.ToString(value);
					}
				}
			}
				
			public System.String Cif
			{
				get
				{
					System.String data = entity.Cif;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Cif = null;
					else
					{
						entity.Cif = Convert.ToString(value);
					}
				}
			}
				
			public System.String Activo
			{
				get
				{
					System.Boolean? data = entity.Activo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Activo = null;
					else
					{
						// Convert.ToBoolean accepts "True" or "False" in any letter case; other
						// text, such as "1", throws FormatException.
						entity.Activo = Convert.ToBoolean(value);
					}
				}
			}
			

			/// <summary>
			/// The entity this view reads and writes.
			/// </summary>
			private esErpConfiSeriesVerifactu entity;
		}
		#endregion
		
		/// <summary>
		/// Not serialized, so it is null after deserialization and str builds a new view on its
		/// next access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Points the query's load callback at this entity and gives the query the entity's
		/// connection. Without this step, a loaded query would not fill this object.
		/// </summary>
		protected void InitQuery(esErpConfiSeriesVerifactuQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}	

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity from the loaded table, then checks the row count. A result of two
			// or more rows throws even though the entity has already been populated, so a filter
			// that matches a single row, such as the primary key, is expected.
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1) 
			{
				throw new Exception("esErpConfiSeriesVerifactu can only hold one record of data");
			}

			return val;
		}	
		#endregion
		
		
	}
}

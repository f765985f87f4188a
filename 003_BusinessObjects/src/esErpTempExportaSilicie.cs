/*
 * Abstract base for the single-row entity. Its typed nullable properties read and write columns
 * through esEntity getters and setters, keyed by ErpTempExportaSilicieMetadata.ColumnNames.
 * Loading by primary key uses either a dynamic query from the subclass's GetDynamicQuery or a
 * stored procedure, depending on the access type. SetProperty sends untyped values either to the
 * nested esStrings wrappers, which parse text into the column types, or to the typed properties.
 * InitQuery ties a query to this entity, and OnQueryLoaded then fills the entity and rejects
 * results of more than one row.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{	
	/// <summary>
	/// Encapsulates the 'ERP_Temp_ExportaSilicie' table
	/// </summary>

	[Serializable]
	abstract public class esErpTempExportaSilicie : esEntity
	{
		/// <summary>
		/// Not serialized and built lazily by str, so after deserialization it starts null and str
		/// makes a fresh wrapper.
		/// </summary>
		[System.NonSerialized]
		private esErpTempExportaSilicie.esStrings esstrings;
	
		/// <summary>
		/// Returns null here, yet LoadByPrimaryKeyDynamic calls Where on the result, so a subclass
		/// must override it with a real query, as ErpTempExportaSilicie does.
		/// </summary>
		protected virtual esErpTempExportaSilicieQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpTempExportaSilicie()
		{
		}
	
		public esErpTempExportaSilicie(DataRow row) : base(row)
		{
		}
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Loads an entity by its primary key
		/// </summary>
		/// <returns>true on success, false on failure</returns>	
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// The access type is read from the connection; any value other than DynamicSQL takes
			// the stored procedure path.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
	
		/// <summary>
		/// Loads an entity by its primary key
		/// </summary>
		/// <returns>true on success, false on failure</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			// Same dispatch, but the caller chooses the access type instead of the connection.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// In ErpTempExportaSilicie this is the same cached object that Query returns, already
			// wired to this entity by InitQuery.
			esErpTempExportaSilicieQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			// Load fires the OnLoadDelegate set in InitQuery, so the returned row is copied into
			// this entity by OnQueryLoaded.
			return query.Load();
		}
	
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The single parameter is passed as "Id" to the procedure named by
			// es.spLoadByPrimaryKey.
			parms.Add("Id", id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}		
		#endregion
		
		#region Properties Collection
	
		
		/// <summary>
		/// Sets the members of this entity from a <see cref="System.Collections.IDictionary"/>.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			// Keys are applied one by one through SetProperty, so an unknown key throws partway
			// through and leaves the earlier keys already set; a non-string key fails the foreach
			// cast.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}		
		}		

		#endregion
		
		/// <summary>
		/// Assigns a value to the mapped table field that represents
		/// the datasource value identified by propertyName.
		/// </summary>
		/// <remarks>
		/// Names are case sensitive.  <see cref="esColumnMetadata.PropertyName"/>
		/// </remarks>
		public override void SetProperty(string name, object value)
		{
			// Ensures a row exists before any value is written, so SetProperty works on a fresh
			// entity.
			if(this.Row == null) this.AddNew();

			// Lookup is by property name such as "IdDep", not by the column name "id_dep".
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col !=null)
			{
				// Null and strings both go through the esStrings wrappers, so "12" for IdDep is
				// parsed to 12 and null or "" clears the column.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{				
						case "Id": this.str.Id = (string)value; break;							
						case "IdDep": this.str.IdDep = (string)value; break;							
						case "Fecha": this.str.Fecha = (string)value; break;							
						case "Clavedoc": this.str.Clavedoc = (string)value; break;							
						case "TipoDoc": this.str.TipoDoc = (string)value; break;							
						case "Nombre": this.str.Nombre = (string)value; break;							
						case "TipoIdent": this.str.TipoIdent = (string)value; break;							
						case "Nif": this.str.Nif = (string)value; break;							
						case "CodProd": this.str.CodProd = (string)value; break;							
						case "DescProd": this.str.DescProd = (string)value; break;							
						case "Graduacion": this.str.Graduacion = (string)value; break;							
						case "Litros": this.str.Litros = (string)value; break;							
						case "Absolutos": this.str.Absolutos = (string)value; break;							
						case "NumDoc": this.str.NumDoc = (string)value; break;					
						default: break;
					}				
				}
				else
				{
					// Reached only for non-null, non-string values; a value is written only when
					// its runtime type matches the column exactly.
					switch (name)
					{			
						case "Id":
						
							// The type check compares type names, so a boxed Int32 5 is stored,
							// while a boxed long 5 or short 5 is skipped without error.
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.Id = (System.Int32?)value;
							break;						
						case "IdDep":
						
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.IdDep = (System.Int32?)value;
							break;						
						case "Fecha":
						
							if (value == null || value.GetType().ToString() == "System.DateTime") 
								this.Fecha = (System.DateTime?)value;
							break;						
						case "TipoIdent":
						
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.TipoIdent = (System.Int32?)value;
							break;						
						case "Graduacion":
						
							// A double such as 12.5 fails this check and is ignored; only a boxed
							// Decimal is written.
							if (value == null || value.GetType().ToString() == "System.Decimal") 
								this.Graduacion = (System.Decimal?)value;
							break;						
						case "Litros":
						
							if (value == null || value.GetType().ToString() == "System.Decimal") 
								this.Litros = (System.Decimal?)value;
							break;						
						case "Absolutos":
						
							if (value == null || value.GetType().ToString() == "System.Decimal") 
								this.Absolutos = (System.Decimal?)value;
							break;
				
						// String columns such as Nombre or Nif have no case here, so non-string
						// values for them are dropped without error.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Names unknown to the metadata but present as columns of the row's table are
				// written directly, with no type handling.
				this.Row[name] = value;
			}
			else
			{
				// Names matching neither the metadata nor a row column raise a plain Exception
				// that names the property.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}				
		}	
		
		/// <summary>
		/// Maps to ERP_Temp_ExportaSilicie.Id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				// Column names come from ErpTempExportaSilicieMetadata.ColumnNames, the same keys
				// the query items in esErpTempExportaSilicieQuery use.
				return base.GetSystemInt32(ErpTempExportaSilicieMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpTempExportaSilicieMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Temp_ExportaSilicie.id_dep
		/// </summary>
		virtual public System.Int32? IdDep
		{
			get
			{
				return base.GetSystemInt32(ErpTempExportaSilicieMetadata.ColumnNames.IdDep);
			}
			
			set
			{
				base.SetSystemInt32(ErpTempExportaSilicieMetadata.ColumnNames.IdDep, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Temp_ExportaSilicie.fecha
		/// </summary>
		virtual public System.DateTime? Fecha
		{
			get
			{
				return base.GetSystemDateTime(ErpTempExportaSilicieMetadata.ColumnNames.Fecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpTempExportaSilicieMetadata.ColumnNames.Fecha, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Temp_ExportaSilicie.clavedoc
		/// </summary>
		virtual public System.String Clavedoc
		{
			get
			{
				return base.GetSystemString(ErpTempExportaSilicieMetadata.ColumnNames.Clavedoc);
			}
			
			set
			{
				base.SetSystemString(ErpTempExportaSilicieMetadata.ColumnNames.Clavedoc, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Temp_ExportaSilicie.tipo_doc
		/// </summary>
		virtual public System.String TipoDoc
		{
			get
			{
				return base.GetSystemString(ErpTempExportaSilicieMetadata.ColumnNames.TipoDoc);
			}
			
			set
			{
				base.SetSystemString(ErpTempExportaSilicieMetadata.ColumnNames.TipoDoc, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Temp_ExportaSilicie.nombre
		/// </summary>
		virtual public System.String Nombre
		{
			get
			{
				return base.GetSystemString(ErpTempExportaSilicieMetadata.ColumnNames.Nombre);
			}
			
			set
			{
				base.SetSystemString(ErpTempExportaSilicieMetadata.ColumnNames.Nombre, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Temp_ExportaSilicie.tipo_ident
		/// </summary>
		virtual public System.Int32? TipoIdent
		{
			get
			{
				return base.GetSystemInt32(ErpTempExportaSilicieMetadata.ColumnNames.TipoIdent);
			}
			
			set
			{
				base.SetSystemInt32(ErpTempExportaSilicieMetadata.ColumnNames.TipoIdent, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Temp_ExportaSilicie.nif
		/// </summary>
		virtual public System.String Nif
		{
			get
			{
				return base.GetSystemString(ErpTempExportaSilicieMetadata.ColumnNames.Nif);
			}
			
			set
			{
				base.SetSystemString(ErpTempExportaSilicieMetadata.ColumnNames.Nif, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Temp_ExportaSilicie.cod_prod
		/// </summary>
		virtual public System.String CodProd
		{
			get
			{
				return base.GetSystemString(ErpTempExportaSilicieMetadata.ColumnNames.CodProd);
			}
			
			set
			{
				base.SetSystemString(ErpTempExportaSilicieMetadata.ColumnNames.CodProd, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Temp_ExportaSilicie.desc_prod
		/// </summary>
		virtual public System.String DescProd
		{
			get
			{
				return base.GetSystemString(ErpTempExportaSilicieMetadata.ColumnNames.DescProd);
			}
			
			set
			{
				base.SetSystemString(ErpTempExportaSilicieMetadata.ColumnNames.DescProd, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Temp_ExportaSilicie.graduacion
		/// </summary>
		virtual public System.Decimal? Graduacion
		{
			get
			{
				return base.GetSystemDecimal(ErpTempExportaSilicieMetadata.ColumnNames.Graduacion);
			}
			
			set
			{
				base.SetSystemDecimal(ErpTempExportaSilicieMetadata.ColumnNames.Graduacion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Temp_ExportaSilicie.litros
		/// </summary>
		virtual public System.Decimal? Litros
		{
			get
			{
				return base.GetSystemDecimal(ErpTempExportaSilicieMetadata.ColumnNames.Litros);
			}
			
			set
			{
				base.SetSystemDecimal(ErpTempExportaSilicieMetadata.ColumnNames.Litros, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Temp_ExportaSilicie.absolutos
		/// </summary>
		virtual public System.Decimal? Absolutos
		{
			get
			{
				return base.GetSystemDecimal(ErpTempExportaSilicieMetadata.ColumnNames.Absolutos);
			}
			
			set
			{
				base.SetSystemDecimal(ErpTempExportaSilicieMetadata.ColumnNames.Absolutos, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Temp_ExportaSilicie.Num_doc
		/// </summary>
		virtual public System.String NumDoc
		{
			get
			{
				return base.GetSystemString(ErpTempExportaSilicieMetadata.ColumnNames.NumDoc);
			}
			
			set
			{
				base.SetSystemString(ErpTempExportaSilicieMetadata.ColumnNames.NumDoc, value);
			}
		}
		
		/// <summary>
		/// Created on first access and reused after that; the wrapper reads through to this entity,
		/// so it always reflects the current row.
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
		
		#region esStrings
		
		/// <summary>
		/// Encapsulates the 'ERP_Temp_ExportaSilicie' table string members
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{		
			#region Private Methods
			/// <summary>
			/// The wrapper keeps no values of its own; every get and set goes through this entity's
			/// typed properties.
			/// </summary>
			private esErpTempExportaSilicie entity;
			public esStrings(esErpTempExportaSilicie entity)
			{
				this.entity = entity;
			}				
			#endregion
		
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// Null becomes an empty string; otherwise the number is converted as text, for
					// example 42 gives "42".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// Null or "" clears the column; other text is parsed by Convert.ToInt32, which
					// throws FormatException for "abc" and OverflowException for "3000000000".
					if (value == null || value.Length == 0) 
						entity.Id = null;
					else 
						entity.Id = Convert.ToInt32(value);
				}
			}
			
			public System.String IdDep
			{
				get
				{
					System.Int32? data = entity.IdDep;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.IdDep = null;
					else 
						entity.IdDep = Convert.ToInt32(value);
				}
			}
			
			public System.String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
					// Formatting follows the current culture, so the same value can read
					// differently on machines with different settings.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// Convert.ToDateTime parses with the current culture, so the day and month
					// order of the text depends on the culture in use.
					if (value == null || value.Length == 0) 
						entity.Fecha = null;
					else 
						entity.Fecha = Convert.ToDateTime(value);
				}
			}
			
			public System.String Clavedoc
			{
				get
				{
					System.String data = entity.Clavedoc;
					// Convert.ToString on a string returns it unchanged; only null is mapped to an
					// empty string.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// An empty string is stored as null, so "" and null cannot be told apart after
					// a round trip through str.
					if (value == null || value.Length == 0)
						entity.Clavedoc = null;
					else
						entity.Clavedoc = Convert.ToString(value);
				}
			}
			
			public System.String TipoDoc
			{
				get
				{
					System.String data = entity.TipoDoc;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.TipoDoc = null;
					else
						entity.TipoDoc = Convert.ToString(value);
				}
			}
			
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Nombre = null;
					else
						entity.Nombre = Convert.ToString(value);
				}
			}
			
			public System.String TipoIdent
			{
				get
				{
					System.Int32? data = entity.TipoIdent;
					// Same null-to-empty rule as Id; a stored 3 reads back as "3".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.TipoIdent = null;
					else 
						entity.TipoIdent = Convert.ToInt32(value);
				}
			}
			
			public System.String Nif
			{
				get
				{
					System.String data = entity.Nif;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Nif = null;
					else
						entity.Nif = Convert.ToString(value);
				}
			}
			
			public System.String CodProd
			{
				get
				{
					System.String data = entity.CodProd;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.CodProd = null;
					else
						entity.CodProd = Convert.ToString(value);
				}
			}
			
			public System.String DescProd
			{
				get
				{
					System.String data = entity.DescProd;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.DescProd = null;
					else
						entity.DescProd = Convert.ToString(value);
				}
			}
			
			public System.String Graduacion
			{
				get
				{
					System.Decimal? data = entity.Graduacion;
					// Uses the current culture's decimal separator, so 12.5 may read back as
					// "12,5".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// Convert.ToDecimal also uses the current culture, so "12.5" and "12,5" parse
					// differently, or fail, depending on it.
					if (value == null || value.Length == 0) 
						entity.Graduacion = null;
					else 
						entity.Graduacion = Convert.ToDecimal(value);
				}
			}
			
			public System.String Litros
			{
				get
				{
					System.Decimal? data = entity.Litros;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.Litros = null;
					else 
						entity.Litros = Convert.ToDecimal(value);
				}
			}
			
			public System.String Absolutos
			{
				get
				{
					System.Decimal? data = entity.Absolutos;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.Absolutos = null;
					else 
						entity.Absolutos = Convert.ToDecimal(value);
				}
			}
			
			public System.String NumDoc
			{
				get
				{
					System.String data = entity.NumDoc;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.NumDoc = null;
					else
						entity.NumDoc = Convert.ToString(value);
				}
			}
		}
		#endregion		

		/// <summary>
		/// Points the query's load callback at OnQueryLoaded and gives it this entity's connection,
		/// so rows loaded by that query fill this entity.
		/// </summary>
		protected void InitQuery(esErpTempExportaSilicieQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;	
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is filled first and checked afterwards, so a two-row result is loaded and
			// then rejected with an exception.
			bool retVal = this.PopulateEntity(table);
			
			// Zero or one row passes the check, and PopulateEntity's result is returned as is.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpTempExportaSilicie can only hold one record of data");
			}
			
			return retVal;
		}		
	}	
}

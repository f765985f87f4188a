/*
 * Abstract base for the single-row entity over ERP_NOMINA_DEPARTAMENTOS. Nullable typed properties
 * read and write the row through the esEntity helpers, and the nested esStrings view converts each
 * of them to and from text. SetProperty routes name/value pairs to one view or the other by the
 * value's runtime type. Primary-key loads run either through the derived class's dynamic query or
 * through a stored procedure. InitQuery wires each query so its results come back through
 * OnQueryLoaded, which refuses more than one row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_NOMINA_DEPARTAMENTOS' table
	/// </summary>

	[Serializable]
	public abstract class esErpNominaDepartamentos : esEntity
	{	
		/// <summary>
		/// Excluded from serialization. After deserialization it is null, and str rebuilds it on
		/// first use.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		#region DynamicQuery
		/// <summary>
		/// Returns null here, but LoadByPrimaryKeyDynamic calls Where on the result. The dynamic
		/// path therefore needs a derived class to override this, as ErpNominaDepartamentos does by
		/// returning its cached Query.
		/// </summary>
		protected virtual esErpNominaDepartamentosQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion

		public esErpNominaDepartamentos()
		{
		}

		public esErpNominaDepartamentos(DataRow row) : base(row)
		{
		}

		#region LoadByPrimaryKey
		
		/// <summary>
		/// The connection's SqlAccessType picks the path: DynamicSQL builds a query, and any other
		/// value calls the stored procedure. es.Connection must therefore be available before this
		/// call.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int nominaDepartId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(nominaDepartId);
			else
				return LoadByPrimaryKeyStoredProcedure(nominaDepartId);
		}
		
		/// <summary>
		/// Makes the same choice as the overload above, except that the caller's access type
		/// decides instead of the connection setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int nominaDepartId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(nominaDepartId);
			else
				return LoadByPrimaryKeyStoredProcedure(nominaDepartId);
		}

		private bool LoadByPrimaryKeyDynamic(int nominaDepartId)
		{
			// The derived class's query was already wired by InitQuery, so loading it fills this
			// entity rather than a separate object.
			esErpNominaDepartamentosQuery query = this.GetDynamicQuery();
			// Adds an equality condition on the NominaDepartId column, for example NominaDepartId
			// == 7.
			query.Where(query.NominaDepartId == nominaDepartId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int nominaDepartId)
		{
			esParameters parms = new esParameters();
			// The parameter name nomina_depart_id is passed to the procedure named by
			// es.spLoadByPrimaryKey, so the two must agree.
			parms.Add("nomina_depart_id", nominaDepartId);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		

		#region IEntity Members

		#region SetProperties
		
		/// <summary>
		/// Applies each key through SetProperty in the dictionary's enumeration order. An unknown
		/// key therefore throws partway through, and the keys before it stay set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		#endregion

		#region SetProperty
		
		public override void SetProperty(string name, object value)
		{
			// Calls AddNew when no row is loaded, because the fallback branch below indexes
			// this.Row directly.
			if (this.Row == null) this.AddNew();
		
			// The lookup is by property name. A name missing from the metadata falls through to
			// the raw DataTable column check below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{			
				// Null and strings both go through the esStrings converters. For example, null or
				// "" for DepSs clears the column, and "15" is parsed to 15. Any other value is
				// matched against the exact CLR type name in the second switch.
				if (value == null || value.GetType().ToString() == "System.String")
				{	
					// Use the strongly typed property
					switch (name)
					{
						case "NominaDepartId" :
							this.str.NominaDepartId = (string)value;
							break;							
						case "NominaFk" :
							this.str.NominaFk = (string)value;
							break;							
						case "Departamento" :
							this.str.Departamento = (string)value;
							break;							
						case "DepBruto" :
							this.str.DepBruto = (string)value;
							break;							
						case "DepSs" :
							this.str.DepSs = (string)value;
							break;							
						case "DepInden" :
							this.str.DepInden = (string)value;
							break;							
						case "Porcentaje" :
							this.str.Porcentaje = (string)value;
							break;							
						case "UnidadNegocio" :
							this.str.UnidadNegocio = (string)value;
							break;							
						case "NombreNegocio" :
							this.str.NombreNegocio = (string)value;
							break;														
						default:
							break;

					}
				}
				else
				{
					// A value whose runtime type is not exactly the column's type is ignored
					// without error, so passing 5L (Int64) or a short for DepBruto leaves it
					// unchanged. NombreNegocio has no case here, so a non-string value for it is
					// ignored as well.
					switch (name)
					{
						case "NominaDepartId" :
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.NominaDepartId = (System.Nullable<System.Int32>)value;
							break;
							
						case "NominaFk" :
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.NominaFk = (System.Nullable<System.Int32>)value;
							break;
							
						case "Departamento" :
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Departamento = (System.Nullable<System.Int32>)value;
							break;
							
						case "DepBruto" :
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DepBruto = (System.Nullable<System.Int32>)value;
							break;
							
						case "DepSs" :
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DepSs = (System.Nullable<System.Int32>)value;
							break;
							
						case "DepInden" :
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DepInden = (System.Nullable<System.Int32>)value;
							break;
							
						case "Porcentaje" :
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Porcentaje = (System.Nullable<System.Decimal>)value;
							break;
							
						case "UnidadNegocio" :
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.UnidadNegocio = (System.Nullable<System.Int32>)value;
							break;
												
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Lets a caller set extra columns that the row's DataTable holds but the metadata
				// does not describe.
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name matches neither a metadata property nor a DataTable
				// column. Nothing is written in that case.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion
		
		#endregion
		
		
		#region Table Metatdata
		
		/// <summary>
		/// Maps to ERP_NOMINA_DEPARTAMENTOS.nomina_depart_id
		/// </summary>
		virtual public System.Nullable<System.Int32> NominaDepartId
		{
			get
			{
				return base.GetSystemInt32(ErpNominaDepartamentosMetadata.ColumnNames.NominaDepartId);
			}
			
			set
			{
				base.SetSystemInt32(ErpNominaDepartamentosMetadata.ColumnNames.NominaDepartId, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_NOMINA_DEPARTAMENTOS.nomina_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> NominaFk
		{
			get
			{
				return base.GetSystemInt32(ErpNominaDepartamentosMetadata.ColumnNames.NominaFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpNominaDepartamentosMetadata.ColumnNames.NominaFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_NOMINA_DEPARTAMENTOS.departamento
		/// </summary>
		virtual public System.Nullable<System.Int32> Departamento
		{
			get
			{
				return base.GetSystemInt32(ErpNominaDepartamentosMetadata.ColumnNames.Departamento);
			}
			
			set
			{
				base.SetSystemInt32(ErpNominaDepartamentosMetadata.ColumnNames.Departamento, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_NOMINA_DEPARTAMENTOS.dep_bruto
		/// </summary>
		virtual public System.Nullable<System.Int32> DepBruto
		{
			get
			{
				return base.GetSystemInt32(ErpNominaDepartamentosMetadata.ColumnNames.DepBruto);
			}
			
			set
			{
				base.SetSystemInt32(ErpNominaDepartamentosMetadata.ColumnNames.DepBruto, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_NOMINA_DEPARTAMENTOS.dep_ss
		/// </summary>
		virtual public System.Nullable<System.Int32> DepSs
		{
			get
			{
				return base.GetSystemInt32(ErpNominaDepartamentosMetadata.ColumnNames.DepSs);
			}
			
			set
			{
				base.SetSystemInt32(ErpNominaDepartamentosMetadata.ColumnNames.DepSs, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_NOMINA_DEPARTAMENTOS.dep_inden
		/// </summary>
		virtual public System.Nullable<System.Int32> DepInden
		{
			get
			{
				return base.GetSystemInt32(ErpNominaDepartamentosMetadata.ColumnNames.DepInden);
			}
			
			set
			{
				base.SetSystemInt32(ErpNominaDepartamentosMetadata.ColumnNames.DepInden, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_NOMINA_DEPARTAMENTOS.porcentaje
		/// </summary>
		virtual public System.Nullable<System.Decimal> Porcentaje
		{
			get
			{
				return base.GetSystemDecimal(ErpNominaDepartamentosMetadata.ColumnNames.Porcentaje);
			}
			
			set
			{
				base.SetSystemDecimal(ErpNominaDepartamentosMetadata.ColumnNames.Porcentaje, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_NOMINA_DEPARTAMENTOS.unidad_negocio
		/// </summary>
		virtual public System.Nullable<System.Int32> UnidadNegocio
		{
			get
			{
				return base.GetSystemInt32(ErpNominaDepartamentosMetadata.ColumnNames.UnidadNegocio);
			}
			
			set
			{
				base.SetSystemInt32(ErpNominaDepartamentosMetadata.ColumnNames.UnidadNegocio, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_NOMINA_DEPARTAMENTOS.nombre_negocio
		/// </summary>
		virtual public System.String NombreNegocio
		{
			get
			{
				return base.GetSystemString(ErpNominaDepartamentosMetadata.ColumnNames.NombreNegocio);
			}
			
			set
			{
				base.SetSystemString(ErpNominaDepartamentosMetadata.ColumnNames.NombreNegocio, value);
			}
		}
		#endregion
		
		#region String Properties
		
		[BrowsableAttribute( false )]
		public esStrings str
		{
			// Created on first use and cached, so repeated str accesses share one converter bound
			// to this entity.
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
		
		#region Query Logic
		protected void InitQuery(esErpNominaDepartamentosQuery query)
		{
			// Both settings must be made before the query runs. The delegate routes loaded rows
			// back into this entity, and the connection line makes the query use this entity's
			// connection.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The row-count check runs after PopulateEntity, so a multi-row result throws only
			// after the table has been handed to the entity. With zero or one row,
			// PopulateEntity's result is returned unchanged.
			bool dataFound = this.PopulateEntity(table);
		
			if (this.RowCount > 1)
			{
				throw new Exception("esErpNominaDepartamentos can only hold one record of data");	
			}
			
			return dataFound;
		}			
		#endregion
		
		/// <summary>
		/// Text view of the entity. Getters turn null into "", and setters turn null or "" back
		/// into null. For the string column NombreNegocio this means an empty name is stored as
		/// null, never as "".
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Binds the view to one entity. Every getter and setter reads or writes that entity's
			/// typed properties.
			/// </summary>
			public esStrings(esErpNominaDepartamentos entity)
			{
				this.entity = entity;
			}
			
			
			public System.String NominaDepartId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.NominaDepartId;
					// Convert.ToString formats the boxed Int32, so a stored 42 comes back as "42".
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Only null and zero-length text clear the column. Whitespace such as " " or
					// non-numeric text such as "abc" makes Convert.ToInt32 throw FormatException,
					// and values above 2147483647 throw OverflowException.
					if(value == null || value.Length == 0)
						entity.NominaDepartId = null;
					else
						entity.NominaDepartId = Convert.ToInt32(value);
				}
			}
				
			public System.String NominaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.NominaFk;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.NominaFk = null;
					else
						entity.NominaFk = Convert.ToInt32(value);
				}
			}
				
			public System.String Departamento
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Departamento;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Departamento = null;
					else
						entity.Departamento = Convert.ToInt32(value);
				}
			}
				
			public System.String DepBruto
			{
				get
				{
					System.Nullable<System.Int32> data = entity.DepBruto;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DepBruto = null;
					else
						entity.DepBruto = Convert.ToInt32(value);
				}
			}
				
			public System.String DepSs
			{
				get
				{
					System.Nullable<System.Int32> data = entity.DepSs;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DepSs = null;
					else
						entity.DepSs = Convert.ToInt32(value);
				}
			}
				
			public System.String DepInden
			{
				get
				{
					System.Nullable<System.Int32> data = entity.DepInden;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DepInden = null;
					else
						entity.DepInden = Convert.ToInt32(value);
				}
			}
				
			public System.String Porcentaje
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Porcentaje;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal and the getter's Convert.ToString both use the current
					// culture, so whether "12.5" or "12,5" parses depends on the thread culture.
					if(value == null || value.Length == 0)
						entity.Porcentaje = null;
					else
						entity.Porcentaje = Convert.ToDecimal(value);
				}
			}
				
			public System.String UnidadNegocio
			{
				get
				{
					System.Nullable<System.Int32> data = entity.UnidadNegocio;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.UnidadNegocio = null;
					else
						entity.UnidadNegocio = Convert.ToInt32(value);
				}
			}
				
			public System.String NombreNegocio
			{
				get
				{
					System.String data = entity.NombreNegocio;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Because empty text becomes null here, setting "" through this view and
					// reading it back yields "" from the getter, while the typed property holds
					// null.
					if(value == null || value.Length == 0)
						entity.NombreNegocio = null;
					else
						entity.NombreNegocio = Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// Back-reference to the owning entity. Each string property reads and writes through
			/// it.
			/// </summary>
			private esErpNominaDepartamentos entity;
		}

	}

}

/*
 * Maps the ERP_FAMILIA table onto EntitySpaces types: an abstract collection and an abstract
 * single-row entity that load rows through a query class, and a metadata class that describes the
 * thirteen columns. A load starts from a query whose columns are exposed as esQueryItem
 * properties. InitQuery wires the query's load callback and connection to its owner, so that when
 * the query runs, OnQueryLoaded fills the collection or entity from the returned DataTable. The
 * entity reads and writes row values through typed properties keyed by
 * ErpFamiliaMetadata.ColumnNames, and through the esStrings wrapper, which converts the same
 * values to and from text. Metadata is built once, at type initialization, and shared through the
 * static Meta() instance and the esDefault provider map, which also names the table and the stored
 * procedures.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract base for a collection of ErpFamilia rows; the concrete ErpFamiliaCollection named
	/// in Combine and GetEntityType derives from it.
	/// </summary>
	[Serializable]
	abstract public class esErpFamiliaCollection : esEntityCollection
	{
		public esErpFamiliaCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			// The name returned here is the concrete collection's class name, not the table name,
			// which comes from the metadata map.
			return "ErpFamiliaCollection";
		}
	
        #region Query Logic		
		/// <summary>
		/// Must run before the query loads: it routes the query's result table back to
		/// OnQueryLoaded and makes the query use the same connection as this collection.
		/// </summary>
		protected void InitQuery(esErpFamiliaQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}		
		
		/// <summary>
		/// Fills the collection from the loaded table and reports success only when at least one
		/// row arrived, so an empty result yields false rather than an error.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The "as" cast gives null for a query of another type, and InitQuery then throws a
			// NullReferenceException on its first line.
			this.InitQuery(query as esErpFamiliaQuery);
		}
		#endregion
			
		/// <summary>
		/// Both wrappers only narrow the base result to ErpFamilia; if the base returns an object
		/// of another type, the cast yields null.
		/// </summary>
		virtual public ErpFamilia DetachEntity(ErpFamilia entity)
		{
			return base.DetachEntity(entity) as ErpFamilia;
		}
		
		virtual public ErpFamilia AttachEntity(ErpFamilia entity)
		{
			return base.AttachEntity(entity) as ErpFamilia;
		}
		
		virtual public void Combine(ErpFamiliaCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with a typed one; an out-of-range index fails in the base
		/// indexer, and a non-ErpFamilia element comes back as null.
		/// </summary>
		new public ErpFamilia this[int index]
		{
			get
			{
				return base[index] as ErpFamilia;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpFamilia);
		}
	}



	/// <summary>
	/// Query builder for ERP_FAMILIA whose column properties are used in Where clauses, as
	/// LoadByPrimaryKeyDynamic does with FamiliaId == familiaId.
	/// </summary>
	[Serializable]
	abstract public class esErpFamiliaQuery : esDynamicQuery
	{
	
		override protected IMetadata Meta
		{
			get
			{
				return ErpFamiliaMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// Each access builds a new esQueryItem bound to this query, the column name and its system
		/// type, so nothing is cached between uses.
		/// </summary>
		public esQueryItem FamiliaId
		{
			get { return new esQueryItem(this, ErpFamiliaMetadata.ColumnNames.FamiliaId, esSystemType.Int32); }
		} 
		
		public esQueryItem FamiliaNombre
		{
			get { return new esQueryItem(this, ErpFamiliaMetadata.ColumnNames.FamiliaNombre, esSystemType.String); }
		} 
		
		public esQueryItem FamiliaPrincipalFk
		{
			get { return new esQueryItem(this, ErpFamiliaMetadata.ColumnNames.FamiliaPrincipalFk, esSystemType.Int32); }
		} 
		
		public esQueryItem FamiliaObservacion
		{
			get { return new esQueryItem(this, ErpFamiliaMetadata.ColumnNames.FamiliaObservacion, esSystemType.String); }
		} 
		
		public esQueryItem FamiliaAlta
		{
			get { return new esQueryItem(this, ErpFamiliaMetadata.ColumnNames.FamiliaAlta, esSystemType.DateTime); }
		} 
		
		public esQueryItem FamiliaModifica
		{
			get { return new esQueryItem(this, ErpFamiliaMetadata.ColumnNames.FamiliaModifica, esSystemType.DateTime); }
		} 
		
		public esQueryItem FamiliaCodigo
		{
			get { return new esQueryItem(this, ErpFamiliaMetadata.ColumnNames.FamiliaCodigo, esSystemType.String); }
		} 
		
		public esQueryItem FamiliaMargen
		{
			get { return new esQueryItem(this, ErpFamiliaMetadata.ColumnNames.FamiliaMargen, esSystemType.Decimal); }
		} 
		
		public esQueryItem FamiliaMargen2
		{
			get { return new esQueryItem(this, ErpFamiliaMetadata.ColumnNames.FamiliaMargen2, esSystemType.Decimal); }
		} 
		
		public esQueryItem FamiliaMargen3
		{
			get { return new esQueryItem(this, ErpFamiliaMetadata.ColumnNames.FamiliaMargen3, esSystemType.Decimal); }
		} 
		
		public esQueryItem FamiliaImagen
		{
			get { return new esQueryItem(this, ErpFamiliaMetadata.ColumnNames.FamiliaImagen, esSystemType.ByteArray); }
		} 
		
		public esQueryItem FamiliaTactil
		{
			get { return new esQueryItem(this, ErpFamiliaMetadata.ColumnNames.FamiliaTactil, esSystemType.Boolean); }
		} 
		
		public esQueryItem FamiliaOrdenTactil
		{
			get { return new esQueryItem(this, ErpFamiliaMetadata.ColumnNames.FamiliaOrdenTactil, esSystemType.Int32); }
		} 
		
		protected esErpFamiliaQuery()
		{
		}
	}
	
	
	
	/// <summary>
	/// Abstract single-row entity for ERP_FAMILIA; values live in a DataRow handled by the base
	/// class, and OnQueryLoaded rejects loads of more than one row.
	/// </summary>
	[Serializable]
	abstract public class esErpFamilia : esEntity
	{
		#region ErpFamiliaByFamiliaPrincipalFk - Zero To One
		/// <summary>
		/// Cached parent family reached through FamiliaPrincipalFk; the FamiliaPrincipalFk setter
		/// clears it whenever the key is written.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpFamilia _UpToErpFamiliaByFamiliaPrincipalFk;
		#endregion

		/// <summary>
		/// Returns null here, and LoadByPrimaryKeyDynamic uses its result directly, so a derived
		/// class has to return a query for the dynamic load path to work.
		/// </summary>
		virtual protected esErpFamiliaQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpFamilia()
		{
		}
		
		public esErpFamilia(DataRow row)
			: base(row)
		{
		}
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Chooses the load path from the connection's SqlAccessType: DynamicSQL builds a Where
		/// query, and any other value calls the stored procedure named in the metadata map.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 familiaId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL) 
				return LoadByPrimaryKeyDynamic(familiaId);
			else
				return LoadByPrimaryKeyStoredProcedure(familiaId);
		}

		/// <summary>
		/// Same choice as the other overload, but the caller picks the access type and the
		/// connection setting is ignored.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 familiaId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(familiaId);
			else
				return LoadByPrimaryKeyStoredProcedure(familiaId);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 familiaId)
		{
			// The query comes from GetDynamicQuery, and its Load triggers the load callback that
			// was wired by InitQuery.
			esErpFamiliaQuery query = this.GetDynamicQuery();
			query.Where(query.FamiliaId == familiaId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 familiaId)
		{
			esParameters parms = new esParameters();
			// The parameter name must match the stored procedure's own parameter; the procedure
			// name comes from es.spLoadByPrimaryKey, which esDefault sets.
			parms.Add("familia_id",familiaId);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region LoadByPrimaryKey
		/// <summary>
		/// Applies each dictionary entry through SetProperty in key order, so an unknown key throws
		/// partway through and leaves the earlier entries already written.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys) 
			{	
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets a value by property name: a null or string value is parsed through the esStrings
		/// wrapper, any other value must match the column's exact runtime type, and a name without
		/// metadata falls back to a raw row column.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates a row on first write, so calling this on an empty entity starts a new record
			// instead of failing on a null Row.
			if (this.Row == null) this.AddNew();
			
			// Looks up the column by property name such as "FamiliaMargen", not by database name
			// such as "familia_margen".
			esColumnMetadata col  = this.Meta.Columns.FindByPropertyName(name);
			if (col != null) 
			{
				// Null also takes this branch, so SetProperty("FamiliaMargen", null) reaches
				// str.FamiliaMargen, which stores null.
				if ((value == null) || value.GetType().ToString() == "System.String")
				{
					switch (name) 
					{
						case "FamiliaId": 
						
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.FamiliaId = (string)value;
							break;
							
						case "FamiliaNombre": 
						
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.FamiliaNombre = (string)value;
							break;
							
						case "FamiliaPrincipalFk": 
						
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.FamiliaPrincipalFk = (string)value;
							break;
							
						case "FamiliaObservacion": 
						
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.FamiliaObservacion = (string)value;
							break;
							
						case "FamiliaAlta": 
						
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.FamiliaAlta = (string)value;
							break;
							
						case "FamiliaModifica": 
						
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.FamiliaModifica = (string)value;
							break;
							
						case "FamiliaCodigo": 
						
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.FamiliaCodigo = (string)value;
							break;
							
						case "FamiliaMargen": 
						
							// For example, "12.5" is passed to Convert.ToDecimal through the str
							// setter, which uses the current culture and throws FormatException on
							// text it cannot parse.
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.FamiliaMargen = (string)value;
							break;
							
						case "FamiliaMargen2": 
						
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.FamiliaMargen2 = (string)value;
							break;
							
						case "FamiliaMargen3": 
						
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.FamiliaMargen3 = (string)value;
							break;
							
						case "FamiliaTactil": 
						
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.FamiliaTactil = (string)value;
							break;
							
						case "FamiliaOrdenTactil": 
						
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.FamiliaOrdenTactil = (string)value;
							break;
					
						// A property name that has a column but no string case here, such as
						// FamiliaImagen, ends up in this branch and leaves the row unchanged.
						default:
							break;
					}
				}
				else
				{
					// Non-string values are assigned only on an exact type match: an int given for
					// FamiliaMargen is "System.Int32", not "System.Decimal", so no case assigns it
					// and nothing is written.
					switch (name)
					{
						case "FamiliaId":
					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FamiliaId = (System.Int32?)value;
							break;
							
						case "FamiliaPrincipalFk":
					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FamiliaPrincipalFk = (System.Int32?)value;
							break;
							
						case "FamiliaAlta":
					
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FamiliaAlta = (System.DateTime?)value;
							break;
							
						case "FamiliaModifica":
					
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FamiliaModifica = (System.DateTime?)value;
							break;
							
						case "FamiliaMargen":
					
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.FamiliaMargen = (System.Decimal?)value;
							break;
							
						case "FamiliaMargen2":
					
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.FamiliaMargen2 = (System.Decimal?)value;
							break;
							
						case "FamiliaMargen3":
					
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.FamiliaMargen3 = (System.Decimal?)value;
							break;
							
						case "FamiliaImagen":
					
							// Only a byte[] passes this check; FamiliaNombre, FamiliaObservacion
							// and FamiliaCodigo have no case in this switch, so non-string values
							// for them are ignored.
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.FamiliaImagen = (System.Byte[])value;
							break;
							
						case "FamiliaTactil":
					
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.FamiliaTactil = (System.Boolean?)value;
							break;
							
						case "FamiliaOrdenTactil":
					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FamiliaOrdenTactil = (System.Int32?)value;
							break;
					
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Reached for columns in the row's table that have no metadata, for example extra
				// columns returned by a custom query; the value is stored without any type check.
				this.Row[name] = value;
			}
			else
			{
				// Any name that is neither a mapped property nor a column of the row ends here.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
	
		#endregion
		
		#region FamiliaId
		/// <summary>
		/// Maps to ERP_FAMILIA.familia_id
		/// </summary>
		virtual public System.Int32? FamiliaId
		{
			get
			{
				return base.GetSystemInt32(ErpFamiliaMetadata.ColumnNames.FamiliaId);
			}
			
			set
			{
				base.SetSystemInt32(ErpFamiliaMetadata.ColumnNames.FamiliaId, value);
			}
		}
		#endregion
		
		#region FamiliaNombre
		/// <summary>
		/// Maps to ERP_FAMILIA.familia_nombre
		/// </summary>
		virtual public System.String FamiliaNombre
		{
			get
			{
				return base.GetSystemString(ErpFamiliaMetadata.ColumnNames.FamiliaNombre);
			}
			
			set
			{
				base.SetSystemString(ErpFamiliaMetadata.ColumnNames.FamiliaNombre, value);
			}
		}
		#endregion
		
		#region FamiliaPrincipalFk
		/// <summary>
		/// Maps to ERP_FAMILIA.familia_principal_fk
		/// </summary>
		virtual public System.Int32? FamiliaPrincipalFk
		{
			get
			{
				return base.GetSystemInt32(ErpFamiliaMetadata.ColumnNames.FamiliaPrincipalFk);
			}
			
			set
			{
				// When the base setter returns true, the cached parent is dropped so that it is
				// not paired with a different key.
				if(base.SetSystemInt32(ErpFamiliaMetadata.ColumnNames.FamiliaPrincipalFk, value))
					this._UpToErpFamiliaByFamiliaPrincipalFk = null;
			}
		}
		#endregion
		
		#region FamiliaObservacion
		/// <summary>
		/// Maps to ERP_FAMILIA.familia_observacion
		/// </summary>
		virtual public System.String FamiliaObservacion
		{
			get
			{
				return base.GetSystemString(ErpFamiliaMetadata.ColumnNames.FamiliaObservacion);
			}
			
			set
			{
				base.SetSystemString(ErpFamiliaMetadata.ColumnNames.FamiliaObservacion, value);
			}
		}
		#endregion
		
		#region FamiliaAlta
		/// <summary>
		/// Maps to ERP_FAMILIA.familia_alta
		/// </summary>
		virtual public System.DateTime? FamiliaAlta
		{
			get
			{
				return base.GetSystemDateTime(ErpFamiliaMetadata.ColumnNames.FamiliaAlta);
			}
			
			set
			{
				base.SetSystemDateTime(ErpFamiliaMetadata.ColumnNames.FamiliaAlta, value);
			}
		}
		#endregion
		
		#region FamiliaModifica
		/// <summary>
		/// Maps to ERP_FAMILIA.familia_modifica
		/// </summary>
		virtual public System.DateTime? FamiliaModifica
		{
			get
			{
				return base.GetSystemDateTime(ErpFamiliaMetadata.ColumnNames.FamiliaModifica);
			}
			
			set
			{
				base.SetSystemDateTime(ErpFamiliaMetadata.ColumnNames.FamiliaModifica, value);
			}
		}
		#endregion
		
		#region FamiliaCodigo
		/// <summary>
		/// Maps to ERP_FAMILIA.familia_codigo
		/// </summary>
		virtual public System.String FamiliaCodigo
		{
			get
			{
				return base.GetSystemString(ErpFamiliaMetadata.ColumnNames.FamiliaCodigo);
			}
			
			set
			{
				base.SetSystemString(ErpFamiliaMetadata.ColumnNames.FamiliaCodigo, value);
			}
		}
		#endregion
		
		#region FamiliaMargen
		/// <summary>
		/// Maps to ERP_FAMILIA.familia_margen
		/// </summary>
		virtual public System.Decimal? FamiliaMargen
		{
			get
			{
				return base.GetSystemDecimal(ErpFamiliaMetadata.ColumnNames.FamiliaMargen);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFamiliaMetadata.ColumnNames.FamiliaMargen, value);
			}
		}
		#endregion
		
		#region FamiliaMargen2
		/// <summary>
		/// Maps to ERP_FAMILIA.familia_margen2
		/// </summary>
		virtual public System.Decimal? FamiliaMargen2
		{
			get
			{
				return base.GetSystemDecimal(ErpFamiliaMetadata.ColumnNames.FamiliaMargen2);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFamiliaMetadata.ColumnNames.FamiliaMargen2, value);
			}
		}
		#endregion
		
		#region FamiliaMargen3
		/// <summary>
		/// Maps to ERP_FAMILIA.familia_margen3
		/// </summary>
		virtual public System.Decimal? FamiliaMargen3
		{
			get
			{
				return base.GetSystemDecimal(ErpFamiliaMetadata.ColumnNames.FamiliaMargen3);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFamiliaMetadata.ColumnNames.FamiliaMargen3, value);
			}
		}
		#endregion
		
		#region FamiliaImagen
		/// <summary>
		/// Maps to ERP_FAMILIA.familia_imagen
		/// </summary>
		virtual public System.Byte[] FamiliaImagen
		{
			get
			{
				return base.GetSystemByteArray(ErpFamiliaMetadata.ColumnNames.FamiliaImagen);
			}
			
			set
			{
				base.SetSystemByteArray(ErpFamiliaMetadata.ColumnNames.FamiliaImagen, value);
			}
		}
		#endregion
		
		#region FamiliaTactil
		/// <summary>
		/// Maps to ERP_FAMILIA.familia_tactil
		/// </summary>
		virtual public System.Boolean? FamiliaTactil
		{
			get
			{
				return base.GetSystemBoolean(ErpFamiliaMetadata.ColumnNames.FamiliaTactil);
			}
			
			set
			{
				base.SetSystemBoolean(ErpFamiliaMetadata.ColumnNames.FamiliaTactil, value);
			}
		}
		#endregion
		
		#region FamiliaOrdenTactil
		/// <summary>
		/// Maps to ERP_FAMILIA.familia_orden_tactil
		/// </summary>
		virtual public System.Int32? FamiliaOrdenTactil
		{
			get
			{
				return base.GetSystemInt32(ErpFamiliaMetadata.ColumnNames.FamiliaOrdenTactil);
			}
			
			set
			{
				base.SetSystemInt32(ErpFamiliaMetadata.ColumnNames.FamiliaOrdenTactil, value);
			}
		}
		#endregion
		
		#region es_Default esStrings
		
        /// <summary>
        /// Hidden from designers; it builds the string wrapper on first use and reuses it
        /// afterwards.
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
        /// Text view of the entity's columns: getters turn null into String.Empty, and setters turn
        /// null or empty text into null and parse anything else with Convert.
        /// </summary>
        [Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpFamilia entity)
			{
				this.entity = entity;
			}
			
			#region FamiliaId
			public System.String FamiliaId
			{
				get
				{
					System.Int32? data = entity.FamiliaId;
					// Convert.ToString formats the value with the current culture, so, for
					// example, a DateTime or decimal text depends on the thread's culture
					// settings.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Empty text clears the column, so "" and null both store null; text that is
					// not an integer throws FormatException, and out-of-range digits throw
					// OverflowException.
					if ((value) == null || value.Length == 0)
						entity.FamiliaId = null;
					else				
						entity.FamiliaId = Convert.ToInt32(value);
				}
			}
			#endregion
			
			#region FamiliaNombre
			public System.String FamiliaNombre
			{
				get
				{
					System.String data = entity.FamiliaNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if ((value) == null || value.Length == 0)
						entity.FamiliaNombre = null;
					else				
						entity.FamiliaNombre = Convert.ToString(value);
				}
			}
			#endregion
			
			#region FamiliaPrincipalFk
			public System.String FamiliaPrincipalFk
			{
				get
				{
					System.Int32? data = entity.FamiliaPrincipalFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if ((value) == null || value.Length == 0)
						entity.FamiliaPrincipalFk = null;
					else				
						entity.FamiliaPrincipalFk = Convert.ToInt32(value);
				}
			}
			#endregion
			
			#region FamiliaObservacion
			public System.String FamiliaObservacion
			{
				get
				{
					System.String data = entity.FamiliaObservacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if ((value) == null || value.Length == 0)
						entity.FamiliaObservacion = null;
					else				
						entity.FamiliaObservacion = Convert.ToString(value);
				}
			}
			#endregion
			
			#region FamiliaAlta
			public System.String FamiliaAlta
			{
				get
				{
					System.DateTime? data = entity.FamiliaAlta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Parsed with Convert.ToDateTime, which follows the current culture, so the
					// same text can give different dates under different cultures.
					if ((value) == null || value.Length == 0)
						entity.FamiliaAlta = null;
					else				
						entity.FamiliaAlta = Convert.ToDateTime(value);
				}
			}
			#endregion
			
			#region FamiliaModifica
			public System.String FamiliaModifica
			{
				get
				{
					System.DateTime? data = entity.FamiliaModifica;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if ((value) == null || value.Length == 0)
						entity.FamiliaModifica = null;
					else				
						entity.FamiliaModifica = Convert.ToDateTime(value);
				}
			}
			#endregion
			
			#region FamiliaCodigo
			public System.String FamiliaCodigo
			{
				get
				{
					System.String data = entity.FamiliaCodigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if ((value) == null || value.Length == 0)
						entity.FamiliaCodigo = null;
					else				
						entity.FamiliaCodigo = Convert.ToString(value);
				}
			}
			#endregion
			
			#region FamiliaMargen
			public System.String FamiliaMargen
			{
				get
				{
					System.Decimal? data = entity.FamiliaMargen;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if ((value) == null || value.Length == 0)
						entity.FamiliaMargen = null;
					else				
						entity.FamiliaMargen = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region FamiliaMargen2
			public System.String FamiliaMargen2
			{
				get
				{
					System.Decimal? data = entity.FamiliaMargen2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if ((value) == null || value.Length == 0)
						entity.FamiliaMargen2 = null;
					else				
						entity.FamiliaMargen2 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region FamiliaMargen3
			public System.String FamiliaMargen3
			{
				get
				{
					System.Decimal? data = entity.FamiliaMargen3;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if ((value) == null || value.Length == 0)
						entity.FamiliaMargen3 = null;
					else				
						entity.FamiliaMargen3 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region FamiliaTactil
			public System.String FamiliaTactil
			{
				get
				{
					System.Boolean? data = entity.FamiliaTactil;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts only "True" or "False" in any letter case, with
					// surrounding whitespace allowed; text such as "1" throws FormatException.
					if ((value) == null || value.Length == 0)
						entity.FamiliaTactil = null;
					else				
						entity.FamiliaTactil = Convert.ToBoolean(value);
				}
			}
			#endregion
			
			#region FamiliaOrdenTactil
			public System.String FamiliaOrdenTactil
			{
				get
				{
					System.Int32? data = entity.FamiliaOrdenTactil;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if ((value) == null || value.Length == 0)
						entity.FamiliaOrdenTactil = null;
					else				
						entity.FamiliaOrdenTactil = Convert.ToInt32(value);
				}
			}
			#endregion
			

			/// <summary>
			/// The entity that this wrapper reads and writes; it is set once in the constructor.
			/// </summary>
			private esErpFamilia entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Same wiring as the collection's InitQuery, but it takes the connection from the entity
		/// side through IEntity.
		/// </summary>
		protected void InitQuery(esErpFamiliaQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The row count is checked only after PopulateEntity has run, so on a multi-row result
			// the entity has already been filled when the exception is thrown.
			bool val = this.PopulateEntity(table);
			
			// A query that matches two or more rows throws instead of keeping the first one, so
			// loads through this entity must select at most one row.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpFamilia can only hold one record of data");
			}			

			return val;
		}		
		#endregion		
		
		/// <summary>
		/// Left out of serialization, so after deserialization the field is null and the str getter
		/// creates a new wrapper.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
	}



	/// <summary>
	/// Column and provider metadata for ERP_FAMILIA, created once and shared through Meta().
	/// </summary>
	[Serializable]
	public class ErpFamiliaMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		/// <summary>
		/// Registers each column with its ordinal (0 to 12), CLR type and constraints;
		/// FamiliaPropertyNames set here are what SetProperty searches with FindByPropertyName.
		/// </summary>
		protected ErpFamiliaMetadata()
		{	
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata(ErpFamiliaMetadata.ColumnNames.FamiliaId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpFamiliaMetadata.PropertyNames.FamiliaId;
			// familia_id is both the primary key and auto-incremented, which is why it is the one
			// column not marked nullable and given no default.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpFamiliaMetadata.ColumnNames.FamiliaNombre, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpFamiliaMetadata.PropertyNames.FamiliaNombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpFamiliaMetadata.ColumnNames.FamiliaPrincipalFk, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpFamiliaMetadata.PropertyNames.FamiliaPrincipalFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpFamiliaMetadata.ColumnNames.FamiliaObservacion, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpFamiliaMetadata.PropertyNames.FamiliaObservacion;
			// 1073741823 is 2^30 − 1, the maximum length of the ntext type this column maps to in
			// esDefault.
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpFamiliaMetadata.ColumnNames.FamiliaAlta, 4, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpFamiliaMetadata.PropertyNames.FamiliaAlta;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpFamiliaMetadata.ColumnNames.FamiliaModifica, 5, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpFamiliaMetadata.PropertyNames.FamiliaModifica;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpFamiliaMetadata.ColumnNames.FamiliaCodigo, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpFamiliaMetadata.PropertyNames.FamiliaCodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpFamiliaMetadata.ColumnNames.FamiliaMargen, 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpFamiliaMetadata.PropertyNames.FamiliaMargen;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			// The three margin columns are not nullable and declare a database default of "((0))",
			// so the database supplies zero when no value is written on insert.
			c.HasDefault = true;
			c.Default = @"((0))";
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpFamiliaMetadata.ColumnNames.FamiliaMargen2, 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpFamiliaMetadata.PropertyNames.FamiliaMargen2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpFamiliaMetadata.ColumnNames.FamiliaMargen3, 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpFamiliaMetadata.PropertyNames.FamiliaMargen3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpFamiliaMetadata.ColumnNames.FamiliaImagen, 10, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = ErpFamiliaMetadata.PropertyNames.FamiliaImagen;
			// 2147483647 is Int32.MaxValue, used as the maximum length of the image column.
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpFamiliaMetadata.ColumnNames.FamiliaTactil, 11, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpFamiliaMetadata.PropertyNames.FamiliaTactil;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpFamiliaMetadata.ColumnNames.FamiliaOrdenTactil, 12, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpFamiliaMetadata.PropertyNames.FamiliaOrdenTactil;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
	
		static public ErpFamiliaMetadata Meta()
		{
			// Non-null from type initialization onward, because the static _esDefault initializer
			// creates the instance before any static member can be used.
			return meta;
		}
		
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always false, so only the single esDefault provider map is expected.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		#region ColumnNames
		/// <summary>
		/// Database column names used as keys for row access, query items and type maps.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string FamiliaId = "familia_id";
			 public const string FamiliaNombre = "familia_nombre";
			 public const string FamiliaPrincipalFk = "familia_principal_fk";
			 public const string FamiliaObservacion = "familia_observacion";
			 public const string FamiliaAlta = "familia_alta";
			 public const string FamiliaModifica = "familia_modifica";
			 public const string FamiliaCodigo = "familia_codigo";
			 public const string FamiliaMargen = "familia_margen";
			 public const string FamiliaMargen2 = "familia_margen2";
			 public const string FamiliaMargen3 = "familia_margen3";
			 public const string FamiliaImagen = "familia_imagen";
			 public const string FamiliaTactil = "familia_tactil";
			 public const string FamiliaOrdenTactil = "familia_orden_tactil";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Property names that SetProperty and the column metadata use; each one matches a typed
		/// property of esErpFamilia.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string FamiliaId = "FamiliaId";
			 public const string FamiliaNombre = "FamiliaNombre";
			 public const string FamiliaPrincipalFk = "FamiliaPrincipalFk";
			 public const string FamiliaObservacion = "FamiliaObservacion";
			 public const string FamiliaAlta = "FamiliaAlta";
			 public const string FamiliaModifica = "FamiliaModifica";
			 public const string FamiliaCodigo = "FamiliaCodigo";
			 public const string FamiliaMargen = "FamiliaMargen";
			 public const string FamiliaMargen2 = "FamiliaMargen2";
			 public const string FamiliaMargen3 = "FamiliaMargen3";
			 public const string FamiliaImagen = "FamiliaImagen";
			 public const string FamiliaTactil = "FamiliaTactil";
			 public const string FamiliaOrdenTactil = "FamiliaOrdenTactil";
		}
		#endregion		
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for an unregistered name, so the
			// null test below covers only a stored null delegate.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Fills the static map and instance before use: it creates the delegate map and the shared
		/// metadata if they are missing, registers esDefault, and calls it once so the provider map
		/// is built ahead of time.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpFamiliaMetadata))
			{
                if(ErpFamiliaMetadata.mapDelegates == null)
                {
					ErpFamiliaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }		
                
                if (ErpFamiliaMetadata.meta == null)
                {
                    ErpFamiliaMetadata.meta = new ErpFamiliaMetadata();
                }
                
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider map on first call and caches it; every call returns the entry stored
		/// under "esDefault".
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
								
				// Pairs each column with its database type name and CLR type; the names must match
				// ColumnNames exactly.
				meta.AddTypeMap("familia_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("familia_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("familia_principal_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("familia_observacion", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("familia_alta", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("familia_modifica", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("familia_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("familia_margen", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("familia_margen2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("familia_margen3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("familia_imagen", new esTypeMap("image", "System.Byte[]"));
				meta.AddTypeMap("familia_tactil", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("familia_orden_tactil", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Both reads and writes target ERP_FAMILIA.
				meta.Source = "ERP_FAMILIA";
				meta.Destination = "ERP_FAMILIA";
				
				// Stored procedure names used when the connection is not in DynamicSQL mode, for
				// example by LoadByPrimaryKeyStoredProcedure through spLoadByPrimaryKey.
				meta.spInsert = "proc_ERP_FAMILIAInsert";				
				meta.spUpdate = "proc_ERP_FAMILIAUpdate";		
				meta.spDelete = "proc_ERP_FAMILIADelete";
				meta.spLoadAll = "proc_ERP_FAMILIALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_FAMILIALoadByPrimaryKey";
				
								
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
			
		#endregion

		/// <summary>
		/// The shared instance and the delegate map have no initializers and are set only inside
		/// RegisterDelegateesDefault.
		/// </summary>
		static private ErpFamiliaMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// The field exists to run RegisterDelegateesDefault during static initialization; its
		/// value is always 0 and is not read in this class.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}

/*
 * Maps the ERP_GESTION_DOCUMENTAL table to an EntitySpaces single-row entity, a string view of
 * that entity, a dynamic query, a typed collection and a metadata singleton. The entity,
 * collection and query types all take their column definitions from
 * ErpGestionDocumentalMetadata.Meta(), which the metadata's static initializer builds and
 * registers. A primary-key load goes either through a cached dynamic query, whose load callback
 * fills the entity, or through a stored procedure named in the metadata. The entity and the
 * collection each create their query lazily and cache it, so GetDynamicQuery, Query and Load share
 * one object until QueryReset drops it. SetProperty sends null and text values through the str
 * view, which parses them, and sends other values to the typed properties.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{       
	
	/// <summary>
	/// Abstract entity that holds the column accessors and load logic, and leaves query creation to
	/// a subclass.
	/// </summary>
	[Serializable]
	abstract public class esErpGestionDocumental : esEntity
	{
		/// <summary>
		/// Created on first use by str, and not serialized, so after deserialization the str getter
		/// builds a new one.
		/// </summary>
		[NonSerialized]
		private esErpGestionDocumental.esStrings esstrings;
		/// <summary>
		/// Returns null here, and LoadByPrimaryKeyDynamic dereferences the result, so dynamic
		/// loading depends on an override such as the one in ErpGestionDocumental.
		/// </summary>
		virtual protected esErpGestionDocumentalQuery GetDynamicQuery()
		{
			return null;
		}

        public esErpGestionDocumental()
		{
		}

		public esErpGestionDocumental(DataRow row) : base(row)
		{
		}
		

		/// <summary>
		/// Chooses the path from the connection's SqlAccessType: DynamicSQL uses a query, and every
		/// other value uses the stored procedure.
		/// </summary>
		virtual public bool LoadByPrimaryKey(System.Int32 idArchivo)
		{
			if(es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idArchivo);
			else
				return LoadByPrimaryKeyStoredProcedure(idArchivo);
		}
		
		/// <summary>
		/// Same as the other overload, but the caller's access type overrides the connection
		/// setting.
		/// </summary>
		virtual public bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Int32 idArchivo)
		{
			if(sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idArchivo);
			else
				return LoadByPrimaryKeyStoredProcedure(idArchivo);
		}		
		
		/// <summary>
		/// The query comes from GetDynamicQuery, so InitQuery has already pointed its
		/// OnLoadDelegate at OnQueryLoaded, and the rows it loads populate this entity.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 idArchivo)
		{
			esErpGestionDocumentalQuery query = this.GetDynamicQuery();
			query.Where(query.IdArchivo == idArchivo);

			return query.Load();
		}
        		
		/// <summary>
		/// The parameter is named after the column, Id_Archivo, and the procedure name comes from
		/// es.spLoadByPrimaryKey, which the esDefault map below sets.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idArchivo)
		{
			esParameters parms = new esParameters();
			parms.Add("Id_Archivo", idArchivo);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}		

		
		/// <summary>
		/// Applies the keys one at a time in the dictionary's enumeration order, so an unknown key
		/// throws after the earlier keys have already been written.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
				
		/// <summary>
		/// Creates a row first if the entity has none, then matches name against metadata property
		/// names such as "IdArchivo", not column names such as "Id_Archivo".
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values are parsed by the str view: for IdArchivo, "42" becomes
				// 42 and null or "" clears the column, while "abc" throws FormatException from
				// Int32.Parse.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "IdArchivo":  this.str.IdArchivo = (string)value; break;							
						case "DescripcionArchivo":  this.str.DescripcionArchivo = (string)value; break;							
						case "TipoDoc":  this.str.TipoDoc = (string)value; break;							
						case "IdDoc":  this.str.IdDoc = (string)value; break;							
						case "Extension":  this.str.Extension = (string)value; break;							
						case "Fecha":  this.str.Fecha = (string)value; break;							
						case "Usuario":  this.str.Usuario = (string)value; break;							
						case "Privado":  this.str.Privado = (string)value; break;							
						case "SolicitaFirma":  this.str.SolicitaFirma = (string)value; break;							
						case "Firmado":  this.str.Firmado = (string)value; break;							
						case "Seleccionado":  this.str.Seleccionado = (string)value; break;	
					}
				}
				else
				{
					// A non-string value is written only when its runtime type name matches
					// exactly, so a boxed Int64 given for IdArchivo is skipped without an error.
					// DescripcionArchivo, TipoDoc and Extension have no case here, so non-string
					// values for them are ignored.
					switch (name)
					{
						case "IdArchivo":  if (value == null || value.GetType().ToString() == "System.Int32") this.IdArchivo = (System.Int32?)value; break;
						case "IdDoc":  if (value == null || value.GetType().ToString() == "System.Int64") this.IdDoc = (System.Int64?)value; break;
						case "Fecha":  if (value == null || value.GetType().ToString() == "System.DateTime") this.Fecha = (System.DateTime?)value; break;
						case "Usuario":  if (value == null || value.GetType().ToString() == "System.Int32") this.Usuario = (System.Int32?)value; break;
						case "Privado":  if (value == null || value.GetType().ToString() == "System.Boolean") this.Privado = (System.Boolean?)value; break;
						case "SolicitaFirma":  if (value == null || value.GetType().ToString() == "System.Boolean") this.SolicitaFirma = (System.Boolean?)value; break;
						case "Firmado":  if (value == null || value.GetType().ToString() == "System.Boolean") this.Firmado = (System.Boolean?)value; break;
						case "Seleccionado":  if (value == null || value.GetType().ToString() == "System.Boolean") this.Seleccionado = (System.Boolean?)value; break;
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
		/// The typed properties read and write through the base helpers, keyed by the database
		/// column name listed in ColumnNames.
		/// </summary>
		virtual public System.Int32? IdArchivo
		{
			get
			{
				return base.GetSystemInt32("Id_Archivo");
			}
			
			set
			{
				base.SetSystemInt32("Id_Archivo", value);
			}
		}
		
		virtual public System.String DescripcionArchivo
		{
			get
			{
				return base.GetSystemString("Descripcion_Archivo");
			}
			
			set
			{
				base.SetSystemString("Descripcion_Archivo", value);
			}
		}
		
		virtual public System.String TipoDoc
		{
			get
			{
				return base.GetSystemString("Tipo_Doc");
			}
			
			set
			{
				base.SetSystemString("Tipo_Doc", value);
			}
		}
		
		virtual public System.Int64? IdDoc
		{
			get
			{
				return base.GetSystemInt64("Id_Doc");
			}
			
			set
			{
				base.SetSystemInt64("Id_Doc", value);
			}
		}
		
		virtual public System.String Extension
		{
			get
			{
				return base.GetSystemString("extension");
			}
			
			set
			{
				base.SetSystemString("extension", value);
			}
		}
		
		virtual public System.DateTime? Fecha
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
		
		virtual public System.Int32? Usuario
		{
			get
			{
				return base.GetSystemInt32("usuario");
			}
			
			set
			{
				base.SetSystemInt32("usuario", value);
			}
		}
		
		virtual public System.Boolean? Privado
		{
			get
			{
				return base.GetSystemBoolean("privado");
			}
			
			set
			{
				base.SetSystemBoolean("privado", value);
			}
		}
		
		virtual public System.Boolean? SolicitaFirma
		{
			get
			{
				return base.GetSystemBoolean("solicita_firma");
			}
			
			set
			{
				base.SetSystemBoolean("solicita_firma", value);
			}
		}
		
		virtual public System.Boolean? Firmado
		{
			get
			{
				return base.GetSystemBoolean("firmado");
			}
			
			set
			{
				base.SetSystemBoolean("firmado", value);
			}
		}
		
		virtual public System.Boolean? Seleccionado
		{
			get
			{
				return base.GetSystemBoolean("seleccionado");
			}
			
			set
			{
				base.SetSystemBoolean("seleccionado", value);
			}
		}
		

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
		/// String view over one entity: a null column reads as string.Empty, and null or "" written
		/// back stores null.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpGestionDocumental entity)
			{
				this.entity = entity;
			}
			
			
			public System.String IdArchivo
			{
				get
				{
					System.Int32? data = entity.IdArchivo;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					// For example, "" gives null, "15" gives 15, and "3000000000" throws
					// OverflowException because it exceeds the Int32 range.
					entity.IdArchivo = string.IsNullOrEmpty(value) ? (System.Int32?)null : System.Int32.Parse(value);
				}
			}
			
			public System.String DescripcionArchivo
			{
				get
				{
					System.String data = entity.DescripcionArchivo;
					return data == null ? string.Empty : data;
				}
				
				set
				{
					entity.DescripcionArchivo = string.IsNullOrEmpty(value) ? null : value;
				}	
			}
			
			public System.String TipoDoc
			{
				get
				{
					System.String data = entity.TipoDoc;
					return data == null ? string.Empty : data;
				}
				
				set
				{
					entity.TipoDoc = string.IsNullOrEmpty(value) ? null : value;
				}	
			}
			
			public System.String IdDoc
			{
				get
				{
					System.Int64? data = entity.IdDoc;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					// Parsed as Int64, so values up to 9223372036854775807 are accepted, matching
					// the bigint column.
					entity.IdDoc = string.IsNullOrEmpty(value) ? (System.Int64?)null : System.Int64.Parse(value);
				}
			}
			
			public System.String Extension
			{
				get
				{
					System.String data = entity.Extension;
					return data == null ? string.Empty : data;
				}
				
				set
				{
					entity.Extension = string.IsNullOrEmpty(value) ? null : value;
				}	
			}
			
			public System.String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
					// Formatted with the current culture's date format, and the setter parses with
					// DateTime.Parse in the current culture, so text round-trips reliably only
					// under the same culture.
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.Fecha = string.IsNullOrEmpty(value) ? (System.DateTime?)null : System.DateTime.Parse(value);
				}
			}
			
			public System.String Usuario
			{
				get
				{
					System.Int32? data = entity.Usuario;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.Usuario = string.IsNullOrEmpty(value) ? (System.Int32?)null : System.Int32.Parse(value);
				}
			}
			
			public System.String Privado
			{
				get
				{
					System.Boolean? data = entity.Privado;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					// Boolean.Parse accepts "True" or "false" in any letter case but throws
					// FormatException for "1" or "0".
					entity.Privado = string.IsNullOrEmpty(value) ? (System.Boolean?)null : System.Boolean.Parse(value);
				}
			}
			
			public System.String SolicitaFirma
			{
				get
				{
					System.Boolean? data = entity.SolicitaFirma;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.SolicitaFirma = string.IsNullOrEmpty(value) ? (System.Boolean?)null : System.Boolean.Parse(value);
				}
			}
			
			public System.String Firmado
			{
				get
				{
					System.Boolean? data = entity.Firmado;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.Firmado = string.IsNullOrEmpty(value) ? (System.Boolean?)null : System.Boolean.Parse(value);
				}
			}
			
			public System.String Seleccionado
			{
				get
				{
					System.Boolean? data = entity.Seleccionado;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.Seleccionado = string.IsNullOrEmpty(value) ? (System.Boolean?)null : System.Boolean.Parse(value);
				}
			}
			
			
			private esErpGestionDocumental entity;
		}
		
		

		#region Query Logic
		/// <summary>
		/// Must run before the query loads: it routes the loaded DataTable back into this entity
		/// and gives the query the entity's connection.
		/// </summary>
		protected void InitQuery(esErpGestionDocumentalQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Populates first and then checks the count, so a query that matches several rows throws
		/// even though the rows were already loaded.
		/// </summary>
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val =  this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpGestionDocumental can only hold one record of data");
			}
			
			return val;
		}		
		#endregion		
	}



	[Serializable]
	public class ErpGestionDocumental : esErpGestionDocumental
	{
		/// <summary>
		/// Shared by GetDynamicQuery, Query and Load, which create it lazily; QueryReset sets it to
		/// null so the next access builds a new, initialized query.
		/// </summary>
		private ErpGestionDocumentalQuery query;
		
		
		/// <summary>
		/// Returns a List of property names where the property is a table relationship
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}

		/// <summary>
		/// The key-propagation hooks for saving are empty, so saving copies no keys to or from
		/// related objects.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
        public ErpGestionDocumental()
		{
		}

		public ErpGestionDocumental(DataRow row) : base(row)
		{
		}

		#region Protected Methods
		/// <summary>
		/// Returns the shared metadata singleton, not a copy for each entity.
		/// </summary>
		protected override IMetadata Meta
		{
			get { return ErpGestionDocumentalMetadata.Meta(); }
		}
		
		protected override esErpGestionDocumentalQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpGestionDocumentalQuery();
				base.InitQuery(this.query);
			}
			return this.query;
		}
		#endregion
		
		#region Public Properties

		
		[BrowsableAttribute( false )]
		public ErpGestionDocumentalQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpGestionDocumentalQuery();
					base.InitQuery(this.query);
				}
	
				return this.query;		
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// Replaces any cached query with the caller's and wires it to this entity, so later reads
		/// of Query return the caller's query.
		/// </summary>
		public bool Load(ErpGestionDocumentalQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}		
		#endregion
	}



	/// <summary>
	/// Each column property returns a new esQueryItem naming the database column and its type; for
	/// example, query.IdArchivo == idArchivo builds the filter in LoadByPrimaryKeyDynamic.
	/// </summary>
	[Serializable]
	abstract public class esErpGestionDocumentalQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpGestionDocumentalMetadata.Meta();
			}
		}	
		
		public esQueryItem IdArchivo
		{
			get { return new esQueryItem(this, "Id_Archivo", EntitySpaces.Interfaces.esSystemType.Int32); }		
		}
		
		public esQueryItem DescripcionArchivo
		{
			get { return new esQueryItem(this, "Descripcion_Archivo", EntitySpaces.Interfaces.esSystemType.String); }		
		}
		
		public esQueryItem TipoDoc
		{
			get { return new esQueryItem(this, "Tipo_Doc", EntitySpaces.Interfaces.esSystemType.String); }		
		}
		
		public esQueryItem IdDoc
		{
			get { return new esQueryItem(this, "Id_Doc", EntitySpaces.Interfaces.esSystemType.Int64); }		
		}
		
		public esQueryItem Extension
		{
			get { return new esQueryItem(this, "extension", EntitySpaces.Interfaces.esSystemType.String); }		
		}
		
		public esQueryItem Fecha
		{
			get { return new esQueryItem(this, "fecha", EntitySpaces.Interfaces.esSystemType.DateTime); }		
		}
		
		public esQueryItem Usuario
		{
			get { return new esQueryItem(this, "usuario", EntitySpaces.Interfaces.esSystemType.Int32); }		
		}
		
		public esQueryItem Privado
		{
			get { return new esQueryItem(this, "privado", EntitySpaces.Interfaces.esSystemType.Boolean); }		
		}
		
		public esQueryItem SolicitaFirma
		{
			get { return new esQueryItem(this, "solicita_firma", EntitySpaces.Interfaces.esSystemType.Boolean); }		
		}
		
		public esQueryItem Firmado
		{
			get { return new esQueryItem(this, "firmado", EntitySpaces.Interfaces.esSystemType.Boolean); }		
		}
		
		public esQueryItem Seleccionado
		{
			get { return new esQueryItem(this, "seleccionado", EntitySpaces.Interfaces.esSystemType.Boolean); }		
		}

		protected esErpGestionDocumentalQuery()
		{
		}
	}
	
	
	
	/// <summary>
	/// Typed collection of ErpGestionDocumental, with a cached query handled the same way as the
	/// entity's.
	/// </summary>
	[Serializable]
	[XmlType("ErpGestionDocumentalCollection")]	
	public class ErpGestionDocumentalCollection : esErpGestionDocumentalCollection, IEnumerable<ErpGestionDocumental>
	{
		private ErpGestionDocumentalQuery query;

		public ErpGestionDocumentalCollection()
		{
		}	
		
		/// <summary>
		/// Builds a new List holding the same entity objects in enumeration order; an empty
		/// collection gives an empty list.
		/// </summary>
		public static implicit operator List<ErpGestionDocumental>(ErpGestionDocumentalCollection coll)
		{
			List<ErpGestionDocumental> list = new List<ErpGestionDocumental>();
			
			foreach (ErpGestionDocumental emp in coll)
			{
				list.Add(emp);
			}
			return list;		
		}
			
		#region Protected Methods
		protected override IMetadata Meta
		{
			get { return ErpGestionDocumentalMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpGestionDocumentalQuery();
				base.InitQuery(this.query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Wraps a row the collection already holds, while CreateEntity below makes an entity with
		/// no row yet.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpGestionDocumental(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpGestionDocumental();
		}		
		#endregion
		
		#region Public Properties

		[BrowsableAttribute( false )]
		public ErpGestionDocumentalQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpGestionDocumentalQuery();
					base.InitQuery(this.query);
				}
	
				return this.query;		
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpGestionDocumentalQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		#region IEnumerable<ErpGestionDocumental> Members

		/// <summary>
		/// Adapts the non-generic enumerator; because the cast uses as, any item that is not an
		/// ErpGestionDocumental comes out as null.
		/// </summary>
		IEnumerator<ErpGestionDocumental> IEnumerable<ErpGestionDocumental>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpGestionDocumental;
			}
		}

		#endregion
		
		#region Public Quick Access Methods
		public ErpGestionDocumental AddNew()
		{
			ErpGestionDocumental entity = base.AddNewEntity() as ErpGestionDocumental;
			
			return entity;
		}
	
		/// <summary>
		/// Returns null whenever the base lookup does not give back an ErpGestionDocumental.
		/// </summary>
		public ErpGestionDocumental FindByPrimaryKey(System.Int32 idArchivo)
		{
			return base.FindByPrimaryKey(idArchivo) as ErpGestionDocumental;
		}
		#endregion
	}
	
	

	[Serializable]
	public class ErpGestionDocumentalQuery : esErpGestionDocumentalQuery
	{
		public ErpGestionDocumentalQuery()
		{
		}
		
		/// <summary>
		/// Sets es.JoinAlias so this query can be referred to by that alias.
		/// </summary>
		public ErpGestionDocumentalQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
	
	
	/// <summary>
	/// Column and provider metadata, held as one static instance that the static initializer of
	/// _esDefault creates.
	/// </summary>
	[Serializable]
	public class ErpGestionDocumentalMetadata : esMetadata, IMetadata
	{
		static private ErpGestionDocumentalMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor
	
		/// <summary>
		/// Defines the columns in ordinal order 0 to 10. Id_Archivo is the auto-increment primary
		/// key; Tipo_Doc and Id_Doc are the other columns not marked IsNullable. Description text
		/// is limited to 500 characters, and type and extension to 50 each.
		/// </summary>
		protected ErpGestionDocumentalMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
				
			c = new esColumnMetadata("Id_Archivo", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdArchivo";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("Descripcion_Archivo", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "DescripcionArchivo";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Tipo_Doc", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "TipoDoc";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
			c = new esColumnMetadata("Id_Doc", 3, typeof(System.Int64), esSystemType.Int64);
			c.PropertyName = "IdDoc";
			c.NumericPrecision = 19;
			_columns.Add(c);
				
			c = new esColumnMetadata("extension", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "Extension";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("fecha", 5, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "Fecha";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("usuario", 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Usuario";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("privado", 7, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Privado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("solicita_firma", 8, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "SolicitaFirma";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("firmado", 9, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Firmado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("seleccionado", 10, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Seleccionado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
	
		/// <summary>
		/// Returns the instance that RegisterDelegateesDefault stored during static initialization.
		/// </summary>
		static public ErpGestionDocumentalMetadata Meta()
		{
			return meta;
		}
		
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		#region ColumnNames
		public class ColumnNames
		{ 
			 public const string IdArchivo = "Id_Archivo";
			 public const string DescripcionArchivo = "Descripcion_Archivo";
			 public const string TipoDoc = "Tipo_Doc";
			 public const string IdDoc = "Id_Doc";
			 public const string Extension = "extension";
			 public const string Fecha = "fecha";
			 public const string Usuario = "usuario";
			 public const string Privado = "privado";
			 public const string SolicitaFirma = "solicita_firma";
			 public const string Firmado = "firmado";
			 public const string Seleccionado = "seleccionado";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string IdArchivo = "IdArchivo";
			 public const string DescripcionArchivo = "DescripcionArchivo";
			 public const string TipoDoc = "TipoDoc";
			 public const string IdDoc = "IdDoc";
			 public const string Extension = "Extension";
			 public const string Fecha = "Fecha";
			 public const string Usuario = "Usuario";
			 public const string Privado = "Privado";
			 public const string SolicitaFirma = "SolicitaFirma";
			 public const string Firmado = "Firmado";
			 public const string Seleccionado = "Seleccionado";
		}
		#endregion
		
		/// <summary>
		/// A name that was never registered makes the dictionary indexer throw KeyNotFoundException
		/// before the null check runs; only "esDefault" is registered.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Runs once, from the static field initializer. Under a lock on the type, it creates the
		/// delegate map and the singleton, registers "esDefault" and calls it once so the map is
		/// built and cached; a second Add of the same key would throw.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpGestionDocumentalMetadata))
			{
                if (ErpGestionDocumentalMetadata.mapDelegates == null)
				{
					ErpGestionDocumentalMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpGestionDocumentalMetadata.meta == null)
				{
					ErpGestionDocumentalMetadata.meta = new ErpGestionDocumentalMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}
		
		/// <summary>
		/// Builds the provider map once and caches it under "esDefault". It pairs each column with
		/// its SQL Server type name and CLR type, and sets the table name and the CRUD stored
		/// procedure names.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
		    if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				meta.AddTypeMap("Id_Archivo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Descripcion_Archivo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Tipo_Doc", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Id_Doc", new esTypeMap("bigint", "System.Int64"));
				meta.AddTypeMap("extension", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("usuario", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("privado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("solicita_firma", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("firmado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("seleccionado", new esTypeMap("bit", "System.Boolean"));				
				

			
				meta.Source = "ERP_GESTION_DOCUMENTAL";
				meta.Destination = "ERP_GESTION_DOCUMENTAL";
				
				meta.spInsert = "proc_ERP_GESTION_DOCUMENTALInsert";				
				meta.spUpdate = "proc_ERP_GESTION_DOCUMENTALUpdate";		
				meta.spDelete = "proc_ERP_GESTION_DOCUMENTALDelete";
				meta.spLoadAll = "proc_ERP_GESTION_DOCUMENTALLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_GESTION_DOCUMENTALLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
		
			return this._providerMetadataMaps["esDefault"];
		}

		#endregion

		/// <summary>
		/// Its initializer forces registration when the type is first initialized; the returned 0
		/// is only a placeholder value.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}

/*
 * Implements a single-row entity over the printed-format table. The abstract base exposes typed
 * properties that read and write columns by their database names, a string view (`esStrings`) and
 * a name-based `SetProperty` dispatcher. It loads by primary key through either a dynamic query or
 * a stored procedure. The concrete `ErpFormatosImpresos` supplies the metadata and a lazily
 * created query; `InitQuery` hooks that query so results flow into `OnQueryLoaded`, which fills
 * the row and rejects multi-row results. It also exposes a lazily loaded collection of parameter
 * rows keyed by `id_formato_fk`, and after save it stamps its own Id onto newly added parameter
 * rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using Newtonsoft.Json;

using BusinessObjects;

		
		
		
	
		
				
namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpFormatosImpresos : esEntity
	{
		/// <summary>
		/// Used internally by the entity's DynamicQuery mechanism.
		/// </summary>
		virtual protected esErpFormatosImpresosQuery GetDynamicQuery()
		{
			// The concrete subclass overrides this to return its cached query.
			// `LoadByPrimaryKeyDynamic` dereferences the result, so it needs that override.
			return null;
		}
		
		public esErpFormatosImpresos()
		{
		}
		
		public esErpFormatosImpresos(DataRow row) : base(row)
		{
		}
		
		#region LoadBy searches
		
		
		public virtual bool LoadByPrimaryKey(System.Int32 id) 
		{
			// The path follows the connection's configured access type. Any value other than
			// `DynamicSQL` goes to the stored procedure.
			if(es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id); 
			else
				return this.LoadByPrimaryKeyStoredProcedure(id); 
		}
		

		/// <summary>
		/// Lets the caller force one path regardless of the connection setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id); 
			else
				return LoadByPrimaryKeyStoredProcedure(id); 
		}
		
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpFormatosImpresosQuery query = this.GetDynamicQuery();
			// Filters on the "id" column; `Load` then runs the query and `OnQueryLoaded` fills
			// this entity.
			query.Where(query.Id == id);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The parameter is named "id", and the procedure name comes from the provider
			// metadata's `spLoadByPrimaryKey`.
			parms.Add("id", id);
			
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);			
		}
		#endregion
		
		#region Properties

		
		
		#endregion
		
		#region Methods

		/// <summary>
		/// Fills the Entity class with the contents of the IDictionary.
		/// </summary>
		/// <param name="values">Values to set the propeties with.</param>
  		public override void SetProperties(IDictionary values)
		{
			// Keys are applied one at a time. An unknown key throws inside `SetProperty`, and keys
			// applied before it stay set.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Used internally, you should use SetProperty to set this column.
		/// </summary>
		/// <param name="name">Name of column.</param>
		/// <param name="value">New value for column.</param>
  		public override void SetProperty(string name, object value)
		{
			// Creates the DataRow on first write so the column assignments below have a row to
			// land in.
			if (this.Row == null) this.AddNew(); // lazy add if needed
			
			// The lookup is by property name, so callers pass "IdCarpeta", not "Id_Carpeta".
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Nulls and strings go through the `esStrings` conversions. For example,
				// `SetProperty("IdCarpeta", "12")` reaches `str.IdCarpeta`, `Convert.ToInt32`
				// yields 12, and the column gets 12. "Archivo" has no case in this switch, so a
				// string or null passed for it changes nothing.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{				
						case "Id": this.str.Id = (string)value; break;							
						case "TipoFormato": this.str.TipoFormato = (string)value; break;							
						case "NombreArchivo": this.str.NombreArchivo = (string)value; break;							
						case "IdCarpeta": this.str.IdCarpeta = (string)value; break;							
						case "Consulta": this.str.Consulta = (string)value; break;							
						case "AvisoAbierto": this.str.AvisoAbierto = (string)value; break;							
						case "AvisoCerrado": this.str.AvisoCerrado = (string)value; break;							
						case "DefectoSinDetalle": this.str.DefectoSinDetalle = (string)value; break;							
						case "FacturaSinDetalle": this.str.FacturaSinDetalle = (string)value; break;	
					}
				}
				else
				{
					// A value must match the exact runtime type named in its case. An `Int64` for
					// Id, for instance, matches no check and leaves the column unchanged.
					switch (name)
					{
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;						
						case "Archivo":
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.Archivo = (System.Byte[])value;
							break;						
						case "IdCarpeta":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdCarpeta = (System.Nullable<System.Int32>)value;
							break;						
						case "AvisoAbierto":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AvisoAbierto = (System.Nullable<System.Boolean>)value;
							break;						
						case "AvisoCerrado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AvisoCerrado = (System.Nullable<System.Boolean>)value;
							break;						
						case "DefectoSinDetalle":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.DefectoSinDetalle = (System.Nullable<System.Boolean>)value;
							break;						
						case "FacturaSinDetalle":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.FacturaSinDetalle = (System.Nullable<System.Boolean>)value;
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
				// Reached when the name is neither a known property nor a column of the row's
				// table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}	
		}
		#endregion
		
		/// <summary>
		/// Maps to ERP_FORMATOS_IMPRESOS.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				// Each property goes through the typed `esEntity` accessors using the database
				// column name, which can differ from the property name (TipoFormato maps to
				// Tipo_Formato). A null result means the column holds no value.
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_FORMATOS_IMPRESOS.Tipo_Formato
		/// </summary>
		virtual public System.String TipoFormato
		{
			get
			{
				return base.GetSystemString("Tipo_Formato");
			}
			
			set
			{
				base.SetSystemString("Tipo_Formato", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_FORMATOS_IMPRESOS.nombre_archivo
		/// </summary>
		virtual public System.String NombreArchivo
		{
			get
			{
				return base.GetSystemString("nombre_archivo");
			}
			
			set
			{
				base.SetSystemString("nombre_archivo", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_FORMATOS_IMPRESOS.archivo
		/// </summary>
		virtual public System.Byte[] Archivo
		{
			get
			{
				// Binary content. It has no counterpart in `esStrings`.
				return base.GetSystemByteArray("archivo");
			}
			
			set
			{
				base.SetSystemByteArray("archivo", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_FORMATOS_IMPRESOS.Id_Carpeta
		/// </summary>
		virtual public System.Int32? IdCarpeta
		{
			get
			{
				return base.GetSystemInt32("Id_Carpeta");
			}
			
			set
			{
				base.SetSystemInt32("Id_Carpeta", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_FORMATOS_IMPRESOS.Consulta
		/// </summary>
		virtual public System.String Consulta
		{
			get
			{
				return base.GetSystemString("Consulta");
			}
			
			set
			{
				base.SetSystemString("Consulta", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_FORMATOS_IMPRESOS.aviso_abierto
		/// </summary>
		virtual public System.Boolean? AvisoAbierto
		{
			get
			{
				return base.GetSystemBoolean("aviso_abierto");
			}
			
			set
			{
				base.SetSystemBoolean("aviso_abierto", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_FORMATOS_IMPRESOS.aviso_cerrado
		/// </summary>
		virtual public System.Boolean? AvisoCerrado
		{
			get
			{
				return base.GetSystemBoolean("aviso_cerrado");
			}
			
			set
			{
				base.SetSystemBoolean("aviso_cerrado", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_FORMATOS_IMPRESOS.defecto_sin_detalle
		/// </summary>
		virtual public System.Boolean? DefectoSinDetalle
		{
			get
			{
				return base.GetSystemBoolean("defecto_sin_detalle");
			}
			
			set
			{
				base.SetSystemBoolean("defecto_sin_detalle", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_FORMATOS_IMPRESOS.factura_sin_detalle
		/// </summary>
		virtual public System.Boolean? FacturaSinDetalle
		{
			get
			{
				return base.GetSystemBoolean("factura_sin_detalle");
			}
			
			set
			{
				base.SetSystemBoolean("factura_sin_detalle", value);
			}
		}
		
		[BrowsableAttribute( false )]
		public esErpFormatosImpresos.esStrings str
		{
			get
			{
				// Created on first access and then reused. The backing field is `NonSerialized`,
				// so after deserialization it starts as null and is rebuilt here.
				if (esstrings == null)
				{
					esstrings = new esErpFormatosImpresos.esStrings(this);
				}
				return esstrings;
			}
		}	
		
		[NonSerialized]
		private esErpFormatosImpresos.esStrings esstrings;
		
		
		protected void InitQuery(esErpFormatosImpresosQuery query)
		{
			// Routes the query's loaded table back into this entity and makes the query use the
			// entity's own connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the count check, so a query returning two rows throws
			// after the data is already in the entity.
			bool retVal = this.PopulateEntity(table);			
			
			if (base.RowCount > 1)
			{
				throw new Exception("esErpFormatosImpresos can only hold one record of data");
			}
			
			return retVal;
		}	

		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpFormatosImpresos entity)
			{
				this.entity = entity;
			}
	
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// A null becomes an empty string; otherwise the value is converted to text,
					// for example 42 becomes "42".
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Null or "" clears the value. "42" stores 42, while a non-numeric string such
					// as "abc" makes `Convert.ToInt32` throw `FormatException`.
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else 
						entity.Id = System.Convert.ToInt32(value);
				}
			}
			
			public System.String TipoFormato
			{
				get
				{
					System.String data = entity.TipoFormato;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TipoFormato = null;
					else 
						entity.TipoFormato = System.Convert.ToString(value);
				}
			}
			
			public System.String NombreArchivo
			{
				get
				{
					System.String data = entity.NombreArchivo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.NombreArchivo = null;
					else 
						entity.NombreArchivo = System.Convert.ToString(value);
				}
			}
			
			public System.String IdCarpeta
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdCarpeta;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdCarpeta = null;
					else 
						entity.IdCarpeta = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Consulta
			{
				get
				{
					System.String data = entity.Consulta;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Consulta = null;
					else 
						entity.Consulta = System.Convert.ToString(value);
				}
			}
			
			public System.String AvisoAbierto
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.AvisoAbierto;
					// A true value reads back as "True".
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// `Convert.ToBoolean` accepts "true" or "False" in any letter case. Other
					// text, such as "1", throws `FormatException`.
					if(value == null || value.Length == 0) 
						entity.AvisoAbierto = null;
					else 
						entity.AvisoAbierto = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String AvisoCerrado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.AvisoCerrado;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AvisoCerrado = null;
					else 
						entity.AvisoCerrado = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String DefectoSinDetalle
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.DefectoSinDetalle;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DefectoSinDetalle = null;
					else 
						entity.DefectoSinDetalle = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String FacturaSinDetalle
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.FacturaSinDetalle;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FacturaSinDetalle = null;
					else 
						entity.FacturaSinDetalle = System.Convert.ToBoolean(value);
				}
			}
			/// <summary>
			/// The entity whose properties this view reads and writes. It is fixed in the
			/// constructor.
			/// </summary>
			private esErpFormatosImpresos entity;
		}
	}
	
	[Serializable]
	public class ErpFormatosImpresos : esErpFormatosImpresos
	{
		/// <summary>
		/// Marked `XmlIgnore` so XML serialization does not walk into the child rows.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpFormatosImpresosParametrosCollection ErpFormatosImpresosParametrosCollectionByIdFormatoFk
		{
			get
			{
				// Built on first access and reused afterwards. It copies this entity's connection
				// name and is registered with `SetPostSave`, which is how `ApplyPostSaveKeys`
				// later finds it.
				if(this._ErpFormatosImpresosParametrosCollectionByIdFormatoFk == null)
				{
					this._ErpFormatosImpresosParametrosCollectionByIdFormatoFk = new ErpFormatosImpresosParametrosCollection();
					this._ErpFormatosImpresosParametrosCollectionByIdFormatoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpFormatosImpresosParametrosCollectionByIdFormatoFk", this._ErpFormatosImpresosParametrosCollectionByIdFormatoFk);
				
					// Loads only when this entity already has an Id. A new, unsaved entity gets an
					// empty collection with no foreign-key hookup.
					if(this.Id != null)
					{
						this._ErpFormatosImpresosParametrosCollectionByIdFormatoFk.Query.Where(this._ErpFormatosImpresosParametrosCollectionByIdFormatoFk.Query.IdFormatoFk == this.Id);
						this._ErpFormatosImpresosParametrosCollectionByIdFormatoFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpFormatosImpresosParametrosCollectionByIdFormatoFk.fks.Add("id_formato_fk", this.Id);
					}
				}

				return this._ErpFormatosImpresosParametrosCollectionByIdFormatoFk;
			}
			
			set
			{
				// Only null is accepted. It drops the cached collection and its post-save
				// registration, so the next get builds and reloads a fresh one.
				if(value != null) throw new Exception("'value' Must be null");

				if(this._ErpFormatosImpresosParametrosCollectionByIdFormatoFk != null) 
				{ 
					this.RemovePostSave("ErpFormatosImpresosParametrosCollectionByIdFormatoFk"); 
					this._ErpFormatosImpresosParametrosCollectionByIdFormatoFk = null;
					
				} 
			} 			
		}

		[System.Xml.Serialization.XmlIgnore]
		private ErpFormatosImpresosParametrosCollection _ErpFormatosImpresosParametrosCollectionByIdFormatoFk;
		

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			// Publishes the child collection as a hierarchical property, with a blank
			// `ErpFormatosImpresosParametros` describing its item type.
			props.Add(new esPropertyDescriptor(this, "ErpFormatosImpresosParametrosCollectionByIdFormatoFk", typeof(ErpFormatosImpresosParametrosCollection), new ErpFormatosImpresosParametros()));
		
			return props;
		}
		

		/// <summary>
		/// No keys are copied onto this entity before it is saved.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}

		protected override void ApplyPostSaveKeys()
		{
			// Runs only if the child collection was touched. Each added child takes this Id: after
			// the parent saves as Id 7, two new parameter rows get `IdFormatoFk` 7, while rows
			// that were already loaded keep their value.
			if(this._ErpFormatosImpresosParametrosCollectionByIdFormatoFk != null)
			{
				foreach(ErpFormatosImpresosParametros obj in this._ErpFormatosImpresosParametrosCollectionByIdFormatoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.IdFormatoFk = this.Id;
					}
				}
			}
		}

		/// <summary>
		/// No keys are applied after a single-entity save.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		public ErpFormatosImpresos()
		{
		}
	
		public ErpFormatosImpresos(DataRow row) : base(row)
		{
		}
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				// Entity and query share one metadata object, so column names and stored procedure
				// names agree.
				return ErpFormatosImpresosMetadata.Meta();
			}
		}
		
		protected override esErpFormatosImpresosQuery GetDynamicQuery()
		{
			// The same cached instance also backs `Query`, so `LoadByPrimaryKey` and direct
			// `Query` use work on one query object.
			if(this.query == null)
			{
				this.query = new ErpFormatosImpresosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
			
		[BrowsableAttribute( false )]
		public ErpFormatosImpresosQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpFormatosImpresosQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query; the next access builds a new one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpFormatosImpresosQuery query)
		{
			// Replaces the cached query with the caller's, hooks its load delegate and connection,
			// then runs it, so the rows land in this entity.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}	
		private ErpFormatosImpresosQuery query;
		#endregion
		
		#region Object Navigation Methods

		#endregion
		
		#region Static Quick Access Methods
		#endregion
	}
}

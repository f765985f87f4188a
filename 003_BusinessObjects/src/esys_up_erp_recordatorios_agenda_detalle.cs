/*
 * Maps one database table into EntitySpaces objects: a single-row entity, a multi-row collection
 * and query classes that build conditions on its columns. The abstract entity reads and writes
 * every column of its current DataRow through nullable typed properties and through a text view
 * that parses and formats strings, and it loads one record by primary key using either dynamic SQL
 * or a stored procedure. The concrete entity and the collection each cache one query object, and
 * InitQuery wires that object's load callback and connection so that results fill the owner. The
 * entity also caches a parent ErpRecordatoriosAgendaMaestro loaded from IdMaestroFk. It registers
 * that parent for pre-save so the parent's key is copied into IdMaestroFk before this row is
 * written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;
using System.ComponentModel;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpRecordatoriosAgendaDetalle : esEntity
	{
		// This variable is being used by up-level entities (ErpRecordatoriosAgendaMaestro) in PreSave Processing
		[CLSCompliant(false)]
		protected internal ErpRecordatoriosAgendaMaestro _UpToErpRecordatoriosAgendaMaestroByIdMaestroFk;

		/// <summary>
		/// Built lazily by str; being NonSerialized, it is null after deserialization, and str
		/// simply creates a new one on the next access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// Returns no query here, so the dynamic primary-key load works only through an override;
		/// the concrete class below returns a cached, initialized query.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		virtual protected esErpRecordatoriosAgendaDetalleQuery GetDynamicQuery()
		{
			return null;
		}

		#region Constructor
		public esErpRecordatoriosAgendaDetalle() { }		
		/// <summary>
		/// Wraps an existing row instead of creating one; the collection uses this to build an
		/// entity for each loaded DataRow.
		/// </summary>
		public esErpRecordatoriosAgendaDetalle(DataRow row) : base(row) { }
		#endregion


		#region Load By Primary Key
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// Any access type other than DynamicSQL, including the default of the connection,
			// falls through to the stored-procedure path.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Same choice as above, but the caller picks the access type instead of reading it from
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
			// The query is the entity's cached one, so conditions already added to it through
			// Query remain on the same object until QueryReset.
			esErpRecordatoriosAgendaDetalleQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			// Load runs the query and hands the rows to OnQueryLoaded, which fills this entity and
			// throws if more than one row came back; the result is whether any row was found.
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The parameter name "Id" must match the parameter of the procedure named by
			// es.spLoadByPrimaryKey.
			parms.Add("Id",id);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}		
		#endregion
		

		#region Properties


		public override void SetProperties(IDictionary values)
		{
			// Keys are applied one at a time, so an unknown name throws partway through and leaves
			// the earlier keys already set.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row first, so setting a property on an empty entity starts a new record.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and text both go through the string view, which parses text: "12" for
				// DiaEvento stores 12, while "" or null stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						
						case "Id": this.str.Id = (string)value; break; 
						
						case "IdMaestroFk": this.str.IdMaestroFk = (string)value; break; 
						
						case "Descripcion": this.str.Descripcion = (string)value; break; 
						
						case "DiaEvento": this.str.DiaEvento = (string)value; break; 
						
						case "MesEvento": this.str.MesEvento = (string)value; break; 
						
						case "Repeticiones": this.str.Repeticiones = (string)value; break; 
						
						case "DiasRepeticion": this.str.DiasRepeticion = (string)value; break; 
						
						case "TipoPrimRep": this.str.TipoPrimRep = (string)value; break; 
						
						case "HorasEstimadas": this.str.HorasEstimadas = (string)value; break; 
						
						case "EnlaceParte": this.str.EnlaceParte = (string)value; break; 
						
						case "IdTipoParte": this.str.IdTipoParte = (string)value; break; 
						
						case "Lugar": this.str.Lugar = (string)value; break; 
						
						case "MarcarSemana": this.str.MarcarSemana = (string)value; break; 
					}
				}
				else
				{
					// A typed value is stored only when its runtime type matches exactly; a long 5
					// for Id or a double for HorasEstimadas is silently ignored, and Descripcion
					// has no case here at all.
					switch (name)
					{
						
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "IdMaestroFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdMaestroFk = (System.Int32?)value;
							break;
						
						case "DiaEvento":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DiaEvento = (System.Int32?)value;
							break;
						
						case "MesEvento":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MesEvento = (System.Int32?)value;
							break;
						
						case "Repeticiones":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Repeticiones = (System.Int32?)value;
							break;
						
						case "DiasRepeticion":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DiasRepeticion = (System.Int32?)value;
							break;
						
						case "TipoPrimRep":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoPrimRep = (System.Int32?)value;
							break;
						
						case "HorasEstimadas":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.HorasEstimadas = (System.Decimal?)value;
							break;
						
						case "EnlaceParte":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EnlaceParte = (System.Boolean?)value;
							break;
						
						case "IdTipoParte":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdTipoParte = (System.Int32?)value;
							break;
						
						case "Lugar":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Lugar = (System.Int32?)value;
							break;
						
						case "MarcarSemana":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MarcarSemana = (System.Int32?)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Handles names with no metadata entry that still exist as DataTable columns,
				// writing the raw value straight into the row.
				this.Row[name] = value;
			}
			else
			{
				// A name found neither in the metadata nor among the table's columns is rejected.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
	
		/// <summary>
		/// Maps to ErpRecordatoriosAgendaDetalle.Id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32("Id");
			}
			
			set
			{
				base.SetSystemInt32("Id", value);
			}
		}
		
	
		/// <summary>
		/// Maps to ErpRecordatoriosAgendaDetalle.Id_Maestro_fk
		/// </summary>
		virtual public System.Int32? IdMaestroFk
		{
			get
			{
				return base.GetSystemInt32("Id_Maestro_fk");
			}
			
			set
			{
				// When SetSystemInt32 returns true, the cached parent is dropped, so the next read
				// of UpToErpRecordatoriosAgendaMaestroByIdMaestroFk loads the parent for the new
				// key.
				if(base.SetSystemInt32("Id_Maestro_fk", value))
				{
					this._UpToErpRecordatoriosAgendaMaestroByIdMaestroFk = null;
				}
			}
		}
		
	
		/// <summary>
		/// Maps to ErpRecordatoriosAgendaDetalle.Descripcion
		/// </summary>
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString("Descripcion");
			}
			
			set
			{
				base.SetSystemString("Descripcion", value);
			}
		}
		
	
		/// <summary>
		/// Maps to ErpRecordatoriosAgendaDetalle.dia_evento
		/// </summary>
		virtual public System.Int32? DiaEvento
		{
			get
			{
				// The column name dia_evento differs from the property name; getters, setters and
				// query items use the column name, while SetProperty and the metadata lookup use
				// DiaEvento.
				return base.GetSystemInt32("dia_evento");
			}
			
			set
			{
				base.SetSystemInt32("dia_evento", value);
			}
		}
		
	
		/// <summary>
		/// Maps to ErpRecordatoriosAgendaDetalle.mes_evento
		/// </summary>
		virtual public System.Int32? MesEvento
		{
			get
			{
				return base.GetSystemInt32("mes_evento");
			}
			
			set
			{
				base.SetSystemInt32("mes_evento", value);
			}
		}
		
	
		/// <summary>
		/// Maps to ErpRecordatoriosAgendaDetalle.Repeticiones
		/// </summary>
		virtual public System.Int32? Repeticiones
		{
			get
			{
				return base.GetSystemInt32("Repeticiones");
			}
			
			set
			{
				base.SetSystemInt32("Repeticiones", value);
			}
		}
		
	
		/// <summary>
		/// Maps to ErpRecordatoriosAgendaDetalle.Dias_Repeticion
		/// </summary>
		virtual public System.Int32? DiasRepeticion
		{
			get
			{
				return base.GetSystemInt32("Dias_Repeticion");
			}
			
			set
			{
				base.SetSystemInt32("Dias_Repeticion", value);
			}
		}
		
	
		/// <summary>
		/// Maps to ErpRecordatoriosAgendaDetalle.Tipo_Prim_Rep
		/// </summary>
		virtual public System.Int32? TipoPrimRep
		{
			get
			{
				return base.GetSystemInt32("Tipo_Prim_Rep");
			}
			
			set
			{
				base.SetSystemInt32("Tipo_Prim_Rep", value);
			}
		}
		
	
		/// <summary>
		/// Maps to ErpRecordatoriosAgendaDetalle.Horas_Estimadas
		/// </summary>
		virtual public System.Decimal? HorasEstimadas
		{
			get
			{
				// The only decimal column; its text form in esStrings is parsed with
				// Convert.ToDecimal.
				return base.GetSystemDecimal("Horas_Estimadas");
			}
			
			set
			{
				base.SetSystemDecimal("Horas_Estimadas", value);
			}
		}
		
	
		/// <summary>
		/// Maps to ErpRecordatoriosAgendaDetalle.Enlace_Parte
		/// </summary>
		virtual public System.Boolean? EnlaceParte
		{
			get
			{
				// The only boolean column; the null check in SetProperty accepts only
				// System.Boolean values for it.
				return base.GetSystemBoolean("Enlace_Parte");
			}
			
			set
			{
				base.SetSystemBoolean("Enlace_Parte", value);
			}
		}
		
	
		/// <summary>
		/// Maps to ErpRecordatoriosAgendaDetalle.Id_Tipo_Parte
		/// </summary>
		virtual public System.Int32? IdTipoParte
		{
			get
			{
				return base.GetSystemInt32("Id_Tipo_Parte");
			}
			
			set
			{
				base.SetSystemInt32("Id_Tipo_Parte", value);
			}
		}
		
	
		/// <summary>
		/// Maps to ErpRecordatoriosAgendaDetalle.Lugar
		/// </summary>
		virtual public System.Int32? Lugar
		{
			get
			{
				return base.GetSystemInt32("Lugar");
			}
			
			set
			{
				base.SetSystemInt32("Lugar", value);
			}
		}
		
	
		/// <summary>
		/// Maps to ErpRecordatoriosAgendaDetalle.marcar_semana
		/// </summary>
		virtual public System.Int32? MarcarSemana
		{
			get
			{
				return base.GetSystemInt32("marcar_semana");
			}
			
			set
			{
				base.SetSystemInt32("marcar_semana", value);
			}
		}
		#endregion
		
		#region String Properties
		
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created on first access and reused, so every str read works on this same entity.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// Text view over the entity: getters return an empty string for null and otherwise the
		/// value's ToString. Setters turn null or "" into null and otherwise call Convert, which
		/// throws on bad text and leaves the value unchanged. Convert.ToDecimal uses the current
		/// culture, so "1,5" gives 1.5 only where the comma is the decimal separator.
		/// Convert.ToBoolean accepts "True" or "false" but throws on "1".
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpRecordatoriosAgendaDetalle entity)
			{
				this.entity = entity;
			}
			
	
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
	
			public System.String IdMaestroFk
			{
				get
				{
					System.Int32? data = entity.IdMaestroFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdMaestroFk = null;
					else
						entity.IdMaestroFk = Convert.ToInt32(value);
				}
			}
				
	
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Descripcion = null;
					else
						entity.Descripcion = Convert.ToString(value);
				}
			}
				
	
			public System.String DiaEvento
			{
				get
				{
					System.Int32? data = entity.DiaEvento;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DiaEvento = null;
					else
						entity.DiaEvento = Convert.ToInt32(value);
				}
			}
				
	
			public System.String MesEvento
			{
				get
				{
					System.Int32? data = entity.MesEvento;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MesEvento = null;
					else
						entity.MesEvento = Convert.ToInt32(value);
				}
			}
				
	
			public System.String Repeticiones
			{
				get
				{
					System.Int32? data = entity.Repeticiones;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Repeticiones = null;
					else
						entity.Repeticiones = Convert.ToInt32(value);
				}
			}
				
	
			public System.String DiasRepeticion
			{
				get
				{
					System.Int32? data = entity.DiasRepeticion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DiasRepeticion = null;
					else
						entity.DiasRepeticion = Convert.ToInt32(value);
				}
			}
				
	
			public System.String TipoPrimRep
			{
				get
				{
					System.Int32? data = entity.TipoPrimRep;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TipoPrimRep = null;
					else
						entity.TipoPrimRep = Convert.ToInt32(value);
				}
			}
				
	
			public System.String HorasEstimadas
			{
				get
				{
					System.Decimal? data = entity.HorasEstimadas;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.HorasEstimadas = null;
					else
						entity.HorasEstimadas = Convert.ToDecimal(value);
				}
			}
				
	
			public System.String EnlaceParte
			{
				get
				{
					System.Boolean? data = entity.EnlaceParte;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EnlaceParte = null;
					else
						entity.EnlaceParte = Convert.ToBoolean(value);
				}
			}
				
	
			public System.String IdTipoParte
			{
				get
				{
					System.Int32? data = entity.IdTipoParte;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdTipoParte = null;
					else
						entity.IdTipoParte = Convert.ToInt32(value);
				}
			}
				
	
			public System.String Lugar
			{
				get
				{
					System.Int32? data = entity.Lugar;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Lugar = null;
					else
						entity.Lugar = Convert.ToInt32(value);
				}
			}
				
	
			public System.String MarcarSemana
			{
				get
				{
					System.Int32? data = entity.MarcarSemana;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MarcarSemana = null;
					else
						entity.MarcarSemana = Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// Back-reference set by the constructor; every property of the view reads and writes
			/// through it.
			/// </summary>
			private esErpRecordatoriosAgendaDetalle entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Hooks OnQueryLoaded so query results populate this entity instead of staying inside the
		/// query, and gives the query this entity's connection.
		/// </summary>
		protected void InitQuery(esErpRecordatoriosAgendaDetalleQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity has already filled the entity before the row count is checked, so the
			// throw below happens after the data is loaded.
			bool dataFound = this.PopulateEntity(table);
			
			// An entity holds a single record, so any query run through it must select at most one
			// row.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpRecordatoriosAgendaDetalle can only hold one record of data");
			}

			return dataFound;
		}
		#endregion
		
	}
	
		
	[Serializable]
	public class ErpRecordatoriosAgendaDetalle : esErpRecordatoriosAgendaDetalle
	{

		#region UpToErpRecordatoriosAgendaMaestroByIdMaestroFk - FK_agenda_detalle_maestro
		/// <summary>
		/// Many-To-One
		/// </summary>
		[XmlIgnore]
		public ErpRecordatoriosAgendaMaestro UpToErpRecordatoriosAgendaMaestroByIdMaestroFk
		{
			get
			{
				// Loads the parent only when nothing is cached and the key is not null; a null
				// IdMaestroFk returns null.
				if(this._UpToErpRecordatoriosAgendaMaestroByIdMaestroFk == null
					&& IdMaestroFk != null					)
				{
					this._UpToErpRecordatoriosAgendaMaestroByIdMaestroFk = new ErpRecordatoriosAgendaMaestro();
					// The parent uses the same connection name, so it is read from the same
					// database as this row.
					this._UpToErpRecordatoriosAgendaMaestroByIdMaestroFk.es.Connection.Name = this.es.Connection.Name;
					// Registering the parent for pre-save means that saving this row saves the
					// parent first, and ApplyPreSaveKeys then copies the parent's key.
					this.SetPreSave("UpToErpRecordatoriosAgendaMaestroByIdMaestroFk", this._UpToErpRecordatoriosAgendaMaestroByIdMaestroFk);
					this._UpToErpRecordatoriosAgendaMaestroByIdMaestroFk.Query.Where(this._UpToErpRecordatoriosAgendaMaestroByIdMaestroFk.Query.Id == this.IdMaestroFk);
					// The result of Load is ignored: when no parent row matches, the empty parent
					// object is still cached and returned.
					this._UpToErpRecordatoriosAgendaMaestroByIdMaestroFk.Query.Load();
				}

				return this._UpToErpRecordatoriosAgendaMaestroByIdMaestroFk;
			}
			
			set
			{
				// Drops any earlier pre-save registration so that only the newly assigned parent,
				// if any, is saved first.
				this.RemovePreSave("UpToErpRecordatoriosAgendaMaestroByIdMaestroFk");
			

				if(value == null)
				{
					this.IdMaestroFk = null;
					this._UpToErpRecordatoriosAgendaMaestroByIdMaestroFk = null;
				}
				else
				{
					// Setting IdMaestroFk can clear the cache in its setter, so the cache is
					// assigned after the key, not before. For an unsaved parent, value.Id may
					// still be null until ApplyPreSaveKeys copies the real key.
					this.IdMaestroFk = value.Id;
					this._UpToErpRecordatoriosAgendaMaestroByIdMaestroFk = value;
					this.SetPreSave("UpToErpRecordatoriosAgendaMaestroByIdMaestroFk", this._UpToErpRecordatoriosAgendaMaestroByIdMaestroFk);
				}
				
			}
		}
		#endregion
		

		/// <summary>
		/// Returns an empty list because this entity exposes no child collections.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

				return props;
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Deleted rows keep their key. Otherwise the saved parent's key is copied: if the new
			// parent receives Id 42, IdMaestroFk becomes 42, and because the value changed, the
			// setter drops the cached parent.
			if(!this.es.IsDeleted && this._UpToErpRecordatoriosAgendaMaestroByIdMaestroFk != null)
			{
				this.IdMaestroFk = this._UpToErpRecordatoriosAgendaMaestroByIdMaestroFk.Id;
			}
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostSave.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostOneSave.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#region Constructor

		/// <summary>
		/// Creates an entity with no row; the first SetProperty or AddNew creates one.
		/// </summary>
		public ErpRecordatoriosAgendaDetalle() { }
		
		public ErpRecordatoriosAgendaDetalle(DataRow row) : base(row) { }
		#endregion
	
		#region Dynamic Query Builder
		
		/// <summary>
		/// Shares the query field with the Query property, so the primary-key load and caller-built
		/// conditions use the same object.
		/// </summary>
		override protected esErpRecordatoriosAgendaDetalleQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				// Built once and initialized so its results load into this entity; QueryReset
				// discards it.
				this.query = new ErpRecordatoriosAgendaDetalleQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion
		
		[Browsable(false)]
		public ErpRecordatoriosAgendaDetalleQuery Query 
		{
			get
			{
				if (this.query == null)
				{
					// Same lazy creation as GetDynamicQuery, so reading Query before or after a
					// primary-key load returns the same instance.
					this.query = new ErpRecordatoriosAgendaDetalleQuery();
					InitQuery(query);
				}
				
				return this.query;
			}
		}

		public void QueryReset()
		{
			// The next access to Query or GetDynamicQuery builds and initializes a fresh query
			// with no conditions.
			this.query = null;
		}
		

		public bool Load(ErpRecordatoriosAgendaDetalleQuery query)
		{
			// Adopts the caller's query and rewires its callback and connection, so the rows fill
			// this entity and the query stays cached afterwards.
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		
		override protected IMetadata Meta
		{
			get
			{
				// The entity, the query and the collection all resolve columns through the same
				// metadata.
				return ErpRecordatoriosAgendaDetalleMetadata.Meta();
			}
		}	
		
		
		private ErpRecordatoriosAgendaDetalleQuery query;
	}
	


	/// <summary>
	/// Each column item uses the database column name, for example Id_Maestro_fk for IdMaestroFk.
	/// </summary>
	[Serializable]
	abstract public class esErpRecordatoriosAgendaDetalleQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpRecordatoriosAgendaDetalleMetadata.Meta();
			}
		}	
		
		
		
		
		public esQueryItem Id
		{
			get
			{
				// A new item is returned on each access; comparing it, as in query.Id == id,
				// yields a condition that Where adds to this query.
				return new esQueryItem(this, "Id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem IdMaestroFk
		{
			get
			{
				return new esQueryItem(this, "Id_Maestro_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, "Descripcion", esSystemType.String);
			}
		} 
		
		public esQueryItem DiaEvento
		{
			get
			{
				return new esQueryItem(this, "dia_evento", esSystemType.Int32);
			}
		} 
		
		public esQueryItem MesEvento
		{
			get
			{
				return new esQueryItem(this, "mes_evento", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Repeticiones
		{
			get
			{
				return new esQueryItem(this, "Repeticiones", esSystemType.Int32);
			}
		} 
		
		public esQueryItem DiasRepeticion
		{
			get
			{
				return new esQueryItem(this, "Dias_Repeticion", esSystemType.Int32);
			}
		} 
		
		public esQueryItem TipoPrimRep
		{
			get
			{
				return new esQueryItem(this, "Tipo_Prim_Rep", esSystemType.Int32);
			}
		} 
		
		public esQueryItem HorasEstimadas
		{
			get
			{
				return new esQueryItem(this, "Horas_Estimadas", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem EnlaceParte
		{
			get
			{
				return new esQueryItem(this, "Enlace_Parte", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem IdTipoParte
		{
			get
			{
				return new esQueryItem(this, "Id_Tipo_Parte", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Lugar
		{
			get
			{
				return new esQueryItem(this, "Lugar", esSystemType.Int32);
			}
		} 
		
		public esQueryItem MarcarSemana
		{
			get
			{
				return new esQueryItem(this, "marcar_semana", esSystemType.Int32);
			}
		} 
		
	}
	



	[Serializable]
	[XmlType("ErpRecordatoriosAgendaDetalleCollection")]
	public class ErpRecordatoriosAgendaDetalleCollection : esErpRecordatoriosAgendaDetalleCollection, IEnumerable<ErpRecordatoriosAgendaDetalle>
	{
		public ErpRecordatoriosAgendaDetalleCollection()
		{

		}
		
		/// <summary>
		/// Copies the entity references, in enumeration order, into a new list, so later adds or
		/// removals in the collection do not change that list.
		/// </summary>
		public static implicit operator List<ErpRecordatoriosAgendaDetalle>(ErpRecordatoriosAgendaDetalleCollection coll)
		{
			List<ErpRecordatoriosAgendaDetalle> list = new List<ErpRecordatoriosAgendaDetalle>();
			
			foreach (ErpRecordatoriosAgendaDetalle emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpRecordatoriosAgendaDetalleMetadata.Meta();
			}
		}	
		
		
		/// <summary>
		/// Cached like the entity's query; conditions built through Query and through this method
		/// are on the same object.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpRecordatoriosAgendaDetalleQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region Housekeeping methods

		/// <summary>
		/// Wraps each loaded DataRow in an entity without copying the row.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpRecordatoriosAgendaDetalle(row);
		}

		override protected esEntity CreateEntity()
		{
			// Used when the base collection needs a new empty entity, for example through
			// AddNewEntity.
			return new ErpRecordatoriosAgendaDetalle();
		}		
		
		#endregion
		
		
		[Browsable(false)]
		public ErpRecordatoriosAgendaDetalleQuery Query 
		{
			get
			{
				if (this.query == null)
				{
					// Created and initialized once on first access; QueryReset discards it.
					this.query = new ErpRecordatoriosAgendaDetalleQuery();
					InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
				
		public bool Load(ErpRecordatoriosAgendaDetalleQuery query)
		{
			// The supplied query replaces the cached one and is rewired so its rows fill this
			// collection.
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		
		public ErpRecordatoriosAgendaDetalle AddNew()
		{
			// The cast uses as, so a base result of any other type comes back as null rather than
			// throwing.
			ErpRecordatoriosAgendaDetalle entity = base.AddNewEntity() as ErpRecordatoriosAgendaDetalle;
					
			return entity;
		}

		public ErpRecordatoriosAgendaDetalle FindByPrimaryKey(System.Int32 id)
		{
			// Returns null when the base lookup finds nothing or returns another type.
			return base.FindByPrimaryKey(id) as ErpRecordatoriosAgendaDetalle;
		}
		
		#region IEnumerable<ErpRecordatoriosAgendaDetalle> Members

		/// <summary>
		/// Wraps the non-generic enumerator; because of the as cast, any item that is not an
		/// ErpRecordatoriosAgendaDetalle is yielded as null.
		/// </summary>
		System.Collections.Generic.IEnumerator<ErpRecordatoriosAgendaDetalle> System.Collections.Generic.IEnumerable<ErpRecordatoriosAgendaDetalle>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while(iterator.MoveNext())
			{
				yield return iterator.Current as ErpRecordatoriosAgendaDetalle;
			}
		}
		
		#endregion
		
		private ErpRecordatoriosAgendaDetalleQuery query;
	}


	[Serializable]
	public class ErpRecordatoriosAgendaDetalleQuery : esErpRecordatoriosAgendaDetalleQuery
	{
		public ErpRecordatoriosAgendaDetalleQuery()
		{

		}		
		
		/// <summary>
		/// The alias names this query inside a join, letting its columns be told apart from those
		/// of other joined queries.
		/// </summary>
		public ErpRecordatoriosAgendaDetalleQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}
}

/*
 * Base entity for a session row: typed properties read and write named columns of the underlying
 * DataRow, and a nested esStrings view exposes each of them as text. Loading by primary key goes
 * either through a dynamic query from GetDynamicQuery, which the derived class supplies, or
 * through a stored procedure, depending on the access type. InitQuery attaches OnQueryLoaded to a
 * query; that callback fills the entity from the result table and rejects results with more than
 * one row. SetProperty routes loosely typed values to the matching string or typed property.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPartesAvisoSesiones : esEntity
	{
		/// <summary>
		/// Returns null here. The derived class overrides it, and LoadByPrimaryKeyDynamic relies on
		/// that override.
		/// </summary>
		virtual protected esErpPartesAvisoSesionesQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpPartesAvisoSesiones()
		{

		}
	
		public esErpPartesAvisoSesiones(DataRow row)
			: base(row)
		{

		}
	
		#region LoadByPrimaryKey
			
		/// <summary>
		/// Picks dynamic SQL or the stored procedure from the connection's configured access type.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same as the overload above, except that the caller's access type replaces the connection
		/// setting.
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
			esErpPartesAvisoSesionesQuery query = this.GetDynamicQuery();
			// Filters on the Id column and returns the result of the query's Load, which, once
			// wired through InitQuery, comes from OnQueryLoaded.
			query.Where(query.Id == id);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// Passes the key as parameter Id to the procedure named by es.spLoadByPrimaryKey.
			parms.Add("Id",id);
					
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		#region System.Object Overrides
		
		public override void SetProperties(IDictionary values)
		{
			// Applies each dictionary entry through SetProperty, so an unknown key throws partway
			// through and leaves earlier entries applied.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}	
		public override void SetProperty(string name, object value)
		{
			// A blank entity gets a new row first so there is a row to write into.
			if (this.Row == null) this.AddNew();
		
			// Names known to the metadata go through the typed setters. Other names fall back to
			// raw columns of the row, and a name found in neither throws.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				// Null and string values go through esStrings, which parses the text: for example
				// "42" for IdUsuario becomes 42, and an empty string becomes null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break; 
						case "IdParteFk": this.str.IdParteFk = (string)value; break; 
						case "IdUsuario": this.str.IdUsuario = (string)value; break; 
						case "NombreUsuario": this.str.NombreUsuario = (string)value; break; 
						case "FechaAnotacionInicio": this.str.FechaAnotacionInicio = (string)value; break; 
						case "FechaInicio": this.str.FechaInicio = (string)value; break; 
						case "FechaAnotacionFin": this.str.FechaAnotacionFin = (string)value; break; 
						case "FechaFin": this.str.FechaFin = (string)value; break; 
						case "HorasRealizadas": this.str.HorasRealizadas = (string)value; break; 
						case "TrabajoRealizado": this.str.TrabajoRealizado = (string)value; break; 
						case "Estado": this.str.Estado = (string)value; break; 
						case "Contacto": this.str.Contacto = (string)value; break; 
						case "TrabajoAmpliado": this.str.TrabajoAmpliado = (string)value; break; 
						case "HorasSesion": this.str.HorasSesion = (string)value; break; 
						case "TipoFk": this.str.TipoFk = (string)value; break; 
						case "NoVisibleApp": this.str.NoVisibleApp = (string)value; break;
					}
				}
				else
				{	// Use the strongly typed property
					// Non-string values are assigned only when their runtime type matches the
					// column type exactly; for example, a long for Id or a double for HorasSesion
					// matches no check and leaves the column unchanged.
					switch (name)
					{
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						case "IdParteFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdParteFk = (System.Int32?)value;
							break;
						case "IdUsuario":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdUsuario = (System.Int32?)value;
							break;
						case "FechaAnotacionInicio":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaAnotacionInicio = (System.DateTime?)value;
							break;
						case "FechaInicio":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaInicio = (System.DateTime?)value;
							break;
						case "FechaAnotacionFin":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaAnotacionFin = (System.DateTime?)value;
							break;
						case "FechaFin":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaFin = (System.DateTime?)value;
							break;
						case "HorasRealizadas":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.HorasRealizadas = (System.Decimal?)value;
							break;
						case "Estado":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Estado = (System.Int32?)value;
							break;
						case "Firma":
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.Firma = (System.Byte[])value;
							break;
						case "HorasSesion":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.HorasSesion = (System.Decimal?)value;
							break;
						case "TipoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoFk = (System.Int32?)value;
							break;
						case "NoVisibleApp":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.NoVisibleApp = (System.Int32?)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Columns that are in the row's table but not in the metadata are written
				// directly, without conversion.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		#endregion

		#region Public Properties
		
		/// <summary>
		/// Each typed property reads or writes one column of the row by its database column name,
		/// which may differ from the property name.
		/// </summary>
		public virtual System.Int32? Id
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
		
		[CLSCompliant(false)]
		internal protected ErpPartesAviso _UpToErpPartesAvisoByIdParteFk;
		public virtual System.Int32? IdParteFk
		{
			get
			{
				return base.GetSystemInt32("IdParte_fk");
			}
			
			set
			{
				// When the base setter reports a change, the cached parent is dropped so the next
				// read loads the parent for the new key.
				if(base.SetSystemInt32("IdParte_fk", value))
				{
					this._UpToErpPartesAvisoByIdParteFk = null;
				}
			}
		}
		
		public virtual System.Int32? IdUsuario
		{
			get
			{
				return base.GetSystemInt32("idUsuario");
			}
			
			set
			{
				base.SetSystemInt32("idUsuario", value);
			}
		}
		
		public virtual System.String NombreUsuario
		{
			get
			{
				return base.GetSystemString("Nombre_Usuario");
			}
			
			set
			{
				base.SetSystemString("Nombre_Usuario", value);
			}
		}
		
		public virtual System.DateTime? FechaAnotacionInicio
		{
			get
			{
				return base.GetSystemDateTime("Fecha_Anotacion_Inicio");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha_Anotacion_Inicio", value);
			}
		}
		
		public virtual System.DateTime? FechaInicio
		{
			get
			{
				return base.GetSystemDateTime("Fecha_Inicio");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha_Inicio", value);
			}
		}
		
		public virtual System.DateTime? FechaAnotacionFin
		{
			get
			{
				return base.GetSystemDateTime("Fecha_Anotacion_Fin");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha_Anotacion_Fin", value);
			}
		}
		
		public virtual System.DateTime? FechaFin
		{
			get
			{
				return base.GetSystemDateTime("Fecha_Fin");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha_Fin", value);
			}
		}
		
		public virtual System.Decimal? HorasRealizadas
		{
			get
			{
				return base.GetSystemDecimal("Horas_Realizadas");
			}
			
			set
			{
				base.SetSystemDecimal("Horas_Realizadas", value);
			}
		}
		
		public virtual System.String TrabajoRealizado
		{
			get
			{
				return base.GetSystemString("Trabajo_Realizado");
			}
			
			set
			{
				base.SetSystemString("Trabajo_Realizado", value);
			}
		}
		
		public virtual System.Int32? Estado
		{
			get
			{
				return base.GetSystemInt32("Estado");
			}
			
			set
			{
				base.SetSystemInt32("Estado", value);
			}
		}
		
		public virtual System.Byte[] Firma
		{
			get
			{
				return base.GetSystemByteArray("Firma");
			}
			
			set
			{
				base.SetSystemByteArray("Firma", value);
			}
		}
		
		public virtual System.String Contacto
		{
			get
			{
				return base.GetSystemString("contacto");
			}
			
			set
			{
				base.SetSystemString("contacto", value);
			}
		}
		
		public virtual System.String TrabajoAmpliado
		{
			get
			{
				return base.GetSystemString("trabajo_ampliado");
			}
			
			set
			{
				base.SetSystemString("trabajo_ampliado", value);
			}
		}
		
		public virtual System.Decimal? HorasSesion
		{
			get
			{
				return base.GetSystemDecimal("horas_sesion");
			}
			
			set
			{
				base.SetSystemDecimal("horas_sesion", value);
			}
		}
		
		[CLSCompliant(false)]
		internal protected ErpTipoSesion _UpToErpTipoSesionByTipoFk;
		public virtual System.Int32? TipoFk
		{
			get
			{
				return base.GetSystemInt32("tipo_fk");
			}
			
			set
			{
				// Same invalidation as IdParteFk, applied to the session type.
				if(base.SetSystemInt32("tipo_fk", value))
				{
					this._UpToErpTipoSesionByTipoFk = null;
				}
			}
		}
		
		public virtual System.Int32? NoVisibleApp
		{
			get
			{
				return base.GetSystemInt32("no_visible_app");
			}
			
			set
			{
				base.SetSystemInt32("no_visible_app", value);
			}
		}
		
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created on first use. esstrings is not serialized, so after deserialization this
				// check rebuilds it.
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
			public esStrings(esErpPartesAvisoSesiones entity)
			{
				this.entity = entity;
			}
			
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// An Id of 7 reads as "7", and a null Id reads as "".
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Id = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String IdParteFk
			{
				get
				{
					System.Int32? data = entity.IdParteFk;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.IdParteFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String IdUsuario
			{
				get
				{
					System.Int32? data = entity.IdUsuario;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.IdUsuario = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String NombreUsuario
			{
				get
				{
					System.String data = entity.NombreUsuario;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.NombreUsuario = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String FechaAnotacionInicio
			{
				get
				{
					System.DateTime? data = entity.FechaAnotacionInicio;
					// Dates are formatted and parsed by Convert using the current culture, so the
					// text round-trip depends on the thread's culture settings.
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.FechaAnotacionInicio = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String FechaInicio
			{
				get
				{
					System.DateTime? data = entity.FechaInicio;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.FechaInicio = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String FechaAnotacionFin
			{
				get
				{
					System.DateTime? data = entity.FechaAnotacionFin;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.FechaAnotacionFin = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String FechaFin
			{
				get
				{
					System.DateTime? data = entity.FechaFin;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.FechaFin = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String HorasRealizadas
			{
				get
				{
					System.Decimal? data = entity.HorasRealizadas;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Decimal parsing also follows the current culture, so the expected decimal
					// separator varies with it.
					entity.HorasRealizadas = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String TrabajoRealizado
			{
				get
				{
					System.String data = entity.TrabajoRealizado;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.TrabajoRealizado = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String Estado
			{
				get
				{
					System.Int32? data = entity.Estado;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Estado = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}

			public System.String Contacto
			{
				get
				{
					System.String data = entity.Contacto;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Contacto = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String TrabajoAmpliado
			{
				get
				{
					System.String data = entity.TrabajoAmpliado;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.TrabajoAmpliado = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String HorasSesion
			{
				get
				{
					System.Decimal? data = entity.HorasSesion;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.HorasSesion = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String TipoFk
			{
				get
				{
					System.Int32? data = entity.TipoFk;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.TipoFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String NoVisibleApp
			{
				get
				{
					System.Int32? data = entity.NoVisibleApp;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.NoVisibleApp = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// The entity this view reads and writes; every property delegates to it.
			/// </summary>
			private esErpPartesAvisoSesiones entity;
		}
		#endregion
	
		#region Query Logic
		protected void InitQuery(esErpPartesAvisoSesionesQuery query)
		{
			// The query's load callback fills this entity, and the query uses this entity's
			// connection.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populates first and then checks the row count, so a result with two rows throws
			// after the entity has already been filled.
			bool dataFound = this.PopulateEntity(table);
						
			if (this.RowCount > 1)
			{
				throw new Exception("esErpPartesAvisoSesiones can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion

		[NonSerialized]
		private esStrings esstrings;
	}
}

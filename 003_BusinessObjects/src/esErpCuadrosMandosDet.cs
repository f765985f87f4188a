/*
 * Abstract base for one ERP_CUADROS_MANDOS_DET row. Its nullable typed properties read and write
 * columns through the EntitySpaces getters and setters, keyed by ColumnNames. LoadByPrimaryKey
 * chooses dynamic SQL or the stored procedure. The dynamic path uses the query from
 * GetDynamicQuery, which returns null here, so a subclass must supply one. InitQuery connects a
 * query so that its loaded table returns through OnQueryLoaded, which fills the entity and rejects
 * more than one row. SetProperty sends null and string values through the str wrapper, which
 * parses text, and other values through the typed properties.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCuadrosMandosDet : esEntity
	{

		/// <summary>
		/// Cached parent header entity. The IdCabeceraFk setter clears it when the key changes, so
		/// it does not keep pointing at the previous parent.
		/// </summary>
		[System.CLSCompliant(false)]
		protected internal ErpCuadrosMandosCab _UpToErpCuadrosMandosCabByIdCabeceraFk;

		#region Protected Members

		/// <summary>
		/// Returns null at this level. LoadByPrimaryKeyDynamic uses the result directly, so dynamic
		/// loading depends on a subclass override.
		/// </summary>
		virtual protected esErpCuadrosMandosDetQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpCuadrosMandosDet()
		{
		}

		public esErpCuadrosMandosDet(DataRow row) : base(row)
		{
		}

		#endregion
	
	
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>Loads an entity's default/current provider specific Dynamic or StoredProdure)</remarks>
		/// <returns>Returns true on success, false on failure.</returns>
		/// <param name="id"></param>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// Only DynamicSQL takes the query path; every other access type on the connection uses
			// the stored procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		
		/// <summary>
		/// Same choice as the overload above, but the caller's access type replaces the
		/// connection's setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType , System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>Loads an entity using an esDynamicQuery object</remarks>
		/// <param name="id"></param>
		/// <returns>Returns true on success, false on failure.</returns>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpCuadrosMandosDetQuery query = this.GetDynamicQuery();
			// query.Id builds a column item, and == with the int turns it into the WHERE condition
			// id = value.
			query.Where(query.Id == id);
			return query.Load();
		}
			
	
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>Loads an entity using a Stored Procedure</remarks>
		/// <param name="id"></param>
		/// <returns>Returns true on success, false on failure.</returns>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The parameter name "id" is passed to the procedure named in the metadata's
			// spLoadByPrimaryKey.
			parms.Add("id", id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);		
		}

		#endregion

		#region Properties

		/// <summary>
		/// Applies the keys one at a time in dictionary order. An unknown key throws partway
		/// through, and the values set before it stay in place.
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
			// Creates a row first, so writing a property on an empty entity does not fail.
			if (this.Row == null) this.AddNew();

			// The lookup uses property names, not column names. For example, "IdCabeceraFk" is
			// found here, while "id_cabecera_fk" is not and goes on to the row-table check below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through str, which parses text. For example, "42" for
				// Orden becomes 42 and "" becomes null. Formato and ResultadoAgenda have no case
				// in this switch.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;
						case "IdCabeceraFk": this.str.IdCabeceraFk = (string)value; break;
						case "Descripcion": this.str.Descripcion = (string)value; break;
						case "ConsultaSql": this.str.ConsultaSql = (string)value; break;
						case "Visible": this.str.Visible = (string)value; break;
						case "FormatoXml": this.str.FormatoXml = (string)value; break;
						case "OkAgenda": this.str.OkAgenda = (string)value; break;
						case "Orden": this.str.Orden = (string)value; break;
					}
				}
				else
				{
					// A value is assigned only when its runtime type matches exactly. For example,
					// a long 5 for Orden is skipped with no error.
					switch (name)
					{
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						case "IdCabeceraFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdCabeceraFk = (System.Nullable<System.Int32>)value;
							break;
						case "Formato":
                            if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.Formato = (System.Byte[])value;
							break;
						case "Visible":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Visible = (System.Nullable<System.Boolean>)value;
							break;
						case "ResultadoAgenda":
                            if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.ResultadoAgenda = (System.Byte[])value;
							break;
						case "OkAgenda":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.OkAgenda = (System.Nullable<System.Boolean>)value;
							break;
						case "Orden":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Orden = (System.Nullable<System.Int32>)value;
							break;
					
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Covers names that the metadata lacks but the row's DataTable has, such as a raw
				// column name or an extra column loaded with the row. The value is written
				// straight into the row.
				this.Row[name] = value;
			}
			else
			{
				// The name matches neither a metadata property nor a column of the row's table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Maps to ERP_CUADROS_MANDOS_DET.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpCuadrosMandosDetMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpCuadrosMandosDetMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CUADROS_MANDOS_DET.id_cabecera_fk
		/// </summary>
		virtual public System.Int32? IdCabeceraFk
		{
			get
			{
				return base.GetSystemInt32(ErpCuadrosMandosDetMetadata.ColumnNames.IdCabeceraFk);
			}
			
			set
			{
				// The cached parent is cleared only when SetSystemInt32 returns true.
				if(base.SetSystemInt32(ErpCuadrosMandosDetMetadata.ColumnNames.IdCabeceraFk, value))
					this._UpToErpCuadrosMandosCabByIdCabeceraFk = null;
			}
		}
		
		/// <summary>
		/// Maps to ERP_CUADROS_MANDOS_DET.Descripcion
		/// </summary>
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString(ErpCuadrosMandosDetMetadata.ColumnNames.Descripcion);
			}
			
			set
			{
				base.SetSystemString(ErpCuadrosMandosDetMetadata.ColumnNames.Descripcion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CUADROS_MANDOS_DET.Consulta_Sql
		/// </summary>
		virtual public System.String ConsultaSql
		{
			get
			{
				return base.GetSystemString(ErpCuadrosMandosDetMetadata.ColumnNames.ConsultaSql);
			}
			
			set
			{
				base.SetSystemString(ErpCuadrosMandosDetMetadata.ColumnNames.ConsultaSql, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CUADROS_MANDOS_DET.Formato
		/// </summary>
		virtual public System.Byte[] Formato
		{
			get
			{
				return base.GetSystemByteArray(ErpCuadrosMandosDetMetadata.ColumnNames.Formato);
			}
			
			set
			{
				base.SetSystemByteArray(ErpCuadrosMandosDetMetadata.ColumnNames.Formato, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CUADROS_MANDOS_DET.visible
		/// </summary>
		virtual public System.Boolean? Visible
		{
			get
			{
				return base.GetSystemBoolean(ErpCuadrosMandosDetMetadata.ColumnNames.Visible);
			}
			
			set
			{
				base.SetSystemBoolean(ErpCuadrosMandosDetMetadata.ColumnNames.Visible, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CUADROS_MANDOS_DET.formato_xml
		/// </summary>
		virtual public System.String FormatoXml
		{
			get
			{
				return base.GetSystemString(ErpCuadrosMandosDetMetadata.ColumnNames.FormatoXml);
			}
			
			set
			{
				base.SetSystemString(ErpCuadrosMandosDetMetadata.ColumnNames.FormatoXml, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CUADROS_MANDOS_DET.Resultado_agenda
		/// </summary>
		virtual public System.Byte[] ResultadoAgenda
		{
			get
			{
				return base.GetSystemByteArray(ErpCuadrosMandosDetMetadata.ColumnNames.ResultadoAgenda);
			}
			
			set
			{
				base.SetSystemByteArray(ErpCuadrosMandosDetMetadata.ColumnNames.ResultadoAgenda, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CUADROS_MANDOS_DET.ok_agenda
		/// </summary>
		virtual public System.Boolean? OkAgenda
		{
			get
			{
				return base.GetSystemBoolean(ErpCuadrosMandosDetMetadata.ColumnNames.OkAgenda);
			}
			
			set
			{
				base.SetSystemBoolean(ErpCuadrosMandosDetMetadata.ColumnNames.OkAgenda, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CUADROS_MANDOS_DET.orden
		/// </summary>
		virtual public System.Int32? Orden
		{
			get
			{
				return base.GetSystemInt32(ErpCuadrosMandosDetMetadata.ColumnNames.Orden);
			}
			
			set
			{
				base.SetSystemInt32(ErpCuadrosMandosDetMetadata.ColumnNames.Orden, value);
			}
		}
		
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Created on first access. The backing field is not serialized, so a deserialized entity
		/// builds a new one.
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
		/// Text view of the entity's scalar columns. Getters return "" for null. Setters store null
		/// for null or "" and parse any other text.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpCuadrosMandosDet entity)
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
					// For example, "" stores null and "7" stores 7. "7.5" or "abc" makes
					// Int32.Parse throw FormatException.
					entity.Id = value == null || value.Length == 0 ? (int?)null : Int32.Parse(value);
				}
			}
			
			public System.String IdCabeceraFk
			{
				get
				{
					System.Int32? data = entity.IdCabeceraFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					entity.IdCabeceraFk = value == null || value.Length == 0 ? (int?)null : Int32.Parse(value);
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
					// An empty string is stored as null. Reading through str gives "" back, while
					// entity.Descripcion gives null.
					entity.Descripcion = value == null || value.Length == 0 ? (String)null : value;
				}
			}
			
			public System.String ConsultaSql
			{
				get
				{
					System.String data = entity.ConsultaSql;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					entity.ConsultaSql = value == null || value.Length == 0 ? (String)null : value;
				}
			}
			
			public System.String Visible
			{
				get
				{
					System.Boolean? data = entity.Visible;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					// Boolean.Parse ignores case, so "true" and "True" both work. The getter's
					// ToString returns "True" or "False", so a value read here can be written
					// back.
					entity.Visible = value == null || value.Length == 0 ? (Boolean?)null : Boolean.Parse(value);
				}
			}
			
			public System.String FormatoXml
			{
				get
				{
					System.String data = entity.FormatoXml;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					entity.FormatoXml = value == null || value.Length == 0 ? (String)null : value;
				}
			}
			
			public System.String OkAgenda
			{
				get
				{
					System.Boolean? data = entity.OkAgenda;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					entity.OkAgenda = value == null || value.Length == 0 ? (Boolean?)null : Boolean.Parse(value);
				}
			}
			
			public System.String Orden
			{
				get
				{
					System.Int32? data = entity.Orden;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					entity.Orden = value == null || value.Length == 0 ? (int?)null : Int32.Parse(value);
				}
			}
			

			private esErpCuadrosMandosDet entity;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings = null;
		
		/// <summary>
		/// Sends the query's loaded table to this entity's OnQueryLoaded and gives the query this
		/// entity's connection. A query loaded without this step is not tied to this entity.
		/// </summary>
		protected void InitQuery(esErpCuadrosMandosDetQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is filled before the count check. A query that returns two rows, for
			// example a Where on a non-key column, still throws afterwards.
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpCuadrosMandosDet can only hold one record of data");
			}
			return val;
		}
	}
}

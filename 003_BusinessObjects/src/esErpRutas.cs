/*
 * esErpRutas is an abstract single-row entity base for ERP_RUTAS. Its nullable typed properties
 * read and write columns named by ErpRutasMetadata, esStrings exposes the same fields as text, and
 * SetProperty routes name and value pairs to one or the other. LoadByPrimaryKey uses dynamic SQL
 * through GetDynamicQuery or a stored procedure, chosen by the connection's SqlAccessType unless
 * the caller passes an explicit one. A query prepared with InitQuery calls back OnQueryLoaded,
 * which fills the entity and rejects results of more than one row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpRutas : esEntity
	{
		/// <summary>
		/// Used internally by the entity's DynamicQuery mechanism.
		/// </summary>		
		virtual protected esErpRutasQuery GetDynamicQuery()
		{
			// Subclasses must override this for the dynamic load path, because
			// LoadByPrimaryKeyDynamic uses the returned query directly.
			return null;
		}

		public esErpRutas()
		{
		}
	
		public esErpRutas(DataRow row)
			: base(row)
		{
		}
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// 	Loads an entity by primary key
		///  </summary>

		/// <param name="rutaId"></param>
		/// <returns>Returns true on success or false on failure.</returns>
		virtual public bool LoadByPrimaryKey(System.Int32 rutaId)
		{
			// Any access type other than DynamicSQL takes the stored-procedure path.
			if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(rutaId); 
			else
				return LoadByPrimaryKeyStoredProcedure(rutaId);
		}

		/// <summary>
		/// 	Loads an entity by primary key using Dynamic SQL regardless of global setting for SqlAccessType
		///  </summary>

		/// <param name="sqlAccessType">An override of the global setting for this load</param>
		/// <param name="rutaId"></param>
		/// <returns>Returns true on success or false on failure.</returns>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 rutaId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(rutaId); 
			else
				return LoadByPrimaryKeyStoredProcedure(rutaId);
		}
		
		private bool LoadByPrimaryKeyDynamic(System.Int32 rutaId)
		{
			esErpRutasQuery query = this.GetDynamicQuery();
			// The equality filter on RutaId is added to the entity's query, which is then run.
			query.Where(query.RutaId == rutaId);
			return query.Load();
		}
	
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 rutaId)
		{
			esParameters parms = new esParameters();
			// The parameter is named ruta_id for the stored procedure whose name comes from
			// es.spLoadByPrimaryKey.
			parms.Add("ruta_id",rutaId);
			return base.Load(esQueryType.StoredProcedure, base.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region SetProperties, SetProperty(custom)
		public override void SetProperties(IDictionary values)
		{
			// Keys are applied one at a time through SetProperty, so a key that is not found
			// throws partway through and leaves the values set before it in place.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// A row is created first so that the setters below have somewhere to write.
			if (this.Row == null) this.AddNew();
		
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				// Null and string values go through the esStrings setters, which parse text. For
				// example, "12" for RutaId becomes 12, and null or "" clears the column.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "RutaId": this.str.RutaId = (string)value; break;							
						case "RutaCodigo": this.str.RutaCodigo = (string)value; break;							
						case "RutaNombre": this.str.RutaNombre = (string)value; break;							
						case "RutaDescripción": this.str.RutaDescripción = (string)value; break;							
						case "RutaPrevAuto": this.str.RutaPrevAuto = (string)value; break;							
						case "Tipo": this.str.Tipo = (string)value; break;							
						case "FormatoImp": this.str.FormatoImp = (string)value; break;							
						case "RutaTipo": this.str.RutaTipo = (string)value; break;
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type matches exactly.
					// A long 5 for RutaId is ignored, and RutaNombre or RutaDescripción given a
					// non-string value fall to default and change nothing.
					switch (name)
					{
						case "RutaId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.RutaId = (System.Nullable<System.Int32>)value;
							break;
						
						case "RutaCodigo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.RutaCodigo = (System.Nullable<System.Int32>)value;
							break;
						
						case "RutaPrevAuto":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.RutaPrevAuto = (System.Nullable<System.Boolean>)value;
							break;
						
						case "Tipo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Tipo = (System.Nullable<System.Int32>)value;
							break;
						
						case "FormatoImp":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FormatoImp = (System.Nullable<System.Int32>)value;
							break;
						
						case "RutaTipo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.RutaTipo = (System.Nullable<System.Int32>)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name that is not a mapped property but is a column of the row is written to
				// the row unconverted.
				this.Row[name] = value;
			}
			else
			{
				// Any name that is neither a mapped property nor a row column throws.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		
		#endregion

		
		/// <summary>
		/// Maps to ERP_RUTAS.ruta_id
		/// </summary>
		virtual public System.Int32? RutaId
		{
			get
			{
				return base.GetSystemInt32(ErpRutasMetadata.ColumnNames.RutaId);
			}
			
			set
			{
				base.SetSystemInt32(ErpRutasMetadata.ColumnNames.RutaId, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_RUTAS.ruta_codigo
		/// </summary>
		virtual public System.Int32? RutaCodigo
		{
			get
			{
				return base.GetSystemInt32(ErpRutasMetadata.ColumnNames.RutaCodigo);
			}
			
			set
			{
				base.SetSystemInt32(ErpRutasMetadata.ColumnNames.RutaCodigo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_RUTAS.ruta_nombre
		/// </summary>
		virtual public System.String RutaNombre
		{
			get
			{
				return base.GetSystemString(ErpRutasMetadata.ColumnNames.RutaNombre);
			}
			
			set
			{
				base.SetSystemString(ErpRutasMetadata.ColumnNames.RutaNombre, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_RUTAS.ruta_descripción
		/// </summary>
		virtual public System.String RutaDescripción
		{
			get
			{
				return base.GetSystemString(ErpRutasMetadata.ColumnNames.RutaDescripción);
			}
			
			set
			{
				base.SetSystemString(ErpRutasMetadata.ColumnNames.RutaDescripción, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_RUTAS.ruta_prev_auto
		/// </summary>
		virtual public System.Boolean? RutaPrevAuto
		{
			get
			{
				return base.GetSystemBoolean(ErpRutasMetadata.ColumnNames.RutaPrevAuto);
			}
			
			set
			{
				base.SetSystemBoolean(ErpRutasMetadata.ColumnNames.RutaPrevAuto, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_RUTAS.tipo
		/// </summary>
		virtual public System.Int32? Tipo
		{
			get
			{
				return base.GetSystemInt32(ErpRutasMetadata.ColumnNames.Tipo);
			}
			
			set
			{
				base.SetSystemInt32(ErpRutasMetadata.ColumnNames.Tipo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_RUTAS.formato_imp
		/// </summary>
		virtual public System.Int32? FormatoImp
		{
			get
			{
				return base.GetSystemInt32(ErpRutasMetadata.ColumnNames.FormatoImp);
			}
			
			set
			{
				base.SetSystemInt32(ErpRutasMetadata.ColumnNames.FormatoImp, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_RUTAS.ruta_tipo
		/// </summary>
		virtual public System.Int32? RutaTipo
		{
			get
			{
				return base.GetSystemInt32(ErpRutasMetadata.ColumnNames.RutaTipo);
			}
			
			set
			{
				base.SetSystemInt32(ErpRutasMetadata.ColumnNames.RutaTipo, value);
			}
		}

		/// <summary>
		/// One esStrings wrapper is created per entity on first access. Because its field is
		/// NonSerialized, it is rebuilt on the first access after deserialization.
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
			public esStrings(esErpRutas entity)
			{
				this.entity = entity;
			}
			
			public System.String RutaId
			{
				get
				{
					System.Int32? data = entity.RutaId;
					// Null reads as an empty string; otherwise the value is formatted, so 42 reads
					// as "42".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the value. Other text goes through
					// Convert.ToInt32, which throws FormatException for "abc" and
					// OverflowException for values beyond the Int32 range.
					if(value == null || value.Length == 0) 
						entity.RutaId = null;
					else
						entity.RutaId = Convert.ToInt32(value);
				}
			}
			
			public System.String RutaCodigo
			{
				get
				{
					System.Int32? data = entity.RutaCodigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.RutaCodigo = null;
					else
						entity.RutaCodigo = Convert.ToInt32(value);
				}
			}
			
			public System.String RutaNombre
			{
				get
				{
					System.String data = entity.RutaNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.RutaNombre = null;
					else
						entity.RutaNombre = Convert.ToString(value);
				}
			}
			
			public System.String RutaDescripción
			{
				get
				{
					System.String data = entity.RutaDescripción;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.RutaDescripción = null;
					else
						entity.RutaDescripción = Convert.ToString(value);
				}
			}
			
			public System.String RutaPrevAuto
			{
				get
				{
					System.Boolean? data = entity.RutaPrevAuto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "false" in any letter case but throws
					// FormatException for text such as "1".
					if(value == null || value.Length == 0) 
						entity.RutaPrevAuto = null;
					else
						entity.RutaPrevAuto = Convert.ToBoolean(value);
				}
			}
			
			public System.String Tipo
			{
				get
				{
					System.Int32? data = entity.Tipo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Tipo = null;
					else
						entity.Tipo = Convert.ToInt32(value);
				}
			}
			
			public System.String FormatoImp
			{
				get
				{
					System.Int32? data = entity.FormatoImp;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FormatoImp = null;
					else
						entity.FormatoImp = Convert.ToInt32(value);
				}
			}
			
			public System.String RutaTipo
			{
				get
				{
					System.Int32? data = entity.RutaTipo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.RutaTipo = null;
					else
						entity.RutaTipo = Convert.ToInt32(value);
				}
			}
			

			private esErpRutas entity;
		}
		

		#region Query Logic
		protected void InitQuery(esErpRutasQuery query)
		{
			// The query's load callback is pointed at this entity and the query is given this
			// entity's connection, so its results populate this object.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}		
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			// The row-count check runs after PopulateEntity, so a multi-row result has already
			// been loaded into the entity when the exception is thrown.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpRutas can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
		
		
		[NonSerialized]
		private esStrings esstrings;
	}
}

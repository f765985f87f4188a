/*
 * Maps one row of the opportunity table to typed properties. Each property reads or writes its
 * column through the base class accessors. LoadByPrimaryKey fills the entity either through a
 * dynamic query or through a stored procedure, depending on the access type. Both paths deliver
 * rows to OnQueryLoaded, which rejects more than one row. SetProperty takes loosely typed input
 * (strings or boxed values) and routes it to the typed properties, or to the str wrapper, which
 * converts between text and the typed values.
 */
namespace BusinessObjects
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Data;    
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
						
	[Serializable]
	abstract public class esErpOportunidad : esEntity
	{
		#region Dynamic Hook and Factory Method
		/// <summary>
		/// Returns null here, and LoadByPrimaryKeyDynamic calls Where on the result. A subclass
		/// must return a real query, or the dynamic load path throws NullReferenceException.
		/// </summary>
		virtual protected esErpOportunidadQuery GetDynamicQuery()
		{
			return null;
		}

		#endregion
		
		public esErpOportunidad()
		{
		}
		
		public esErpOportunidad(DataRow row)
			: base(row)
		{
		}
		
		public virtual bool LoadByPrimaryKey(Int32 oportunidadId)
		{
			// The connection's access type picks the path. Any value other than DynamicSQL goes to
			// the stored-procedure load.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(oportunidadId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(oportunidadId);
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, Int32 oportunidadId)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(oportunidadId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(oportunidadId);
		}	
		
		private bool LoadByPrimaryKeyDynamic(Int32 oportunidadId)
		{
			// The query gets its load callback and connection wired up elsewhere (see InitQuery).
			// Load returns whether a row was found.
			esErpOportunidadQuery query = this.GetDynamicQuery();
			query.Where(query.OportunidadId == oportunidadId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(Int32 oportunidadId)
		{
			esParameters parms = new esParameters();
			// The parameter name must match the one the loading procedure expects. The procedure
			// name comes from es.spLoadByPrimaryKey.
			parms.Add("oportunidad_id",oportunidadId);
		
		
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#region Attribute Properties


		public override void SetProperties(IDictionary values)
		{
			// Each key is cast to string by the foreach, so a non-string key throws
			// InvalidCastException before any property is set.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// If the property is set to null, maybe we need to create a row
			// in the derived class that we can then further set the property on
			if (this.Row == null) this.AddNew();

			// Metadata is looked up by property name, not column name. A name with no metadata can
			// still be written if the row's table has a column with that exact name; otherwise the
			// method throws.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null values and strings go through the str wrapper, which turns empty or null
				// into null and parses the rest. For example, "42" for OportunidadId becomes Int32
				// 42 through Convert.ToInt32, and "" clears it.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "OportunidadId": this.str.OportunidadId = (string)value; break;							
						case "OportunidadNombre": this.str.OportunidadNombre = (string)value; break;							
						case "OportunidadFecha": this.str.OportunidadFecha = (string)value; break;							
						case "OportunidadImporte": this.str.OportunidadImporte = (string)value; break;							
						case "OportunidadProbabilidad": this.str.OportunidadProbabilidad = (string)value; break;							
						case "OportunidadOrigen": this.str.OportunidadOrigen = (string)value; break;							
						case "OportunidadEtapaFk": this.str.OportunidadEtapaFk = (string)value; break;							
						case "OportunidadDetalle": this.str.OportunidadDetalle = (string)value; break;							
						case "OportunidadFmodificacion": this.str.OportunidadFmodificacion = (string)value; break;							
						case "OportunidadMarketingFk": this.str.OportunidadMarketingFk = (string)value; break;							
						case "OportunidadClienteFk": this.str.OportunidadClienteFk = (string)value; break;							
						case "OportunidadUserAlta": this.str.OportunidadUserAlta = (string)value; break;							
						case "OportunidadUserMod": this.str.OportunidadUserMod = (string)value; break;
					}
				}
				else
				{
					// Only the Int32 and DateTime properties accept non-string values, and only
					// when the runtime type matches exactly. A long for OportunidadId, or any
					// non-string value for a String property such as OportunidadNombre, matches
					// nothing and is ignored without error. Each break sits outside its if, so a
					// mismatched type still ends the switch.
					switch (name)
					{
						case "OportunidadId":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OportunidadId = (Int32?)value;
								break;
						case "OportunidadFecha":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.OportunidadFecha = (DateTime?)value;
								break;
						case "OportunidadEtapaFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OportunidadEtapaFk = (Int32?)value;
								break;
						case "OportunidadFmodificacion":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.OportunidadFmodificacion = (DateTime?)value;
								break;
						case "OportunidadMarketingFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OportunidadMarketingFk = (Int32?)value;
								break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The raw write sets the DataRow cell directly, so the value must suit that
				// column's DataType or DataRow raises an error.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		/// <summary>
		/// Each property's column-name string must match the one used for the same column in
		/// esErpOportunidadQuery, because both refer to the same DataTable column. The casing is
		/// not uniform across columns, so copy the names exactly.
		/// </summary>
		public virtual Int32? OportunidadId
		{
			get
			{
				return base.GetSystemInt32("oportunidad_id");
			}
			
			set
			{
				base.SetSystemInt32("oportunidad_id", value);
			}
		}
		
		public virtual String OportunidadNombre
		{
			get
			{
				return base.GetSystemString("oportunidad_nombre");
			}
			
			set
			{
				base.SetSystemString("oportunidad_nombre", value);
			}
		}
		
		public virtual DateTime? OportunidadFecha
		{
			get
			{
				return base.GetSystemDateTime("Oportunidad_fecha");
			}
			
			set
			{
				base.SetSystemDateTime("Oportunidad_fecha", value);
			}
		}
		
		/// <summary>
		/// Importe and Probabilidad are held as strings, not numbers, so SetProperty accepts them
		/// only as text or null.
		/// </summary>
		public virtual String OportunidadImporte
		{
			get
			{
				return base.GetSystemString("Oportunidad_importe");
			}
			
			set
			{
				base.SetSystemString("Oportunidad_importe", value);
			}
		}
		
		public virtual String OportunidadProbabilidad
		{
			get
			{
				return base.GetSystemString("Oportunidad_Probabilidad");
			}
			
			set
			{
				base.SetSystemString("Oportunidad_Probabilidad", value);
			}
		}
		
		public virtual String OportunidadOrigen
		{
			get
			{
				return base.GetSystemString("Oportunidad_Origen");
			}
			
			set
			{
				base.SetSystemString("Oportunidad_Origen", value);
			}
		}
		
		public virtual Int32? OportunidadEtapaFk
		{
			get
			{
				return base.GetSystemInt32("Oportunidad_Etapa_fk");
			}
			
			set
			{
				base.SetSystemInt32("Oportunidad_Etapa_fk", value);
			}
		}
		
		public virtual String OportunidadDetalle
		{
			get
			{
				return base.GetSystemString("Oportunidad_detalle");
			}
			
			set
			{
				base.SetSystemString("Oportunidad_detalle", value);
			}
		}
		
		public virtual DateTime? OportunidadFmodificacion
		{
			get
			{
				return base.GetSystemDateTime("Oportunidad_fmodificacion");
			}
			
			set
			{
				base.SetSystemDateTime("Oportunidad_fmodificacion", value);
			}
		}
		
		public virtual Int32? OportunidadMarketingFk
		{
			get
			{
				return base.GetSystemInt32("Oportunidad_marketing_fk");
			}
			
			set
			{
				base.SetSystemInt32("Oportunidad_marketing_fk", value);
			}
		}
		
		/// <summary>
		/// Unlike the other foreign-key properties, which are Int32?, this one is a String.
		/// </summary>
		public virtual String OportunidadClienteFk
		{
			get
			{
				return base.GetSystemString("Oportunidad_cliente_fk");
			}
			
			set
			{
				base.SetSystemString("Oportunidad_cliente_fk", value);
			}
		}
		
		public virtual String OportunidadUserAlta
		{
			get
			{
				return base.GetSystemString("Oportunidad_userAlta");
			}
			
			set
			{
				base.SetSystemString("Oportunidad_userAlta", value);
			}
		}
		
		public virtual String OportunidadUserMod
		{
			get
			{
				return base.GetSystemString("Oportunidad_userMod");
			}
			
			set
			{
				base.SetSystemString("Oportunidad_userMod", value);
			}
		}
		#endregion

		#region String Properties

		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// The wrapper is created on first use. Its backing field is not serialized, so
				// after deserialization it is null and gets rebuilt here on the next access.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}

				return esstrings;
			}
		}
		
		/// <summary>
		/// Text view of the entity. Each getter returns String.Empty for null and otherwise uses
		/// Convert.ToString, which follows the current culture for dates. Each setter maps null or
		/// empty text to null and parses anything else.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpOportunidad entity)
			{
				this.entity = entity;
			}
			
			public System.String OportunidadId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.OportunidadId;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.OportunidadId = null;
					else
						entity.OportunidadId = System.Convert.ToInt32(value);				
				}
			}
			
			public System.String OportunidadNombre
			{
				get
				{
					System.String data = entity.OportunidadNombre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.OportunidadNombre = null;
					else
						entity.OportunidadNombre = System.Convert.ToString(value);				
				}
			}
			
			public System.String OportunidadFecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.OportunidadFecha;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.OportunidadFecha = null;
					else
						entity.OportunidadFecha = System.Convert.ToDateTime(value);				
				}
			}
			
			public System.String OportunidadImporte
			{
				get
				{
					System.String data = entity.OportunidadImporte;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.OportunidadImporte = null;
					else
						entity.OportunidadImporte = System.Convert.ToString(value);				
				}
			}
			
			public System.String OportunidadProbabilidad
			{
				get
				{
					System.String data = entity.OportunidadProbabilidad;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.OportunidadProbabilidad = null;
					else
						entity.OportunidadProbabilidad = System.Convert.ToString(value);				
				}
			}
			
			public System.String OportunidadOrigen
			{
				get
				{
					System.String data = entity.OportunidadOrigen;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.OportunidadOrigen = null;
					else
						entity.OportunidadOrigen = System.Convert.ToString(value);				
				}
			}
			
			public System.String OportunidadEtapaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.OportunidadEtapaFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.OportunidadEtapaFk = null;
					else
						entity.OportunidadEtapaFk = System.Convert.ToInt32(value);				
				}
			}
			
			public System.String OportunidadDetalle
			{
				get
				{
					System.String data = entity.OportunidadDetalle;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.OportunidadDetalle = null;
					else
						entity.OportunidadDetalle = System.Convert.ToString(value);				
				}
			}
			
			public System.String OportunidadFmodificacion
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.OportunidadFmodificacion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.OportunidadFmodificacion = null;
					else
						entity.OportunidadFmodificacion = System.Convert.ToDateTime(value);				
				}
			}
			
			public System.String OportunidadMarketingFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.OportunidadMarketingFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.OportunidadMarketingFk = null;
					else
						entity.OportunidadMarketingFk = System.Convert.ToInt32(value);				
				}
			}
			
			public System.String OportunidadClienteFk
			{
				get
				{
					System.String data = entity.OportunidadClienteFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.OportunidadClienteFk = null;
					else
						entity.OportunidadClienteFk = System.Convert.ToString(value);				
				}
			}
			
			public System.String OportunidadUserAlta
			{
				get
				{
					System.String data = entity.OportunidadUserAlta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.OportunidadUserAlta = null;
					else
						entity.OportunidadUserAlta = System.Convert.ToString(value);				
				}
			}
			
			public System.String OportunidadUserMod
			{
				get
				{
					System.String data = entity.OportunidadUserMod;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.OportunidadUserMod = null;
					else
						entity.OportunidadUserMod = System.Convert.ToString(value);				
				}
			}
			
			private esErpOportunidad entity;
		}
		
		[NonSerialized]
		private esStrings esstrings;
		#endregion
		
		#region Query Logic
		protected void InitQuery(esErpOportunidadQuery query)
		{
			// The query reports its loaded rows back through OnQueryLoaded and runs on this
			// entity's own connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is copied into the entity first, and only then is the row count checked. A
			// query matching two or more rows therefore throws after the entity has already been
			// populated.
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpOportunidad can only hold one record of data");
			}

			// True when PopulateEntity found data, so a missing key yields false rather than an
			// exception.
			return dataFound;
		}
		#endregion
	
	}
}

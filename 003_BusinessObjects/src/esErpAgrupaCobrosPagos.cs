/*
 * Abstract base for the ERP_AGRUPA_COBROS_PAGOS entity. Typed properties read and write the
 * current row by database column name, a nested esStrings view converts them to and from text, and
 * SetProperty routes name/value pairs through one view or the other. Loading by key goes through
 * either a dynamic query, which calls back into OnQueryLoaded to fill the entity, or a stored
 * procedure, depending on the SQL access type.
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
	[Serializable]
	abstract public class esErpAgrupaCobrosPagos : esEntity
	{
		#region GetDynamicQuery
		/// <summary>
		/// Returns null here; LoadByPrimaryKeyDynamic relies on a subclass such as
		/// ErpAgrupaCobrosPagos overriding it with a real query.
		/// </summary>
		virtual protected esErpAgrupaCobrosPagosQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion

		public esErpAgrupaCobrosPagos()
		{

		}

		public esErpAgrupaCobrosPagos(DataRow row)
			: base(row)
		{

		}
	
		#region LoadBy... Functions
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Picks the path from the connection's access type; any value other than DynamicSQL goes
		/// to the stored procedure.
		/// </summary>
		virtual public bool LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id); 
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}
		
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id); 
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}


		
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// Load runs the filtered query, and the OnLoadDelegate set by InitQuery fills this
			// entity through OnQueryLoaded.
			esErpAgrupaCobrosPagosQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			// The parameter named "id" is passed to the procedure named by es.spLoadByPrimaryKey.
			esParameters parms = new esParameters();
			parms.Add("id",id);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		#endregion
		
		#region SetProperties, SetProperty

		public override void SetProperties(IDictionary values)
		{
			// The foreach casts each key to string, so a non-string key throws
			// InvalidCastException.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row first, so a brand-new entity can be filled by name.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Strings and null go through str, which parses text. For example,
				// SetProperty("TipoAgrupa", "7") stores 7, "" or null stores null, and "abc"
				// throws FormatException from Convert.ToInt32.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break; 
						case "Descripcion": this.str.Descripcion = (string)value; break; 
						case "TipoAgrupa": this.str.TipoAgrupa = (string)value; break; 
						default: break;
					}
				}
				else
				{
					// Non-string values are applied only when they are exactly Int32. A long 7L
					// for TipoAgrupa, or any non-string value for Descripcion, is ignored without
					// error.
					switch (name)
					{
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "TipoAgrupa":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoAgrupa = (System.Int32?)value;
							break;
						
						default: break;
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
		#endregion
		

		#region MyRegion

        /// <summary>
        /// The accessors use database column names ("id", "tipo_agrupa"), not property names.
        /// </summary>
        public virtual System.Int32? Id
        {
            get
            {
                return base.GetSystemInt32("id");
            }

            set
            {
                base.SetSystemInt32("id", value);
            }
        }
        
        public virtual System.String Descripcion
        {
            get
            {
                return base.GetSystemString("descripcion");
            }

            set
            {
                base.SetSystemString("descripcion", value);
            }
        }
        
        public virtual System.Int32? TipoAgrupa
        {
            get
            {
                return base.GetSystemInt32("tipo_agrupa");
            }

            set
            {
                base.SetSystemInt32("tipo_agrupa", value);
            }
        }
        

		/// <summary>
		/// Created lazily; the backing field is not serialized, so the view is rebuilt on first use
		/// after deserialization.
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

		[System.NonSerialized] 
		private esStrings esstrings = null;
		
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpAgrupaCobrosPagos entity)
			{
				this.entity = entity;
			}

			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}

			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Descripcion = null;
					else
						entity.Descripcion = Convert.ToString(value);
				}
			}

			public System.String TipoAgrupa
			{
				get
				{
					System.Int32? data = entity.TipoAgrupa;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.TipoAgrupa = null;
					else
						entity.TipoAgrupa = Convert.ToInt32(value);
				}
			}

			private esErpAgrupaCobrosPagos entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Must be applied before a query loads: it points the query's load callback at this entity
		/// and gives the query the entity's connection.
		/// </summary>
		protected void InitQuery(esErpAgrupaCobrosPagosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
				
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity holds a single record, so more than one loaded row throws; for example, a
			// query without a key filter that returns two rows fails here after PopulateEntity.
			bool dataFound = this.PopulateEntity(table);
			
            if (this.RowCount > 1)
            {
                throw new Exception("esErpAgrupaCobrosPagos can only hold one record of data");
            }
            
			return dataFound;
		}
		#endregion
	}
}

/*
 * Holds the generated base classes for campaign collections and single campaign entities. Both
 * classes wire a query's OnLoadDelegate through InitQuery, so a query's DataTable result flows
 * into PopulateCollection or PopulateEntity; the entity throws when more than one row comes back.
 * The entity maps seven typed properties to its columns and loads by primary key through either
 * dynamic SQL or a stored procedure. SetProperty accepts values by property name and sends strings
 * through the esStrings view, which converts between text and the typed columns.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    #region esErpCampanyasCollection

    [Serializable]
	abstract public class esErpCampanyasCollection : esEntityCollection
	{
		public esErpCampanyasCollection()
		{
			
		}

        /// <summary>
        /// The fixed name this collection reports as its own.
        /// </summary>
        protected override string GetCollectionName()
        {
            return "ErpCampanyasCollection";
        }

		#region Query Logic
		/// <summary>
		/// Must run before a query loads: it routes the loaded table to OnQueryLoaded and gives the
		/// query this collection's connection.
		/// </summary>
		protected void InitQuery(esErpCampanyasQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table. It returns true when at least one row was
		/// loaded and false when the table is empty.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// Base-class hook for queries passed in as esDynamicQuery; it applies the same wiring as
		/// InitQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpCampanyasQuery);
		}
		#endregion
		
		
		public virtual ErpCampanyas DetachEntity(ErpCampanyas entity)
		{
			return base.DetachEntity(entity) as ErpCampanyas;
		}
		
		public virtual ErpCampanyas AttachEntity(ErpCampanyas entity)
		{
			return base.AttachEntity(entity) as ErpCampanyas;
		}
		
		public virtual void Combine(ErpCampanyasCollection collection)
		{
			base.Combine(collection);
		}
		
        /// <summary>
        /// Hides the base indexer so index access returns a typed ErpCampanyas.
        /// </summary>
        new public ErpCampanyas this[int index]
        {
            get
            {
                return base[index] as ErpCampanyas;
            }
        }
		
		override public Type GetEntityType()
		{
			return typeof(ErpCampanyas);
		}
	}
	#endregion

	#region esErpCampanyas

	[Serializable]
	abstract public class esErpCampanyas : esEntity
	{
		#region Virtual Methods
		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic calls it, so dynamic loads need a subclass
		/// that overrides it, as ErpCampanyas does.
		/// </summary>
		virtual protected esErpCampanyasQuery GetDynamicQuery()
		{
			return null;
		}

		#endregion

		#region Load Methods

		public esErpCampanyas()
		{
		}

        public esErpCampanyas(DataRow row)
            : base(row)
		{
		}
		
		/// <summary>
		/// Chooses the load path from the connection's SqlAccessType. DynamicSQL builds a query;
		/// every other value uses the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int idCampanya)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
            {
                return LoadByPrimaryKeyDynamic(idCampanya);
            }
            else
            {
                return LoadByPrimaryKeyStoredProcedure(idCampanya);
            }
		}
		
		/// <summary>
		/// Same as the overload above, but the caller picks the access type instead of the
		/// connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int idCampanya)
		{
		    if(sqlAccessType == esSqlAccessType.DynamicSQL)
            {
                return LoadByPrimaryKeyDynamic(idCampanya);
            }
            else
            {
                return LoadByPrimaryKeyStoredProcedure(idCampanya);
            }
		}

		/// <summary>
		/// Adds a Where condition on id_Campanya to the cached query and loads it. Because the
		/// query is cached, conditions from earlier calls remain on it unless QueryReset is called.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int idCampanya)
		{
			esErpCampanyasQuery query = this.GetDynamicQuery();
			query.Where(query.IdCampanya == idCampanya);
            return query.Load();
		}

		/// <summary>
		/// Passes the key as the id_Campanya parameter to the procedure named in
		/// es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int idCampanya)
		{
			
			esParameters parms = new esParameters();
			parms.Add("id_Campanya",idCampanya);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		#region Query Logic		
		protected void InitQuery(esErpCampanyasQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
        /// <summary>
        /// DebuggerNonUserCode lets the debugger step over this method as non-user code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{			
          	// The entity is filled before the row count is checked, so on the exception path the
          	// data has already been loaded.
          	bool val = this.PopulateEntity(table);

			if(this.RowCount > 1)
			{
				throw new Exception("esErpCampanyas can only hold one record of data");
			}
			return val;
		}		
		#endregion

        /// <summary>
        /// Applies each key/value pair in turn through SetProperty; an unknown name throws partway,
        /// leaving earlier pairs applied.
        /// </summary>
        public override void SetProperties(IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

        /// <summary>
        /// Sets a value by property name. A mapped property takes either a string, which goes
        /// through the esStrings conversions, or a value of its exact runtime type. A name that is
        /// not mapped but is a column of the row's table is written to the row directly. Any other
        /// name throws.
        /// </summary>
        public override void SetProperty(string name, object value)
        {
            // Creates a row first, so setting a property on an empty entity starts a new record.
            if (this.Row == null) this.AddNew();

            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {
                // Null also takes this branch, so passing null clears the property through its
                // esStrings setter.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the strongly typed property
                    switch (name)
                    {
                        // For example "42" sets IdCampanya to 42, and "" sets it to null.
                        case "IdCampanya": this.str.IdCampanya = (string)value; break;
                        case "Descripcion": this.str.Descripcion = (string)value; break;
                        case "IdPlantilla": this.str.IdPlantilla = (string)value; break;
                        case "Filtro": this.str.Filtro = (string)value; break;
                        case "OrigenDatos": this.str.OrigenDatos = (string)value; break;
                        case "CampoEmail": this.str.CampoEmail = (string)value; break;
                        case "Empleados": this.str.Empleados = (string)value; break;
                    }
                }
                else
                {
                    // Only the exact runtime type is accepted. A long 42 for IdCampanya, or a
                    // non-string value for Descripcion, Filtro or CampoEmail, matches no case and
                    // is ignored without an error.
                    switch (name)
                    {
                        case "IdCampanya":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdCampanya = (System.Nullable<System.Int32>)value;
							break;
						
						case "IdPlantilla":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdPlantilla = (System.Nullable<System.Int32>)value;
							break;
						
						case "OrigenDatos":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OrigenDatos = (System.Nullable<System.Int32>)value;
							break;
						
						case "Empleados":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Empleados = (System.Nullable<System.Boolean>)value;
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
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }

		#region Properties	
		
		/// <summary>
		/// Each property reads and writes the row column named in its call. The column names differ
		/// in case, as id_Campanya and Descripcion show.
		/// </summary>
		public virtual System.Nullable<System.Int32> IdCampanya
		{
			get
			{
				return base.GetSystemInt32("id_Campanya");
			}
			
			set
			{
                base.SetSystemInt32("id_Campanya", value);
			}
		}
		
		public virtual System.String Descripcion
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
		
		public virtual System.Nullable<System.Int32> IdPlantilla
		{
			get
			{
				return base.GetSystemInt32("id_plantilla");
			}
			
			set
			{
                base.SetSystemInt32("id_plantilla", value);
			}
		}
		
		public virtual System.String Filtro
		{
			get
			{
				return base.GetSystemString("filtro");
			}
			
			set
			{
                base.SetSystemString("filtro", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> OrigenDatos
		{
			get
			{
				return base.GetSystemInt32("origen_datos");
			}
			
			set
			{
                base.SetSystemInt32("origen_datos", value);
			}
		}
		
		public virtual System.String CampoEmail
		{
			get
			{
				return base.GetSystemString("campo_email");
			}
			
			set
			{
                base.SetSystemString("campo_email", value);
			}
		}
		
		public virtual System.Nullable<System.Boolean> Empleados
		{
			get
			{
				return base.GetSystemBoolean("empleados");
			}
			
			set
			{
                base.SetSystemBoolean("empleados", value);
			}
		}
		#endregion

		#region String Properties

        /// <summary>
        /// Not serialized; the str getter recreates it when it is null, so it comes back after
        /// deserialization.
        /// </summary>
        [NonSerialized]
        private esStrings esstrings;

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
		/// A string view over the entity. Getters return "" for null values, and setters turn null
		/// or "" into null and parse any other text into the column's type.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpCampanyas entity)
			{
				this.entity = entity;
			}
			
			public System.String IdCampanya
			{
                get
                {
					System.Nullable<System.Int32> data = entity.IdCampanya;
					// A null key reads as "" and 42 reads as "42".
					return (data == null) ? String.Empty : data.Value.ToString();
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException for text such as "abc" and
					// OverflowException for "3000000000", which is larger than Int32.MaxValue.
					entity.IdCampanya = (value == null || value == string.Empty) ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}			
			}
			
			public System.String Descripcion
			{
                get
                {
					System.String data = entity.Descripcion;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Descripcion = (value == null || value == string.Empty) ? (System.String)null : Convert.ToString(value);
				}			
			}
			
			public System.String IdPlantilla
			{
                get
                {
					System.Nullable<System.Int32> data = entity.IdPlantilla;
					return (data == null) ? String.Empty : data.Value.ToString();
				}
				
				set
				{
					entity.IdPlantilla = (value == null || value == string.Empty) ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}			
			}
			
			public System.String Filtro
			{
                get
                {
					System.String data = entity.Filtro;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Filtro = (value == null || value == string.Empty) ? (System.String)null : Convert.ToString(value);
				}			
			}
			
			public System.String OrigenDatos
			{
                get
                {
					System.Nullable<System.Int32> data = entity.OrigenDatos;
					return (data == null) ? String.Empty : data.Value.ToString();
				}
				
				set
				{
					entity.OrigenDatos = (value == null || value == string.Empty) ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}			
			}
			
			public System.String CampoEmail
			{
                get
                {
					System.String data = entity.CampoEmail;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.CampoEmail = (value == null || value == string.Empty) ? (System.String)null : Convert.ToString(value);
				}			
			}
			
			public System.String Empleados
			{
                get
                {
					System.Nullable<System.Boolean> data = entity.Empleados;
					// A Boolean value formats as "True" or "False".
					return (data == null) ? String.Empty : data.Value.ToString();
				}
				
				set
				{
					// Convert.ToBoolean accepts "true" or "FALSE" in any case but throws
					// FormatException for "1" or "yes".
					entity.Empleados = (value == null || value == string.Empty) ? (System.Nullable<System.Boolean>)null : Convert.ToBoolean(value);
				}			
			}			

			private esErpCampanyas entity;
		}
		#endregion
	}


	#endregion
}

/*
 * Generated base layer for the ERP_FORMATOS_IMP_USUARIOS entity and its collection. The collection
 * base hooks each query's load callback so that a loaded DataTable fills the collection, and it
 * adds typed indexer, attach, detach and combine wrappers. The entity base loads by primary key
 * through either dynamic SQL or the stored procedure named in metadata. It exposes typed nullable
 * properties over the row's columns and a string view, esStrings, that formats and parses them.
 * SetProperty sends a value to one view or the other by its runtime type. Dynamic loading relies
 * on a subclass overriding GetDynamicQuery, because the base returns null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;


	
namespace BusinessObjects
{	
	/// <summary>
	/// Encapsulates the 'ERP_FORMATOS_IMP_USUARIOS' table
	/// </summary>

	[Serializable]
	public abstract class esErpFormatosImpUsuariosCollection : esEntityCollection
	{
		public esErpFormatosImpUsuariosCollection()
		{}
	
		#region Query Logic	

        /// <summary>
        /// Name under which the collection identifies itself to the EntitySpaces base.
        /// </summary>
        protected override string GetCollectionName()
        {
            return "ErpFormatosImpUsuariosCollection";
        }
        
		/// <summary>
		/// Sets the query's load callback to this collection's OnQueryLoaded and copies the
		/// collection's connection, so loading the query fills this collection over the same
		/// connection.
		/// </summary>
		protected void InitQuery(esErpFormatosImpUsuariosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;		
			query.es.Connection = ((IEntityCollection)this).Connection;
		}	
		
		/// <summary>
		/// Fills the collection from the result table. It returns true only when at least one row
		/// was loaded; an empty result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// Hooks up queries passed in by the esEntityCollection base. The as cast yields null for a
		/// query of another type.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query) 
		{
			this.InitQuery(query as esErpFormatosImpUsuariosQuery);
		}
		#endregion
		
		/// <summary>
		/// Typed wrappers over the base calls; the as cast yields null if the base returns some
		/// other entity type.
		/// </summary>
		virtual public ErpFormatosImpUsuarios DetachEntity(ErpFormatosImpUsuarios entity)
		{
			return base.DetachEntity(entity) as ErpFormatosImpUsuarios;
		}
		
		virtual public ErpFormatosImpUsuarios AttachEntity(ErpFormatosImpUsuarios entity)
		{
			return base.AttachEntity(entity) as ErpFormatosImpUsuarios;
		}
		
		virtual public void Combine(ErpFormatosImpUsuariosCollection collection)
		{
			base.Combine(collection);
		}
		
	
		/// <summary>
		/// Read-only typed indexer over the base collection; the index range is whatever the base
		/// allows.
		/// </summary>
		public ErpFormatosImpUsuarios this[int index]
		{
			get { return base[index] as ErpFormatosImpUsuarios; }
		}
		
		/// <summary>
		/// Tells the base which entity type the collection holds.
		/// </summary>
		public override Type GetEntityType()
		{
			return typeof(ErpFormatosImpUsuarios);
		}
	}
		



	
	[Serializable]
	public abstract class esErpFormatosImpUsuarios : esEntity
	{
		#region Load Methods

		/// <summary>
		/// The base returns null. LoadByPrimaryKeyDynamic calls Where on the result, so dynamic
		/// loading needs the override in ErpFormatosImpUsuarios.
		/// </summary>
		virtual protected esErpFormatosImpUsuariosQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpFormatosImpUsuarios()
		{
            
		}
		
		public esErpFormatosImpUsuarios(DataRow row) : base(row) 
		{
		}
		
		/// <summary>
		/// Chooses the path from the connection's SqlAccessType: DynamicSQL builds a query, and any
		/// other value calls the load-by-key stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{

			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same choice as above, but the caller supplies the access type instead of reading it from
		/// the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// In the concrete subclass this is the cached query shared with the Query property.
			// The where clause is added to that object, and Load fills this entity through the
			// hooked OnQueryLoaded.
			esErpFormatosImpUsuariosQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();		
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			// The parameter name "id" matches the key column name. The procedure name comes from
			// the metadata's spLoadByPrimaryKey through es.
			esParameters parms = new esParameters();
						
			parms.Add("id",id);

			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		/// <summary>
		/// Applies each key of the dictionary as a property name through SetProperty, so the rules
		/// and exceptions below apply per entry.
		/// </summary>
		override public void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}	
		}
        
        override public void SetProperty( string name, object value)
		{
			// Setting a property on an entity with no row first creates one through AddNew.
			if (this.Row == null) this.AddNew();

			// Looks the name up by property name, such as "IdUsuario", not by column name, such as
			// "Id_Usuario".
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
				
			if (col != null)
			{
			    // Null or string values go through the esStrings setters, which parse text. For
			    // example, "42" for IdUsuario becomes 42, an empty string clears the value to
			    // null, and "abc" throws FormatException.
			    if (value == null || value.GetType().ToString() == "System.String")
				{
				    // Use the strongly typed property instead of the string indexer
				    switch (name)
				    {
				    	case "Id": this.str.Id = (string)value; break; 							
				    	case "IdUsuario": this.str.IdUsuario = (string)value; break; 							
				    	case "IdFormato": this.str.IdFormato = (string)value; break; 							
				    	case "TipoFormato": this.str.TipoFormato = (string)value; break; 							
				    	case "Centro": this.str.Centro = (string)value; break; 							
				    }
				}
				else
				{
				    // Non-string values are accepted only when their runtime type is exactly Int32
				    // and the property is one of the three int columns. A long 42 for IdUsuario,
				    // or any non-string value for TipoFormato or Centro, leaves the entity
				    // unchanged.
				    switch (name)
				    {
						case "Id":
						
						    if (value == null || value.GetType().ToString() == "System.Int32")
						    	this.Id = (System.Nullable<System.Int32>)value;
						    break;
						
				    	case "IdUsuario":
						
						    if (value == null || value.GetType().ToString() == "System.Int32")
						    	this.IdUsuario = (System.Nullable<System.Int32>)value;
						    break;
						
				    	case "IdFormato":
						
						    if (value == null || value.GetType().ToString() == "System.Int32")
						    	this.IdFormato = (System.Nullable<System.Int32>)value;
						    break;
				        default:
						    break;
				   }
				}
			}
            else if (this.Row.Table.Columns.Contains(name))
            {
                // A name with no metadata property but an existing DataTable column of that exact
                // name is written straight to the row, bypassing the typed setters.
                this.Row[name] = value;
            }
            else
            {
                // Reached when the name matches neither a property nor a column of the row's
                // table.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
		}
	
		/// <summary>
		/// Each typed property reads and writes the row column named in ColumnNames. The int
		/// columns are Nullable&lt;int&gt;, so a database null reads as null.
		/// </summary>
		public virtual System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32(ErpFormatosImpUsuariosMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpFormatosImpUsuariosMetadata.ColumnNames.Id, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> IdUsuario
		{
			get
			{
				return base.GetSystemInt32(ErpFormatosImpUsuariosMetadata.ColumnNames.IdUsuario);
			}
			
			set
			{
				base.SetSystemInt32(ErpFormatosImpUsuariosMetadata.ColumnNames.IdUsuario, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> IdFormato
		{
			get
			{
				return base.GetSystemInt32(ErpFormatosImpUsuariosMetadata.ColumnNames.IdFormato);
			}
			
			set
			{
				base.SetSystemInt32(ErpFormatosImpUsuariosMetadata.ColumnNames.IdFormato, value);
			}
		}
		
		public virtual System.String TipoFormato
		{
			get
			{
				return base.GetSystemString(ErpFormatosImpUsuariosMetadata.ColumnNames.TipoFormato);
			}
			
			set
			{
				base.SetSystemString(ErpFormatosImpUsuariosMetadata.ColumnNames.TipoFormato, value);
			}
		}
		
		public virtual System.String Centro
		{
			get
			{
				return base.GetSystemString(ErpFormatosImpUsuariosMetadata.ColumnNames.Centro);
			}
			
			set
			{
				base.SetSystemString(ErpFormatosImpUsuariosMetadata.ColumnNames.Centro, value);
			}
		}
		
		/// <summary>
		/// Created on first access and cached. The backing field is not serialized, so after
		/// deserialization the next access builds a new one.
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
		/// String view of the entity. Getters turn null into String.Empty, and setters turn null or
		/// empty input into null on the entity.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpFormatosImpUsuarios entity)
			{
				this.entity = entity;
			}
			
	
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// A value of 7 reads as "7"; a null column reads as "".
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
					{
						// Convert.ToInt32 throws FormatException for non-numeric text and
						// OverflowException for values beyond Int32, such as "3000000000".
						System.Nullable<System.Int32> data = Convert.ToInt32(value);
						entity.Id = data;
					}
				}
			}
				
			public System.String IdUsuario
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdUsuario;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.IdUsuario = null;
					else
					{
						System.Nullable<System.Int32> data = Convert.ToInt32(value);
						entity.IdUsuario = data;
					}
				}
			}
				
			public System.String IdFormato
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdFormato;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.IdFormato = null;
					else
					{
						System.Nullable<System.Int32> data = Convert.ToInt32(value);
						entity.IdFormato = data;
					}
				}
			}
				
			public System.String TipoFormato
			{
				get
				{
					System.String data = entity.TipoFormato;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.TipoFormato = null;
					else
					{
						// String columns are stored as given once they are non-empty; this
						// property does no length check against the 150-character metadata limit.
						System.String data = Convert.ToString(value);
						entity.TipoFormato = data;
					}
				}
			}
				
			public System.String Centro
			{
				get
				{
					System.String data = entity.Centro;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Centro = null;
					else
					{
						System.String data = Convert.ToString(value);
						entity.Centro = data;
					}
				}
			}
			

			/// <summary>
			/// The entity this view reads from and writes to, fixed by the constructor.
			/// </summary>
			private esErpFormatosImpUsuarios entity;
		}
		#region Query Logic

		/// <summary>
		/// Binds a query to this entity: loaded rows go to OnQueryLoaded, and the query uses the
		/// entity's connection.
		/// </summary>
		protected void InitQuery(esErpFormatosImpUsuariosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;			
		}
	
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity from the result table. More than one row is rejected right after
			// filling, so a query matching two records throws instead of keeping one of them.
			bool val = this.PopulateEntity(table);
			if (this.RowCount > 1)
			{
				throw new Exception("esErpFormatosImpUsuarios can only hold one record of data");
			}
			return val;
		}		
		#endregion

		/// <summary>
		/// Excluded from serialization; the str getter recreates it on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;	
	}
}

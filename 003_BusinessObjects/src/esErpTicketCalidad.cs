/*
 * Base entity for one ERP_TICKET_CALIDAD row. Typed nullable properties read and write DataRow
 * columns through ColumnNames. The esStrings wrapper converts each one to and from a string, and
 * SetProperty sends a name and value to whichever of the two fits. Loading by primary key uses
 * either the dynamic query or the stored procedure named in the metadata, depending on
 * SqlAccessType. InitQuery wires queries back so that their results fill this entity through
 * OnQueryLoaded, which rejects more than one row.
 */
namespace BusinessObjects
{
	using System;
	using System.Resources;
	using System.ComponentModel;
	using System.Data;
	using System.Data.Common;
	using System.Data.SqlTypes;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.Serialization;

	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;

	[Serializable]
	abstract public class esErpTicketCalidad : esEntity
	{	
		/// <summary>
		/// The base returns null. LoadByPrimaryKeyDynamic uses the result directly, so dynamic
		/// loading relies on a subclass override such as the one in ErpTicketCalidad.
		/// </summary>
		virtual protected esErpTicketCalidadQuery GetDynamicQuery()
		{
			return null;
		}

		#region Constructors

		public esErpTicketCalidad() : base() {}
		public esErpTicketCalidad(DataRow row) : base(row) {}

		#endregion

		#region Load By Primary Key

		public virtual bool LoadByPrimaryKey(Int32 id)
		{
			// The load path is chosen by the connection's access type. Any value other than
			// DynamicSQL goes to the stored procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id); 
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id); 
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		

        private bool LoadByPrimaryKeyDynamic(Int32 id)
		{
            // In the subclass, GetDynamicQuery returns the cached query, so this adds Id == id to
            // that same object. Load passes the result through OnQueryLoaded, which returns true
            // only when a row is found.
            esErpTicketCalidadQuery query = this.GetDynamicQuery();
            query.Where(query.Id == id);
            return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(Int32 id)
		{
			esParameters parms = new esParameters();
			// The parameter name "id" is the column name that the load-by-primary-key procedure
			// receives.
			parms.Add("id",id);

			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);	
		}
        
        #endregion
        
        #region Properties


      /// <summary>
      /// Sets values in the dictionary's key order. If a name is unknown, SetProperty throws at
      /// that key, and the values set before it stay set.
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
         // If there is no row yet, one is added first, so setting a value works on a new entity.
         if (this.Row == null) this.AddNew(); 

         esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
         if (col != null)  
         {
            // A null or string value goes through the str setters, which parse it. For example,
            // "Color" with "255" sets Color to 255, and "" sets it to null. A non-numeric string
            // for Id or Color makes Convert.ToInt32 throw FormatException.
            if (value == null || value.GetType().ToString() == "System.String")
            {
               // Use the strongly typed property
               switch (name)
               {	
                     case "Id": this.str.Id = (string)value; break; 							
                     case "Codigo": this.str.Codigo = (string)value; break; 							
                     case "Descripcion": this.str.Descripcion = (string)value; break; 							
                     case "Defecto": this.str.Defecto = (string)value; break; 							
                     case "Color": this.str.Color = (string)value; break; 							
                     case "Fuente": this.str.Fuente = (string)value; break; 
               }
            }
            else
            {
               // A value that is not a string is assigned only if its runtime type matches
               // exactly. For example, a long 5 for Color is silently skipped. Codigo and
               // Descripcion have no case here, so a non-string value for them is ignored.
               switch (name)
               {
                     case "Id": if (value == null || value.GetType().ToString() == "System.Int32") this.Id = (System.Nullable<System.Int32>)value; break;
                     case "Defecto": if (value == null || value.GetType().ToString() == "System.Boolean") this.Defecto = (System.Nullable<System.Boolean>)value; break;
                     case "Color": if (value == null || value.GetType().ToString() == "System.Int32") this.Color = (System.Nullable<System.Int32>)value; break;
                     case "Fuente": if (value == null || value.GetType().ToString() == "System.Boolean") this.Fuente = (System.Nullable<System.Boolean>)value; break;
               }
            }
         }
         else if (this.Row.Table.Columns.Contains(name))
         {
            this.Row[name] = value;        
         }
         else
         {
            // A name that is neither a known property nor a column of the row's table throws.
            throw new Exception("SetProperty Error: '" + name + "' not found");
         }      
      }


		/// <summary>
		/// Maps to erp_ticket_calidad.id
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				// Null until the database assigns an id on insert, since the metadata marks the
				// column auto-increment. ErpTicketCalidad uses a null Id to skip loading child
				// rows.
				return base.GetSystemInt32(ErpTicketCalidadMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpTicketCalidadMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_ticket_calidad.codigo
		/// </summary>
		virtual public System.String Codigo
		{
			get
			{
				return base.GetSystemString(ErpTicketCalidadMetadata.ColumnNames.Codigo);
			}
			
			set
			{
				base.SetSystemString(ErpTicketCalidadMetadata.ColumnNames.Codigo, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_ticket_calidad.descripcion
		/// </summary>
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString(ErpTicketCalidadMetadata.ColumnNames.Descripcion);
			}
			
			set
			{
				base.SetSystemString(ErpTicketCalidadMetadata.ColumnNames.Descripcion, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_ticket_calidad.defecto
		/// </summary>
		virtual public System.Nullable<System.Boolean> Defecto
		{
			get
			{
				return base.GetSystemBoolean(ErpTicketCalidadMetadata.ColumnNames.Defecto);
			}
			
			set
			{
				base.SetSystemBoolean(ErpTicketCalidadMetadata.ColumnNames.Defecto, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_ticket_calidad.color
		/// </summary>
		virtual public System.Nullable<System.Int32> Color
		{
			get
			{
				return base.GetSystemInt32(ErpTicketCalidadMetadata.ColumnNames.Color);
			}
			
			set
			{
				base.SetSystemInt32(ErpTicketCalidadMetadata.ColumnNames.Color, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_ticket_calidad.fuente
		/// </summary>
		virtual public System.Nullable<System.Boolean> Fuente
		{
			get
			{
				return base.GetSystemBoolean(ErpTicketCalidadMetadata.ColumnNames.Fuente);
			}
			
			set
			{
				base.SetSystemBoolean(ErpTicketCalidadMetadata.ColumnNames.Fuente, value);
			}
		}
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Created on first access, one per entity. Because esstrings is NonSerialized, it is null
		/// after deserialization and is rebuilt on the next access.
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
		public sealed class esStrings
		{
			public esStrings(esErpTicketCalidad entity)
			{
				this.entity = entity;
			}
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// A null value reads as "", and setting "" stores null. The string view
					// therefore shows null and empty the same way.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String Codigo
			{
				get
				{
					System.String data = entity.Codigo;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Codigo = null;
					else
						entity.Codigo = Convert.ToString(value);
				}
			}
				
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Descripcion = null;
					else
						entity.Descripcion = Convert.ToString(value);
				}
			}
				
			public System.String Defecto
			{
				get
				{
					System.Boolean? data = entity.Defecto;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Defecto = null;
					else
						entity.Defecto = Convert.ToBoolean(value);
				}
			}
				
			public System.String Color
			{
				get
				{
					System.Int32? data = entity.Color;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Color = null;
					else
						entity.Color = Convert.ToInt32(value);
				}
			}
				
			public System.String Fuente
			{
				get
				{
					System.Boolean? data = entity.Fuente;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Fuente = null;
					else
						entity.Fuente = Convert.ToBoolean(value);
				}
			}
			

			private esErpTicketCalidad entity;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings = null;
		
		/// <summary>
		/// Query Initialization Helper
		/// </summary>
		protected void InitQuery(esErpTicketCalidadQuery query)
		{
			// Query results flow back through OnQueryLoaded into this entity, and the query runs
			// on the entity's own connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{		
			// The entity is populated first and the row count checked afterwards. For example, a
			// Where that matches two rows still fills the table and then throws.
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpTicketCalidad can only hold one record of data");
			}

			return dataFound;
		}
	}
}

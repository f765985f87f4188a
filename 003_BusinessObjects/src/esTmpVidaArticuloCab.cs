/*
 * Base of the TmpVidaArticuloCab entity, offering typed and string access to its seven fields,
 * loading by primary key, and property setting by name. Typed properties read and write the
 * underlying row through the base GetSystem and SetSystem helpers, keyed by column name. The
 * nested esStrings view converts the same fields to and from text. LoadByPrimaryKey picks either
 * dynamic SQL or a stored procedure to fill this single entity. LoadByPrimaryKeyDynamic relies on
 * the derived class overriding GetDynamicQuery, because this base version returns null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
	abstract public class esTmpVidaArticuloCab : esEntity
	{
		#region Protected Compiler Generated Methods
		protected virtual esTmpVidaArticuloCabQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion

		public esTmpVidaArticuloCab()
		{

		}
		
		public esTmpVidaArticuloCab(DataRow row)
			: base(row)
		{

		}
		
		#region LoadBy Methods			

		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// The connection's access type decides the path: DynamicSQL builds a condition on Id,
			// and any other value calls the load-by-key stored procedure named in the metadata.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
			
		/// <summary>
		/// Makes the same choice, but the caller names the access type instead of taking it from
		/// the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

        #endregion
        
        
		#region Dynamic v. StoredProcedure Helpers
		
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
            esTmpVidaArticuloCabQuery query = this.GetDynamicQuery();
            // Adds Id == id to the entity's shared query and loads it; OnQueryLoaded then fills
            // this entity, and the result of the load is returned.
            query.Where(query.Id == id);
			return query.Load();
		}
		
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
		    esParameters parms = new esParameters();
			// Id is the parameter name the stored procedure receives; es.spLoadByPrimaryKey
			// supplies the procedure name.
			parms.Add("Id",id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion

        #region Properties
	
		public override void SetProperties(IDictionary values)
		{
			// Each key is used as a property name, so keys must be strings; a non-string key fails
			// the foreach cast with InvalidCastException.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName , values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// Creates a row first, so the setters below have somewhere to write.
			if (this.Row == null) this.AddNew();
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
		
			if (col != null)
			{	
				// Strings and null go through the str view, which parses text. For example,
				// SetProperty("Cantidad", "12.5") becomes Convert.ToDecimal("12.5") under the
				// current culture, and null clears the field.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break; 							
						case "Fecha": this.str.Fecha = (string)value; break; 							
						case "Idusuario": this.str.Idusuario = (string)value; break; 							
						case "TipoDoc": this.str.TipoDoc = (string)value; break; 							
						case "Doc": this.str.Doc = (string)value; break; 							
						case "Iddoc": this.str.Iddoc = (string)value; break; 							
						case "Cantidad": this.str.Cantidad = (string)value; break; 
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type matches exactly:
					// an Int32 5 sets Id, while a long 5 for Id is ignored without error.
					switch (name)
					{
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
								
							break;
						case "Fecha":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.Nullable<System.DateTime>)value;
								
							break;
						case "Idusuario":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Idusuario = (System.Nullable<System.Int32>)value;
								
							break;
						case "Iddoc":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Iddoc = (System.Nullable<System.Int32>)value;
								
							break;
						case "Cantidad":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Nullable<System.Decimal>)value;
								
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
		
		/// <summary>
		/// Property names map to column names: Id and Fecha are passed as written, while the rest
		/// use names such as idusuario or tipo_doc.
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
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
		
		virtual public System.Nullable<System.DateTime> Fecha
		{
			get
			{
				return base.GetSystemDateTime("Fecha");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha", value);
			}
		}
		
		virtual public System.Nullable<System.Int32> Idusuario
		{
			get
			{
				return base.GetSystemInt32("idusuario");
			}
			
			set
			{
				base.SetSystemInt32("idusuario", value);
			}
		}
		
		virtual public System.String TipoDoc
		{
			get
			{
				return base.GetSystemString("tipo_doc");
			}
			
			set
			{
				base.SetSystemString("tipo_doc", value);
			}
		}
		
		virtual public System.String Doc
		{
			get
			{
				return base.GetSystemString("doc");
			}
			
			set
			{
				base.SetSystemString("doc", value);
			}
		}
		
		virtual public System.Nullable<System.Int32> Iddoc
		{
			get
			{
				return base.GetSystemInt32("iddoc");
			}
			
			set
			{
				base.SetSystemInt32("iddoc", value);
			}
		}
		
		virtual public System.Nullable<System.Decimal> Cantidad
		{
			get
			{
				return base.GetSystemDecimal("cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("cantidad", value);
			}
		}
		
		#endregion

		#region String Properties

		[BrowsableAttribute( false )]
		public esStrings str
		{
			// Created on first use and not serialized, so a deserialized entity builds a new view
			// the next time str is read.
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
		    #region Constructs
		
			public esStrings(esTmpVidaArticuloCab entity)
			{
				this.entity = entity;
			}
		
		    #endregion
		    
		    
			public System.String Id
			{
			
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
			   			entity.Id = Convert.ToInt32(value);
					
				}				
			}
		
			public System.String Fecha
			{
			
				get
				{
					System.Nullable<System.DateTime> data = entity.Fecha;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				// Convert.ToDateTime parses with the current culture, so the same text can yield
				// different dates under other culture settings.
				set
				{
					if (value == null || value.Length == 0)
						entity.Fecha = null;
					else
			   			entity.Fecha = Convert.ToDateTime(value);
					
				}				
			}
		
			public System.String Idusuario
			{
			
				get
				{
					System.Nullable<System.Int32> data = entity.Idusuario;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Idusuario = null;
					else
			   			entity.Idusuario = Convert.ToInt32(value);
					
				}				
			}
		
			public System.String TipoDoc
			{
			
				get
				{
					System.String data = entity.TipoDoc;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.TipoDoc = null;
					else
			   			entity.TipoDoc = Convert.ToString(value);
					
				}				
			}
		
			public System.String Doc
			{
			
				get
				{
					System.String data = entity.Doc;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Doc = null;
					else
			   			entity.Doc = Convert.ToString(value);
					
				}				
			}
		
			public System.String Iddoc
			{
			
				get
				{
					System.Nullable<System.Int32> data = entity.Iddoc;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Iddoc = null;
					else
			   			entity.Iddoc = Convert.ToInt32(value);
					
				}				
			}
		
			public System.String Cantidad
			{
			
				get
				{
					System.Nullable<System.Decimal> data = entity.Cantidad;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Cantidad = null;
					else
			   			entity.Cantidad = Convert.ToDecimal(value);
					
				}				
			}
			

			private esTmpVidaArticuloCab entity;
		}
		#endregion
		
		#region IEnumerable<TmpVidaArticuloCab> Members

		#endregion
		
		protected void InitQuery(esTmpVidaArticuloCabQuery query)
		{
			// Routes the loaded DataTable to this entity and shares its connection, so a query
			// from GetDynamicQuery or Query runs on the entity's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
		
			// A load that returns two or more rows throws, even though PopulateEntity has already
			// run on the table.
			if(this.RowCount > 1) 
            {
                throw new Exception("esTmpVidaArticuloCab can only hold one record of data");
            }
                     
            return val;

		}
		
				
		[NonSerialized]
		private esStrings esstrings = null;
	}
}

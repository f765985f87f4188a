/*
 * Abstract base entity for one ERP_AGENDA_ETIQUETAS row. It loads a row by primary key through
 * either a dynamic query or a stored procedure. Each column is a typed nullable property that
 * reads and writes the row by column name, and the str view parses and formats those values as
 * text. SetProperty sends name and value pairs through the string view or the typed properties.
 * InitQuery and OnQueryLoaded connect a query to this entity, so the query's results fill it and
 * more than one row is rejected.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;
	
/// <summary>
/// Encapsulates the 'ERP_AGENDA_ETIQUETAS' table
/// </summary>

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpAgendaEtiquetas : esEntity
	{
		#region Dynamic Instance Management
		/// <summary>
		/// Returns null here, but the dynamic load path calls Where and Load on the result, so a
		/// subclass must override this to return a query wired by InitQuery.
		/// </summary>
		virtual protected esErpAgendaEtiquetasQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion

		#region Constructor
		public esErpAgendaEtiquetas()
		{
		}

		public esErpAgendaEtiquetas(DataRow row)
			: base(row)
		{
		}
		#endregion
		
		#region LoadByPrimaryKey Functions

		virtual public bool LoadByPrimaryKey(System.Int32 id)
		{
			// Any access type other than DynamicSQL takes the stored procedure path.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		
		
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{			
			esErpAgendaEtiquetasQuery query = GetDynamicQuery();
			// Filters on the Id query item; for example, id 5 loads only the row whose Id is 5.
			// The result reaches this entity through the load callback that InitQuery set on the
			// query.
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("Id", id);
			
			// Runs the procedure named in es.spLoadByPrimaryKey with a single Id parameter.
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		
		
		//=================================================================
		//  Public function SetProperties()
		//
		//  Sets a bunch of properties at one time by passing the values
		//  in an IDictionary object such as HybridDictionary
		//=================================================================
		override public void SetProperties(IDictionary values)
		{
			// Each key is cast to string, so a dictionary with non-string keys throws
			// InvalidCastException; values are applied in the dictionary's enumeration order.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		//=================================================================
		//  virtual public void SetProperty()
		//
		//  Sets the value for the specified property either by calling the
		//  strongly typed property (so that any business rules are enforced)
		//  or via the indexer
		//
		//  Property names must match exactly (case sensitive)
		//=================================================================
		override public void SetProperty(string name, object value)
		{
			// Adds a new row first so that the setters and the raw column write below have a row
			// to write to.
			if (this.Row == null) this.AddNew();
			
            // Looks up by C# property name such as AsigDestino, not by column name such as
            // Asig_destino.
            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {
				
                // Null and string values go through the string view, which parses text. For
                // Codigo, "42" sets 42, an empty string or null sets null, and "abc" throws
                // FormatException.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the strongly typed property
                    switch (name)
                    {							
						case "Id": this.str.Id = (string)value; break;							
						case "Codigo": this.str.Codigo = (string)value; break;							
						case "Descripcion": this.str.Descripcion = (string)value; break;							
						case "Color": this.str.Color = (string)value; break;							
						case "Defecto": this.str.Defecto = (string)value; break;							
						case "AsigDestino": this.str.AsigDestino = (string)value; break;							
						case "TipoDestino": this.str.TipoDestino = (string)value; break;
						default: break;
					}
				}
				else
				{
					// Other values are applied only when their runtime type matches exactly. A
					// long passed for Codigo, or any non-string value for Descripcion, is ignored
					// without error.
					switch (name)
					{
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "Codigo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Codigo = (System.Int32?)value;
							break;
						
						case "Color":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Color = (System.Int32?)value;
							break;
						
						case "Defecto":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Defecto = (System.Boolean?)value;
							break;
						
						case "AsigDestino":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AsigDestino = (System.Boolean?)value;
							break;
						
						case "TipoDestino":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoDestino = (System.Int32?)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name that is not a mapped property but is a column of the row's table is
				// written directly, bypassing the typed setters.
				this.Row[name] = value;
			}
			else
			{
				// The name is neither a mapped property nor a column of the row, so it is
				// rejected.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		
		/// <summary>
		/// Each typed property reads and writes through base helpers keyed by its ColumnNames
		/// constant, so property and column names can differ, as with AsigDestino and Asig_destino.
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpAgendaEtiquetasMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpAgendaEtiquetasMetadata.ColumnNames.Id, value);
			}
		}
		
		virtual public System.Int32? Codigo
		{
			get
			{
				return base.GetSystemInt32(ErpAgendaEtiquetasMetadata.ColumnNames.Codigo);
			}
			
			set
			{
				base.SetSystemInt32(ErpAgendaEtiquetasMetadata.ColumnNames.Codigo, value);
			}
		}
		
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString(ErpAgendaEtiquetasMetadata.ColumnNames.Descripcion);
			}
			
			set
			{
				base.SetSystemString(ErpAgendaEtiquetasMetadata.ColumnNames.Descripcion, value);
			}
		}
		
		virtual public System.Int32? Color
		{
			get
			{
				return base.GetSystemInt32(ErpAgendaEtiquetasMetadata.ColumnNames.Color);
			}
			
			set
			{
				base.SetSystemInt32(ErpAgendaEtiquetasMetadata.ColumnNames.Color, value);
			}
		}
		
		virtual public System.Boolean? Defecto
		{
			get
			{
				return base.GetSystemBoolean(ErpAgendaEtiquetasMetadata.ColumnNames.Defecto);
			}
			
			set
			{
				base.SetSystemBoolean(ErpAgendaEtiquetasMetadata.ColumnNames.Defecto, value);
			}
		}
		
		virtual public System.Boolean? AsigDestino
		{
			get
			{
				return base.GetSystemBoolean(ErpAgendaEtiquetasMetadata.ColumnNames.AsigDestino);
			}
			
			set
			{
				base.SetSystemBoolean(ErpAgendaEtiquetasMetadata.ColumnNames.AsigDestino, value);
			}
		}
		
		virtual public System.Int32? TipoDestino
		{
			get
			{
				return base.GetSystemInt32(ErpAgendaEtiquetasMetadata.ColumnNames.TipoDestino);
			}
			
			set
			{
				base.SetSystemInt32(ErpAgendaEtiquetasMetadata.ColumnNames.TipoDestino, value);
			}
		}
		
		/// <summary>
		/// Created on first access and then reused; the backing field is not serialized, so a
		/// deserialized entity builds a new view here.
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
		/// String view over the entity. Getters return an empty string for null and the value's
		/// ToString otherwise; setters turn null or empty text into null and parse anything else.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpAgendaEtiquetas entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException for non-numeric text and
					// OverflowException for values outside the Int32 range, such as 3000000000.
					entity.Id = value == null || value.Length == 0 ? (int?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String Codigo
			{
				get
				{
					System.Int32? data = entity.Codigo;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.Codigo = value == null || value.Length == 0 ? (int?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? string.Empty : data;
				}
				
				set
				{
					entity.Descripcion = value == null || value.Length == 0 ? null : value;
				}
			}
			
			public System.String Color
			{
				get
				{
					System.Int32? data = entity.Color;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.Color = value == null || value.Length == 0 ? (int?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String Defecto
			{
				get
				{
					System.Boolean? data = entity.Defecto;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToBoolean accepts True or False in any letter case; text such as 1
					// or yes throws FormatException.
					entity.Defecto = value == null || value.Length == 0 ? (bool?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String AsigDestino
			{
				get
				{
					System.Boolean? data = entity.AsigDestino;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.AsigDestino = value == null || value.Length == 0 ? (bool?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String TipoDestino
			{
				get
				{
					System.Int32? data = entity.TipoDestino;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.TipoDestino = value == null || value.Length == 0 ? (int?)null : Convert.ToInt32(value);
				}
			}
			
			private esErpAgendaEtiquetas entity;
		}

		[NonSerialized]
		private esStrings esstrings = null;
		#region Query Logic

        protected void InitQuery(esErpAgendaEtiquetasQuery query)
        {
            // Sets this entity's OnQueryLoaded as the query's load callback and gives the query
            // the entity's connection, so a query loaded later fills this entity.
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
        {
            // Populates the entity before checking the row count, so when more than one row
            // arrives the entity is already filled by the time the exception is thrown.
            bool dataFound = this.PopulateEntity(table);

            if (this.RowCount > 1)
            {
                throw new Exception("esErpAgendaEtiquetas can only hold one record of data");
            }

            return dataFound;
        }
		#endregion
		
		
	}
}

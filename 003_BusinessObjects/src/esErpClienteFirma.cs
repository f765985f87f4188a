/*
 * Abstract base for an entity that holds one ERP_CLIENTE_FIRMA record. LoadByPrimaryKey uses a
 * dynamic query from GetDynamicQuery or the stored procedure named in es.spLoadByPrimaryKey. Typed
 * properties read and write the row through base Get/Set helpers keyed by column name. esStrings
 * gives string views converted with Convert. SetProperty sends string or null values through
 * esStrings and other values through the typed properties. InitQuery points a query's load
 * callback at OnQueryLoaded, which fills the entity and rejects more than one row.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpClienteFirma : esEntity
	{
		#region Static Helper Methods

		[System.Diagnostics.DebuggerNonUserCode]
		public virtual bool LoadByPrimaryKey(System.Int32 idFirma)
		{
			// The access mode comes from the connection here; the overload below lets the caller
			// choose it.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
			{
				return this.LoadByPrimaryKeyDynamic(idFirma);
			}
			else
			{
				return this.LoadByPrimaryKeyStoredProcedure(idFirma);
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 idFirma)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
			{
				return this.LoadByPrimaryKeyDynamic(idFirma);
			}
			else
			{
				return this.LoadByPrimaryKeyStoredProcedure(idFirma);
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		private bool LoadByPrimaryKeyDynamic(System.Int32 idFirma)
		{
			// Relies on a subclass override, because the base GetDynamicQuery returns null.
			// ErpClienteFirma's override returns its lazily created, stored query.
			esErpClienteFirmaQuery query = this.GetDynamicQuery();
			query.Where(query.IdFirma == idFirma);
			return query.Load();
		}

		[System.Diagnostics.DebuggerNonUserCode]
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idFirma)
		{
		    esParameters parms = new esParameters();
			// The parameter name matches the id_firma column name.
			parms.Add("id_firma", idFirma);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms) ;
		}

		#endregion

		#region Dynamic Query Methods
		
 		protected virtual esErpClienteFirmaQuery GetDynamicQuery()
		{ 
            return null; 
		} 

		[System.Diagnostics.DebuggerNonUserCode]
		public esErpClienteFirma()
		{
		}
 
		[System.Diagnostics.DebuggerNonUserCode]
		public esErpClienteFirma(DataRow row) : base(row)
		{
		}
	   	#endregion	
		 	
		#region Common Properties
		
		[System.Diagnostics.DebuggerNonUserCode]
		override public void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys) 
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		override public void SetProperty(string name, object value)
		{
			// Creates a row first, so the assignment below always has a row to write to.
			if (this.Row == null) this.AddNew();
		
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
	        if (col != null) 
			{
				// Strings go through esStrings for parsing. For example, SetProperty("IdFirma",
				// "42") sets str.IdFirma, and Convert.ToInt32 stores 42. No string case exists for
				// "ClienteFirma", so a string or null passed for it is ignored.
				if (value == null || value.GetType().ToString() == "System.String") 
				{
					// Use the strongly typed property
					switch (name) 
					{
						case "IdFirma":			
							
							this.str.IdFirma = (string)value;
							break;
 							
						case "CodClienteFirma":			
							
							this.str.CodClienteFirma = (string)value;
							break;
 							
						case "FechaFirma":			
							
							this.str.FechaFirma = (string)value;
							break;
					}
				}
				else
				{
					// Use the strongly typed property
					switch (name) 
					{
						// A non-string value of another type, such as a long for IdFirma or any
						// value for CodClienteFirma, matches no check and is silently ignored.
						case "IdFirma":			
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdFirma = (System.Nullable<System.Int32>)value;
							break;
						
						case "ClienteFirma":			
							
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.ClienteFirma = (System.Byte[])value;
							break;
						
						case "FechaFirma":			
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaFirma = (System.Nullable<System.DateTime>)value;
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

		#endregion
		
		#region Columns Collection
		
		/// <summary>
		/// Nullable, because the getter reflects the column's content, which is null until a value
		/// is set or loaded.
		/// </summary>
		public virtual System.Nullable<System.Int32> IdFirma
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return base.GetSystemInt32(ErpClienteFirmaMetadata.ColumnNames.IdFirma);
			}
			
			[System.Diagnostics.DebuggerNonUserCode]
			set
			{
				base.SetSystemInt32(ErpClienteFirmaMetadata.ColumnNames.IdFirma, value);
			}
		}
		
		public virtual System.String CodClienteFirma
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return base.GetSystemString(ErpClienteFirmaMetadata.ColumnNames.CodClienteFirma);
			}
			
			[System.Diagnostics.DebuggerNonUserCode]
			set
			{
				base.SetSystemString(ErpClienteFirmaMetadata.ColumnNames.CodClienteFirma, value);
			}
		}
		
		public virtual System.Byte[] ClienteFirma
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return base.GetSystemByteArray(ErpClienteFirmaMetadata.ColumnNames.ClienteFirma);
			}
			
			[System.Diagnostics.DebuggerNonUserCode]
			set
			{
				base.SetSystemByteArray(ErpClienteFirmaMetadata.ColumnNames.ClienteFirma, value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> FechaFirma
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return base.GetSystemDateTime(ErpClienteFirmaMetadata.ColumnNames.FechaFirma);
			}
			
			[System.Diagnostics.DebuggerNonUserCode]
			set
			{
				base.SetSystemDateTime(ErpClienteFirmaMetadata.ColumnNames.FechaFirma, value);
			}
		}
		
		#endregion

		#region String Property Names
	
		/// <summary>
		/// String views of the entity's values. Getters return String.Empty for null, and setters
		/// store null for a null or empty string. Otherwise setters parse with Convert, so text
		/// such as "abc" for IdFirma throws FormatException.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpClienteFirma entity)
			{
				this.entity = entity;
			}
			
			
			public System.String IdFirma
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdFirma;
					return data == null ? String.Empty : Convert.ToString(data);

				}
				
				set
				{
					if(value == null || value.Length == 0) this.entity.IdFirma = null;
					else
					{
						this.entity.IdFirma = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String CodClienteFirma
			{
				get
				{
					System.String data = entity.CodClienteFirma;
					return data == null ? String.Empty : Convert.ToString(data);

				}
				
				set
				{
					if(value == null || value.Length == 0) this.entity.CodClienteFirma = null;
					else
					{
						this.entity.CodClienteFirma = Convert.ToString(value);
					}
				}
			}
				
			public System.String FechaFirma
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaFirma;
					return data == null ? String.Empty : Convert.ToString(data);

				}
				
				set
				{
					if(value == null || value.Length == 0) this.entity.FechaFirma = null;
					else
					{
						// Convert.ToDateTime parses using the current culture, so the same text
						// can give a different date on a machine with other regional settings.
						this.entity.FechaFirma = Convert.ToDateTime(value);
					}
				}
			}
			

			private esErpClienteFirma entity;
		}
		
		[BrowsableAttribute( false )]
		public esStrings str
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				// Created on first use; the backing field is NonSerialized, so after
				// deserialization it is rebuilt here.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		#endregion
		
		#region Query Hookup
		
		/// <summary>
		/// Loading a query therefore fills this entity through OnQueryLoaded and runs on the
		/// entity's own connection.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected void InitQuery(esErpClienteFirmaQuery query)
		{
			((esDynamicQuery)query).OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table); 
		    
			// The check runs after PopulateEntity, so the rows are already loaded into the entity
			// when the exception is thrown.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpClienteFirma can only hold one record of data");
			}

			return dataFound;
		}
		#endregion
		
		[NonSerialized]
		private esErpClienteFirma.esStrings esstrings;
	}
}

/*
 * Base entity for one ERP_ENLACE_REVISION row. Typed properties read and write the row through the
 * metadata's column names, and the nested esStrings wrapper offers the same values as strings,
 * parsing them on write. Loading by key goes through one of two paths depending on the access
 * type. One is a dynamic query from GetDynamicQuery, which this class leaves returning null for a
 * subclass to override; the other is the stored procedure. Before a query loads, InitQuery must
 * wire it so the returned table comes back through OnQueryLoaded, which fills the entity and
 * rejects more than one row.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_ENLACE_REVISION' table
	/// </summary>

	[Serializable]
	public abstract class esErpEnlaceRevision : esEntity
	{
		/// <summary>
		/// Not serialized. The str getter recreates it on first use after deserialization.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		virtual protected esErpEnlaceRevisionQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpEnlaceRevision()
		{

		}

		public esErpEnlaceRevision(DataRow row)
			: base(row)
		{

		}

		#region Load Functions

		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// Any access type other than DynamicSQL takes the stored procedure path.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		
		
		#region LoadByPrimaryKey

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
            // Depends on a subclass override of GetDynamicQuery, such as ErpEnlaceRevision's,
            // which returns a query already wired to this entity.
            esErpEnlaceRevisionQuery query = this.GetDynamicQuery();
            query.Where(query.Id == id);
            return query.Load(); 
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("Id",id);
				
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		

		
		#endregion

		#region Properties	

		public override void SetProperties(IDictionary values)
		{
			// Applies each entry through SetProperty, so keys are property names. An unknown key
			// throws partway through, leaving the earlier entries applied.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}

			
		}
		
		public override void SetProperty(string name, object value)
		{
			// Creates a row first so that a fresh entity can take values.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)				
			{
				// Null and string values go through the str wrappers, which parse text. For
				// example, "42" for Id becomes 42, "" or null clears it, and "true" for Visto
				// becomes true. A string can never equal DBNull.Value, so DBNull always falls to
				// the typed branch.
				if ((value == null || value.GetType().ToString() == "System.String") &&
					 value != System.DBNull.Value)
				{
					switch (name)
					{				
						case "Id": 				
							
							this.str.Id = (string) value; 
							break; 
						case "Descripcion": 				
							
							this.str.Descripcion = (string) value; 
							break; 
						case "Visto": 				
							
							this.str.Visto = (string) value; 
							break; 			
					}
				}
				else
				{
					// Typed values are taken only when the type matches exactly: an Int32 for Id,
					// a Boolean for Visto. Anything else is ignored without error, including
					// DBNull, a long for Id, or any non-string value for Descripcion.
					switch (name)
					{				
						case "Id": 				
							
							if (value == null || value.GetType().ToString() == "System.Int32") 		
								this.Id = (System.Nullable<System.Int32>)value;
										
							break;
						
						case "Visto": 				
							
							if (value == null || value.GetType().ToString() == "System.Boolean") 		
								this.Visto = (System.Nullable<System.Boolean>)value;
										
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
		/// Maps to ERP_ENLACE_REVISION.Id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpEnlaceRevisionMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpEnlaceRevisionMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ENLACE_REVISION.descripcion
		/// </summary>
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString(ErpEnlaceRevisionMetadata.ColumnNames.Descripcion);
			}
			
			set
			{
				base.SetSystemString(ErpEnlaceRevisionMetadata.ColumnNames.Descripcion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ENLACE_REVISION.visto
		/// </summary>
		virtual public System.Boolean? Visto
		{
			get
			{
				return base.GetSystemBoolean(ErpEnlaceRevisionMetadata.ColumnNames.Visto);
			}
			
			set
			{
				base.SetSystemBoolean(ErpEnlaceRevisionMetadata.ColumnNames.Visto, value);
			}
		}
		#endregion
		
		#region String Properties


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
			public esStrings(esErpEnlaceRevision entity)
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
					System.Int32? data = null;
					
					// Empty or null text clears the value. Other text goes through Int32.Parse,
					// which throws on non-numeric or out-of-range input.
					if (value == null || value.Length == 0) data = null;
					else data = System.Int32.Parse(value);
					
					entity.Id = data;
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
					System.String data = null;
					
					// An empty string is stored as null, so "" and null read back the same: the
					// getter returns String.Empty for both.
					if (value == null || value.Length == 0) data = null;
					else data = value.ToString();
					
					entity.Descripcion = data;
				}
			}
			
			public System.String Visto
			{
				get
				{
					System.Boolean? data = entity.Visto;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					System.Boolean? data = null;
					
					// bool.Parse accepts "True" or "False" in any case. The getter writes those
					// same forms back, so values round-trip.
					if (value == null || value.Length == 0) data = null;
					else data = bool.Parse(value);
					
					entity.Visto = data;
				}
			}
			

			private esErpEnlaceRevision entity;
		}
		#endregion


		/// <summary>
		/// Wires the query's load callback and connection to this entity.
		/// </summary>
		protected void InitQuery(esErpEnlaceRevisionQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populates first, then checks the count. A query matching two rows fills the entity
			// and then throws. Callers must therefore filter to at most one row, as
			// LoadByPrimaryKeyDynamic does with its Id condition.
			bool val = this.PopulateEntity(table);		


			if (this.RowCount > 1)
			{
				throw new Exception("esErpEnlaceRevision can only hold one record of data");
			}
			
			return val;
		}
	}
}

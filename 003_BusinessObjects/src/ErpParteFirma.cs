/*
 * Maps one row of the ERP_PARTE_FIRMA table to an EntitySpaces entity with an integer key, two
 * byte-array columns and an integer foreign key. The abstract class holds the typed accessors, the
 * string accessors and primary-key loading. The concrete ErpParteFirma supplies the metadata and
 * the dynamic query. A key load either runs the query built by GetDynamicQuery, whose callback
 * OnQueryLoaded fills the entity, or calls the stored procedure named in the metadata. SetProperty
 * and SetProperties assign columns by property name, sending strings through the str wrapper for
 * conversion.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_PARTE_FIRMA' table
	/// </summary>

	[Serializable]
	public abstract class esErpParteFirma : EntitySpaces.Core.esEntity
	{
		public esErpParteFirma()
		{

		}
	
		public esErpParteFirma(DataRow row) : base(row) { }
		
	
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Picks the load path from the connection's configured SqlAccessType; either path returns
		/// whether a row was loaded.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 firmaId)
		{		
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(firmaId);
			else
				return LoadByPrimaryKeyStoredProcedure(firmaId);
		}

		/// <summary>
		/// Same as the overload above, except that the caller chooses the access type and the
		/// connection setting is ignored.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 firmaId)
		{		
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(firmaId);
			else
				return LoadByPrimaryKeyStoredProcedure(firmaId);
		}

		/// <summary>
		/// GetDynamicQuery must be overridden, as ErpParteFirma does, because the base version
		/// returns null. Load passes the fetched table to OnQueryLoaded through the delegate set in
		/// InitQuery.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 firmaId)
		{
			esErpParteFirmaQuery query = this.GetDynamicQuery();
			query.Where(query.FirmaId == firmaId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 firmaId)
		{
			esParameters parms = new esParameters();
			// The parameter name matches the firma_id key column that the key-load stored
			// procedure receives.
			parms.Add("firma_id",firmaId);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		
		#region SetProperties

		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// If there is no row yet, AddNew creates one so the assignments below have somewhere
			// to write.
			if (this.Row == null) this.AddNew();

			// The lookup is by property name ("FirmaId", not "firma_id"); a miss falls through to
			// the raw DataRow column check below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null and strings go through str, so SetProperty("FirmaId", "42") stores 42, and
				// "" or null stores null. FirmaTecnico and FirmaCliente have no case here, so a
				// null or a string for them leaves the column unchanged.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "FirmaId": this.str.FirmaId = (string) value; break;						
						case "FirmaParteFk": this.str.FirmaParteFk = (string) value; break;
					}
				}
				else
				{
					switch (name)
					{
						case "FirmaId":
						
							// The type name must match exactly: a boxed Int64 or Int16 is not
							// converted, and the assignment is skipped without error.
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.FirmaId = (System.Nullable<System.Int32>) value; 
							break;
						
						case "FirmaTecnico":
						
							if (value == null || value.GetType().ToString() == "System.Byte[]") 
								this.FirmaTecnico = (System.Byte[]) value; 
							break;
						
						case "FirmaCliente":
						
							if (value == null || value.GetType().ToString() == "System.Byte[]") 
								this.FirmaCliente = (System.Byte[]) value; 
							break;
						
						case "FirmaParteFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.FirmaParteFk = (System.Nullable<System.Int32>) value; 
							break;
					
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A column that is in the row's table but not in the metadata, such as one added
				// by a joined select, is written untyped.
				this.Row[name] = value;
			}
			else
			{
				// Any other name throws instead of being silently dropped.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion
		

		#region Properties

		public virtual System.Nullable<System.Int32> FirmaId
		{
			get
			{
				return base.GetSystemInt32(ErpParteFirmaMetadata.ColumnNames.FirmaId);
			}
			
			set
			{
				if(base.SetSystemInt32(ErpParteFirmaMetadata.ColumnNames.FirmaId, value))
				{
				}
			}
		}
		
		/// <summary>
		/// The column is nullable in the metadata, so this getter may return null.
		/// </summary>
		public virtual byte[] FirmaTecnico
		{
			get
			{
				return base.GetSystemByteArray(ErpParteFirmaMetadata.ColumnNames.FirmaTecnico);
			}
			
			set
			{
				if(base.SetSystemByteArray(ErpParteFirmaMetadata.ColumnNames.FirmaTecnico, value))
				{
				}
			}
		}
		
		public virtual byte[] FirmaCliente
		{
			get
			{
				return base.GetSystemByteArray(ErpParteFirmaMetadata.ColumnNames.FirmaCliente);
			}
			
			set
			{
				if(base.SetSystemByteArray(ErpParteFirmaMetadata.ColumnNames.FirmaCliente, value))
				{
				}
			}
		}
		
		public virtual System.Nullable<System.Int32> FirmaParteFk
		{
			get
			{
				return base.GetSystemInt32(ErpParteFirmaMetadata.ColumnNames.FirmaParteFk);
			}
			
			set
			{
				if(base.SetSystemInt32(ErpParteFirmaMetadata.ColumnNames.FirmaParteFk, value))
				{
				}
			}
		}
		
		#endregion

		#region String Properties

		/// <summary>
		/// Created on first use and then cached; the field is NonSerialized, so after
		/// deserialization it is rebuilt on the next access.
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
		/// A text view over the two integer columns that reads and writes through the live entity,
		/// so it always reflects current values.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpParteFirma entity)
			{
				this.entity = entity;
			}
			
			public System.String FirmaId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.FirmaId;
					// Null reads as the empty string, and 7 reads as "7".
					return data == null ? String.Empty : Convert.ToString(data); 
				}
			
		        set
				{
			        // Null or empty text clears the column; other text goes through
			        // Convert.ToInt32, which throws FormatException for "abc" and
			        // OverflowException for "3000000000".
			        if (value == null || value.Length == 0)
						entity.FirmaId = null;
					else
						entity.FirmaId = Convert.ToInt32(value);
				}
			}
			
			public System.String FirmaParteFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.FirmaParteFk;
					return data == null ? String.Empty : Convert.ToString(data); 
				}
			
		        set
				{
			        if (value == null || value.Length == 0)
						entity.FirmaParteFk = null;
					else
						entity.FirmaParteFk = Convert.ToInt32(value);
				}
			}
			

			private esErpParteFirma entity;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings = null;
		
		/// <summary>
		/// The concrete subclass supplies the real query, which LoadByPrimaryKeyDynamic needs.
		/// </summary>
		virtual protected esErpParteFirmaQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Every query this entity loads through must pass through here, so that results reach
		/// OnQueryLoaded and the query uses this entity's connection.
		/// </summary>
		protected void InitQuery(esErpParteFirmaQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);

			// A key lookup returns at most one row, but a custom query that matches two rows still
			// fills the entity and then throws here.
			if(this.RowCount > 1)
			{
				throw new Exception("esErpParteFirma can only hold one record of data");
			}
			
			return dataFound;
		}		
	}

	[Serializable]
	public class ErpParteFirma : esErpParteFirma
	{
		/// <summary>
		/// No child collections are exposed for hierarchical binding.
		/// </summary>
		override protected List<esPropertyDescriptor> GetHierarchicalProperties()
		{
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		
		/// <summary>
		/// This entity has no related keys to copy before or after a save.
		/// </summary>
		override protected void ApplyPreSaveKeys()
		{
		}
		
		override protected void ApplyPostSaveKeys()
		{
		}
			
		override protected void ApplyPostOneSaveKeys()
		{
		}
		
		public ErpParteFirma()
		{

		}
	
		public ErpParteFirma(DataRow row) : base(row) { }

		#region Housekeeping methods
		
		/// <summary>
		/// Every instance shares the single metadata object created in ErpParteFirmaMetadata.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpParteFirmaMetadata.Meta();
			}
		}
		
		/// <summary>
		/// The query is created once and reused. The Query property shares the same field, so
		/// conditions added there and by LoadByPrimaryKeyDynamic go to one object until QueryReset
		/// is called.
		/// </summary>
		override protected esErpParteFirmaQuery GetDynamicQuery()
		{	
			if(query == null)
			{
				query = new ErpParteFirmaQuery();
				InitQuery(query);
			}
				
			return query;
		}
		
		[BrowsableAttribute( false )]
		public ErpParteFirmaQuery Query
		{
			get
			{
				if(query == null)
				{
					query = new ErpParteFirmaQuery();
					InitQuery(query);
				}
				
				return query;
			}
		}
		
		/// <summary>
		/// Drops the cached query so that the next Query or GetDynamicQuery access builds a fresh
		/// one.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		
		}
		
		/// <summary>
		/// Adopts a query built by the caller and wires it to this entity before loading;
		/// afterwards it stays cached as Query.
		/// </summary>
		public bool Load(ErpParteFirmaQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		
		private ErpParteFirmaQuery query;
	}
}

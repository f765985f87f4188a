/*
 * Entity and collection types for rows of ERP_PARTE_AVISO_FOTOS. The two abstract bases wire
 * queries to the object that owns them, and ErpParteAvisoFotos supplies the concrete query and
 * metadata. A key lookup uses either a stored procedure or a dynamic query, chosen from the access
 * type. On the dynamic path, GetDynamicQuery supplies the query and its callback fills this entity
 * and rejects more than one row. SetProperty routes string values through the esStrings wrapper
 * for parsing and typed values to the typed properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpParteAvisoFotosCollection : esEntityCollection
	{
		public esErpParteAvisoFotosCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpParteAvisoFotosCollection";
		}

		#region Query Logic
		/// <summary>
		/// Connects a query to this collection: its results come back through OnQueryLoaded and it
		/// runs on the collection's connection.
		/// </summary>
		protected void InitQuery(esErpParteAvisoFotosQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(this.OnQueryLoaded);
			query.es.Connection = this.Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table and reports whether any row arrived; an empty
		/// result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// Called by the base collection for its queries; the query must be an
		/// esErpParteAvisoFotosQuery for the cast to give a usable object.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpParteAvisoFotosQuery);
		}
		#endregion
				
		virtual public ErpParteAvisoFotos DetachEntity(ErpParteAvisoFotos entity)
		{
			return base.DetachEntity(entity) as ErpParteAvisoFotos;
		}
		
		virtual public ErpParteAvisoFotos AttachEntity(ErpParteAvisoFotos entity)
		{
			return base.AttachEntity(entity) as ErpParteAvisoFotos;
		}
		
		virtual public void Combine(ErpParteAvisoFotosCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity; an item of another type comes back as
		/// null through the as cast.
		/// </summary>
		new public ErpParteAvisoFotos this[int index]
		{
			get
			{
				return base[index] as ErpParteAvisoFotos;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpParteAvisoFotos);
		}
	}



	[Serializable]
	abstract public class esErpParteAvisoFotos : esEntity
	{
		#region QueryItem Linq Enabled Code
	    /// <summary>
	    /// Returns null here; LoadByPrimaryKeyDynamic depends on the ErpParteAvisoFotos override to
	    /// supply a real query.
	    /// </summary>
	    protected virtual esErpParteAvisoFotosQuery GetDynamicQuery()
	    {
	        return null;
	    }
		#endregion

		public esErpParteAvisoFotos()
		{

		}

		public esErpParteAvisoFotos(DataRow row)
			: base(row)
		{

		}
		
		#region Load By Primary Key Methods

        /// <summary>
        /// 	Loads an entity by primary key
		/// 	using the stored procedure specified in MyGeneration.
        /// </summary>
        /// <param name="id"></param>
        /// <returns>Returns true upon success, false upon failure.</returns>
		public virtual bool LoadByPrimaryKey(int id)
		{
			// The current connection's access type picks the path; the overload below lets the
			// caller choose instead.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
        /// 	Loads an entity by primary key
		/// 	using the stored procedure specified in MyGeneration.
        /// </summary>
		/// <param name="sqlAccessType">An esSqlAccessType enum value indicating Stored Procedure or Dynamic SQL access.</param>
        /// <param name="id"></param>
        /// <returns>Returns true upon success, false upon failure.</returns>
        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
        {
            if (sqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(id);
            else
                return LoadByPrimaryKeyStoredProcedure(id);
        }

		private bool LoadByPrimaryKeyDynamic(int id)
		{
            esErpParteAvisoFotosQuery query = this.GetDynamicQuery();
            query.Where(query.Id == id);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			parms.Add("id", id);			
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region SetProperties Methods

		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row first, so setting a property on a new, empty entity has somewhere to
			// store the value.
			if(this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the esStrings setters, which parse text: "42"
				// for Id becomes 42 and "" becomes null. Foto has no case here, so a null or
				// string value for Foto is ignored.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "IdParte": this.str.IdParte = (string)value; break;							
						case "Descripcion": this.str.Descripcion = (string)value; break;
					}
				}
				else
				{
					// Typed values must match the column type exactly by type name. An Int64 for
					// Id fails the check and is dropped without error, and Descripcion has no
					// case, so a non-string value for it is ignored.
					switch (name)
					{						
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						
						case "IdParte":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdParte = (System.Nullable<System.Int32>)value;
							break;
						
						case "Foto":
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.Foto = (System.Byte[])value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name that is not a mapped property but is a column of the row's table is
				// written directly.
				this.Row[name] = value;
			}
			else
			{
				// Reached only when the name is neither a mapped property nor a column of the
				// underlying table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}				
		}
		#endregion

		

		#region esDefault
		
		/// <summary>
		/// Maps to ERP_PARTE_AVISO_FOTOS.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpParteAvisoFotosMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpParteAvisoFotosMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PARTE_AVISO_FOTOS.id_parte
		/// </summary>
		virtual public System.Int32? IdParte
		{
			get
			{
				return base.GetSystemInt32(ErpParteAvisoFotosMetadata.ColumnNames.IdParte);
			}
			
			set
			{
				base.SetSystemInt32(ErpParteAvisoFotosMetadata.ColumnNames.IdParte, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PARTE_AVISO_FOTOS.descripcion
		/// </summary>
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString(ErpParteAvisoFotosMetadata.ColumnNames.Descripcion);
			}
			
			set
			{
				base.SetSystemString(ErpParteAvisoFotosMetadata.ColumnNames.Descripcion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PARTE_AVISO_FOTOS.foto
		/// </summary>
		virtual public System.Byte[] Foto
		{
			get
			{
				return base.GetSystemByteArray(ErpParteAvisoFotosMetadata.ColumnNames.Foto);
			}
			
			set
			{
				base.SetSystemByteArray(ErpParteAvisoFotosMetadata.ColumnNames.Foto, value);
			}
		}
		#endregion
		
		#region String Properties

		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created on first use; the field is NonSerialized, so after deserialization it is
				// null again and rebuilt here.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}

		protected void InitQuery(esErpParteAvisoFotosQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(this.OnQueryLoaded);
			query.es.Connection = this.Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity runs before the count check, so a result with two or more rows throws
			// only after the entity has already been populated.
			bool retVal = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpParteAvisoFotos can only hold one record of data");
			}
			
			return retVal;
		}		

		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpParteAvisoFotos entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// A missing value reads as an empty string rather than null.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Empty or null text clears the column. Other text goes through
					// Convert.ToInt32, which throws FormatException for "abc" and
					// OverflowException past the Int32 range.
					if(value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String IdParte
			{
				get
				{
					System.Int32? data = entity.IdParte;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.IdParte = null;
					else
						entity.IdParte = Convert.ToInt32(value);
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
					// An empty string is stored as null, so an empty Descripcion cannot be told
					// apart from a missing one.
					if(value == null || value.Length == 0)
						entity.Descripcion = null;
					else
						entity.Descripcion = Convert.ToString(value);
				}
			}				
			private esErpParteAvisoFotos entity;
		}
		#endregion	

		[NonSerialized]
		private esStrings esstrings = null;
	}
	


	[Serializable]
	public class ErpParteAvisoFotos : esErpParteAvisoFotos
	{
		public ErpParteAvisoFotos()
		{
	
		}
	
		public ErpParteAvisoFotos(DataRow row)
			: base(row)
		{

		}

		#region Protected Internals

		/// <summary>
		/// No related collections are exposed, so this list is always empty.
		/// </summary>
		override protected List< esPropertyDescriptor > GetHierarchicalProperties()
		{
			List< esPropertyDescriptor > props = new List< esPropertyDescriptor >();
			
			return props;
		}

		
		#endregion		
		
		#region Protected Members
		
		/// <summary>
		/// These save hooks are empty, so saving this entity copies no key values to or from other
		/// objects.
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
		#endregion		

		#region IDynamicQuery Members

		override protected IMetadata Meta
		{
			get { return ErpParteAvisoFotosMetadata.Meta(); }
		}

		/// <summary>
		/// Shares the query field with Query and Load, so all three return or replace the same
		/// object; InitQuery wires it to this entity's OnQueryLoaded.
		/// </summary>
		override protected esErpParteAvisoFotosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpParteAvisoFotosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		[BrowsableAttribute( false )]
		public ErpParteAvisoFotosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpParteAvisoFotosQuery();
					base.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Resets the ErpParteAvisoFotos.Query property.
		/// </summary>
		public void QueryReset()
		{
			// The next Query or GetDynamicQuery call builds a fresh query, dropping any conditions
			// set on the old one.
			this.query = null;
		}
		

		public bool Load(ErpParteAvisoFotosQuery query)
		{
			// The given query replaces the cached one and stays cached, so Query returns it here
			// without rebuilding, and later calls return it too.
			this.query = query;
			base.InitQuery(this.query);
			return Query.Load();
		}
		#endregion

		private ErpParteAvisoFotosQuery query;
	}
	
}

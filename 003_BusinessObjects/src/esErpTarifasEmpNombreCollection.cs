/*
 * Abstract bases for a collection and a single entity over three columns: id, indice and nombre.
 * Loading runs through a query. InitQuery points the query's OnLoadDelegate at OnQueryLoaded and
 * hands it the owner's connection, so the DataTable the query fetches fills the collection or the
 * one entity. The entity loads by primary key through dynamic SQL or a stored procedure, depending
 * on the access type, and its str view converts each value to and from text.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTarifasEmpNombreCollection : esEntityCollection
	{
		public esErpTarifasEmpNombreCollection()
		{		
		}
		
		protected override string GetCollectionName()
		{
			return "ErpTarifasEmpNombreCollection";
		}

		#region Query Logic
		/// <summary>
		/// Must run before the query loads, or its rows would not reach this collection and it
		/// would not use this collection's connection.
		/// </summary>
		protected void InitQuery(esErpTarifasEmpNombreQuery query)
		{			
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			
			// True only when at least one row arrived, so an empty result reports false.
			return (this.RowCount > 0);
		}
		
		override protected void HookupQuery(esDynamicQuery query) 
		{ 
			// Expects an esErpTarifasEmpNombreQuery; a query of any other type becomes null
			// through the as cast.
			this.InitQuery(query as esErpTarifasEmpNombreQuery); 
		}
		#endregion
		
		virtual public ErpTarifasEmpNombre DetachEntity(ErpTarifasEmpNombre entity)
		{
			return base.DetachEntity(entity) as ErpTarifasEmpNombre;
		}
		
		virtual public ErpTarifasEmpNombre AttachEntity(ErpTarifasEmpNombre entity)
		{
			return base.AttachEntity(entity) as ErpTarifasEmpNombre;
		}
		
		virtual public void Combine(ErpTarifasEmpNombreCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpTarifasEmpNombre this[int index]
		{
			get
			{
				return base[index] as ErpTarifasEmpNombre;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpTarifasEmpNombre);
		}
	}
	


	[Serializable]
	abstract public class esErpTarifasEmpNombre : esEntity
	{
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		protected virtual esErpTarifasEmpNombreQuery GetDynamicQuery()
		{
			// Returns null here, so the dynamic primary-key load works only when a derived type
			// overrides this to return a query.
			return null;
		}

		public esErpTarifasEmpNombre()
		{	
		}
		
		public esErpTarifasEmpNombre(DataRow row)
			: base(row)
		{	
		}

		#region LoadByPrimaryKey
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// Follows the connection's configured access type; the overload below lets the caller
			// choose the access type instead.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id); 
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL) // Use Dynamic SQL
				return LoadByPrimaryKeyDynamic(id); 
			else // Use Stored Procedure
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		#endregion
		
		#region LoadByPrimaryKeyDynamic

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpTarifasEmpNombreQuery query = this.GetDynamicQuery();
						
			// Filters on the id column; OnQueryLoaded then throws if more than one row comes back.
			query.Where(query.Id == id);

			return query.Load();
		}
		#endregion			
		
		#region LoadByPrimaryKeyStoredProcedure
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The parameter is named "id" and is passed to the procedure named by
			// es.spLoadByPrimaryKey.
			parms.Add("id", id);

			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion		


		#region Default SetProperties Event Handlers

		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}		

		public override void SetProperty(string name, object value)
		{			
			// Creates a row first, so setting a property on a fresh entity works without a prior
			// load.
			if(this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str setters, which convert text: "42" sets
				// Id to 42, "" or null sets it to null, and a non-numeric string for Id or Indice
				// throws from Convert.ToInt32.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "Indice": this.str.Indice = (string)value; break;							
						case "Nombre": this.str.Nombre = (string)value; break;							
					}
				}
				else
				{
					// Non-string values are accepted only for Id and Indice, and only as Int32. A
					// long for Id, or any non-string for Nombre, is silently ignored.
					switch (name)
					{
						case "Id": if (value == null || value.GetType().ToString() == "System.Int32") this.Id = (System.Nullable<System.Int32>)value; break;
						case "Indice": if (value == null || value.GetType().ToString() == "System.Int32") this.Indice = (System.Nullable<System.Int32>)value; break;						
						default: break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The name is not a mapped property but is a column of the underlying table, so
				// the raw value is written straight into the row.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion		
		
		#region Properties
		
	
		public virtual System.Nullable<System.Int32> Id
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
		
		public virtual System.Nullable<System.Int32> Indice
		{
			get
			{
				return base.GetSystemInt32("indice");
			}
			
			set
			{
				base.SetSystemInt32("indice", value);
			}
		}
		
		public virtual System.String Nombre
		{
			get
			{
				return base.GetSystemString("nombre");
			}
			
			set
			{
				base.SetSystemString("nombre", value);
			}
		}

		#endregion

		#region String Properties


		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created lazily. esstrings is NonSerialized, so after deserialization it is null
				// and gets rebuilt here on first use.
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
			public esStrings(esErpTarifasEmpNombre entity)
			{
				this.entity = entity;
			}

			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// A null or empty string clears the value. Other text must parse as Int32, or
					// Convert.ToInt32 throws.
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
					{
						entity.Id = System.Convert.ToInt32(value);
					}
				}
			}
			
			public System.String Indice
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Indice;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.Indice = null;
					else
					{
						entity.Indice = System.Convert.ToInt32(value);
					}
				}
			}
			
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Empty text is stored as null, so an empty Nombre cannot be set through this
					// view.
					if(value == null || value.Length == 0) 
						entity.Nombre = null;
					else
					{
						entity.Nombre = System.Convert.ToString(value);
					}
				}
			}
			

			private esErpTarifasEmpNombre entity;
		}
		#endregion
	
		#region Query Logic

		protected void InitQuery(esErpTarifasEmpNombreQuery query)
		{			
			query.OnLoadDelegate = this.OnQueryLoaded;			
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retVal = this.PopulateEntity(table);

			// More than one row is an error for this single-record type; the exception is thrown
			// after PopulateEntity has already run.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpTarifasEmpNombre can only hold one record of data");
			}

			return retVal;		
		}
		#endregion
		
		[NonSerialized]
		private esErpTarifasEmpNombre.esStrings esstrings = null;
	}
}

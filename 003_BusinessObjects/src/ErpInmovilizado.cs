/*
 * Abstract EntitySpaces base types for an entity with the columns id, descripcion, producto_fk,
 * cuenta_contable and codigo, plus a collection of such entities. The collection and the entity
 * each hook a query through InitQuery, which hands the query their own connection and a delegate
 * that fills them from the DataTable the query loads. An entity is loaded by primary key either
 * through a dynamic query or through a stored procedure, chosen by the SQL access type.
 * SetProperty sends string or null values through the str wrapper, which turns text into typed
 * values, and sends Int32 values straight to the typed properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract collection base; GetEntityType and the typed indexer tie it to ErpInmovilizado.
	/// </summary>
	[Serializable]
	abstract public class esErpInmovilizadoCollection : esEntityCollection
	{
		public esErpInmovilizadoCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpInmovilizadoCollection";
		}
		
		#region Query Logic
		/// <summary>
		/// The query runs on this collection's connection, and its loaded table comes back through
		/// OnQueryLoaded.
		/// </summary>
		protected void InitQuery(esErpInmovilizadoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true only when the loaded table put at least one row into the collection.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0);
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpInmovilizadoQuery);
		}
		#endregion
		
		public virtual ErpInmovilizado DetachEntity(ErpInmovilizado entity)
		{
			return base.DetachEntity(entity) as ErpInmovilizado;
		}
		
		public virtual ErpInmovilizado AttachEntity(ErpInmovilizado entity)
		{
			return base.AttachEntity(entity) as ErpInmovilizado;
		}
		
		public virtual void Combine(ErpInmovilizadoCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer; the as cast gives null for an element that is not an
		/// ErpInmovilizado.
		/// </summary>
		new public ErpInmovilizado this[int index]
		{
			get
			{
				return base[index] as ErpInmovilizado;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpInmovilizado);
		}
	}
	
	[Serializable]
	abstract public class esErpInmovilizado : esEntity
	{
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpProducto _UpToErpProductoByProductoFk;
		
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Returns null in this base, and LoadByPrimaryKeyDynamic calls members on the result, so a
		/// derived type has to return a real query for the dynamic path.
		/// </summary>
		protected virtual esErpInmovilizadoQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpInmovilizado()
		{

		}

		public esErpInmovilizado(DataRow row)
			: base(row)
		{

		}
		
		#region LoadByPrimaryKey
		/// <summary>
		/// Any access type other than DynamicSQL takes the stored procedure path.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}
		
		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esErpInmovilizadoQuery query = this.GetDynamicQuery();
			// Load runs the filtered query; the rows reach this entity through the load delegate
			// set in InitQuery.
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			// The parameter name "id" has to match the one declared by the procedure named in
			// es.spLoadByPrimaryKey.
			parms.Add("id", id);			
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region Properties	
	
		/// <summary>
		/// Maps to id
		/// </summary>
		virtual public System.Int32? Id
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
	
		/// <summary>
		/// Maps to descripcion
		/// </summary>
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString("descripcion");
			}
			
			set
			{
				base.SetSystemString("descripcion", value);
			}
		}		
	
		/// <summary>
		/// Maps to producto_fk
		/// </summary>
		virtual public System.Int32? ProductoFk
		{
			get
			{
				return base.GetSystemInt32("producto_fk");
			}
			
			set
			{
				// When the setter reports a change, the cached parent ErpProducto is cleared so it
				// is not read for the old key.
				if(base.SetSystemInt32("producto_fk", value))
					this._UpToErpProductoByProductoFk = null;
			}
		}		
	
		/// <summary>
		/// Maps to cuenta_contable
		/// </summary>
		virtual public System.String CuentaContable
		{
			get
			{
				return base.GetSystemString("cuenta_contable");
			}
			
			set
			{
				base.SetSystemString("cuenta_contable", value);
			}
		}		
	
		/// <summary>
		/// Maps to codigo
		/// </summary>
		virtual public System.Int32? Codigo
		{
			get
			{
				return base.GetSystemInt32("codigo");
			}
			
			set
			{
				base.SetSystemInt32("codigo", value);
			}
		}	
		
		#endregion
		
		#region String Properties
		

		/// <summary>
		/// Each key goes through SetProperty in turn, so an unknown key throws partway and leaves
		/// the earlier keys already set.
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
			// Creates a row first so that the setters below have somewhere to write.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{				
				// Null or text goes through the str converters; for example "Codigo" with "42"
				// ends as Codigo = 42 through Convert.ToInt32.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{				
						case "Id":
							
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.Id = (string)value;
								
							break;
						
						case "Descripcion":
							
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.Descripcion = (string)value;
								
							break;
						
						case "ProductoFk":
							
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.ProductoFk = (string)value;
								
							break;
						
						case "CuentaContable":
							
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.CuentaContable = (string)value;
								
							break;
						
						case "Codigo":
							
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.Codigo = (string)value;
								
							break;
					}
				}
				else
				{
					// Only the three Int32 columns are set here, and only from an exact Int32.
					// Other inputs reach no case and are ignored with no error, such as a long for
					// Codigo or a non-string value for Descripcion.
					switch (name)
					{				
						case "Id":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "ProductoFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoFk = (System.Int32?)value;
							break;
						
						case "Codigo":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Codigo = (System.Int32?)value;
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
				// A name found neither in the metadata nor in the table throws.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Created on first use; its field is NonSerialized, so it is created again after
		/// deserialization.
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
		sealed public class esStrings
		{
			public esStrings(esErpInmovilizado entity)
			{
				this.entity = entity;
			}
		
			/// <summary>
			/// Text view of Id: null reads as an empty string, and an empty or null string writes
			/// null. "7" writes 7, and non-numeric text makes Convert.ToInt32 throw.
			/// </summary>
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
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
					if(String.IsNullOrEmpty(value))
						entity.Descripcion = null;
					else
						entity.Descripcion = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Writes through entity.ProductoFk, so setting it from text also clears the cached
			/// parent.
			/// </summary>
			public System.String ProductoFk
			{
				get
				{
					System.Int32? data = entity.ProductoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ProductoFk = null;
					else
						entity.ProductoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String CuentaContable
			{
				get
				{
					System.String data = entity.CuentaContable;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.CuentaContable = null;
					else
						entity.CuentaContable = Convert.ToString(value);
				}
			}
				
			public System.String Codigo
			{
				get
				{
					System.Int32? data = entity.Codigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Codigo = null;
					else
						entity.Codigo = Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// The entity whose typed properties every string property reads and writes.
			/// </summary>
			private esErpInmovilizado entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Same wiring as the collection's InitQuery, but with the entity's own connection.
		/// </summary>
		protected void InitQuery(esErpInmovilizadoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is filled before the count check, so a query that matches two rows throws
			// after filling it.
			bool retVal = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpInmovilizado can only hold one record of data");
			}

			return retVal;
		}
		#endregion
	}
}

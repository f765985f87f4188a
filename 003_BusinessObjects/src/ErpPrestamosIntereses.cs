/*
 * Implements the entity and the base collection for rows of ERP_PRESTAMOS_INTERESES on top of
 * EntitySpaces. Typed properties read and write columns by the names in
 * ErpPrestamosInteresesMetadata.ColumnNames, and the nested esStrings wrapper converts the same
 * values to and from text. Loading goes one of two ways: through a dynamic query, whose
 * OnLoadDelegate pushes the resulting DataTable back into the entity or collection, or through the
 * stored procedure named in the metadata. The abstract entity returns no query of its own;
 * ErpPrestamosIntereses creates one lazily and shares it between GetDynamicQuery and its Query
 * property.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_PRESTAMOS_INTERESES' table
	/// </summary>
	
	[Serializable]
	public abstract class esErpPrestamosInteresesCollection : esEntityCollection
	{
		public esErpPrestamosInteresesCollection()
		{
		}		
		
		protected override string GetCollectionName()
		{
			return "ErpPrestamosInteresesCollection";
		}	

        /// <summary>
        /// Wires a query to this collection, so the query hands its results to OnQueryLoaded and
        /// uses the collection's connection.
        /// </summary>
        protected void InitQuery(esErpPrestamosInteresesQuery query)
        {
            query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
        }	
		#region Query Logic
        /// <summary>
        /// Fills the collection from the loaded table and returns true only when at least one row
        /// arrived; an empty result returns false.
        /// </summary>
        protected bool OnQueryLoaded(DataTable table)
        {
            this.PopulateCollection(table);
            return this.RowCount > 0;
        }
		#endregion
		#region Translate from dynamic query
		protected override void HookupQuery(esDynamicQuery query)		
		{
            InitQuery(query as esErpPrestamosInteresesQuery);
		}
		#endregion

		#region IEnumerable<ErpPrestamosIntereses> Members

		public virtual ErpPrestamosIntereses DetachEntity(ErpPrestamosIntereses entity)
		{
			return base.DetachEntity(entity) as ErpPrestamosIntereses;
		}
		
		public virtual ErpPrestamosIntereses AttachEntity(ErpPrestamosIntereses entity)
		{
			return base.AttachEntity(entity) as ErpPrestamosIntereses;
		}
		
		public virtual void Combine(ErpPrestamosInteresesCollection collection)
		{
			base.Combine(collection);
		}
		
		
		
		/// <summary>
		/// Hides the base indexer so it returns the typed entity; the as cast gives null for an
		/// item of another type.
		/// </summary>
		public new ErpPrestamosIntereses this[int index]
		{
			get
			{
				return base[index] as ErpPrestamosIntereses;
			}
		}
		#endregion
		
		public override Type GetEntityType()
		{
			return typeof(ErpPrestamosIntereses);
		}

	}



	[Serializable]
	public abstract class esErpPrestamosIntereses : esEntity
	{

	/// <summary>
	/// The base returns no query, so LoadByPrimaryKeyDynamic relies on a subclass such as
	/// ErpPrestamosIntereses overriding this.
	/// </summary>
	protected virtual esErpPrestamosInteresesQuery GetDynamicQuery()
	{
		return null;
	}
	
		public esErpPrestamosIntereses()
		{

		}
	
		public esErpPrestamosIntereses(DataRow row)
			: base(row)
		{

		}
	
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Picks the path from the connection's SqlAccessType: DynamicSQL builds an Id == id query,
		/// and any other value calls the load-by-key stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Makes the same choice, but from the access type passed in rather than the connection's
		/// setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// The query comes from GetDynamicQuery, which in ErpPrestamosIntereses is the same
			// object that Query exposes.
			esErpPrestamosInteresesQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			// The key is passed as parameter "Id", and the procedure name comes from the table's
			// metadata through es.spLoadByPrimaryKey.
			esParameters parms = new esParameters();
			parms.Add("Id", id);

			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		#region IDictionary<String, Object> Members

		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}			
		}

		/// <summary>
		/// Creates a row first when the entity is empty, so a new entity can be filled by name.
		/// Known property names go through either the string wrappers or the typed setters. Names
		/// that exist only as columns of the underlying DataTable are written raw, and any other
		/// name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null) 
			{
				// Null and string values go through esStrings, which parses the text. For example,
				// SetProperty("Porcentaje", "12.5") ends in Convert.ToDecimal, while null or an
				// empty string stores null.
				if (value == null || value.GetType().ToString() == "System.String") 
				{
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "IdPrestamo": this.str.IdPrestamo = (string)value; break;							
						case "Porcentaje": this.str.Porcentaje = (string)value; break;							
						case "FechaAplica": this.str.FechaAplica = (string)value; break;							
						default:
							break;
					}
				}
				else
				{
					// A typed value is applied only when its runtime type matches exactly. An
					// Int64 or a boxed short given for Id fails the check and is ignored without
					// error.
					switch (name)
					{
						case "Id": if (value == null || value.GetType().ToString() == "System.Int32") this.Id = (System.Nullable<System.Int32>)value; break;							
						case "IdPrestamo": if (value == null || value.GetType().ToString() == "System.Int32") this.IdPrestamo = (System.Nullable<System.Int32>)value; break;							
						case "Porcentaje": if (value == null || value.GetType().ToString() == "System.Decimal") this.Porcentaje = (System.Nullable<System.Decimal>)value; break;							
						case "FechaAplica": if (value == null || value.GetType().ToString() == "System.DateTime") this.FechaAplica = (System.Nullable<System.DateTime>)value; break;							
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Assigns the value straight into the DataRow for a column with no metadata entry,
				// with no typed conversion.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion
		

		#region Properties Region

		#region Id

		public virtual System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32(ErpPrestamosInteresesMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpPrestamosInteresesMetadata.ColumnNames.Id, value);
			}
		}		
		#endregion
		
		#region IdPrestamo

		public virtual System.Nullable<System.Int32> IdPrestamo
		{
			get
			{
				return base.GetSystemInt32(ErpPrestamosInteresesMetadata.ColumnNames.IdPrestamo);
			}
			
			set
			{
				base.SetSystemInt32(ErpPrestamosInteresesMetadata.ColumnNames.IdPrestamo, value);
			}
		}		
		#endregion
		
		#region Porcentaje

		public virtual System.Nullable<System.Decimal> Porcentaje
		{
			get
			{
				return base.GetSystemDecimal(ErpPrestamosInteresesMetadata.ColumnNames.Porcentaje);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPrestamosInteresesMetadata.ColumnNames.Porcentaje, value);
			}
		}		
		#endregion
		
		#region FechaAplica

		public virtual System.Nullable<System.DateTime> FechaAplica
		{
			get
			{
				return base.GetSystemDateTime(ErpPrestamosInteresesMetadata.ColumnNames.FechaAplica);
			}
			
			set
			{
				base.SetSystemDateTime(ErpPrestamosInteresesMetadata.ColumnNames.FechaAplica, value);
			}
		}		
		#endregion
		

		#endregion
		
		#region String Properties

		/// <summary>
		/// The wrapper is created on first use. Because esstrings is not serialized, a deserialized
		/// entity gets a fresh wrapper the first time str is read.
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
		/// A text view over the entity's typed properties. Each getter returns String.Empty for
		/// null. Each setter turns null or empty text into null and otherwise parses with Convert,
		/// which throws FormatException on text that does not parse, such as "abc" for Id.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpPrestamosIntereses entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Id = (value == null || value.Length == 0) ? null : (System.Nullable<System.Int32>)Convert.ToInt32(value);
				}
			}
				
			public System.String IdPrestamo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdPrestamo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.IdPrestamo = (value == null || value.Length == 0) ? null : (System.Nullable<System.Int32>)Convert.ToInt32(value);
				}
			}
				
			public System.String Porcentaje
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Porcentaje;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Porcentaje = (value == null || value.Length == 0) ? null : (System.Nullable<System.Decimal>)Convert.ToDecimal(value);
				}
			}
				
			public System.String FechaAplica
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaAplica;
					// DateTime.ToString and Convert.ToDateTime both use the current culture, so
					// the text form of FechaAplica depends on the thread's culture.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.FechaAplica = (value == null || value.Length == 0) ? null : (System.Nullable<System.DateTime>)Convert.ToDateTime(value);
				}
			}

			private esErpPrestamosIntereses entity;
		}

		[NonSerialized]
		private esStrings esstrings;

		#endregion
		
		#region Query Logic

		/// <summary>
		/// Gives the query this entity's connection and makes the entity receive the query's
		/// results through OnQueryLoaded.
		/// </summary>
		protected void InitQuery(esErpPrestamosInteresesQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;			
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpPrestamosIntereses can only hold one record of data");
			}
			return dataFound;
		}
		#endregion
	}



	[Serializable]
	public class ErpPrestamosIntereses : esErpPrestamosIntereses
	{
		#region Hierarchical Properties

		/// <summary>
		/// Returns an empty list, so this entity exposes no hierarchical properties.
		/// </summary>
		override protected List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> _props = new List<esPropertyDescriptor>();
			
			return _props;
		}
		#endregion

		#region Sent to DataStore

		/// <summary>
		/// These three save hooks are empty overrides, so no key values are applied before or after
		/// saving this entity.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}

		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}

		#endregion

		public ErpPrestamosIntereses()
		{
		}
	
		public ErpPrestamosIntereses(DataRow row)
			: base(row)
		{
		}

		override protected IMetadata Meta
		{
			get { return ErpPrestamosInteresesMetadata.Meta(); }
		}

		/// <summary>
		/// Creates the query when it is first needed and then keeps returning that same instance,
		/// which the Query property also hands out.
		/// </summary>
		override protected esErpPrestamosInteresesQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPrestamosInteresesQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}

		#region Query Logic
		[BrowsableAttribute(false)]
		public ErpPrestamosInteresesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPrestamosInteresesQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}

		/// <summary>
		/// Drops the current query; the next use of Query or GetDynamicQuery builds a fresh one
		/// with no earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Adopts a query built by the caller as this entity's query, wires it to the entity's
		/// connection and OnQueryLoaded callback, then loads it.
		/// </summary>
		public bool Load(ErpPrestamosInteresesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		private ErpPrestamosInteresesQuery query;
	}
}

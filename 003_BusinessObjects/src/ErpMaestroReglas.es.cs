/*
 * Base types for ERP_MAESTRO_REGLAS. The collection base wires a query so the loaded table fills
 * the collection. The entity base loads one row by key, either with the query from GetDynamicQuery
 * or through the procedure named in es.spLoadByPrimaryKey, and rejects a result with more than one
 * row. Typed properties read and write columns by their metadata names, esStrings gives a string
 * view of the same values, and SetProperty routes loosely typed input through one or the other.
 */
using System;
using System.Collections;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

using BusinessObjects;


namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_MAESTRO_REGLAS' table
	/// </summary>

	[Serializable]
	public abstract class esErpMaestroReglasCollection : esEntityCollection
	{
		public esErpMaestroReglasCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpMaestroReglasCollection";
		}

		#region Query Logic
		/// <summary>
		/// Points the query's load callback at OnQueryLoaded and gives it this collection's
		/// connection; this must run before Load so results arrive here.
		/// </summary>
		protected void InitQuery(esErpMaestroReglasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table and reports whether at least one row came
		/// back.
		/// </summary>
		protected bool OnQueryLoaded(System.Data.DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpMaestroReglasQuery);
		}
		#endregion

			
		public virtual ErpMaestroReglas DetachEntity(ErpMaestroReglas entity)
		{
			return base.DetachEntity(entity) as ErpMaestroReglas;
		}
		
		public virtual ErpMaestroReglas AttachEntity(ErpMaestroReglas entity)
		{
			return base.AttachEntity(entity) as ErpMaestroReglas;
		}
		
		public virtual void Combine(ErpMaestroReglasCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpMaestroReglas this[int index]
		{
			get
			{
				return base[index] as ErpMaestroReglas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpMaestroReglas);
		}
	}



	[Serializable]
	public abstract class esErpMaestroReglas : esEntity
	{
		/// <summary>
		/// Returns null here; LoadByPrimaryKeyDynamic relies on a subclass override, as in
		/// ErpMaestroReglas, to supply a real query.
		/// </summary>
		virtual protected esErpMaestroReglasQuery GetDynamicQuery()
		{
			return null;
		}
		public esErpMaestroReglas()
		{

		}

		public esErpMaestroReglas(DataRow row)
			: base(row)
		{

		}

		#region LoadByPrimaryKey

		/// <summary>
		/// The connection's SqlAccessType decides the path; any value other than DynamicSQL takes
		/// the stored procedure. The overload below lets the caller choose instead.
		/// </summary>
		virtual public bool LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Adds Id == id to the cached query and loads it; OnQueryLoaded then fills this entity.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpMaestroReglasQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		/// <summary>
		/// Passes the key as the parameter named id to the load-by-key procedure.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("id", id);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region Properties Collection
	
		#region Id

		/// <summary>	
		/// Maps to ERP_MAESTRO_REGLAS.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpMaestroReglasMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpMaestroReglasMetadata.ColumnNames.Id, value);
			}
		}
		#endregion
		
		#region NombreRegla

		/// <summary>	
		/// Maps to ERP_MAESTRO_REGLAS.Nombre_Regla
		/// </summary>
		virtual public System.String NombreRegla
		{
			get
			{
				return base.GetSystemString(ErpMaestroReglasMetadata.ColumnNames.NombreRegla);
			}
			
			set
			{
				base.SetSystemString(ErpMaestroReglasMetadata.ColumnNames.NombreRegla, value);
			}
		}
		#endregion
		
		#region RecalcularRegla

		/// <summary>	
		/// Maps to ERP_MAESTRO_REGLAS.recalcular_regla
		/// </summary>
		virtual public System.Boolean? RecalcularRegla
		{
			get
			{
				return base.GetSystemBoolean(ErpMaestroReglasMetadata.ColumnNames.RecalcularRegla);
			}
			
			set
			{
				base.SetSystemBoolean(ErpMaestroReglasMetadata.ColumnNames.RecalcularRegla, value);
			}
		}
		#endregion
		
		#region NoAutomatica

		/// <summary>	
		/// Maps to ERP_MAESTRO_REGLAS.no_automatica
		/// </summary>
		virtual public System.Boolean? NoAutomatica
		{
			get
			{
				return base.GetSystemBoolean(ErpMaestroReglasMetadata.ColumnNames.NoAutomatica);
			}
			
			set
			{
				base.SetSystemBoolean(ErpMaestroReglasMetadata.ColumnNames.NoAutomatica, value);
			}
		}		
		#endregion

		#endregion
				
		#region Query Logic
		/// <summary>
		/// Same wiring as the collection's InitQuery, but here the callback fills a single entity.
		/// </summary>
		protected void InitQuery(esErpMaestroReglasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected bool OnQueryLoaded(System.Data.DataTable table)
		{
			bool retVal = base.PopulateEntity(table);

			if(this.RowCount > 1)
			{
				throw new Exception("esErpMaestroReglas can only hold one record of data");
			}

			return retVal;
		}
		#endregion

		#region IProperties
		/// <summary>
		/// Applies each key through SetProperty in dictionary order; if one name throws, the values
		/// applied before it remain.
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
			// Creates a row first so an empty entity can take values.
			if(this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
	
			if (col != null)
			{
                // Null and strings go through the esStrings converters, so "7" for Id becomes 7
                // and "" or null becomes null. Other values are assigned only when their runtime
                // type matches the column exactly, so an Int64 given for Id leaves the column
                // unchanged.
                if (value == null || value.GetType().ToString() == "System.String")
                {
					// Use the strongly typed property
					switch (name)
					{	
										
						case "Id": this.str.Id = (string)value; break;							
						case "NombreRegla": this.str.NombreRegla = (string)value; break;							
						case "RecalcularRegla": this.str.RecalcularRegla = (string)value; break;							
						case "NoAutomatica": this.str.NoAutomatica = (string)value; break;							
						default: break;
					}					
				}
				else
				{
					switch (name)
					{	
						case "Id":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						
						case "RecalcularRegla":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.RecalcularRegla = (System.Nullable<System.Boolean>)value;
							break;
						
						case "NoAutomatica":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.NoAutomatica = (System.Nullable<System.Boolean>)value;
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
		
		#endregion


		#region String Properties

		/// <summary>
		/// Created on first access and not serialized, so it is rebuilt after deserialization.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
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
		
		[System.NonSerialized] 		
		private esStrings esstrings;

		/// <summary>
		/// Reading gives String.Empty for a null value; writing null or String.Empty stores null.
		/// Other text goes through Convert, so "True" sets RecalcularRegla to true, while "1" for
		/// it, or "abc" for Id, throws FormatException.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{		
			public esStrings(esErpMaestroReglas entity)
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
					if(value == null || value == String.Empty)
					{
                        this.entity.Id = null;
					}
					else
					{
						this.entity.Id = Convert.ToInt32(value);
					}					
				}
			}

			public System.String NombreRegla
			{
				get
				{
					System.String data = entity.NombreRegla;
					return (data == null) ? String.Empty : data;
				}
				
				set
				{
					if(value == null || value == String.Empty)
					{
                        this.entity.NombreRegla = null;
					}
					else
					{
						this.entity.NombreRegla = Convert.ToString(value);
					}					
				}
			}

			public System.String RecalcularRegla
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.RecalcularRegla;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value == String.Empty)
					{
                        this.entity.RecalcularRegla = null;
					}
					else
					{
						this.entity.RecalcularRegla = Convert.ToBoolean(value);
					}					
				}
			}

			public System.String NoAutomatica
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.NoAutomatica;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value == String.Empty)
					{
                        this.entity.NoAutomatica = null;
					}
					else
					{
						this.entity.NoAutomatica = Convert.ToBoolean(value);
					}					
				}
			}


			private esErpMaestroReglas entity;
			
		}
		#endregion
		
	}
}

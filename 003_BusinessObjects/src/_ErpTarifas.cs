/*
 * Base types for ErpTarifas records: a collection that fills itself from a query, an entity that
 * holds one row keyed by tarifa_id, and esErpTarifasQuery with one query item per column. Four
 * values are exposed, TarifaId, TarifaCodigo, TarifaNombre and the nullable flag TarifaAnidada,
 * each as a typed property and as text through esStrings, which SetProperty uses for null and
 * string input. Loading by key goes either through the dynamic query from GetDynamicQuery or
 * through the stored procedure in es.spLoadByPrimaryKey, chosen by the SQL access type. Column
 * names come from ErpTarifasMetadata.ColumnNames.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTarifasCollection : esEntityCollection
	{
		#region Constructor and Standard Collection Stuff
		
		public esErpTarifasCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpTarifasCollection";
		}
			
		#endregion
	
		#region Query Logic
		
		/// <summary>
		/// Wires the query's load callback and connection to this collection.
		/// </summary>
		protected void InitQuery(esErpTarifasQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{			
			base.PopulateCollection(table);
			// An empty result gives false.
			return (this.RowCount > 0);
		}
		
		protected override void HookupQuery(EntitySpaces.Interfaces.esDynamicQuery query)
		{
			InitQuery(query as esErpTarifasQuery);
		}

		#endregion
		#region IEnumerable<ErpTarifas> Members

		virtual public ErpTarifas DetachEntity(ErpTarifas entity)
		{	
			return base.DetachEntity(entity) as ErpTarifas;
		}
		
		virtual public ErpTarifas AttachEntity(ErpTarifas entity)
		{
			return base.AttachEntity(entity) as ErpTarifas;
		}
		
		virtual public void Combine(ErpTarifasCollection collection)
		{
			base.Combine(collection);	
		}
		
		new public ErpTarifas this[int index] 
		{
			get { return base[index] as ErpTarifas; }
		}

		public override Type GetEntityType()
		{
			return typeof(ErpTarifas);
		}

		#endregion
	}
	

	[Serializable]
	abstract public class esErpTarifas : esEntity
	{

		/// <summary>
		/// Null here; LoadByPrimaryKeyDynamic needs an override that supplies a query.
		/// </summary>
		protected virtual esErpTarifasQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpTarifas()
		{

		}
	
		public esErpTarifas(DataRow row)
			: base(row)
		{

		}
		
		#region Dynamic Query Query
			
		/// <summary>
		/// Any access type other than DynamicSQL uses the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int tarifaId)
		{
			if(this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(tarifaId);
			else
				return LoadByPrimaryKeyStoredProcedure(tarifaId);
		}	

		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, int tarifaId)
		{
			if(sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(tarifaId);
			else
				return LoadByPrimaryKeyStoredProcedure(tarifaId);
		}

		private bool LoadByPrimaryKeyDynamic(int tarifaId)
		{
			esErpTarifasQuery query = this.GetDynamicQuery();
			query.Where(query.TarifaId == tarifaId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int tarifaId)
		{
			esParameters parms = new esParameters();
			// The parameter is named after the column, tarifa_id.
			parms.Add("tarifa_id",tarifaId);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion

		#region Properties

		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Null or string input goes through esStrings for all four properties. Non-string input is
		/// assigned only to TarifaId when it is an Int32 and to TarifaAnidada when it is a Boolean.
		/// A non-string value for TarifaCodigo or TarifaNombre, or an Int64 for TarifaId, is
		/// ignored. Unknown names that still match a table column are written raw; any other name
		/// throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{			
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{				
						case "TarifaId": this.str.TarifaId = (string)value; break;							
						case "TarifaCodigo": this.str.TarifaCodigo = (string)value; break;							
						case "TarifaNombre": this.str.TarifaNombre = (string)value; break;							
						case "TarifaAnidada": this.str.TarifaAnidada = (string)value; break;							
						default: break;
					}
				}
				else
				{
					switch (name)
					{				
						case "TarifaId": if(value == null || value.GetType().ToString() == "System.Int32")
						this.TarifaId = (System.Int32?)value;
							break;							
						case "TarifaAnidada": if(value == null || value.GetType().ToString() == "System.Boolean")
						this.TarifaAnidada = (System.Boolean?)value;
							break;							
						default: break;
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
		
		virtual public System.Int32? TarifaId
		{
			get
			{
				return base.GetSystemInt32(ErpTarifasMetadata.ColumnNames.TarifaId);
			}
			
			set
			{
				base.SetSystemInt32(ErpTarifasMetadata.ColumnNames.TarifaId, value);
			}
		}
		
		virtual public System.String TarifaCodigo
		{
			get
			{
				return base.GetSystemString(ErpTarifasMetadata.ColumnNames.TarifaCodigo);
			}
			
			set
			{
				base.SetSystemString(ErpTarifasMetadata.ColumnNames.TarifaCodigo, value);
			}
		}
		
		virtual public System.String TarifaNombre
		{
			get
			{
				return base.GetSystemString(ErpTarifasMetadata.ColumnNames.TarifaNombre);
			}
			
			set
			{
				base.SetSystemString(ErpTarifasMetadata.ColumnNames.TarifaNombre, value);
			}
		}
		
		virtual public System.Boolean? TarifaAnidada
		{
			get
			{
				return base.GetSystemBoolean(ErpTarifasMetadata.ColumnNames.TarifaAnidada);
			}
			
			set
			{
				base.SetSystemBoolean(ErpTarifasMetadata.ColumnNames.TarifaAnidada, value);
			}
		}
		
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Built lazily; the field is not serialized, so the wrapper is rebuilt after
				// deserialization.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}

		[NonSerialized]
		private esStrings esstrings;
		
		#endregion
	
		#region String Properties
		
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpTarifas entity)
			{
				this.entity = entity;
			}
			
		
			public System.String TarifaId
			{
				get
				{
					System.Int32? data = entity.TarifaId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.TarifaId = null;
					else
						entity.TarifaId = Convert.ToInt32(value);
				}
			}
				
			public System.String TarifaCodigo
			{
				get
				{
					System.String data = entity.TarifaCodigo;
					// Null reads back as an empty string.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Empty text is stored as null, so this setter cannot keep an empty code; any
					// other text is stored unchanged.
					if(value == null || value.Length == 0)
						entity.TarifaCodigo = null;
					else
						entity.TarifaCodigo = Convert.ToString(value);
				}
			}
				
			public System.String TarifaNombre
			{
				get
				{
					System.String data = entity.TarifaNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.TarifaNombre = null;
					else
						entity.TarifaNombre = Convert.ToString(value);
				}
			}
				
			public System.String TarifaAnidada
			{
				get
				{
					System.Boolean? data = entity.TarifaAnidada;
					// Convert.ToString on a bool gives "True" or "False", and null gives "".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Empty text clears the flag. Otherwise Convert.ToBoolean accepts "true" or
					// "false" in any case and throws FormatException for text such as "1" or
					// "yes".
					if(value == null || value.Length == 0)
						entity.TarifaAnidada = null;
					else
						entity.TarifaAnidada = Convert.ToBoolean(value);
				}
			}
			

			private esErpTarifas entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Gives the query this entity's connection and sends its result to OnQueryLoaded.
		/// </summary>
		protected void InitQuery(esErpTarifasQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{			
			bool dataFound = this.PopulateEntity(table);

			// More than one matching row throws, after the rows were populated.
			if(this.RowCount > 1)
			{
				throw new Exception("esErpTarifas can only hold one record of data");
			}

			return dataFound;
		}
		#endregion
	}



	[Serializable]
	abstract public class esErpTarifasQuery : esDynamicQuery
	{
	
		override protected IMetadata Meta
		{
			// Metadata comes from ErpTarifasMetadata.Meta(), shared by every query of this type.
			get { return ErpTarifasMetadata.Meta(); }
		}
		
		#region Convenience Properties
		
		public esQueryItem TarifaId
		{
			// Each access returns a new item carrying the column name and its esSystemType: Int32
			// for the key, String for code and name, and Boolean for the flag.
			get { return new esQueryItem(this, ErpTarifasMetadata.ColumnNames.TarifaId, esSystemType.Int32); }
		} 
		
		public esQueryItem TarifaCodigo
		{
			get { return new esQueryItem(this, ErpTarifasMetadata.ColumnNames.TarifaCodigo, esSystemType.String); }
		} 
		
		public esQueryItem TarifaNombre
		{
			get { return new esQueryItem(this, ErpTarifasMetadata.ColumnNames.TarifaNombre, esSystemType.String); }
		} 
		
		public esQueryItem TarifaAnidada
		{
			get { return new esQueryItem(this, ErpTarifasMetadata.ColumnNames.TarifaAnidada, esSystemType.Boolean); }
		} 

		#endregion
		
	}
}

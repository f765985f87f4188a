/*
 * Provides the abstract base for ErpTransConductores: typed column properties, loading by primary
 * key, and setting properties by name. LoadByPrimaryKey picks a dynamic query from GetDynamicQuery
 * when the connection's SqlAccessType is DynamicSQL, and a stored procedure otherwise. Both paths
 * fill this single row, and OnQueryLoaded rejects more than one row. The nested esStrings class
 * exposes each column as text and converts it to and from the typed value. SetProperty routes null
 * and string values through it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTransConductores : esEntity
	{
		/// <summary>
		/// Cached parent transport record. The subclass fills it, and the Idtrans setter clears it
		/// when the key changes.
		/// </summary>
		[System.CLSCompliant(false)]
		protected internal ErpTransportistas _UpToErpTransportistasByIdtrans;


		#region Query Logic
		/// <summary>
		/// Returns null here, so a subclass must override it before the dynamic primary-key load
		/// can work.
		/// </summary>
		protected virtual esErpTransConductoresQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion

		public esErpTransConductores()
		{

		}

		public esErpTransConductores(DataRow row)
			: base(row)
		{

		}

		#region Load Methods			
		/// <summary>
		/// Any access type other than DynamicSQL takes the stored-procedure path.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 idconductor)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idconductor);
			else
				return LoadByPrimaryKeyStoredProcedure(idconductor);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 idconductor)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idconductor);
			else
				return LoadByPrimaryKeyStoredProcedure(idconductor);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 idconductor)
		{
			esErpTransConductoresQuery query = this.GetDynamicQuery();
			query.Where(query.Idconductor == idconductor);
			return query.Load();
		}

		/// <summary>
		/// Passes the key as parameter "idconductor" to the procedure named by
		/// es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idconductor)
		{
			esParameters parms = new esParameters();
			parms.Add("idconductor",idconductor);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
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

		public override void SetProperty(string name, object value)
		{
			// Creates a row first, so setting properties works on an entity that has no data yet.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values are parsed through str. For example, "42" for Idtrans
				// becomes 42, and "" becomes null. Other values are accepted only as Int32 for the
				// two integer columns; a non-string Nombre or Nif, or a wrong numeric type, is
				// silently ignored.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch(name)
					{
						case "Idconductor":	str.Idconductor = (string)value;  break; 
						case "Idtrans":	str.Idtrans = (string)value;  break; 
						case "Nombre":	str.Nombre = (string)value;  break; 
						case "Nif":	str.Nif = (string)value;  break; 
					}
				}
				else
				{
					switch (name)
					{
						case "Idconductor":	
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Idconductor = (System.Nullable<System.Int32>)value;
							break; 
						case "Idtrans":	
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Idtrans = (System.Nullable<System.Int32>)value;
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

		#region Columns Struct
		public virtual System.Nullable<System.Int32> Idconductor
		{
			get
			{
				return base.GetSystemInt32(ErpTransConductoresMetadata.ColumnNames.Idconductor);
			}
			
			set
			{
				base.SetSystemInt32(ErpTransConductoresMetadata.ColumnNames.Idconductor, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> Idtrans
		{
			get
			{
				return base.GetSystemInt32(ErpTransConductoresMetadata.ColumnNames.Idtrans);
			}
			
			set
			{
				// When SetSystemInt32 returns true, the cached parent is dropped so
				// UpToErpTransportistasByIdtrans reloads with the new key.
				if(base.SetSystemInt32(ErpTransConductoresMetadata.ColumnNames.Idtrans, value))
				{
					this._UpToErpTransportistasByIdtrans = null;
				}
			}
		}
		
		public virtual System.String Nombre
		{
			get
			{
				return base.GetSystemString(ErpTransConductoresMetadata.ColumnNames.Nombre);
			}
			
			set
			{
				base.SetSystemString(ErpTransConductoresMetadata.ColumnNames.Nombre, value);
			}
		}
		
		public virtual System.String Nif
		{
			get
			{
				return base.GetSystemString(ErpTransConductoresMetadata.ColumnNames.Nif);
			}
			
			set
			{
				base.SetSystemString(ErpTransConductoresMetadata.ColumnNames.Nif, value);
			}
		}
		
		#endregion
		
		#region String Properties
		
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created lazily. The field is NonSerialized, so a deserialised entity builds a
				// new one on first use.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		#endregion

		#region Query Logic
		protected void InitQuery(esErpTransConductoresQuery query)
		{
			// Must run before the query loads: it routes the loaded table to OnQueryLoaded and
			// gives the query this entity's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;	
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the row count is checked. A query matching, say,
			// three conductors therefore throws after filling, instead of quietly keeping one row.
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpTransConductores can only hold one record of data");
			}

			return dataFound;	
		}
		#endregion
	
		[NonSerialized]
		private esStrings esstrings;

		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpTransConductores entity)
			{
				this.entity = entity;
			}
			
			public System.String Idconductor
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Idconductor;
					// Null gives an empty string; otherwise the number is formatted, so 7 becomes
					// "7".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Null or "" clears the column. Other text goes through Convert.ToInt32, which
					// throws FormatException for text like "abc" and OverflowException above
					// Int32.MaxValue.
					if(value == null || value.Length == 0)
						entity.Idconductor = null;
					else
						entity.Idconductor = Convert.ToInt32(value);
				}
			}
				
			public System.String Idtrans
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Idtrans;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Idtrans = null;
					else
						entity.Idtrans = Convert.ToInt32(value);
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
					// Null or "" is stored as null, so an empty name cannot be kept as an empty
					// string.
					if(value == null || value.Length == 0)
						entity.Nombre = null;
					else
						entity.Nombre = Convert.ToString(value);
				}
			}
				
			public System.String Nif
			{
				get
				{
					System.String data = entity.Nif;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Nif = null;
					else
						entity.Nif = Convert.ToString(value);
				}
			}
			

			private esErpTransConductores entity;
		}
	}
}

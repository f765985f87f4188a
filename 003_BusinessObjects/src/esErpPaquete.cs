/*
 * Base for the package entity: typed nullable properties over the package columns, a string view
 * of them through str, and loading by primary key. LoadByPrimaryKey chooses dynamic SQL or a
 * stored procedure from the connection's access type. On the dynamic path, the loaded table
 * reaches this entity through OnQueryLoaded, which allows at most one row. SetProperty routes
 * by-name assignments to the typed or string properties and falls back to raw row columns for
 * names missing from the metadata.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpPaquete : esEntity
	{
		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// Returns null here; the derived class supplies the real query, and
		/// LoadByPrimaryKeyDynamic depends on it.
		/// </summary>
		protected virtual esErpPaqueteQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpPaquete()
		{
		}
		
		public esErpPaquete(DataRow row) : base(row)
		{
		}
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Chooses the path from the connection's SqlAccessType, while the overload below lets the
		/// caller pick one. Any value other than DynamicSQL goes through the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int idPaquete)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(idPaquete);
			else
				return this.LoadByPrimaryKeyStoredProcedure(idPaquete);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int idPaquete)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(idPaquete);
			else
				return this.LoadByPrimaryKeyStoredProcedure(idPaquete);
		}

		#region LoadByPrimaryKeyDynamic
		
		private bool LoadByPrimaryKeyDynamic(int idPaquete)
		{
			esErpPaqueteQuery query = this.GetDynamicQuery();
			// Filters on the key column. The query's load callback, OnQueryLoaded, fills this
			// entity and throws if more than one row comes back.
			query.Where(query.IdPaquete == idPaquete);
			return query.Load();
		}
	
		#endregion
		
		#region LoadByPrimaryKeyStoredProcedure
		
		private bool LoadByPrimaryKeyStoredProcedure(int idPaquete)
		{
			esParameters parms = new esParameters();
			// The parameter is named after the database column id_paquete, not the property. The
			// procedure name is read from es.spLoadByPrimaryKey.
			parms.Add("id_paquete",idPaquete);

			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion
			
		#endregion
		
		/// <summary>
		/// Passes each dictionary key to SetProperty as a property name, in the dictionary's order.
		/// An unknown name throws, and the remaining keys are not applied.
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
			// Creates a row first when none exists, so SetProperty also works on an entity that
			// was never loaded.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{			
				// Null and string values go through str, which converts text to the column's type.
				// For example, "7" for Estado becomes 7, while null or "" clears the column.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "IdPaquete":
									
								   this.str.IdPaquete = (string)value;
								   break;
								   
						case "FechaPaquete":
									
								   this.str.FechaPaquete = (string)value;
								   break;
								   
						case "DescripcionPaquete":
									
								   this.str.DescripcionPaquete = (string)value;
								   break;
								   
						case "LotePaquete":
									
								   this.str.LotePaquete = (string)value;
								   break;
								   
						case "Estado":
									
								   this.str.Estado = (string)value;
								   break;
								   
						case "FechaApertura":
									
								   this.str.FechaApertura = (string)value;
								   break;
						default:
									break;
					}
				}
				else
				{
					// Other values are assigned only when their runtime type matches the column
					// type exactly. An Int64 for IdPaquete, or any non-string for
					// DescripcionPaquete or LotePaquete, matches no branch and is ignored without
					// error.
					switch (name)
					{
						case "IdPaquete":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdPaquete = (System.Nullable<System.Int32>)value;
							break;
							
						case "FechaPaquete":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaPaquete = (System.Nullable<System.DateTime>)value;
							break;
							
						case "Estado":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Estado = (System.Nullable<System.Int32>)value;
							break;
							
						case "FechaApertura":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaApertura = (System.Nullable<System.DateTime>)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name missing from the metadata can still be an extra column of the row's table
				// and is written straight into the row. A name found in neither place throws.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#region Properties
	
		/// <summary>
		/// Each typed property reads and writes the column named in ErpPaqueteMetadata.ColumnNames
		/// through the base class's typed accessors. Null means the column holds no value.
		/// </summary>
		public virtual System.Nullable<System.Int32> IdPaquete
		{
			get
			{
				return base.GetSystemInt32(ErpPaqueteMetadata.ColumnNames.IdPaquete);
			}
			
			set
			{
				base.SetSystemInt32(ErpPaqueteMetadata.ColumnNames.IdPaquete, value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> FechaPaquete
		{
			get
			{
				return base.GetSystemDateTime(ErpPaqueteMetadata.ColumnNames.FechaPaquete);
			}
			
			set
			{
				base.SetSystemDateTime(ErpPaqueteMetadata.ColumnNames.FechaPaquete, value);
			}
		}
		
		public virtual System.String DescripcionPaquete
		{
			get
			{
				return base.GetSystemString(ErpPaqueteMetadata.ColumnNames.DescripcionPaquete);
			}
			
			set
			{
				base.SetSystemString(ErpPaqueteMetadata.ColumnNames.DescripcionPaquete, value);
			}
		}
		
		public virtual System.String LotePaquete
		{
			get
			{
				return base.GetSystemString(ErpPaqueteMetadata.ColumnNames.LotePaquete);
			}
			
			set
			{
				base.SetSystemString(ErpPaqueteMetadata.ColumnNames.LotePaquete, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> Estado
		{
			get
			{
				return base.GetSystemInt32(ErpPaqueteMetadata.ColumnNames.Estado);
			}
			
			set
			{
				base.SetSystemInt32(ErpPaqueteMetadata.ColumnNames.Estado, value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> FechaApertura
		{
			get
			{
				return base.GetSystemDateTime(ErpPaqueteMetadata.ColumnNames.FechaApertura);
			}
			
			set
			{
				base.SetSystemDateTime(ErpPaqueteMetadata.ColumnNames.FechaApertura, value);
			}
		}
		
		#endregion
		
		#region String Properties

		/// <summary>
		/// Created on first access and then kept. Because the backing field is NonSerialized, it is
		/// null after deserialization and is rebuilt on the next access.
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
		

		#region esStrings
		
		/// <summary>
		/// String view of the entity. Getters return "" for null and the value's text otherwise, so
		/// an Estado of 3 reads "3". Setters treat null or "" as null and convert anything else
		/// with Convert. Text that does not parse throws FormatException, and dates are formatted
		/// and parsed with the current culture.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpPaquete entity)
			{
				this.entity = entity;
			}
			
			
			public System.String IdPaquete
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdPaquete;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.IdPaquete = null;
					else 
						entity.IdPaquete = System.Convert.ToInt32(value);
				}
			}
			
			public System.String FechaPaquete
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaPaquete;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.FechaPaquete = null;
					else 
						entity.FechaPaquete = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String DescripcionPaquete
			{
				get
				{
					System.String data = entity.DescripcionPaquete;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.DescripcionPaquete = null;
					else 
						entity.DescripcionPaquete = System.Convert.ToString(value);
				}
			}
			
			public System.String LotePaquete
			{
				get
				{
					System.String data = entity.LotePaquete;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.LotePaquete = null;
					else 
						entity.LotePaquete = System.Convert.ToString(value);
				}
			}
			
			public System.String Estado
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Estado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Estado = null;
					else 
						entity.Estado = System.Convert.ToInt32(value);
				}
			}
			
			public System.String FechaApertura
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaApertura;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.FechaApertura = null;
					else 
						entity.FechaApertura = System.Convert.ToDateTime(value);
				}
			}
			

			/// <summary>
			/// The entity that every property reads from and writes to; it is assigned only in the
			/// constructor.
			/// </summary>
			private esErpPaquete entity;
		}
		#endregion
		
		#endregion
		
		#region Query Logic
		
		/// <summary>
		/// Points the query's load callback at this entity and gives the query the entity's
		/// connection, so running the query fills this entity.
		/// </summary>
		protected void InitQuery(esErpPaqueteQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Fills this entity from the loaded table and returns the result of the fill. A table with
		/// more than one row throws, because the entity stands for one record. The check runs after
		/// filling, so the rows are already in the entity when the exception is raised.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpPaquete can only hold one record of data");
			}

			return val;
		}
		#endregion
	}
}

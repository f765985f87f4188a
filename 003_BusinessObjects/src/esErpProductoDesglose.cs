/*
 * Abstract base entity holding at most one row of ERP_PRODUCTO_DESGLOSE, with typed properties
 * that read and write the row by the column names in ErpProductoDesgloseMetadata. LoadByPrimaryKey
 * fetches a row by LineadesgloseId in one of two ways: through a query from GetDynamicQuery, or
 * through the stored procedure in this.es.spLoadByPrimaryKey. The caller can force which path is
 * taken. SetProperty and SetProperties fill the entity from loose name/value pairs, sending
 * strings and nulls through the str wrapper, which converts text to and from each column's type.
 * InitQuery and OnQueryLoaded route a query's result table back into this entity and reject more
 * than one row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_PRODUCTO_DESGLOSE' table
	/// </summary>

	[Serializable]
	abstract public class esErpProductoDesglose : esEntity
	{
		public esErpProductoDesglose()
		{
		}

		public esErpProductoDesglose(DataRow row)
			: base(row)
		{
		}

		#region QueryByKey Methods
		
		/// <summary>
		/// Picks the path from es.Connection.SqlAccessType; the overload below lets a caller choose
		/// it per call instead.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int lineadesgloseId)
		{
			if(es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(lineadesgloseId);
			else
				return LoadByPrimaryKeyStoredProcedure(lineadesgloseId);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int lineadesgloseId)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(lineadesgloseId);
			else
				return LoadByPrimaryKeyStoredProcedure(lineadesgloseId);
		}

		/// <summary>
		/// Filters on the key column alone. GetDynamicQuery returns null in this class, so this
		/// path needs a derived class that overrides it.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int lineadesgloseId)
		{
			esErpProductoDesgloseQuery query = this.GetDynamicQuery();
			query.Where(query.LineadesgloseId == lineadesgloseId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int lineadesgloseId)
		{
			esParameters parms = new esParameters();
			// The parameter is named after the database column, lineadesglose_id, not the
			// property.
			parms.Add("lineadesglose_id",lineadesgloseId);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion
		
		#region esLoadFromRecordset Overrides
		
		/// <summary>
		/// Loads an entity's values from a DataTable.
		/// </summary>
		/// <remarks>
		/// Loads the PropertyName and the OriginalValue for each property in the DataTable.
		/// </remarks>
		/// <param name="values">values on the records of the first DataTable named Table</param>
		public override void SetProperties(IDictionary values)
		{
			// Each key is applied as a property name through SetProperty. A key that is neither a
			// property nor a column of the row's table throws partway through, and the keys before
			// it stay applied.
			foreach(string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Sets an entities property and OriginalValue at the same time from a bag of values.
		/// </summary>
		/// <remarks>
		/// Called from SetProperties(values).
		/// </remarks>
		/// <param name="name">PropertyName of the property to set.</param>
		/// <param name="value">Values from where to get both the Property and OriginalValue.</param>
		public override void SetProperty(string name, object value)
		{
			// A new entity has no row yet, so one is created before any value can be stored.
			if(this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null and string values go through str, which parses text into the column's type.
				// For ProductoId, "12" becomes 12, "" or null becomes null, and "abc" makes
				// Convert.ToInt32 throw a FormatException.
				if(value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{	
						case "ProductoId":				this.str.ProductoId = (string)value; break;							
						case "DesgloseId":				this.str.DesgloseId = (string)value; break;							
						case "DesgloseCodigo":			this.str.DesgloseCodigo = (string)value; break;							
						case "Nombre":					this.str.Nombre = (string)value; break;							
						case "Cantidad":				this.str.Cantidad = (string)value; break;							
						case "FamiliaFk":				this.str.FamiliaFk = (string)value; break;							
						case "LineadesgloseId":			this.str.LineadesgloseId = (string)value; break;							
						case "DesgloseOrden":			this.str.DesgloseOrden = (string)value; break;
					}
				}
				else
				{
					// Other values are assigned only when their runtime type matches the column
					// exactly. An Int64 for ProductoId, or any non-string value for the three
					// string properties, matches no case and is left unset without error.
					switch (name)
					{	
						case "ProductoId":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoId = (int?)value;
							break;
						case "DesgloseId":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DesgloseId = (int?)value;
							break;
						
						case "Cantidad":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (decimal?)value;
							break;
						
						case "LineadesgloseId":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineadesgloseId = (int?)value;
							break;
						
						case "DesgloseOrden":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DesgloseOrden = (int?)value;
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
		

		#region Dynamic Query Methods
		
		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic calls Where on the result, so a derived class
		/// has to override this to supply a query.
		/// </summary>
		protected virtual esErpProductoDesgloseQuery GetDynamicQuery()
		{
			return null;
		}
		
		#endregion	
		
		#region Properties
	
		/// <summary>
		/// Each typed property reads and writes the row by database column name (ColumnNames), not
		/// by property name. Int32 and Decimal columns are exposed as nullable types.
		/// </summary>
		public virtual System.Nullable<Int32> ProductoId
		{
			get
			{
				return base.GetSystemInt32(ErpProductoDesgloseMetadata.ColumnNames.ProductoId);
			}
			
			set
			{
				base.SetSystemInt32(ErpProductoDesgloseMetadata.ColumnNames.ProductoId, value);
			}
		}

		public virtual System.Nullable<Int32> DesgloseId
		{
			get
			{
				return base.GetSystemInt32(ErpProductoDesgloseMetadata.ColumnNames.DesgloseId);
			}
			
			set
			{
				base.SetSystemInt32(ErpProductoDesgloseMetadata.ColumnNames.DesgloseId, value);
			}
		}

		public virtual System.String DesgloseCodigo
		{
			get
			{
				return base.GetSystemString(ErpProductoDesgloseMetadata.ColumnNames.DesgloseCodigo);
			}
			
			set
			{
				base.SetSystemString(ErpProductoDesgloseMetadata.ColumnNames.DesgloseCodigo, value);
			}
		}

		public virtual System.String Nombre
		{
			get
			{
				return base.GetSystemString(ErpProductoDesgloseMetadata.ColumnNames.Nombre);
			}
			
			set
			{
				base.SetSystemString(ErpProductoDesgloseMetadata.ColumnNames.Nombre, value);
			}
		}

		public virtual System.Nullable<Decimal> Cantidad
		{
			get
			{
				return base.GetSystemDecimal(ErpProductoDesgloseMetadata.ColumnNames.Cantidad);
			}
			
			set
			{
				base.SetSystemDecimal(ErpProductoDesgloseMetadata.ColumnNames.Cantidad, value);
			}
		}

		public virtual System.String FamiliaFk
		{
			get
			{
				return base.GetSystemString(ErpProductoDesgloseMetadata.ColumnNames.FamiliaFk);
			}
			
			set
			{
				base.SetSystemString(ErpProductoDesgloseMetadata.ColumnNames.FamiliaFk, value);
			}
		}

		public virtual System.Nullable<Int32> LineadesgloseId
		{
			get
			{
				return base.GetSystemInt32(ErpProductoDesgloseMetadata.ColumnNames.LineadesgloseId);
			}
			
			set
			{
				base.SetSystemInt32(ErpProductoDesgloseMetadata.ColumnNames.LineadesgloseId, value);
			}
		}

		public virtual System.Nullable<Int32> DesgloseOrden
		{
			get
			{
				return base.GetSystemInt32(ErpProductoDesgloseMetadata.ColumnNames.DesgloseOrden);
			}
			
			set
			{
				base.SetSystemInt32(ErpProductoDesgloseMetadata.ColumnNames.DesgloseOrden, value);
			}
		}

		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Created on first use and cached. The backing field is NonSerialized, so after
		/// deserialization it is null and a new wrapper is built on the next access.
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
		/// Presents every column as text over the same entity. Getters turn null into String.Empty
		/// and format numbers with Convert.ToString; setters turn null or empty text into null and
		/// otherwise parse it. For example, setting Nombre to "" stores null, and reading it back
		/// gives "".
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{		
			public esStrings(esErpProductoDesglose entity)
			{
				this.entity = entity;
			}
			
			public System.String ProductoId
			{	
				get
				{
					System.Nullable<Int32> data = entity.ProductoId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoId = (value == null || value.Length == 0) ? (Int32?)null : Convert.ToInt32(value);
				}
			}
				
			public System.String DesgloseId
			{	
				get
				{
					System.Nullable<Int32> data = entity.DesgloseId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.DesgloseId = (value == null || value.Length == 0) ? (Int32?)null : Convert.ToInt32(value);
				}
			}
				
			public System.String DesgloseCodigo
			{	
				get
				{
					System.String data = entity.DesgloseCodigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.DesgloseCodigo = (value == null || value.Length == 0) ? null : Convert.ToString(value);
				}
			}
				
			public System.String Nombre
			{	
				get
				{
					System.String data = entity.Nombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Nombre = (value == null || value.Length == 0) ? null : Convert.ToString(value);
				}
			}
				
			public System.String Cantidad
			{	
				get
				{
					System.Nullable<Decimal> data = entity.Cantidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal parses with the current culture, so which decimal
					// separator is accepted depends on the thread's culture. Text beyond the
					// decimal range throws an OverflowException.
					entity.Cantidad = (value == null || value.Length == 0) ? (Decimal?)null : Convert.ToDecimal(value);
				}
			}
				
			public System.String FamiliaFk
			{	
				get
				{
					System.String data = entity.FamiliaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.FamiliaFk = (value == null || value.Length == 0) ? null : Convert.ToString(value);
				}
			}
				
			public System.String LineadesgloseId
			{	
				get
				{
					System.Nullable<Int32> data = entity.LineadesgloseId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.LineadesgloseId = (value == null || value.Length == 0) ? (Int32?)null : Convert.ToInt32(value);
				}
			}
				
			public System.String DesgloseOrden
			{	
				get
				{
					System.Nullable<Int32> data = entity.DesgloseOrden;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.DesgloseOrden = (value == null || value.Length == 0) ? (Int32?)null : Convert.ToInt32(value);
				}
			}
			
			
			private esErpProductoDesglose entity;
		}
		#endregion
	
		#region Query Logic				
		/// <summary>
		/// Makes the query hand its loaded table to OnQueryLoaded and run on this entity's
		/// connection; call it before the query loads.
		/// </summary>
		protected void InitQuery(esErpProductoDesgloseQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity fills the entity before the row count is checked, so a result with
			// two or more rows throws after its data has already been taken in.
			bool dataFound = this.PopulateEntity(table);
						
			if (this.RowCount > 1)
			{
				throw new Exception("esErpProductoDesglose can only hold one record of data");
			}

			return dataFound;
		}		
		#endregion
		
		[NonSerialized]
		private esErpProductoDesglose.esStrings esstrings;
	}
}

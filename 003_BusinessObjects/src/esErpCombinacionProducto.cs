/*
 * Holds the column properties and loading logic shared by ERP_COMBINACION_PRODUCTO entities.
 * Loading by primary key runs either a dynamic query from GetDynamicQuery or the stored procedure
 * named in the entity's settings, depending on the access type. The query's load callback fills
 * the entity and throws when more than one row arrives. Typed properties read and write the
 * current row, and the foreign key setters drop cached parent objects when the key changes.
 * SetProperty and the esStrings wrapper convert values given by name or as text.
 */
namespace BusinessObjects
{
	using System;
	using System.Collections;
	using System.Data;
	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;
	
	[Serializable]
	abstract public class esErpCombinacionProducto : esEntity
	{
		/// <summary>
		/// Returns null here; LoadByPrimaryKeyDynamic needs a subclass override, as in
		/// ErpCombinacionProducto, that returns an initialized query.
		/// </summary>
		virtual protected esErpCombinacionProductoQuery GetDynamicQuery()
		{
			return null;
		}
			
		public esErpCombinacionProducto()
		{

		}
	
		public esErpCombinacionProducto(DataRow row)
			: base(row)
		{
			
		}
	
		virtual public bool LoadByPrimaryKey(System.Int32 id)
		{
			// The connection's access type picks the path; the overload below lets the caller pick
			// it instead.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}
		
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpCombinacionProductoQuery query = this.GetDynamicQuery();
			// Filters by id and loads; the load callback set in InitQuery puts the resulting row
			// into this entity.
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// Passes the key as parameter "id" to the procedure whose name the entity settings
			// hold in spLoadByPrimaryKey.
			parms.Add("id", id);
		
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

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
			// Creates a row first so that the assignments below have a row to write into when the
			// entity is still empty.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the string wrappers, which parse the text; for
				// example, "7" for ProductoFk becomes 7, and an empty string becomes null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "ProductoFk": this.str.ProductoFk = (string)value; break;							
						case "CombinacionFk": this.str.CombinacionFk = (string)value; break;							
						case "Cantidad": this.str.Cantidad = (string)value; break;							
					}
				}
				else
				{
					switch (name)
					{
						case "Id":					
							// Only an exact runtime type match is assigned; a long passed for Id,
							// for instance, is left unassigned without an error.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;					
						case "ProductoFk":					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoFk = (System.Nullable<System.Int32>)value;
							break;					
						case "CombinacionFk":					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CombinacionFk = (System.Nullable<System.Int32>)value;
							break;					
						case "Cantidad":					
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Nullable<System.Decimal>)value;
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
		

		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32(ErpCombinacionProductoMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpCombinacionProductoMetadata.ColumnNames.Id, value);
			}
		}
		
		virtual public System.Nullable<System.Int32> ProductoFk
		{
			get
			{
				return base.GetSystemInt32(ErpCombinacionProductoMetadata.ColumnNames.ProductoFk);
			}
			
			set
			{
				// When SetSystemInt32 returns true, the cached parent is dropped so that the next
				// read of UpToErpProductoByProductoFk reloads it for the new key.
				if(base.SetSystemInt32(ErpCombinacionProductoMetadata.ColumnNames.ProductoFk, value))
				{
					this._UpToErpProductoByProductoFk = null;
				}
			}
		}
		
		virtual public System.Nullable<System.Int32> CombinacionFk
		{
			get
			{
				return base.GetSystemInt32(ErpCombinacionProductoMetadata.ColumnNames.CombinacionFk);
			}
			
			set
			{
				// Same rule for the combination key: a reported change drops the cached
				// ErpCombinacion.
				if(base.SetSystemInt32(ErpCombinacionProductoMetadata.ColumnNames.CombinacionFk, value))
				{
					this._UpToErpCombinacionByCombinacionFk = null;
				}
			}
		}
		
		virtual public System.Nullable<System.Decimal> Cantidad
		{
			get
			{
				return base.GetSystemDecimal(ErpCombinacionProductoMetadata.ColumnNames.Cantidad);
			}
			
			set
			{
				base.SetSystemDecimal(ErpCombinacionProductoMetadata.ColumnNames.Cantidad, value);
			}
		}


		#endregion
		
		#region String Properties
		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			get
			{
				// Built on first use; the field is not serialized, so a deserialized entity
				// creates a new wrapper here.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}

		protected void InitQuery(esErpCombinacionProductoQuery query)
		{
			// Routes the query's loaded table to OnQueryLoaded and runs the query on this entity's
			// connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The check runs after population and throws when RowCount exceeds one, so a query
			// that matches two rows ends in an exception.
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpCombinacionProducto can only hold one record of data");
			}

			return val;
		}

		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Gives a text view of the entity's typed properties. Getters return an empty string
			/// for null. Setters turn null or empty text into null and otherwise parse it with
			/// Convert, which follows the current culture and throws FormatException or
			/// OverflowException on text such as "abc" or "99999999999" for the integer fields.
			/// </summary>
			public esStrings(esErpCombinacionProducto entity)
			{
				this.entity = entity;
			}
			
			
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Id = null;
					else 
					{
						System.Nullable<System.Int32> data = System.Convert.ToInt32(value);
						entity.Id = data;
					}
				}
			}
				
			public System.String ProductoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ProductoFk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProductoFk = null;
					else 
					{
						System.Nullable<System.Int32> data = System.Convert.ToInt32(value);
						entity.ProductoFk = data;
					}
				}
			}
				
			public System.String CombinacionFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.CombinacionFk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.CombinacionFk = null;
					else 
					{
						System.Nullable<System.Int32> data = System.Convert.ToInt32(value);
						entity.CombinacionFk = data;
					}
				}
			}
				
			public System.String Cantidad
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Cantidad;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Cantidad = null;
					else 
					{
						System.Nullable<System.Decimal> data = System.Convert.ToDecimal(value);
						entity.Cantidad = data;
					}
				}
			}
						
			private esErpCombinacionProducto entity;
		}
		#endregion

		/// <summary>
		/// Cached parent objects; the UpTo properties of ErpCombinacionProducto fill and read them,
		/// and the foreign key setters clear them.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpCombinacion _UpToErpCombinacionByCombinacionFk;
		[CLSCompliant(false)]
		internal protected ErpProducto _UpToErpProductoByProductoFk;
		[NonSerialized]
		private esErpCombinacionProducto.esStrings esstrings;
	}
	
}

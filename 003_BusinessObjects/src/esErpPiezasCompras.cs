/*
 * Base entity for ErpPiezasCompras rows. It provides typed nullable properties over the columns
 * named in ErpPiezasComprasMetadata, a string view of them, and loading by the IdEntrada key.
 * LoadByPrimaryKey uses either the dynamic query supplied by the GetDynamicQuery override or the
 * procedure in es.spLoadByPrimaryKey; rows loaded through a query initialized with InitQuery reach
 * OnQueryLoaded, which limits the entity to one row. SetProperty assigns by property name from
 * strings or boxed values, sending text through the esStrings view. The cached parent fields are
 * shared with the subclass, and the foreign-key setters clear them when the base setter reports
 * true.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPiezasCompras : esEntity
	{
		#region Static Quick Access Methods

		/// <summary>
		/// Chooses the path from the connection's SqlAccessType: DynamicSQL builds a query, and any
		/// other value calls the stored procedure.
		/// </summary>
		virtual public bool LoadByPrimaryKey(System.Int32 idEntrada)
		{
			if(es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idEntrada);
			else
				return LoadByPrimaryKeyStoredProcedure(idEntrada);
		}

		/// <summary>
		/// Same as above, but the caller picks the access type instead of the connection setting.
		/// </summary>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 idEntrada)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idEntrada);
			else
				return LoadByPrimaryKeyStoredProcedure(idEntrada);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 idEntrada)
		{
			// The base version returns null; a subclass override such as the one in
			// ErpPiezasCompras supplies the query.
			esErpPiezasComprasQuery query = this.GetDynamicQuery();
			query.Where(query.IdEntrada == idEntrada);
			
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idEntrada)
		{
			esParameters parms = new esParameters();
			// The key value is passed under the column name id_entrada.
			parms.Add("id_entrada",idEntrada);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		/// <summary>
		/// Cached parent objects, read and written by the subclass's UpTo properties; the matching
		/// foreign-key setters below reset them to null.
		/// </summary>
		[System.CLSCompliant(false)]
		protected internal ErpAlbProvLineas _UpToErpAlbProvLineasByLineaProvFk;
		[System.CLSCompliant(false)]
		protected internal ErpInventario _UpToErpInventarioByInventarioFk;
		[System.CLSCompliant(false)]
		protected internal ErpPaquete _UpToErpPaqueteByPaqueteFk;
		[System.CLSCompliant(false)]
		protected internal ErpPeticionAlmacenLineas _UpToErpPeticionAlmacenLineasByLineaPeticionFk;

		#region esStrings
		/// <summary>
		/// Text view of the entity. Getters return an empty string for null. Setters turn null or
		/// an empty string into null and otherwise convert the text to the property's type.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpPiezasCompras entity)
			{
				this.entity = entity;
			}
			
			public System.String IdEntrada
			{
				get
				{
					System.Int32? data = entity.IdEntrada;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.IdEntrada = null;
					else
					{
						// Convert.ToInt32 throws FormatException for text such as "12a" and
						// OverflowException beyond the Int32 range, for example "3000000000"; "42"
						// stores 42.
						System.Int32? data = System.Convert.ToInt32(value);
						entity.IdEntrada = data;
					}
				}
			}
				
			public System.String CodigoArt
			{
				get
				{
					System.String data = entity.CodigoArt;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CodigoArt = null;
					else
					{
						System.String data = System.Convert.ToString(value);
						entity.CodigoArt = data;
					}
				}
			}
				
			public System.String CodigoAlm
			{
				get
				{
					System.String data = entity.CodigoAlm;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CodigoAlm = null;
					else
					{
						System.String data = System.Convert.ToString(value);
						entity.CodigoAlm = data;
					}
				}
			}
				
			public System.String PaqueteFk
			{
				get
				{
					System.Int32? data = entity.PaqueteFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PaqueteFk = null;
					else
					{
						System.Int32? data = System.Convert.ToInt32(value);
						entity.PaqueteFk = data;
					}
				}
			}
				
			public System.String Medida
			{
				get
				{
					System.Int32? data = entity.Medida;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Medida = null;
					else
					{
						System.Int32? data = System.Convert.ToInt32(value);
						entity.Medida = data;
					}
				}
			}
				
			public System.String LineaProvFk
			{
				get
				{
					System.Int32? data = entity.LineaProvFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.LineaProvFk = null;
					else
					{
						System.Int32? data = System.Convert.ToInt32(value);
						entity.LineaProvFk = data;
					}
				}
			}
				
			public System.String LineaPeticionFk
			{
				get
				{
					System.Int32? data = entity.LineaPeticionFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.LineaPeticionFk = null;
					else
					{
						System.Int32? data = System.Convert.ToInt32(value);
						entity.LineaPeticionFk = data;
					}
				}
			}
				
			public System.String Cantidad
			{
				get
				{
					System.Int32? data = entity.Cantidad;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Cantidad = null;
					else
					{
						System.Int32? data = System.Convert.ToInt32(value);
						entity.Cantidad = data;
					}
				}
			}
				
			public System.String InventarioFk
			{
				get
				{
					System.String data = entity.InventarioFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.InventarioFk = null;
					else
					{
						System.String data = System.Convert.ToString(value);
						entity.InventarioFk = data;
					}
				}
			}
			
			private esErpPiezasCompras entity;
		}
		#endregion
	
		/// <summary>
		/// Created on first use. The backing field is not serialized, so after deserialization it
		/// is null and gets recreated here.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			get
			{
				if(esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		#region Query Logic
		/// <summary>
		/// Routes loaded data into this entity and gives the query this entity's connection; run it
		/// on any query before loading it for this entity.
		/// </summary>
		protected void InitQuery(esErpPiezasComprasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
	
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Rows are copied in first, so the check below runs after the entity already holds
			// them; a query matching 2 rows throws instead of returning.
			bool dataFound = this.PopulateEntity(table);

			if(this.RowCount > 1)
			{
				throw new Exception("esErpPiezasCompras can only hold one record of data");
			}

			return dataFound;
		}
		#endregion
		
		virtual protected esErpPiezasComprasQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpPiezasCompras()
		{

		}
    	
		public esErpPiezasCompras(DataRow row) : base(row)
		{

		}
		
		#region Housekeeping methods
		
		override public void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		override public void SetProperty(string name, object value)
		{
			// Creates a row if the entity has none, so assignments on a fresh entity have a row to
			// write to.
			if (this.Row == null) this.AddNew();
			
			// The lookup is by property name; a name with no metadata entry falls through to the
			// DataTable column check below.
			esColumnMetadata col =  this.Meta.Columns.FindByPropertyName(name);
			if (col != null) 
			{
				// Null and strings take the esStrings path, which parses the text and maps null or
				// "" to null; for example, "15" for Cantidad stores 15.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "IdEntrada":				this.str.IdEntrada = (string)value; break;								
						case "CodigoArt":				this.str.CodigoArt = (string)value; break;								
						case "CodigoAlm":				this.str.CodigoAlm = (string)value; break;								
						case "PaqueteFk":				this.str.PaqueteFk = (string)value; break;								
						case "Medida":				this.str.Medida = (string)value; break;								
						case "LineaProvFk":				this.str.LineaProvFk = (string)value; break;								
						case "LineaPeticionFk":				this.str.LineaPeticionFk = (string)value; break;								
						case "Cantidad":				this.str.Cantidad = (string)value; break;								
						case "InventarioFk":				this.str.InventarioFk = (string)value; break;								
						default: break;
					}
				}
				else
				{
					// A non-string value is assigned only when its runtime type is exactly Int32.
					// A long 5 or a decimal is skipped without error, and string-typed properties
					// such as CodigoArt have no case here.
					switch (name)
					{
						case "IdEntrada":
							if(value == null || value.GetType().ToString() == "System.Int32")
								this.IdEntrada = (System.Nullable<System.Int32>)value;
							break;
						case "PaqueteFk":
							if(value == null || value.GetType().ToString() == "System.Int32")
								this.PaqueteFk = (System.Nullable<System.Int32>)value;
							break;
						case "Medida":
							if(value == null || value.GetType().ToString() == "System.Int32")
								this.Medida = (System.Nullable<System.Int32>)value;
							break;
						case "LineaProvFk":
							if(value == null || value.GetType().ToString() == "System.Int32")
								this.LineaProvFk = (System.Nullable<System.Int32>)value;
							break;
						case "LineaPeticionFk":
							if(value == null || value.GetType().ToString() == "System.Int32")
								this.LineaPeticionFk = (System.Nullable<System.Int32>)value;
							break;
						case "Cantidad":
							if(value == null || value.GetType().ToString() == "System.Int32")
								this.Cantidad = (System.Nullable<System.Int32>)value;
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
				// Reached when the name is neither a metadata property nor a column of the row's
				// table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		/// <summary>
		/// The typed accessors read and write the row by column name through the base class.
		/// </summary>
		virtual public System.Nullable<System.Int32> IdEntrada
		{
			get
			{
				return base.GetSystemInt32(ErpPiezasComprasMetadata.ColumnNames.IdEntrada);
			}
			
			set
			{
				base.SetSystemInt32(ErpPiezasComprasMetadata.ColumnNames.IdEntrada, value);
			}
		}
		
		virtual public System.String CodigoArt
		{
			get
			{
				return base.GetSystemString(ErpPiezasComprasMetadata.ColumnNames.CodigoArt);
			}
			
			set
			{
				base.SetSystemString(ErpPiezasComprasMetadata.ColumnNames.CodigoArt, value);
			}
		}
		
		virtual public System.String CodigoAlm
		{
			get
			{
				return base.GetSystemString(ErpPiezasComprasMetadata.ColumnNames.CodigoAlm);
			}
			
			set
			{
				base.SetSystemString(ErpPiezasComprasMetadata.ColumnNames.CodigoAlm, value);
			}
		}
		
		virtual public System.Nullable<System.Int32> PaqueteFk
		{
			get
			{
				return base.GetSystemInt32(ErpPiezasComprasMetadata.ColumnNames.PaqueteFk);
			}
			
			set
			{
				// When the base setter reports true, the cached Paquete parent is discarded so
				// UpToErpPaqueteByPaqueteFk reloads it for the new key.
				if(base.SetSystemInt32(ErpPiezasComprasMetadata.ColumnNames.PaqueteFk, value))
					this._UpToErpPaqueteByPaqueteFk = null;
			}
		}
		
		virtual public System.Nullable<System.Int32> Medida
		{
			get
			{
				return base.GetSystemInt32(ErpPiezasComprasMetadata.ColumnNames.Medida);
			}
			
			set
			{
				base.SetSystemInt32(ErpPiezasComprasMetadata.ColumnNames.Medida, value);
			}
		}
		
		virtual public System.Nullable<System.Int32> LineaProvFk
		{
			get
			{
				return base.GetSystemInt32(ErpPiezasComprasMetadata.ColumnNames.LineaProvFk);
			}
			
			set
			{
				// Same reset for the cached AlbProvLineas parent.
				if(base.SetSystemInt32(ErpPiezasComprasMetadata.ColumnNames.LineaProvFk, value))
					this._UpToErpAlbProvLineasByLineaProvFk = null;
			}
		}
		
		virtual public System.Nullable<System.Int32> LineaPeticionFk
		{
			get
			{
				return base.GetSystemInt32(ErpPiezasComprasMetadata.ColumnNames.LineaPeticionFk);
			}
			
			set
			{
				// Same reset for the cached PeticionAlmacenLineas parent.
				if(base.SetSystemInt32(ErpPiezasComprasMetadata.ColumnNames.LineaPeticionFk, value))
					this._UpToErpPeticionAlmacenLineasByLineaPeticionFk = null;
			}
		}
		
		virtual public System.Nullable<System.Int32> Cantidad
		{
			get
			{
				return base.GetSystemInt32(ErpPiezasComprasMetadata.ColumnNames.Cantidad);
			}
			
			set
			{
				base.SetSystemInt32(ErpPiezasComprasMetadata.ColumnNames.Cantidad, value);
			}
		}
		
		virtual public System.String InventarioFk
		{
			get
			{
				return base.GetSystemString(ErpPiezasComprasMetadata.ColumnNames.InventarioFk);
			}
			
			set
			{
				// Same reset for the cached Inventario parent, here keyed by a string.
				if(base.SetSystemString(ErpPiezasComprasMetadata.ColumnNames.InventarioFk, value))
					this._UpToErpInventarioByInventarioFk = null;
			}
		}
		
		#endregion
		
		/// <summary>
		/// Excluded from serialization; the str property rebuilds it when needed.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
	}
}

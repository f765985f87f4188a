/*
 * Generated base for the ERP_DESGLOSE_SERIE entity. It gives typed nullable properties over the
 * row's columns, loading by primary key, setters by name and by string, and the hook that fills
 * the entity from a query result. Values live in the underlying row through the base Get/Set
 * helpers. The three foreign-key setters also clear the cached parents that ErpDesgloseSerie loads
 * on demand. esStrings shows the same columns as text, and SetProperty routes strings through it;
 * loads go through the query that the subclass's GetDynamicQuery supplies.
 */
using System;
using System.Data;
using System.Collections;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Data.SqlTypes;
namespace BusinessObjects {

	[Serializable]
	abstract public class esErpDesgloseSerie : esEntity
	{
		public esErpDesgloseSerie()
		{

		}
	
		public esErpDesgloseSerie(DataRow row)
			: base(row)
		{

		}
		
	#region Static Quick Access Methods
		/// <summary>
		/// Chooses dynamic SQL or the stored procedure from the connection's SqlAccessType and
		/// returns that load's result.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 idLineaSerieDesglose)
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(idLineaSerieDesglose);
			else
				return this.LoadByPrimaryKeyStoredProcedure(idLineaSerieDesglose);
		}

		/// <summary>
		/// Same choice, but made by the caller instead of the connection setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 idLineaSerieDesglose)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(idLineaSerieDesglose);
			else
				return this.LoadByPrimaryKeyStoredProcedure(idLineaSerieDesglose);
		}

		/// <summary>
		/// Filters on the key through the subclass's query; GetDynamicQuery returns null in this
		/// class, so this path needs a subclass that overrides it.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 idLineaSerieDesglose)
		{
			esErpDesgloseSerieQuery query = this.GetDynamicQuery();
			query.Where(query.IdLineaSerieDesglose == idLineaSerieDesglose);
			return query.Load();
		}
		
		/// <summary>
		/// Passes the key, under the column's name, to the procedure named in
		/// es.spLoadByPrimaryKey, which the metadata sets.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idLineaSerieDesglose)
		{
			esParameters parms = new esParameters();
			parms.Add("id_linea_serie_desglose",idLineaSerieDesglose);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
	#endregion
		

	#region Properties	
	
		/// <summary>
		/// Applies each entry through SetProperty in the dictionary's key order; an unknown name
		/// throws and stops the remaining entries.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys) 
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Sets a value by property name. A string or null goes through the esStrings setter, so
		/// "12" for IdLineaPadre becomes 12 and null clears it. Any other value must have the
		/// column's exact type: a long 12L or DBNull.Value passes through without changing
		/// anything. A name that is not a property but is a column of the row is written raw; any
		/// other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Makes sure a row exists before anything is written.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// DBNull is excluded here, so it reaches the typed switch, where no type check
				// matches it.
				if ((value == null || value.GetType().ToString() == "System.String") &&
				     value != System.DBNull.Value)
				{
					// String Type
					switch (name)
					{
								case "IdLineaSerieDesglose" : this.str.IdLineaSerieDesglose = (string)value; break;								
								case "IdLineaPadre" : this.str.IdLineaPadre = (string)value; break;								
								case "IdArtDesglosado" : this.str.IdArtDesglosado = (string)value; break;								
								case "ProductoSerieFk" : this.str.ProductoSerieFk = (string)value; break;								
								case "ProductoSerieVisible" : this.str.ProductoSerieVisible = (string)value; break;							
					}
				}
				else
				{ 
					switch (name)
					{
						case "IdLineaSerieDesglose":
				
							if (value == null || value.GetType().ToString() == "System.Int32"  )
								this.IdLineaSerieDesglose = (System.Int32?)value;
							break;
						case "IdLineaPadre":
				
							if (value == null || value.GetType().ToString() == "System.Int32"  )
								this.IdLineaPadre = (System.Int32?)value;
							break;
						case "IdArtDesglosado":
				
							if (value == null || value.GetType().ToString() == "System.Int32"  )
								this.IdArtDesglosado = (System.Int32?)value;
							break;
						case "ProductoSerieFk":
				
							if (value == null || value.GetType().ToString() == "System.Int32"  )
								this.ProductoSerieFk = (System.Int32?)value;
							break;
						case "ProductoSerieVisible":
				
							if (value == null || value.GetType().ToString() == "System.Boolean"  )
								this.ProductoSerieVisible = (System.Boolean?)value;
							break;
					
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A row column with no mapped property is written as given, without conversion.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Key column; the metadata marks it as auto-increment.
		/// </summary>
		virtual public System.Int32? IdLineaSerieDesglose
		{
			get
			{
				return base.GetSystemInt32(ErpDesgloseSerieMetadata.ColumnNames.IdLineaSerieDesglose);
			}
			
			set
			{
				base.SetSystemInt32(ErpDesgloseSerieMetadata.ColumnNames.IdLineaSerieDesglose, value);
			}
		}
		
		/// <summary>
		/// When SetSystemInt32 returns true the cached parent is dropped, so
		/// UpToErpMovimientosComponentesByIdLineaPadre reloads with the new key on its next read.
		/// The two foreign keys below work the same way.
		/// </summary>
		virtual public System.Int32? IdLineaPadre
		{
			get
			{
				return base.GetSystemInt32(ErpDesgloseSerieMetadata.ColumnNames.IdLineaPadre);
			}
			
			set
			{
				if(base.SetSystemInt32(ErpDesgloseSerieMetadata.ColumnNames.IdLineaPadre, value))
					this._UpToErpMovimientosComponentesByIdLineaPadre = null;
			}
		}
		
		virtual public System.Int32? IdArtDesglosado
		{
			get
			{
				return base.GetSystemInt32(ErpDesgloseSerieMetadata.ColumnNames.IdArtDesglosado);
			}
			
			set
			{
				if(base.SetSystemInt32(ErpDesgloseSerieMetadata.ColumnNames.IdArtDesglosado, value))
					this._UpToErpProductoByIdArtDesglosado = null;
			}
		}
		
		virtual public System.Int32? ProductoSerieFk
		{
			get
			{
				return base.GetSystemInt32(ErpDesgloseSerieMetadata.ColumnNames.ProductoSerieFk);
			}
			
			set
			{
				if(base.SetSystemInt32(ErpDesgloseSerieMetadata.ColumnNames.ProductoSerieFk, value))
					this._UpToErpProductoSerieByProductoSerieFk = null;
			}
		}
		
		virtual public System.Boolean? ProductoSerieVisible
		{
			get
			{
				return base.GetSystemBoolean(ErpDesgloseSerieMetadata.ColumnNames.ProductoSerieVisible);
			}
			
			set
			{
				base.SetSystemBoolean(ErpDesgloseSerieMetadata.ColumnNames.ProductoSerieVisible, value);
			}
		}
		
		/// <summary>
		/// Parent caches filled and read by ErpDesgloseSerie; null means not loaded or not linked.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpMovimientosComponentes _UpToErpMovimientosComponentesByIdLineaPadre;
		[CLSCompliant(false)]
		internal protected ErpProducto _UpToErpProductoByIdArtDesglosado;
		[CLSCompliant(false)]
		internal protected ErpProductoSerie _UpToErpProductoSerieByProductoSerieFk;
		#endregion

		#region String Properties
		
		/// <summary>
		/// Created on first access; the field is not serialized, so after deserialization it is
		/// created again here.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public esErpDesgloseSerie.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpDesgloseSerie.esStrings(this);
				}
				return esstrings;
			}
		}
		
		
		/// <summary>
		/// Text view of the columns: a null value reads as an empty string, and a null or empty
		/// string writes null. Other text is parsed with Convert, so "42" stores 42 and "abc"
		/// throws FormatException.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpDesgloseSerie entity)
			{
				this.entity = entity;
			}
			
			public System.String IdLineaSerieDesglose
			{
				get
				{
					System.Int32? data = entity.IdLineaSerieDesglose;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.IdLineaSerieDesglose = null;
					else
						entity.IdLineaSerieDesglose = Convert.ToInt32(value);
				}
			}
				
			public System.String IdLineaPadre
			{
				get
				{
					System.Int32? data = entity.IdLineaPadre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.IdLineaPadre = null;
					else
						entity.IdLineaPadre = Convert.ToInt32(value);
				}
			}
				
			public System.String IdArtDesglosado
			{
				get
				{
					System.Int32? data = entity.IdArtDesglosado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.IdArtDesglosado = null;
					else
						entity.IdArtDesglosado = Convert.ToInt32(value);
				}
			}
				
			public System.String ProductoSerieFk
			{
				get
				{
					System.Int32? data = entity.ProductoSerieFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProductoSerieFk = null;
					else
						entity.ProductoSerieFk = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Convert.ToBoolean takes "True" or "False" in any case; "1" throws FormatException.
			/// </summary>
			public System.String ProductoSerieVisible
			{
				get
				{
					System.Boolean? data = entity.ProductoSerieVisible;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProductoSerieVisible = null;
					else
						entity.ProductoSerieVisible = Convert.ToBoolean(value);
				}
			}
			

			private esErpDesgloseSerie entity;
		}
		
		[NonSerialized]
		private esErpDesgloseSerie.esStrings esstrings;
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Points the query's load result at this entity and gives it this entity's connection;
		/// this must happen before the query loads.
		/// </summary>
		protected void InitQuery(esErpDesgloseSerieQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Fills the entity from the loaded table, then throws if the entity holds more than one
		/// row, after those rows are already loaded. With zero rows it returns whatever
		/// PopulateEntity reports.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
            bool val = this.PopulateEntity(table);

            if (this.RowCount > 1) {
                throw new Exception("esErpDesgloseSerie can only hold one record of data");
            }

            return val;
		}
		#endregion
		
		/// <summary>
		/// Null here; subclasses override it to supply their query, and LoadByPrimaryKeyDynamic
		/// relies on that override.
		/// </summary>
		virtual protected esErpDesgloseSerieQuery GetDynamicQuery()
		{
			return null;
		}
	}
}

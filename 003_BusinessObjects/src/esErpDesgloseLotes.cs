/*
 * Base entity for one ERP_DESGLOSE_LOTES row. Its typed nullable properties read and write the
 * underlying DataRow through the column names in ErpDesgloseLotesMetadata, and the nested
 * esStrings class offers the same columns as text. SetProperty sends each name and value pair to
 * one view or the other depending on the value's type. LoadByPrimaryKey picks dynamic SQL or a
 * stored procedure, and both paths fill this single entity. The derived ErpDesgloseLotes supplies
 * the real query through GetDynamicQuery.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDesgloseLotes : esEntity
	{
		#region Virtual Methods
		/// <summary>
		/// Returns null here; LoadByPrimaryKeyDynamic depends on an override, such as the one in
		/// ErpDesgloseLotes, to supply a query.
		/// </summary>
		virtual protected esErpDesgloseLotesQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion

		#region Constructors	

		public esErpDesgloseLotes() : base() {}
		public esErpDesgloseLotes(System.Data.DataRow row) : base(row) { }

		#endregion
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// The access type on this entity's connection decides the path; the overload below lets
		/// the caller choose one instead.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 desgloseLoteId)
		{
			if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(desgloseLoteId);
			else
				return LoadByPrimaryKeyStoredProcedure(desgloseLoteId);
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 desgloseLoteId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(desgloseLoteId);
			else
				return LoadByPrimaryKeyStoredProcedure(desgloseLoteId);
		}

		/// <summary>
		/// Adds the key condition to the shared query and loads it. The load callback set in
		/// InitQuery then fills this entity.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 desgloseLoteId)
		{
			esErpDesgloseLotesQuery query = this.GetDynamicQuery();
			query.Where(query.DesgloseLoteId == desgloseLoteId);
			return query.Load();
		}

		/// <summary>
		/// The parameter name matches the column name and goes to the procedure named by
		/// spLoadByPrimaryKey in the metadata map.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 desgloseLoteId)
		{
			esParameters parms = new esParameters();
			parms.Add("desglose_lote_id",desgloseLoteId);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region Properties
	
		/// <summary>
		/// Entries are applied one at a time, so an unknown name throws partway and leaves the
		/// earlier entries already set.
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
			// A row is created first so the setters below have somewhere to write.
			if (this.Row == null) this.AddNew();

			// Names known to the metadata go through typed setters. Null or string values go
			// through the str properties, where null or "" becomes null and other text is
			// converted, so "42" becomes 42 for DesgloseLoteCajas. Any other value is assigned
			// only when its runtime type matches the column exactly; a long for an Int32 column,
			// or a non-string for a string column, leaves the field unchanged. A name that exists
			// only as a DataRow column is written raw, and any other name throws.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "DesgloseLoteId": this.str.DesgloseLoteId = (string)value; break; 							
						case "DesgloseLotePadre": this.str.DesgloseLotePadre = (string)value; break; 							
						case "DesgloseLoteIdEntrada": this.str.DesgloseLoteIdEntrada = (string)value; break; 							
						case "DesgloseLoteNumlote": this.str.DesgloseLoteNumlote = (string)value; break; 							
						case "DesgloseLoteCantidad": this.str.DesgloseLoteCantidad = (string)value; break; 							
						case "DesgloseLoteFechaCaducidad": this.str.DesgloseLoteFechaCaducidad = (string)value; break; 							
						case "DesgloseLoteUbicacion": this.str.DesgloseLoteUbicacion = (string)value; break; 							
						case "DesgloseLoteCajas": this.str.DesgloseLoteCajas = (string)value; break; 							
						case "DesgloseLoteFSalida": this.str.DesgloseLoteFSalida = (string)value; break; 
					}
				}
				else
				{
					switch (name)
					{
						case "DesgloseLoteId": if (value == null || value.GetType().ToString() == "System.Int32") this.DesgloseLoteId = (System.Int32?)value; break;
						case "DesgloseLotePadre": if (value == null || value.GetType().ToString() == "System.Int32") this.DesgloseLotePadre = (System.Int32?)value; break;
						case "DesgloseLoteIdEntrada": if (value == null || value.GetType().ToString() == "System.Int32") this.DesgloseLoteIdEntrada = (System.Int32?)value; break;
						case "DesgloseLoteCantidad": if (value == null || value.GetType().ToString() == "System.Decimal") this.DesgloseLoteCantidad = (System.Decimal?)value; break;
						case "DesgloseLoteFechaCaducidad": if (value == null || value.GetType().ToString() == "System.DateTime") this.DesgloseLoteFechaCaducidad = (System.DateTime?)value; break;
						case "DesgloseLoteCajas": if (value == null || value.GetType().ToString() == "System.Int32") this.DesgloseLoteCajas = (System.Int32?)value; break;
						case "DesgloseLoteFSalida": if (value == null || value.GetType().ToString() == "System.DateTime") this.DesgloseLoteFSalida = (System.DateTime?)value; break;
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

		virtual public System.Int32? DesgloseLoteId
		{
			get
			{
				return base.GetSystemInt32(ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteId);
			}
			set
			{
				base.SetSystemInt32(ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteId, value);
			}
		}
		
		/// <summary>
		/// Cache of the parent row read through UpToErpMovimientosComponentesByDesgloseLotePadre;
		/// null means the next read queries it again.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpMovimientosComponentes _UpToErpMovimientosComponentesByDesgloseLotePadre;
		virtual public System.Int32? DesgloseLotePadre
		{
			get
			{
				return base.GetSystemInt32(ErpDesgloseLotesMetadata.ColumnNames.DesgloseLotePadre);
			}
			set
			{
				// When the base setter returns true, the cached parent is dropped, so the next
				// read queries for the new key instead of returning the old parent.
				if(base.SetSystemInt32(ErpDesgloseLotesMetadata.ColumnNames.DesgloseLotePadre, value))
				{
					this._UpToErpMovimientosComponentesByDesgloseLotePadre = null;
				}
			}
		}
		
		virtual public System.Int32? DesgloseLoteIdEntrada
		{
			get
			{
				return base.GetSystemInt32(ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteIdEntrada);
			}
			set
			{
				base.SetSystemInt32(ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteIdEntrada, value);
			}
		}
		
		virtual public System.String DesgloseLoteNumlote
		{
			get
			{
				return base.GetSystemString(ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteNumlote);
			}
			set
			{
				base.SetSystemString(ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteNumlote, value);
			}
		}
		
		virtual public System.Decimal? DesgloseLoteCantidad
		{
			get
			{
				return base.GetSystemDecimal(ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteCantidad);
			}
			set
			{
				base.SetSystemDecimal(ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteCantidad, value);
			}
		}
		
		virtual public System.DateTime? DesgloseLoteFechaCaducidad
		{
			get
			{
				return base.GetSystemDateTime(ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteFechaCaducidad);
			}
			set
			{
				base.SetSystemDateTime(ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteFechaCaducidad, value);
			}
		}
		
		virtual public System.String DesgloseLoteUbicacion
		{
			get
			{
				return base.GetSystemString(ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteUbicacion);
			}
			set
			{
				base.SetSystemString(ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteUbicacion, value);
			}
		}
		
		virtual public System.Int32? DesgloseLoteCajas
		{
			get
			{
				return base.GetSystemInt32(ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteCajas);
			}
			set
			{
				base.SetSystemInt32(ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteCajas, value);
			}
		}
		
		virtual public System.DateTime? DesgloseLoteFSalida
		{
			get
			{
				return base.GetSystemDateTime(ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteFSalida);
			}
			set
			{
				base.SetSystemDateTime(ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteFSalida, value);
			}
		}
		#endregion

		#region String Properties
		
		/// <summary>
		/// Created on first use. Because the field is NonSerialized, it is null after
		/// deserialization and is rebuilt here.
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
		/// Text view of each column. Getters turn null into an empty string and format other values
		/// with Convert.ToString under the current culture. Setters treat null or empty text as
		/// null and otherwise parse with Convert, which throws FormatException for text such as
		/// "abc" in a numeric or date column and OverflowException for numbers outside the column's
		/// type.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpDesgloseLotes entity)
			{
				this.entity = entity;
			}
			
	
		public System.String DesgloseLoteId
		{
			get
			{
				System.Int32? data = entity.DesgloseLoteId;
				return data == null ? System.String.Empty : Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0) 
					entity.DesgloseLoteId = null;
				else
					entity.DesgloseLoteId = Convert.ToInt32(value);
			}
		}
				
	
		public System.String DesgloseLotePadre
		{
			get
			{
				System.Int32? data = entity.DesgloseLotePadre;
				return data == null ? System.String.Empty : Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0) 
					entity.DesgloseLotePadre = null;
				else
					entity.DesgloseLotePadre = Convert.ToInt32(value);
			}
		}
				
	
		public System.String DesgloseLoteIdEntrada
		{
			get
			{
				System.Int32? data = entity.DesgloseLoteIdEntrada;
				return data == null ? System.String.Empty : Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0) 
					entity.DesgloseLoteIdEntrada = null;
				else
					entity.DesgloseLoteIdEntrada = Convert.ToInt32(value);
			}
		}
				
	
		public System.String DesgloseLoteNumlote
		{
			get
			{
				System.String data = entity.DesgloseLoteNumlote;
				return data == null ? System.String.Empty : Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0) 
					entity.DesgloseLoteNumlote = null;
				else
					entity.DesgloseLoteNumlote = Convert.ToString(value);
			}
		}
				
	
		public System.String DesgloseLoteCantidad
		{
			get
			{
				System.Decimal? data = entity.DesgloseLoteCantidad;
				return data == null ? System.String.Empty : Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0) 
					entity.DesgloseLoteCantidad = null;
				else
					entity.DesgloseLoteCantidad = Convert.ToDecimal(value);
			}
		}
				
	
		public System.String DesgloseLoteFechaCaducidad
		{
			get
			{
				System.DateTime? data = entity.DesgloseLoteFechaCaducidad;
				return data == null ? System.String.Empty : Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0) 
					entity.DesgloseLoteFechaCaducidad = null;
				else
					entity.DesgloseLoteFechaCaducidad = Convert.ToDateTime(value);
			}
		}
				
	
		public System.String DesgloseLoteUbicacion
		{
			get
			{
				System.String data = entity.DesgloseLoteUbicacion;
				return data == null ? System.String.Empty : Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0) 
					entity.DesgloseLoteUbicacion = null;
				else
					entity.DesgloseLoteUbicacion = Convert.ToString(value);
			}
		}
				
	
		public System.String DesgloseLoteCajas
		{
			get
			{
				System.Int32? data = entity.DesgloseLoteCajas;
				return data == null ? System.String.Empty : Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0) 
					entity.DesgloseLoteCajas = null;
				else
					entity.DesgloseLoteCajas = Convert.ToInt32(value);
			}
		}
				
	
		public System.String DesgloseLoteFSalida
		{
			get
			{
				System.DateTime? data = entity.DesgloseLoteFSalida;
				return data == null ? System.String.Empty : Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0) 
					entity.DesgloseLoteFSalida = null;
				else
					entity.DesgloseLoteFSalida = Convert.ToDateTime(value);
			}
		}
			

			private esErpDesgloseLotes entity;
		}
		#endregion
		

				
		#region Query Logic
		/// <summary>
		/// Every query this entity loads needs this call. It points the query's load callback at
		/// OnQueryLoaded and gives the query this entity's connection, which is why Query and Load
		/// in ErpDesgloseLotes both call it.
		/// </summary>
		protected void InitQuery(esErpDesgloseLotesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpDesgloseLotes can only hold one record of data");
			}
			
			return val;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings = null;
	}
}

/*
 * Base layer for the line records: a collection type and a single-entity type that load rows
 * through EntitySpaces queries and expose each column as a typed property and as a string.
 * InitQuery ties a query to its owner by pointing the query's load callback at OnQueryLoaded and
 * copying the owner's connection, so the rows the query returns land in that owner. The entity
 * caches its two related parent objects, and each foreign-key setter drops its cache when the
 * stored key changes. Callers can set values by name through SetProperty, either as strings routed
 * through esStrings or as typed boxed values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Typed base for a collection of line entities; the derived collection supplies the query and
	/// entity factories.
	/// </summary>
	[Serializable]
	abstract public class esErpDocumentoEntregaLineasCollection : esEntityCollection
	{
		public esErpDocumentoEntregaLineasCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpDocumentoEntregaLineasCollection";
		}

	    #region Query Logic
		/// <summary>
		/// Must run before the query loads: without the delegate the loaded table would never reach
		/// this collection, and without the connection the query would not use this collection's
		/// connection.
		/// </summary>
		protected void InitQuery(esErpDocumentoEntregaLineasQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Fills the collection from the loaded table and reports whether at least one row arrived;
		/// an empty table gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0 ? true : false;
		}

		/// <summary>
		/// The base class calls this with an untyped query; the cast lets it reuse the typed
		/// InitQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpDocumentoEntregaLineasQuery);
		}
		#endregion
		
		virtual public ErpDocumentoEntregaLineas DetachEntity(ErpDocumentoEntregaLineas entity)
		{
			return base.DetachEntity(entity) as ErpDocumentoEntregaLineas;
		}
		
		virtual public ErpDocumentoEntregaLineas AttachEntity(ErpDocumentoEntregaLineas entity)
		{
			return base.AttachEntity(entity) as ErpDocumentoEntregaLineas;
		}
		
		virtual public void Combine(ErpDocumentoEntregaLineasCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity; an item of any other type comes back
		/// as null because of the as cast.
		/// </summary>
		new public ErpDocumentoEntregaLineas this[int index]
		{
			get
			{
				return base[index] as ErpDocumentoEntregaLineas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpDocumentoEntregaLineas);
		}
	}

	/// <summary>
	/// Typed base for one line record, holding at most one row.
	/// </summary>
	[Serializable]
	abstract public class esErpDocumentoEntregaLineas : esEntity
	{
		/// <summary>
		/// Cached parent document; the LineaSalidaDocFk setter clears it when the key changes so
		/// the next read reloads it.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpDocumentoEntrega _UpToErpDocumentoEntregaByLineaSalidaDocFk;
		[CLSCompliant(false)]
		internal protected ErpPedidoClienteLineas _UpToErpPedidoClienteLineasByLineaSalidaPedlineaFk;
		/// <summary>
		/// Not serialized; the str property rebuilds it on first use after deserialization.
		/// </summary>
		[NonSerialized]
		private esErpDocumentoEntregaLineas.esStrings esstrings;

		/// <summary>
		/// Returns null here, so LoadByPrimaryKeyDynamic needs a derived class that overrides this
		/// to return a real query.
		/// </summary>
		protected virtual esErpDocumentoEntregaLineasQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpDocumentoEntregaLineas()
		{
			
		}
		
		public esErpDocumentoEntregaLineas(DataRow row)
			: base(row)
		{
			
		}

	    #region LoadByPrimaryKey

		/// <summary>
		/// Chooses the load path from the connection's access type: DynamicSQL builds a Where
		/// query, and any other type calls the stored procedure named by es.spLoadByPrimaryKey.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int lineaSalidaId)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(lineaSalidaId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(lineaSalidaId);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int lineaSalidaId)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(lineaSalidaId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(lineaSalidaId);
		}

        /// <summary>
        /// Filters the cached query on the key, for example query.LineaSalidaId == 12, and returns
        /// whether a row was found.
        /// </summary>
        private bool LoadByPrimaryKeyDynamic(int lineaSalidaId)
		{
            esErpDocumentoEntregaLineasQuery query = this.GetDynamicQuery();
            query.Where(query.LineaSalidaId == lineaSalidaId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int lineaSalidaId)
		{
			esParameters parms = new esParameters();
			// The parameter name has to match the stored procedure's own parameter name.
			parms.Add("linea_salida_id",lineaSalidaId);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion
		
		#region Properties

		/// <summary>
		/// Applies the entries in the dictionary's key order, one SetProperty call per key, so an
		/// unknown name throws partway through and the earlier entries stay set.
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
			// Creates a row on first use so that an empty entity can be filled by name.
			if (this.Row == null) this.AddNew();

			// Looks the name up among the mapped property names, not the database column names.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null and string values go through esStrings, which parses them: "3.5" for
				// LineaSalidaCantidad becomes the decimal 3.5 under the current culture, and "" or
				// null becomes null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "LineaSalidaId": this.str.LineaSalidaId = (string)value; break;
						case "LineaSalidaPedlineaFk": this.str.LineaSalidaPedlineaFk = (string)value; break;
						case "LineaSalidaDocFk": this.str.LineaSalidaDocFk = (string)value; break;
						case "LineaSalidaCantidad": this.str.LineaSalidaCantidad = (string)value; break;
						case "LineaSalidaMovFk": this.str.LineaSalidaMovFk = (string)value; break;
					}
				}
				else
				{
					// Only an exact boxed type is accepted: an int goes into LineaSalidaId, but a
					// long or short matches no case and is dropped without error.
					switch (name)
					{
						case "LineaSalidaId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaSalidaId = (System.Nullable<int>)value;
							break;
						case "LineaSalidaPedlineaFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaSalidaPedlineaFk = (System.Nullable<int>)value;
							break;
						case "LineaSalidaDocFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaSalidaDocFk = (System.Nullable<int>)value;
							break;
						case "LineaSalidaCantidad":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.LineaSalidaCantidad = (System.Nullable<decimal>)value;
							break;
						case "LineaSalidaMovFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaSalidaMovFk = (System.Nullable<int>)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name with no mapped property that is still a column of the row's table is
				// written into the row without conversion.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		public virtual System.Nullable<int> LineaSalidaId
		{
			get
			{
				return base.GetSystemInt32(ErpDocumentoEntregaLineasMetadata.ColumnNames.LineaSalidaId);
			}
			
			set
			{
				base.SetSystemInt32(ErpDocumentoEntregaLineasMetadata.ColumnNames.LineaSalidaId, value);
			}
		}
		
		public virtual System.Nullable<int> LineaSalidaPedlineaFk
		{
			get
			{
				return base.GetSystemInt32(ErpDocumentoEntregaLineasMetadata.ColumnNames.LineaSalidaPedlineaFk);
			}
			
			set
			{
				// Clears the cached order line only when SetSystemInt32 returns true, so setting
				// the same key again keeps the cached object.
				if(base.SetSystemInt32(ErpDocumentoEntregaLineasMetadata.ColumnNames.LineaSalidaPedlineaFk, value))
				{
					this._UpToErpPedidoClienteLineasByLineaSalidaPedlineaFk = null;
				}
			}
		}
		
		public virtual System.Nullable<int> LineaSalidaDocFk
		{
			get
			{
				return base.GetSystemInt32(ErpDocumentoEntregaLineasMetadata.ColumnNames.LineaSalidaDocFk);
			}
			
			set
			{
				// Same rule as above, for the cached parent document.
				if(base.SetSystemInt32(ErpDocumentoEntregaLineasMetadata.ColumnNames.LineaSalidaDocFk, value))
				{
					this._UpToErpDocumentoEntregaByLineaSalidaDocFk = null;
				}
			}
		}
		
		public virtual System.Nullable<decimal> LineaSalidaCantidad
		{
			get
			{
				return base.GetSystemDecimal(ErpDocumentoEntregaLineasMetadata.ColumnNames.LineaSalidaCantidad);
			}
			
			set
			{
				base.SetSystemDecimal(ErpDocumentoEntregaLineasMetadata.ColumnNames.LineaSalidaCantidad, value);
			}
		}
		
		public virtual System.Nullable<int> LineaSalidaMovFk
		{
			get
			{
				return base.GetSystemInt32(ErpDocumentoEntregaLineasMetadata.ColumnNames.LineaSalidaMovFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpDocumentoEntregaLineasMetadata.ColumnNames.LineaSalidaMovFk, value);
			}
		}

		/// <summary>
		/// Hidden from designers; created lazily and kept for the life of the entity.
		/// </summary>
		[BrowsableAttribute( false )]
		public esErpDocumentoEntregaLineas.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpDocumentoEntregaLineas.esStrings(this);
				}
				return esstrings;
			}
		}
		#endregion

		#region Query Logic

		protected void InitQuery(esErpDocumentoEntregaLineasQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity runs first, so a table with two or more rows is already loaded when
			// the exception below is thrown.
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpDocumentoEntregaLineas can only hold one record of data");
			}

			return dataFound;
		}

		#endregion
		

		#region String Properties

		/// <summary>
		/// String view over the entity's typed properties: getters turn null into "", and setters
		/// turn null or "" into null and parse anything else.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpDocumentoEntregaLineas entity)
			{
				this.entity = entity;
			}

			public string LineaSalidaId
			{
				get
				{
					System.Nullable<int> data = entity.LineaSalidaId;
					// Convert.ToString formats with the current culture, so a quantity of 2.5 may
					// read as "2,5".
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Convert.ToInt32 throws FormatException for text such as "abc", and
					// OverflowException for text outside the int range.
					entity.LineaSalidaId = (value == null || value == string.Empty) ? 
					   (System.Nullable<int>) null : Convert.ToInt32(value);
				}
			}
			
			public string LineaSalidaPedlineaFk
			{
				get
				{
					System.Nullable<int> data = entity.LineaSalidaPedlineaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					entity.LineaSalidaPedlineaFk = (value == null || value == string.Empty) ? 
					   (System.Nullable<int>) null : Convert.ToInt32(value);
				}
			}
			
			public string LineaSalidaDocFk
			{
				get
				{
					System.Nullable<int> data = entity.LineaSalidaDocFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					entity.LineaSalidaDocFk = (value == null || value == string.Empty) ? 
					   (System.Nullable<int>) null : Convert.ToInt32(value);
				}
			}
			
			public string LineaSalidaCantidad
			{
				get
				{
					System.Nullable<decimal> data = entity.LineaSalidaCantidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					entity.LineaSalidaCantidad = (value == null || value == string.Empty) ? 
					   (System.Nullable<decimal>) null : Convert.ToDecimal(value);
				}
			}
			
			public string LineaSalidaMovFk
			{
				get
				{
					System.Nullable<int> data = entity.LineaSalidaMovFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					entity.LineaSalidaMovFk = (value == null || value == string.Empty) ? 
					   (System.Nullable<int>) null : Convert.ToInt32(value);
				}
			}
			

			private esErpDocumentoEntregaLineas entity;
		}
		#endregion
	}
}

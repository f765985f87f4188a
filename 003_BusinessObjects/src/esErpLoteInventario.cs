/*
 * The abstract base of the lot-inventory entity. It provides typed nullable properties for the
 * nine columns, string views of them through esStrings, name-based SetProperty, and loading by
 * primary key. Each typed property reads and writes its column by name through the base entity's
 * typed accessors, and esStrings converts to and from text on top of those properties.
 * LoadByPrimaryKey uses either the query from GetDynamicQuery, which the derived class overrides,
 * or the metadata's stored procedure. InitQuery wires queries so their results land in
 * OnQueryLoaded, which fills this entity and rejects more than one row.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpLoteInventario : esEntity
	{
		/// <summary>
		/// This cached parent inventory line is shared with the derived class's lazy getter and is
		/// cleared by the LineaInventarioFk setter.
		/// </summary>
		[System.CLSCompliant(false)]
		protected internal ErpInventarioLineas _UpToErpInventarioLineasByLineaInventarioFk = null;
	
		/// <summary>
		/// The derived ErpLoteInventario overrides this to return its cached, wired query, and
		/// LoadByPrimaryKeyDynamic uses that query.
		/// </summary>
		virtual protected esErpLoteInventarioQuery GetDynamicQuery()
		{
			return null;
		}
	
		public esErpLoteInventario()
		{
		}
	
		public esErpLoteInventario(System.Data.DataRow row) : base(row)
		{
		}
	
		#region LoadByPrimaryKey
	
		/// <summary>
		///  Loads a single row of via the primary key
		/// </summary>
		/// <param name="idLoteInventario"></param>
		/// <returns>Returns true on success, false on failure.</returns>
		public virtual bool LoadByPrimaryKey(int idLoteInventario)
		{
			// The path is taken from the connection's configured access type; the overload below
			// lets the caller choose it instead.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idLoteInventario);
			else
				return LoadByPrimaryKeyStoredProcedure(idLoteInventario);
		}
	
		/// <summary>
		///  Loads a single row of via the primary key
		/// </summary>
		/// <param name="sqlAccessType">An enum designating the access method to use, either DynamicSQL or StoredProcedures.</param>
		/// <param name="idLoteInventario"></param>
		/// <returns>Returns true on success, false on failure.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int idLoteInventario)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idLoteInventario);
			else
				return LoadByPrimaryKeyStoredProcedure(idLoteInventario);
		}
		
		private bool LoadByPrimaryKeyDynamic(int idLoteInventario)
		{
			esErpLoteInventarioQuery query = this.GetDynamicQuery();
			// This uses the query shared with Query, so the load goes through the OnQueryLoaded
			// delegate that InitQuery set.
			query.Where(query.IdLoteInventario == idLoteInventario);
			return query.Load();
		}
	
		private bool LoadByPrimaryKeyStoredProcedure(int idLoteInventario)
		{
			esParameters parms = new esParameters();
			// The parameter is named after the column id_lote_inventario, not after the property.
			parms.Add("id_lote_inventario",idLoteInventario);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion
		
		#region Properties
	
		/// <summary>
		/// Entries are applied one by one, so an unknown key throws partway through and leaves the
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
			// A row is created first so the column lookups and setters below have a row to write
			// to.
			if (this.Row == null) this.AddNew(); 
		
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Strings and nulls go through esStrings: "12" for Cajas becomes 12, and a null
				// clears the field because each string setter treats null as empty.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "IdLoteInventario": this.str.IdLoteInventario = (string)value; break;
						case "Lote": this.str.Lote = (string)value; break;
						case "Cantidad": this.str.Cantidad = (string)value; break;
						case "FechaCaducidad": this.str.FechaCaducidad = (string)value; break;
						case "Ubicacion": this.str.Ubicacion = (string)value; break;
						case "Cajas": this.str.Cajas = (string)value; break;
						case "LineaInventarioFk": this.str.LineaInventarioFk = (string)value; break;
						case "IdEntrada": this.str.IdEntrada = (string)value; break;
						case "FechaEntrada": this.str.FechaEntrada = (string)value; break;
					}
				}
				else
				{
					// A non-string value is set only when its runtime type matches exactly, so a
					// long for Cajas or an int for Cantidad is ignored without error; Lote and
					// Ubicacion have no case here.
					switch (name)
					{
						case "IdLoteInventario": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdLoteInventario = (System.Nullable<int>)value;
							break;
						case "Cantidad": 
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Nullable<decimal>)value;
							break;
						case "FechaCaducidad": 
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaCaducidad = (System.Nullable<System.DateTime>)value;
							break;
						case "Cajas": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Cajas = (System.Nullable<int>)value;
							break;
						case "LineaInventarioFk": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaInventarioFk = (System.Nullable<int>)value;
							break;
						case "IdEntrada": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdEntrada = (System.Nullable<int>)value;
							break;
						case "FechaEntrada": 
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaEntrada = (System.Nullable<System.DateTime>)value;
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
	
		/// <summary>
		/// Each typed property reads and writes one column, named by its
		/// ErpLoteInventarioMetadata.ColumnNames constant.
		/// </summary>
		virtual public System.Nullable<int> IdLoteInventario
 		{
			get
			{
				return base.GetSystemInt32(ErpLoteInventarioMetadata.ColumnNames.IdLoteInventario);
			}
			
			set
			{
				base.SetSystemInt32(ErpLoteInventarioMetadata.ColumnNames.IdLoteInventario, value);
			}
		}
		
		virtual public System.String Lote
 		{
			get
			{
				return base.GetSystemString(ErpLoteInventarioMetadata.ColumnNames.Lote);
			}
			
			set
			{
				base.SetSystemString(ErpLoteInventarioMetadata.ColumnNames.Lote, value);
			}
		}
		
		virtual public System.Nullable<decimal> Cantidad
 		{
			get
			{
				return base.GetSystemDecimal(ErpLoteInventarioMetadata.ColumnNames.Cantidad);
			}
			
			set
			{
				base.SetSystemDecimal(ErpLoteInventarioMetadata.ColumnNames.Cantidad, value);
			}
		}
		
		virtual public System.Nullable<System.DateTime> FechaCaducidad
 		{
			get
			{
				return base.GetSystemDateTime(ErpLoteInventarioMetadata.ColumnNames.FechaCaducidad);
			}
			
			set
			{
				base.SetSystemDateTime(ErpLoteInventarioMetadata.ColumnNames.FechaCaducidad, value);
			}
		}
		
		virtual public System.String Ubicacion
 		{
			get
			{
				return base.GetSystemString(ErpLoteInventarioMetadata.ColumnNames.Ubicacion);
			}
			
			set
			{
				base.SetSystemString(ErpLoteInventarioMetadata.ColumnNames.Ubicacion, value);
			}
		}
		
		virtual public System.Nullable<int> Cajas
 		{
			get
			{
				return base.GetSystemInt32(ErpLoteInventarioMetadata.ColumnNames.Cajas);
			}
			
			set
			{
				base.SetSystemInt32(ErpLoteInventarioMetadata.ColumnNames.Cajas, value);
			}
		}
		
		virtual public System.Nullable<int> LineaInventarioFk
 		{
			get
			{
				return base.GetSystemInt32(ErpLoteInventarioMetadata.ColumnNames.LineaInventarioFk);
			}
			
			set
			{
				// The cached parent is cleared only when SetSystemInt32 returns true, so the next
				// read of UpToErpInventarioLineasByLineaInventarioFk reloads it for the new key.
				if(base.SetSystemInt32(ErpLoteInventarioMetadata.ColumnNames.LineaInventarioFk, value))
				{
					this._UpToErpInventarioLineasByLineaInventarioFk = null;
				}
			}
		}
		
		virtual public System.Nullable<int> IdEntrada
 		{
			get
			{
				return base.GetSystemInt32(ErpLoteInventarioMetadata.ColumnNames.IdEntrada);
			}
			
			set
			{
				base.SetSystemInt32(ErpLoteInventarioMetadata.ColumnNames.IdEntrada, value);
			}
		}
		
		virtual public System.Nullable<System.DateTime> FechaEntrada
 		{
			get
			{
				return base.GetSystemDateTime(ErpLoteInventarioMetadata.ColumnNames.FechaEntrada);
			}
			
			set
			{
				base.SetSystemDateTime(ErpLoteInventarioMetadata.ColumnNames.FechaEntrada, value);
			}
		}

		#endregion
		
		#region String Properties
		
		/// <summary>
		/// The wrapper is created on first use around this entity and is not serialized, so it is
		/// rebuilt lazily after deserialization.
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
		
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpLoteInventario entity)
			{
				this.entity = entity;
			}
			
			public System.String IdLoteInventario
			{
				get
				{
					System.Nullable<int> data = entity.IdLoteInventario;
					// Getters return an empty string for null; otherwise Convert.ToString formats
					// numbers and dates with the current culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the property; other text is parsed by Convert,
					// which throws on bad input, for example an OverflowException for "3000000000"
					// as an int.
					if (value == null || value.Length == 0)
						entity.IdLoteInventario = null;
					else
						entity.IdLoteInventario = Convert.ToInt32(value);
				}
			}
			
			public System.String Lote
			{
				get
				{
					System.String data = entity.Lote;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Lote = null;
					else
						entity.Lote = Convert.ToString(value);
				}
			}
			
			public System.String Cantidad
			{
				get
				{
					System.Nullable<decimal> data = entity.Cantidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// The decimal is parsed with the current culture, so "1,5" can mean one and a
					// half or fifteen depending on the locale.
					if (value == null || value.Length == 0)
						entity.Cantidad = null;
					else
						entity.Cantidad = Convert.ToDecimal(value);
				}
			}
			
			public System.String FechaCaducidad
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaCaducidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// The date text is parsed with the current culture, so the same string can
					// give different dates on machines set to different locales.
					if (value == null || value.Length == 0)
						entity.FechaCaducidad = null;
					else
						entity.FechaCaducidad = Convert.ToDateTime(value);
				}
			}
			
			public System.String Ubicacion
			{
				get
				{
					System.String data = entity.Ubicacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Ubicacion = null;
					else
						entity.Ubicacion = Convert.ToString(value);
				}
			}
			
			public System.String Cajas
			{
				get
				{
					System.Nullable<int> data = entity.Cajas;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Cajas = null;
					else
						entity.Cajas = Convert.ToInt32(value);
				}
			}
			
			public System.String LineaInventarioFk
			{
				get
				{
					System.Nullable<int> data = entity.LineaInventarioFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.LineaInventarioFk = null;
					else
						entity.LineaInventarioFk = Convert.ToInt32(value);
				}
			}
			
			public System.String IdEntrada
			{
				get
				{
					System.Nullable<int> data = entity.IdEntrada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.IdEntrada = null;
					else
						entity.IdEntrada = Convert.ToInt32(value);
				}
			}
			
			public System.String FechaEntrada
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaEntrada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FechaEntrada = null;
					else
						entity.FechaEntrada = Convert.ToDateTime(value);
				}
			}
			

			private esErpLoteInventario entity;
		}
		
		/// <summary>
		/// This field is not serialized with the entity; str recreates it on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		#endregion
		
		/// <summary>
		/// Sets the query's loaded callback to this entity's OnQueryLoaded and gives the query this
		/// entity's connection; call it on any query before using it to load this entity.
		/// </summary>
		protected void InitQuery(esErpLoteInventarioQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded; 
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is filled from the table first and only then checked, so a Where that
			// matched two lots fills the entity and then throws; otherwise it returns whether data
			// was found.
			bool dataFound = this.PopulateEntity(table);
			if(this.RowCount > 1)
			{
				throw new Exception("esErpLoteInventario can only hold one record of data");
			}
			return dataFound;
		}
	}
}

/*
 * Maps the rows of one table to objects through the EntitySpaces framework. The abstract
 * collection loads many rows and the abstract entity holds at most one. Both hook a query so that
 * loading it calls back into their OnQueryLoaded to fill themselves. The entity exposes typed
 * nullable properties that read and write columns by database column name, plus a lazily created
 * esStrings view that converts each value to and from text. SetProperty sends string or null input
 * through that view and typed input straight to the typed properties, so values can be set by
 * property name from loosely typed data such as form input.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPanelAlmacenCollection : esEntityCollection
	{
		public esErpPanelAlmacenCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpPanelAlmacenCollection";
		}

		#region Query Logic
		/// <summary>
		/// Wires a query to this collection: the loaded delegate makes the query's results fill the
		/// collection, and the collection's connection is shared so the query runs against the same
		/// data source.
		/// </summary>
		protected void InitQuery(esErpPanelAlmacenQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		/// <summary>
		/// Called by the query after it runs; returns true when at least one row was loaded and
		/// false for an empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
            this.PopulateCollection(table);
            return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// Framework hook that routes any query attached to this collection through InitQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpPanelAlmacenQuery);
		}

		#endregion
				
		virtual public ErpPanelAlmacen DetachEntity(ErpPanelAlmacen entity)
		{
			return base.DetachEntity(entity) as ErpPanelAlmacen;
		}
		
		virtual public ErpPanelAlmacen AttachEntity(ErpPanelAlmacen entity)
		{
			return base.AttachEntity(entity) as ErpPanelAlmacen;
		}
		
		virtual public void Combine(ErpPanelAlmacenCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity; the "as" cast yields null when the
		/// item at that index is of another type.
		/// </summary>
		new public ErpPanelAlmacen this[int index]
		{
			get
			{
				return base[index] as ErpPanelAlmacen;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpPanelAlmacen);
		}
	}



	[Serializable]
	abstract public class esErpPanelAlmacen : esEntity
	{
		/// <summary>
		/// Returns null here; the concrete entity overrides it to supply a cached query, and the
		/// dynamic primary-key load relies on that override.
		/// </summary>
		protected virtual esErpPanelAlmacenQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpPanelAlmacen()
		{

		}

		public esErpPanelAlmacen(DataRow row)
			: base(row)
		{

		}

		#region LoadByPrimaryKey

		/// <summary>
		/// Chooses between a generated SQL query and the stored procedure named in the metadata,
		/// according to the access type configured on the connection; returns whether a row was
		/// loaded.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same choice as above, but the caller's access type is used instead of the connection
		/// setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Filters on the Id column; Load runs the query and, through the hooked delegate, fills
		/// this entity from the result.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpPanelAlmacenQuery query = this.GetDynamicQuery();
            query.Where(query.Id == id);
			return query.Load();
		}

		/// <summary>
		/// The parameter name "Id" is what the stored procedure receives, so it has to match that
		/// procedure's parameter.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("Id", id);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion

		#region IDictionary<string, object> Members

		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// If no row exists yet, AddNew creates one first so the value has somewhere to go. Null or
		/// string values go through the str view, which parses text: "12.5" for CantPedida becomes
		/// decimal 12.5, and "" becomes null. Other values are assigned only when their runtime
		/// type matches exactly. An Int32 7 for Id is stored, but an Int32 5 for CantPedida, or any
		/// non-string for a string property, leaves the row unchanged. Names unknown to the
		/// metadata but present as table columns are written raw; any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();

			// Lookup is by property name, such as "CantPedida", not by database column name, such
			// as "Cant_Pedida".
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "CodArticulo": this.str.CodArticulo = (string)value; break;							
						case "IdArticulo": this.str.IdArticulo = (string)value; break;							
						case "Nombre": this.str.Nombre = (string)value; break;							
						case "CantPedida": this.str.CantPedida = (string)value; break;							
						case "CantServida": this.str.CantServida = (string)value; break;							
						case "CantReservada": this.str.CantReservada = (string)value; break;							
						case "UltEstado": this.str.UltEstado = (string)value; break;							
						case "Almacen": this.str.Almacen = (string)value; break;							
					}
				}
				else
				{
					switch (name)
					{
						case "Id":
							if (value == null || value.GetType().ToString() ==  "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;						
							break;
						case "IdArticulo":
							if (value == null || value.GetType().ToString() ==  "System.Int32")
								this.IdArticulo = (System.Nullable<System.Int32>)value;						
							break;
						case "CantPedida":
							if (value == null || value.GetType().ToString() ==  "System.Decimal")
								this.CantPedida = (System.Nullable<System.Decimal>)value;						
							break;
						case "CantServida":
							if (value == null || value.GetType().ToString() ==  "System.Decimal")
								this.CantServida = (System.Nullable<System.Decimal>)value;						
							break;
						case "CantReservada":
							if (value == null || value.GetType().ToString() ==  "System.Decimal")
								this.CantReservada = (System.Nullable<System.Decimal>)value;						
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


		/// <summary>
		/// The typed properties below read and write the row by database column name, which differs
		/// from the property name wherever the column uses underscores.
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32("Id");
			}
			
			set
			{
				base.SetSystemInt32("Id", value);
			}
		}
		
		virtual public System.String CodArticulo
		{
			get
			{
				return base.GetSystemString("Cod_Articulo");
			}
			
			set
			{
				base.SetSystemString("Cod_Articulo", value);
			}
		}
		
		virtual public System.Nullable<System.Int32> IdArticulo
		{
			get
			{
				return base.GetSystemInt32("Id_Articulo");
			}
			
			set
			{
				base.SetSystemInt32("Id_Articulo", value);
			}
		}
		
		virtual public System.String Nombre
		{
			get
			{
				return base.GetSystemString("Nombre");
			}
			
			set
			{
				base.SetSystemString("Nombre", value);
			}
		}
		
		virtual public System.Nullable<System.Decimal> CantPedida
		{
			get
			{
				return base.GetSystemDecimal("Cant_Pedida");
			}
			
			set
			{
				base.SetSystemDecimal("Cant_Pedida", value);
			}
		}
		
		virtual public System.Nullable<System.Decimal> CantServida
		{
			get
			{
				return base.GetSystemDecimal("Cant_Servida");
			}
			
			set
			{
				base.SetSystemDecimal("Cant_Servida", value);
			}
		}
		
		virtual public System.Nullable<System.Decimal> CantReservada
		{
			get
			{
				return base.GetSystemDecimal("Cant_Reservada");
			}
			
			set
			{
				base.SetSystemDecimal("Cant_Reservada", value);
			}
		}
		
		virtual public System.String UltEstado
		{
			get
			{
				return base.GetSystemString("Ult_Estado");
			}
			
			set
			{
				base.SetSystemString("Ult_Estado", value);
			}
		}
		
		virtual public System.String Almacen
		{
			get
			{
				return base.GetSystemString("Almacen");
			}
			
			set
			{
				base.SetSystemString("Almacen", value);
			}
		}
		#endregion

		#region String Properties

		/// <summary>
		/// Created on first use; because the backing field is not serialized, a deserialized entity
		/// recreates the view on demand.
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

        [NonSerialized]
        private esStrings esstrings;

        /// <summary>
        /// Text view over the entity's typed properties. Getters return an empty string for null.
        /// Setters turn null or empty text into null and otherwise convert, so text such as "abc"
        /// for a numeric property makes Convert throw a format exception.
        /// </summary>
        [Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpPanelAlmacen entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return (data == null) ? String.Empty : data.ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Id = null;
					else
						this.entity.Id = System.Convert.ToInt32(value);
				}
			}
			
			public System.String CodArticulo
			{
				get
				{
					System.String data = entity.CodArticulo;
					return (data == null) ? String.Empty : data.ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.CodArticulo = null;
					else
						this.entity.CodArticulo = Convert.ToString(value);
				}
			}
			
			public System.String IdArticulo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdArticulo;
					return (data == null) ? String.Empty : data.ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.IdArticulo = null;
					else
						this.entity.IdArticulo = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return (data == null) ? String.Empty : data.ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Nombre = null;
					else
						this.entity.Nombre = Convert.ToString(value);
				}
			}
			
			public System.String CantPedida
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.CantPedida;
					return (data == null) ? String.Empty : data.ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.CantPedida = null;
					else
						this.entity.CantPedida = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String CantServida
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.CantServida;
					return (data == null) ? String.Empty : data.ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.CantServida = null;
					else
						this.entity.CantServida = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String CantReservada
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.CantReservada;
					return (data == null) ? String.Empty : data.ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.CantReservada = null;
					else
						this.entity.CantReservada = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String UltEstado
			{
				get
				{
					System.String data = entity.UltEstado;
					return (data == null) ? String.Empty : data.ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.UltEstado = null;
					else
						this.entity.UltEstado = Convert.ToString(value);
				}
			}
			
			public System.String Almacen
			{
				get
				{
					System.String data = entity.Almacen;
					return (data == null) ? String.Empty : data.ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Almacen = null;
					else
						this.entity.Almacen = Convert.ToString(value);
				}
			}
			private esErpPanelAlmacen entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Same wiring as in the collection, but using this entity's connection.
		/// </summary>
		protected void InitQuery(esErpPanelAlmacenQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Fills the entity from the loaded table, then throws if more than one row came back, so a
		/// query meant for a single record fails loudly instead of quietly holding one of many
		/// rows; otherwise returns the framework's result.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
			if (this.RowCount > 1)
			{
				throw new System.Exception("esErpPanelAlmacen can only hold one record of data");
			}
			return val;
		}		
		#endregion
	}
}

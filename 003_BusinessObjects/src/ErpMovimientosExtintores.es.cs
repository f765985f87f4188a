/*
 * Gives an ERP_MOVIMIENTOS_EXTINTORES record an EntitySpaces entity base and a matching query
 * base. The entity exposes nine nullable typed properties that read and write its current DataRow
 * through base getters and setters. It also has a str view that converts the same values to and
 * from text. LoadByPrimaryKey either runs a dynamic query, whose OnQueryLoaded callback fills the
 * entity and rejects more than one row, or calls the load-by-key stored procedure. SetProperty
 * routes each value to the text view or to the typed properties by its runtime type.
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
	abstract public class esErpMovimientosExtintores : esEntity
	{
		#region Virtual Methods

		/// <summary>
		/// Returns null here, so the dynamic load path needs a subclass override that returns a
		/// query prepared with InitQuery; with this default, query.Where in LoadByPrimaryKeyDynamic
		/// throws NullReferenceException.
		/// </summary>
		virtual protected esErpMovimientosExtintoresQuery GetDynamicQuery()
		{
			return null;
		}

		#endregion

		public esErpMovimientosExtintores()
		{
		}
	
		public esErpMovimientosExtintores(DataRow row)
			: base(row)
		{
		}

		#region LoadByPrimaryKey
		
		virtual public bool LoadByPrimaryKey(System.Int32 id)
		{
			// The connection's SqlAccessType picks the path: DynamicSQL builds a query, and every
			// other value uses the stored procedure; the result is whatever the chosen load
			// returns.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);	
		}
		
		/// <summary>
		/// Same choice, but the caller names the access type instead of it being read from the
		/// connection.
		/// </summary>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);	
		}
		#endregion
		
		#region LoadByPrimaryKeyDynamic

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpMovimientosExtintoresQuery query = this.GetDynamicQuery();
			// The query item's == operator builds the id condition; Load then runs the query and,
			// when the query was prepared through InitQuery, passes the rows to OnQueryLoaded.
			query.Where(query.Id == id);
			return query.Load();
		}
		#endregion
		
		#region LoadByPrimaryKeyStoredProcedure
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The parameter is named "id", which has to match the parameter of the procedure named
			// by es.spLoadByPrimaryKey.
			parms.Add("id",id);
						
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		#region Properties

				
		public override void SetProperties(IDictionary values)
		{
			// Keys must be strings naming properties, and each pair goes through SetProperty in
			// enumeration order, so an unknown name throws after earlier pairs are already
			// written.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// A new row is added first so the setters below always have a DataRow to write to.
			if (this.Row == null) this.AddNew();

			// Lookup uses property names such as "ClienteFk", not column names such as
			// "cliente_fk".
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
			
				// Null and string values go through the str view, which parses text:
				// SetProperty("Tipo", "7") stores 7, while "" or null stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property 
					switch (name)
					{
								
						case "Id" :
						
							this.str.Id = (string)value;
							break;
							
						case "Tipo" :
						
							this.str.Tipo = (string)value;
							break;
							
						case "ClienteFk" :
						
							this.str.ClienteFk = (string)value;
							break;
							
						case "ObraFk" :
						
							this.str.ObraFk = (string)value;
							break;
							
						case "Comentarios" :
						
							this.str.Comentarios = (string)value;
							break;
							
						case "FechaMovimiento" :
						
							this.str.FechaMovimiento = (string)value;
							break;
							
						case "ContratoFk" :
						
							this.str.ContratoFk = (string)value;
							break;
							
						case "Codalmacen" :
						
							this.str.Codalmacen = (string)value;
							break;
							
						case "Pendiente" :
						
							this.str.Pendiente = (string)value;
							break;
					}
				}
				else
				{
					// Non-string values are assigned only when the runtime type matches exactly.
					// SetProperty("Tipo", 7L) matches no case and changes nothing, and a
					// non-string value for Comentarios or Codalmacen falls to default and is
					// ignored.
					switch (name)
					{
						case "Id" :
							
							if (value==null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						
						case "Tipo" :
							
							if (value==null || value.GetType().ToString() == "System.Int32")
								this.Tipo = (System.Nullable<System.Int32>)value;
							break;
						
						case "ClienteFk" :
							
							if (value==null || value.GetType().ToString() == "System.Int32")
								this.ClienteFk = (System.Nullable<System.Int32>)value;
							break;
						
						case "ObraFk" :
							
							if (value==null || value.GetType().ToString() == "System.Int32")
								this.ObraFk = (System.Nullable<System.Int32>)value;
							break;
						
						case "FechaMovimiento" :
							
							if (value==null || value.GetType().ToString() == "System.DateTime")
								this.FechaMovimiento = (System.Nullable<System.DateTime>)value;
							break;
						
						case "ContratoFk" :
							
							if (value==null || value.GetType().ToString() == "System.Int32")
								this.ContratoFk = (System.Nullable<System.Int32>)value;
							break;
						
						case "Pendiente" :
							
							if (value==null || value.GetType().ToString() == "System.Boolean")
								this.Pendiente = (System.Nullable<System.Boolean>)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name that is not an entity property but exists as a column in the row's
				// DataTable is written to the row as given, with no conversion.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpMovimientosExtintoresMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpMovimientosExtintoresMetadata.ColumnNames.Id, value);
			}
		}
		
		virtual public System.Int32? Tipo
		{
			get
			{
				return base.GetSystemInt32(ErpMovimientosExtintoresMetadata.ColumnNames.Tipo);
			}
			
			set
			{
				base.SetSystemInt32(ErpMovimientosExtintoresMetadata.ColumnNames.Tipo, value);
			}
		}
		
		/// <summary>
		/// Cached related ErpCliente for the current ClienteFk; the ClienteFk setter clears it
		/// whenever SetSystemInt32 returns true, so it is not kept alongside a changed key.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpCliente _UpToErpClienteByClienteFk;
		virtual public System.Int32? ClienteFk
		{
			get
			{
				return base.GetSystemInt32(ErpMovimientosExtintoresMetadata.ColumnNames.ClienteFk);
			}
			
			set
			{
				if(base.SetSystemInt32(ErpMovimientosExtintoresMetadata.ColumnNames.ClienteFk, value))
					this._UpToErpClienteByClienteFk = null;
			}
		}
		
		/// <summary>
		/// Same rule as the ErpCliente cache: the ObraFk setter clears it when the key value is
		/// set.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpObras _UpToErpObrasByObraFk;
		virtual public System.Int32? ObraFk
		{
			get
			{
				return base.GetSystemInt32(ErpMovimientosExtintoresMetadata.ColumnNames.ObraFk);
			}
			
			set
			{
				if(base.SetSystemInt32(ErpMovimientosExtintoresMetadata.ColumnNames.ObraFk, value))
					this._UpToErpObrasByObraFk = null;
			}
		}
		
		virtual public System.String Comentarios
		{
			get
			{
				return base.GetSystemString(ErpMovimientosExtintoresMetadata.ColumnNames.Comentarios);
			}
			
			set
			{
				base.SetSystemString(ErpMovimientosExtintoresMetadata.ColumnNames.Comentarios, value);
			}
		}
		
		virtual public System.DateTime? FechaMovimiento
		{
			get
			{
				return base.GetSystemDateTime(ErpMovimientosExtintoresMetadata.ColumnNames.FechaMovimiento);
			}
			
			set
			{
				base.SetSystemDateTime(ErpMovimientosExtintoresMetadata.ColumnNames.FechaMovimiento, value);
			}
		}
		
		/// <summary>
		/// Cleared by the ContratoFk setter in the same way as the other related-object caches.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpServicios _UpToErpServiciosByContratoFk;
		virtual public System.Int32? ContratoFk
		{
			get
			{
				return base.GetSystemInt32(ErpMovimientosExtintoresMetadata.ColumnNames.ContratoFk);
			}
			
			set
			{
				if(base.SetSystemInt32(ErpMovimientosExtintoresMetadata.ColumnNames.ContratoFk, value))
					this._UpToErpServiciosByContratoFk = null;
			}
		}
		
		virtual public System.String Codalmacen
		{
			get
			{
				return base.GetSystemString(ErpMovimientosExtintoresMetadata.ColumnNames.Codalmacen);
			}
			
			set
			{
				base.SetSystemString(ErpMovimientosExtintoresMetadata.ColumnNames.Codalmacen, value);
			}
		}
		
		virtual public System.Boolean? Pendiente
		{
			get
			{
				return base.GetSystemBoolean(ErpMovimientosExtintoresMetadata.ColumnNames.Pendiente);
			}
			
			set
			{
				base.SetSystemBoolean(ErpMovimientosExtintoresMetadata.ColumnNames.Pendiente, value);
			}
		}

		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// One view per entity instance, created on first access and reused afterwards.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		#endregion
		
		#region esStrings

		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Holds no values of its own; every property reads or writes the entity passed in
			/// here.
			/// </summary>
			public esStrings(esErpMovimientosExtintores entity)
			{
				this.entity = entity;
			}
			
	
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// Null reads as an empty string; any other value is formatted with ToString,
					// so 42 reads as "42".
					return (data == null) ? String.Empty : ((System.Int32)data).ToString();
				}
				
				set
				{
					// Null or "" clears the column; any other text goes through Convert.ToInt32,
					// which throws FormatException for "abc" and OverflowException for numbers
					// beyond the Int32 range.
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Tipo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Tipo;
					return (data == null) ? String.Empty : ((System.Int32)data).ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Tipo = null;
					else
						entity.Tipo = System.Convert.ToInt32(value);
				}
			}
				
			public System.String ClienteFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClienteFk;
					return (data == null) ? String.Empty : ((System.Int32)data).ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteFk = null;
					else
						entity.ClienteFk = System.Convert.ToInt32(value);
				}
			}
				
			public System.String ObraFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ObraFk;
					return (data == null) ? String.Empty : ((System.Int32)data).ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ObraFk = null;
					else
						entity.ObraFk = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Comentarios
			{
				get
				{
					System.String data = entity.Comentarios;
					return (data == null) ? String.Empty : (System.String)data;
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Comentarios = null;
					else
						entity.Comentarios = System.Convert.ToString(value);
				}
			}
				
			public System.String FechaMovimiento
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaMovimiento;
					// Both this ToString and Convert.ToDateTime in the setter follow the current
					// culture, so text read here parses back reliably only under the same culture.
					return (data == null) ? String.Empty : ((System.DateTime)data).ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FechaMovimiento = null;
					else
						entity.FechaMovimiento = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String ContratoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ContratoFk;
					return (data == null) ? String.Empty : ((System.Int32)data).ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ContratoFk = null;
					else
						entity.ContratoFk = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Codalmacen
			{
				get
				{
					System.String data = entity.Codalmacen;
					return (data == null) ? String.Empty : (System.String)data;
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Codalmacen = null;
					else
						entity.Codalmacen = System.Convert.ToString(value);
				}
			}
				
			public System.String Pendiente
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Pendiente;
					return (data == null) ? String.Empty : ((System.Boolean)data).ToString();
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "False" in any letter case and throws
					// FormatException for text such as "1" or "yes".
					if (value == null || value.Length == 0)
						entity.Pendiente = null;
					else
						entity.Pendiente = System.Convert.ToBoolean(value);
				}
			}
			

			private esErpMovimientosExtintores entity;
		}
		#endregion

		#region esFill Methods

		/// <summary>
		/// Sets this entity's OnQueryLoaded as the query's load callback and gives the query this
		/// entity's connection, so loaded rows land in this entity.
		/// </summary>
		protected void InitQuery(esErpMovimientosExtintoresQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntity)this).Connection;
		}
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Rows are copied into the entity first and the count is checked afterwards, so a
			// two-row result throws only after both rows are loaded; otherwise the result is what
			// PopulateEntity reports.
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpMovimientosExtintores can only hold one record of data");
			}
			return val;
		}

		#endregion

		/// <summary>
		/// Excluded from serialization; after deserialization it is null again and the str getter
		/// recreates it.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
	}

	#region esDynamicQuery
	[Serializable]
	abstract public class esErpMovimientosExtintoresQuery : esDynamicQuery
	{
		protected esErpMovimientosExtintoresQuery()
		{
		}

		/// <summary>
		/// Column metadata for every query item comes from the shared
		/// ErpMovimientosExtintoresMetadata instance.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpMovimientosExtintoresMetadata.Meta();
			}
		}
		
		public esQueryItem Id
		{
			get
			{
				// Each access returns a new esQueryItem bound to this query, the column name and
				// its system type; LoadByPrimaryKeyDynamic compares it with == to build its
				// filter.
				return new esQueryItem(this, ErpMovimientosExtintoresMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Tipo
		{
			get
			{
				return new esQueryItem(this, ErpMovimientosExtintoresMetadata.ColumnNames.Tipo, esSystemType.Int32);
			}
		} 
		
		public esQueryItem ClienteFk
		{
			get
			{
				return new esQueryItem(this, ErpMovimientosExtintoresMetadata.ColumnNames.ClienteFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem ObraFk
		{
			get
			{
				return new esQueryItem(this, ErpMovimientosExtintoresMetadata.ColumnNames.ObraFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Comentarios
		{
			get
			{
				return new esQueryItem(this, ErpMovimientosExtintoresMetadata.ColumnNames.Comentarios, esSystemType.String);
			}
		} 
		
		public esQueryItem FechaMovimiento
		{
			get
			{
				return new esQueryItem(this, ErpMovimientosExtintoresMetadata.ColumnNames.FechaMovimiento, esSystemType.DateTime);
			}
		} 
		
		public esQueryItem ContratoFk
		{
			get
			{
				return new esQueryItem(this, ErpMovimientosExtintoresMetadata.ColumnNames.ContratoFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Codalmacen
		{
			get
			{
				return new esQueryItem(this, ErpMovimientosExtintoresMetadata.ColumnNames.Codalmacen, esSystemType.String);
			}
		} 
		
		public esQueryItem Pendiente
		{
			get
			{
				return new esQueryItem(this, ErpMovimientosExtintoresMetadata.ColumnNames.Pendiente, esSystemType.Boolean);
			}
		} 
		
	}
	#endregion
}

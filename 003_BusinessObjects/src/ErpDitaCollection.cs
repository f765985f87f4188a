/*
 * Defines the EntitySpaces base types for ErpDitas: a typed collection and a single-row entity.
 * Both wire a query to themselves through InitQuery, so the query's load callback fills them on
 * their own connection. The entity loads by its id_dita key, through either a dynamic query or a
 * stored procedure. It exposes each column as a nullable typed property and offers a string view
 * (str) that converts to and from text. SetProperty routes name/value pairs through the string
 * view or the typed properties, depending on the value's runtime type. Writing either foreign key
 * drops the cached parent object so it is reloaded for the new key.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Data.SqlClient;
using System.Data.SqlTypes;
													
using BusinessObjects;


namespace BusinessObjects
{
	#region ErpDitasCollection

	/// <summary>
	/// Typed wrapper over esEntityCollection whose indexer and attach/detach methods return
	/// ErpDitas.
	/// </summary>
	[Serializable]
	abstract public class esErpDitasCollection : esEntityCollection
	{
		public esErpDitasCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpDitasCollection";
		}

		#region Query Logic
		/// <summary>
		/// Makes the query deliver its result to OnQueryLoaded and run on this collection's
		/// connection; this must happen before the query is loaded.
		/// </summary>
		protected void InitQuery(esErpDitasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table and returns true only when at least one row
		/// arrived, so an empty result yields false rather than an error.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// Called by the base collection when it attaches a query; forwards to InitQuery after
		/// casting to esErpDitasQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpDitasQuery);
		}
		#endregion
		
		/// <summary>
		/// Casts the base result with 'as', so a result that is not an ErpDitas comes back as null
		/// instead of throwing.
		/// </summary>
		virtual public ErpDitas DetachEntity(ErpDitas entity)
		{
			return base.DetachEntity(entity) as ErpDitas;
		}
		
		virtual public ErpDitas AttachEntity(ErpDitas entity)
		{
			return base.AttachEntity(entity) as ErpDitas;
		}
		
		virtual public void Combine(ErpDitasCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return ErpDitas; an element of another type reads as null.
		/// </summary>
		new public ErpDitas this[int index]
		{
			get
			{
				return base[index] as ErpDitas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpDitas);
		}
	}
	#endregion
	
	/// <summary>
	/// Single-row entity base. The two fields below cache parent objects loaded through foreign
	/// keys, and the foreign key setters clear them.
	/// </summary>
	[Serializable]
	abstract public class esErpDitas : esEntity
	{
		#region UpToErpClienteByClienteCodigoFk - M:1 - FK_ERP_DITAS_erp_cliente
		
		[CLSCompliant(false)]
		internal protected ErpCliente _UpToErpClienteByClienteCodigoFk;
		#endregion

				
		#region UpToErpFacturasEmitidasByFacturaFk - M:1 - FK_ERP_DITAS_erp_facturas_emitidas
		
		[CLSCompliant(false)]
		internal protected ErpFacturasEmitidas _UpToErpFacturasEmitidasByFacturaFk;
		#endregion

				
		#region Generic Static Query Accessor
		/// <summary>
		/// Returns null at this level; LoadByPrimaryKeyDynamic needs a derived override, which
		/// ErpDitas supplies.
		/// </summary>
		protected virtual esErpDitasQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion
		
		public esErpDitas()
		{

		}
	
		public esErpDitas(DataRow row)
			: base(row)
		{

		}
		
		#region LoadByPrimaryKey

		/// <summary>
		/// Loads an entity from the database through it's Primary Key
		/// </summary>
		/// <param name="idDita"></param>
		/// <returns>Returns true on success, false for failure.</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 idDita)
		{
			// Chooses the path from the connection's SqlAccessType; any value other than
			// DynamicSQL goes through the stored procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idDita);
			else
				return LoadByPrimaryKeyStoredProcedure(idDita);
		}

		/// <summary>
		/// Loads an entity from the database through it's Primary Key, using the specified SqlAccessType
		/// </summary>
		/// <param name="sqlAccessType">An EntitySpaces.Interfaces.esSqlAccessType enum value.</param>
		/// <param name="idDita"></param>
		/// <returns>Returns true on success, false for failure.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 idDita)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idDita);
			else
				return LoadByPrimaryKeyStoredProcedure(idDita);
		}
		
		/// <summary>
		/// Adds a where clause on id_dita to the cached query and loads it; OnQueryLoaded fills
		/// this entity and throws if more than one row matches.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 idDita)
		{
			esErpDitasQuery query = this.GetDynamicQuery();
			query.Where(query.IdDita == idDita);
			return query.Load();
		}

		/// <summary>
		/// Passes the key as parameter id_dita to the procedure named by es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idDita)
		{
			esParameters parms = new esParameters();
			parms.Add("id_dita",idDita);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion 

		/// <summary>
		/// Applies the entries one at a time through SetProperty, so an unknown key throws partway
		/// through and leaves the earlier entries applied.
		/// </summary>
		override public void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
				this.SetProperty(propertyName, values[propertyName]);
		}

		/// <summary>
		/// Looks the name up among the metadata property names. Null and string values go through
		/// str, which parses text into the column type. Other values are assigned only when their
		/// runtime type matches the property exactly, so a long 5 for Estado is ignored without
		/// error. Names missing from the metadata but present as row columns are written raw; any
		/// other name throws.
		/// </summary>
		override public void SetProperty(string name, object value)
		{
			// Creates a row first so that a new entity can accept values.
			if (this.Row == null) this.AddNew();

            esColumnMetadata mapping = Meta.Columns.FindByPropertyName(name) as esColumnMetadata;

            if (mapping != null)
			{
				// Null also takes this branch, so SetProperty(name, null) clears the column
				// through the str setter.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						#region String Properties

						// Example: SetProperty("IdDita", "42") sets IdDita to 42 through
						// Convert.ToInt32; text that does not parse throws FormatException.
						case "IdDita":		
							this.str.IdDita = (string)value;
							break;   
						
						case "ClienteCodigoFk":		
							this.str.ClienteCodigoFk = (string)value;
							break;   
						
						case "Importe":		
							this.str.Importe = (string)value;
							break;   
						
						case "PeriodoDias":		
							this.str.PeriodoDias = (string)value;
							break;   
						
						case "FacturaFk":		
							this.str.FacturaFk = (string)value;
							break;   
						
						case "Descripcion":		
							this.str.Descripcion = (string)value;
							break;   
						
						case "Estado":		
							this.str.Estado = (string)value;
							break;   
						
						case "Fecha":		
							this.str.Fecha = (string)value;
							break;   
						
						case "Diasparaempezar":		
							this.str.Diasparaempezar = (string)value;
							break;   
						default:
							break;
						#endregion
					}
				}
				else
				{
					// The string-typed properties ClienteCodigoFk, PeriodoDias and Descripcion
					// have no case here, so a non-string value for them is ignored.
					switch (name)
					{
						#region Property Changed

						case "IdDita":		
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDita = (System.Nullable<System.Int32>)value;							
							break;
						
						case "Importe":		
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Importe = (System.Nullable<System.Decimal>)value;							
							break;
						
						case "FacturaFk":		
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FacturaFk = (System.Nullable<System.Int32>)value;							
							break;
						
						case "Estado":		
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Estado = (System.Nullable<System.Int32>)value;							
							break;
						
						case "Fecha":		
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.Nullable<System.DateTime>)value;							
							break;
						
						case "Diasparaempezar":		
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Diasparaempezar = (System.Nullable<System.Int32>)value;							
							break;
						default:
							break;
						#endregion
					}		
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Fallback that writes the value unconverted to a row column the metadata does not
				// list.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#region Properties
		
		/// <summary>
		/// Each property reads and writes the row column named in snake case; the nullable types
		/// carry a database null as null.
		/// </summary>
		virtual public System.Nullable<System.Int32> IdDita
		{
			get
			{
				return base.GetSystemInt32("id_dita");
			}
			
			set
			{
				base.SetSystemInt32("id_dita", value);
			}
		}
		
		virtual public System.String ClienteCodigoFk
		{
			get
			{
				return base.GetSystemString("cliente_codigo_fk");
			}
			
			set
			{
				// When SetSystemString returns true, the cached ErpCliente is dropped so the next
				// read of UpToErpClienteByClienteCodigoFk reloads it for the new code.
				if(base.SetSystemString("cliente_codigo_fk", value))
				{
					this._UpToErpClienteByClienteCodigoFk = null;
				}
			}
		}
		
		virtual public System.Nullable<System.Decimal> Importe
		{
			get
			{
				return base.GetSystemDecimal("importe");
			}
			
			set
			{
				base.SetSystemDecimal("importe", value);
			}
		}
		
		virtual public System.String PeriodoDias
		{
			get
			{
				return base.GetSystemString("periodo_dias");
			}
			
			set
			{
				base.SetSystemString("periodo_dias", value);
			}
		}
		
		virtual public System.Nullable<System.Int32> FacturaFk
		{
			get
			{
				return base.GetSystemInt32("factura_fk");
			}
			
			set
			{
				// Same rule for the invoice parent: a successful write to factura_fk drops the
				// cached ErpFacturasEmitidas.
				if(base.SetSystemInt32("factura_fk", value))
				{
					this._UpToErpFacturasEmitidasByFacturaFk = null;
				}
			}
		}
		
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString("descripcion");
			}
			
			set
			{
				base.SetSystemString("descripcion", value);
			}
		}
		
		virtual public System.Nullable<System.Int32> Estado
		{
			get
			{
				return base.GetSystemInt32("estado");
			}
			
			set
			{
				base.SetSystemInt32("estado", value);
			}
		}
		
		virtual public System.Nullable<System.DateTime> Fecha
		{
			get
			{
				return base.GetSystemDateTime("fecha");
			}
			
			set
			{
				base.SetSystemDateTime("fecha", value);
			}
		}
		
		virtual public System.Nullable<System.Int32> Diasparaempezar
		{
			get
			{
				return base.GetSystemInt32("diasparaempezar");
			}
			
			set
			{
				base.SetSystemInt32("diasparaempezar", value);
			}
		}
		#endregion
		
		#region esStrings
		/// <summary>
		/// Created on first use and then reused for this entity; Browsable(false) hides it from
		/// property grids.
		/// </summary>
		[Browsable(false)]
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
		
		#region esStrings Struct
		/// <summary>
		/// Text view of the entity. Getters turn null into String.Empty, and setters turn null or
		/// empty text back into null, so a null column survives a round trip. Numbers and dates go
		/// through Convert with the current culture: "12.50" sets Importe to 12.50 where the
		/// decimal separator is a dot.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpDitas entity)
			{
				this.entity = entity;
			}
		
	
			public System.String IdDita
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdDita;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// Null or "" clears the column, "7" stores 7, and "x" throws FormatException.
					entity.IdDita = (value == null || value == String.Empty) ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			
			public System.String ClienteCodigoFk
			{
				get
				{
					System.String data = entity.ClienteCodigoFk;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.ClienteCodigoFk = (value == null || value == String.Empty) ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String Importe
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Importe;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.Importe = (value == null || value == String.Empty) ? (System.Nullable<System.Decimal>)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PeriodoDias
			{
				get
				{
					System.String data = entity.PeriodoDias;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.PeriodoDias = (value == null || value == String.Empty) ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String FacturaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.FacturaFk;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.FacturaFk = (value == null || value == String.Empty) ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.Descripcion = (value == null || value == String.Empty) ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String Estado
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Estado;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.Estado = (value == null || value == String.Empty) ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			
			public System.String Fecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.Fecha;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// Convert.ToDateTime parses with the current culture, so text produced by the
					// getter under one culture may not parse under another.
					entity.Fecha = (value == null || value == String.Empty) ? (System.Nullable<System.DateTime>)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String Diasparaempezar
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Diasparaempezar;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.Diasparaempezar = (value == null || value == String.Empty) ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}			
		
			private esErpDitas entity;
		}
		#endregion
		
		/// <summary>
		/// Excluded from serialization; after deserialization the field is null and the str getter
		/// builds a new view.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Same wiring as the collection's InitQuery, but using the entity's own connection.
		/// </summary>
		protected void InitQuery(esErpDitasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Throws when a query returns more than one row, for example a where clause on a non-key
		/// column that matches two rows; otherwise returns whether any row was found.
		/// </summary>
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);

			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpDitas can only hold one record of data");
			}

			return dataFound;
		}
		#endregion
	}
}

/*
 * Provides the shared base for the entity: one nullable Int32 property for each column, and key
 * lookup through either a dynamic query or a stored procedure, chosen by the connection's
 * SqlAccessType. SetProperty routes string or null values through the esStrings view, which parses
 * text, and applies boxed Int32 values directly. InitQuery connects any query to OnQueryLoaded,
 * which fills this entity and rejects results with more than one row. Changing PreLineaFk drops
 * the cached parent that the derived class loads lazily.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	/// <summary>
	/// Encapsulates the 'ERP_PIEZAS_PRESUPUESTO' table
	/// </summary>

	[Serializable]
	public abstract class esErpPiezasPresupuesto : esEntity
	{
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpPresupuestoLineas _UpToErpPresupuestoLineasByPreLineaFk;
		

		#region Query Logic
		/// <summary>
		/// The derived class overrides this. LoadByPrimaryKeyDynamic dereferences whatever it
		/// returns, so with this base version it would fail on null.
		/// </summary>
		protected virtual esErpPiezasPresupuestoQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion
		
		#region Constructors
		
		public esErpPiezasPresupuesto()
		{
		}

		/// <summary>
		/// Called by LoadAll and the esCollections
		/// </summary>
		public esErpPiezasPresupuesto(DataRow row) : base(row)
		{
		}
		#endregion
	
		#region LoadByPrimaryKey

		/// <summary>
		/// Loads a single row of via the primary key
		/// </summary>
		/// <param name="preLineaPiezas"></param>
		/// <returns>Returns true on success, false on failure.</returns>
		public virtual bool LoadByPrimaryKey(int preLineaPiezas)
		{
			// Any access type other than DynamicSQL goes to the stored procedure path.
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(preLineaPiezas);
			else
				return LoadByPrimaryKeyStoredProcedure(preLineaPiezas);
		}

		/// <summary>
		/// Forces the entity to load via DynamicSQL or via StoredProcedures.
		/// </summary>
		/// <param name="sqlAccessType"> Instance of the esSqlAccessType enum.</param>
		/// <param name="preLineaPiezas"></param>
		/// <returns>Returns true on success, false on failure.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int preLineaPiezas)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(preLineaPiezas);
			else
				return LoadByPrimaryKeyStoredProcedure(preLineaPiezas);
		}
				
		private bool LoadByPrimaryKeyDynamic(int preLineaPiezas)
		{
			// This uses the entity's own query, which InitQuery connected to OnQueryLoaded, so a
			// successful load fills this entity.
			esErpPiezasPresupuestoQuery query = this.GetDynamicQuery();
			query.Where(query.PreLineaPiezas == preLineaPiezas);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int preLineaPiezas)
		{
			esParameters parms = new esParameters();
			// The parameter takes the database column name and is passed to the procedure named by
			// es.spLoadByPrimaryKey.
			parms.Add("pre_linea_piezas",preLineaPiezas);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion
			
		#region Properties


	
		public virtual System.Nullable<System.Int32> PreLineaPiezas
		{
			get
			{
				return base.GetSystemInt32(ErpPiezasPresupuestoMetadata.ColumnNames.PreLineaPiezas);
			}
			
			set
			{
				base.SetSystemInt32(ErpPiezasPresupuestoMetadata.ColumnNames.PreLineaPiezas, value);
			}
		}
		

	
		public virtual System.Nullable<System.Int32> PreLineaFk
		{
			get
			{
				return base.GetSystemInt32(ErpPiezasPresupuestoMetadata.ColumnNames.PreLineaFk);
			}
			
			set
			{
				// SetSystemInt32 returning true clears the cached parent. For example, changing
				// the key from 5 to 7 makes the next read of UpToErpPresupuestoLineasByPreLineaFk
				// query PresLineaId 7.
				if(base.SetSystemInt32(ErpPiezasPresupuestoMetadata.ColumnNames.PreLineaFk, value))
				{
					this._UpToErpPresupuestoLineasByPreLineaFk = null;
				}
			}
		}
		

	
		public virtual System.Nullable<System.Int32> PreLineaPiezasMedida
		{
			get
			{
				return base.GetSystemInt32(ErpPiezasPresupuestoMetadata.ColumnNames.PreLineaPiezasMedida);
			}
			
			set
			{
				base.SetSystemInt32(ErpPiezasPresupuestoMetadata.ColumnNames.PreLineaPiezasMedida, value);
			}
		}
		

	
		public virtual System.Nullable<System.Int32> PreLineaPiezasCantidad
		{
			get
			{
				return base.GetSystemInt32(ErpPiezasPresupuestoMetadata.ColumnNames.PreLineaPiezasCantidad);
			}
			
			set
			{
				base.SetSystemInt32(ErpPiezasPresupuestoMetadata.ColumnNames.PreLineaPiezasCantidad, value);
			}
		}
		

	
		public virtual System.Nullable<System.Int32> PreLineaPiezasPaqueteFk
		{
			get
			{
				return base.GetSystemInt32(ErpPiezasPresupuestoMetadata.ColumnNames.PreLineaPiezasPaqueteFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpPiezasPresupuestoMetadata.ColumnNames.PreLineaPiezasPaqueteFk, value);
			}
		}
		
		#endregion
		
		#region String Properties

		/// <summary>
		/// Maps to base.es.Properties by
		/// using the appropriate column names and returns
		/// the properties as Strings.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			// The field is NonSerialized, so after deserialization it is null and gets created
			// again here on first use.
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
		/// Loads the properties from an esPropertyCollection into
		/// the esEntity's IDictionary interface and sets the
		/// values so you don't have to typecast them when using a Set
		/// so you can avoid typecasting
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			// Each key is cast to string, so a non-string key throws InvalidCastException. Each
			// value goes through SetProperty, so an unknown name throws there.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets the value for a property using the esColumnMetadata
		/// This function is called from within our generated code. It
		/// sets the value of a column (property) on both the esEntity
		/// maintained IDictionary object properties and it sets the
		/// corresponding field in its DataSet
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// A row is created first when the entity has none yet, so a value can be set on a new
			// entity.
			if (this.Row == null) this.AddNew();

			// The lookup is by entity property name, for example "PreLineaFk", and not by column
			// name.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				
				// Null and string values are parsed through esStrings. "12" stores 12, while null
				// or "" stores null, and non-numeric text throws in Convert.ToInt32.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{					
						case "PreLineaPiezas": this.str.PreLineaPiezas = (string)value; break;							
						case "PreLineaFk": this.str.PreLineaFk = (string)value; break;							
						case "PreLineaPiezasMedida": this.str.PreLineaPiezasMedida = (string)value; break;							
						case "PreLineaPiezasCantidad": this.str.PreLineaPiezasCantidad = (string)value; break;							
						case "PreLineaPiezasPaqueteFk": this.str.PreLineaPiezasPaqueteFk = (string)value; break;
						default: break;
					}
				}
				else
				{
					// Only a value that is exactly a boxed Int32 is applied. Other numeric types,
					// such as a long 5L, fall through every check and are silently ignored.
					switch (name)
					{					
						case "PreLineaPiezas":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PreLineaPiezas = (System.Nullable<System.Int32>)value;
							break;						
						case "PreLineaFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PreLineaFk = (System.Nullable<System.Int32>)value;
							break;						
						case "PreLineaPiezasMedida":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PreLineaPiezasMedida = (System.Nullable<System.Int32>)value;
							break;						
						case "PreLineaPiezasCantidad":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PreLineaPiezasCantidad = (System.Nullable<System.Int32>)value;
							break;						
						case "PreLineaPiezasPaqueteFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PreLineaPiezasPaqueteFk = (System.Nullable<System.Int32>)value;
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
		
		[NonSerialized]
		private esStrings esstrings;
		
		protected void InitQuery(esErpPiezasPresupuestoQuery query)
		{
			// Without this wiring, a loaded table would not flow back into this entity, and the
			// query would not use the entity's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[ System.Diagnostics.DebuggerNonUserCode() ]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the count is checked, so a query that returns, say,
			// three rows throws only after they have been loaded.
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpPiezasPresupuesto can only hold one record of data");
			}

			return val;
		}
		
		[Serializable]		
		public sealed class esStrings
		{	
			public esStrings(esErpPiezasPresupuesto entity)
			{
				this.entity = entity;
			}
			
	
			public System.String PreLineaPiezas
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PreLineaPiezas;
					// A null value reads as an empty string.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the value. Other text is parsed with
					// Convert.ToInt32, which throws FormatException for non-numeric text and
					// OverflowException outside the Int32 range.
					if(value == null || value.Length == 0)
						entity.PreLineaPiezas = null;
					else
						entity.PreLineaPiezas = Convert.ToInt32(value);
				}
			}
	
			public System.String PreLineaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PreLineaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PreLineaFk = null;
					else
						entity.PreLineaFk = Convert.ToInt32(value);
				}
			}
	
			public System.String PreLineaPiezasMedida
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PreLineaPiezasMedida;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PreLineaPiezasMedida = null;
					else
						entity.PreLineaPiezasMedida = Convert.ToInt32(value);
				}
			}
	
			public System.String PreLineaPiezasCantidad
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PreLineaPiezasCantidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PreLineaPiezasCantidad = null;
					else
						entity.PreLineaPiezasCantidad = Convert.ToInt32(value);
				}
			}
	
			public System.String PreLineaPiezasPaqueteFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PreLineaPiezasPaqueteFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PreLineaPiezasPaqueteFk = null;
					else
						entity.PreLineaPiezasPaqueteFk = Convert.ToInt32(value);
				}
			}
			

			private esErpPiezasPresupuesto entity;
		}
		#endregion
 	}
}

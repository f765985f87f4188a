/*
 * Abstract base for a single-row ErpVistaDetalleConsumo entity. Typed nullable properties read and
 * write the entity's DataRow through the base getters and setters. The nested esStrings wrapper
 * exposes the same values as text, and SetProperty routes name and value pairs to one or the
 * other. InitQuery attaches a query so that its result lands here through OnQueryLoaded. The
 * concrete subclass overrides GetDynamicQuery, which returns null here.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaDetalleConsumo : esEntity
	{
		protected virtual esErpVistaDetalleConsumoQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpVistaDetalleConsumo()
		{
		}
		
		#region Initialize With Row
		public esErpVistaDetalleConsumo(DataRow row)
			: base(row)
		{
		}
		#endregion
		
		#region Properties
		
	    /// <summary>
	    /// Applies each key in turn through SetProperty. An unknown key throws part-way through and
	    /// leaves earlier keys already applied.
	    /// </summary>
	    public override void SetProperties(System.Collections.IDictionary values)
	    {
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Creates the row first if it is missing, so every later write has a target. Names in the
		/// metadata are dispatched by the value's type. Other names are written straight into the
		/// row when its table has such a column, and any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{			
				// Null and strings go through the str wrapper, which parses text. For example,
				// "12" sets Piezas to 12, and null or "" sets it to null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{

				
						case "Piezas":			str.Piezas = (string)value; break;
						case "Variable":		str.Variable = (string)value; break;
						case "Paquete":			str.Paquete = (string)value; break;
						case "Destino":			str.Destino = (string)value; break;

						default:
							break;
					}
				}
				else
				{
					// Use the strongly typed property
					switch (name)
					{						
						// Only values boxed as Int32 are applied. A long, or any non-string value
						// for Paquete or Destino, matches no case and leaves the row unchanged.
						case "Piezas":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Piezas = (System.Nullable<System.Int32>)value;
							break;
						case "Variable":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Variable = (System.Nullable<System.Int32>)value;
							break;

						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Set the value in the object's Row
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion

		#region Columns

		public virtual System.Nullable<System.Int32> Piezas
		{
			get
			{
				return this.GetSystemInt32(ErpVistaDetalleConsumoMetadata.ColumnNames.Piezas); 
			}
			set
			{
				this.SetSystemInt32(ErpVistaDetalleConsumoMetadata.ColumnNames.Piezas, value);
			}
		}
	
		public virtual System.Nullable<System.Int32> Variable
		{
			get
			{
				return this.GetSystemInt32(ErpVistaDetalleConsumoMetadata.ColumnNames.Variable); 
			}
			set
			{
				this.SetSystemInt32(ErpVistaDetalleConsumoMetadata.ColumnNames.Variable, value);
			}
		}
	
		public virtual System.String Paquete
		{
			get
			{
				return this.GetSystemString(ErpVistaDetalleConsumoMetadata.ColumnNames.Paquete); 
			}
			set
			{
				this.SetSystemString(ErpVistaDetalleConsumoMetadata.ColumnNames.Paquete, value);
			}
		}
	
		public virtual System.String Destino
		{
			get
			{
				return this.GetSystemString(ErpVistaDetalleConsumoMetadata.ColumnNames.Destino); 
			}
			set
			{
				this.SetSystemString(ErpVistaDetalleConsumoMetadata.ColumnNames.Destino, value);
			}
		}

		#endregion
		
		#region String Properties

		/// <summary>
		/// Created on first access and then kept. The backing field is NonSerialized, so after
		/// deserialization it is null and gets rebuilt here.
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
		
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaDetalleConsumo entity)
			{
				this.entity = entity;
			}
			public System.String Piezas
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Piezas;
					// Null reads back as an empty string, so callers cannot tell null from a
					// missing value through this wrapper.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// Null or "" clears the value. Convert.ToInt32 throws FormatException for text
					// such as "abc" and OverflowException for values beyond the Int32 range.
					entity.Piezas = (value == null || value == String.Empty) ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			public System.String Variable
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Variable;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.Variable = (value == null || value == String.Empty) ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			public System.String Paquete
			{
				get
				{
					System.String data = entity.Paquete;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// Empty text is stored as null, so setting "" and reading it back here gives
					// "" while the row holds null.
					entity.Paquete = (value == null || value == String.Empty) ? (System.String)null : Convert.ToString(value);
				}
			}
			public System.String Destino
			{
				get
				{
					System.String data = entity.Destino;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.Destino = (value == null || value == String.Empty) ? (System.String)null : Convert.ToString(value);
				}
			}

			private esErpVistaDetalleConsumo entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Must run before a query loads. It routes the loaded DataTable to OnQueryLoaded and gives
		/// the query this entity's connection.
		/// </summary>
		protected void InitQuery(esErpVistaDetalleConsumoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
	
        [DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaDetalleConsumo can only hold one record of data");
			}
			
			return val;
		}
		#endregion
		
		[NonSerialized]
		private esErpVistaDetalleConsumo.esStrings esstrings;
	}
}
